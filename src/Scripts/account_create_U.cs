/// <summary>
/// Runs each frame for the name-entry screen. It resets the button statuses unless a press is in
/// progress, swaps the back and next sprites to match, and then copies vars.OnGUI_ac_name_text into
/// hero_1_name.
/// </summary>
[System.Serializable]
public class account_create_U : UnityEngine.MonoBehaviour {
	public static void account_create_update() {
		update_account_create_buttons();
		vars.hero_1_name = vars.OnGUI_ac_name_text;
	}

	public static void update_account_create_buttons() {
		string spriteKey = string.Empty;
		account_create_button_set_status();
		spriteKey = "h_btn_back";
		// The sprite key gets "_omv" appended for status 2 (for example "h_btn_back_omv") and
		// nothing for status 1; any other status leaves the current sprite unchanged.
		if (vars.ac_btn_back_status == 2) ((UnityEngine.SpriteRenderer)(object)vars.ac_btn_back.GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = ((UnityEngine.SpriteRenderer)(object)vars.PRAR_main[Boo.Lang.Runtime.RuntimeServices.op_Addition(spriteKey, "_omv")].GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite; else if (vars.ac_btn_back_status == 1) ((UnityEngine.SpriteRenderer)(object)vars.ac_btn_back.GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = ((UnityEngine.SpriteRenderer)(object)vars.PRAR_main[Boo.Lang.Runtime.RuntimeServices.op_Addition(spriteKey, string.Empty)].GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite;
		spriteKey = "h_ac_btn_next";
		if (vars.ac_btn_next_status == 2) ((UnityEngine.SpriteRenderer)(object)vars.ac_btn_next.GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = ((UnityEngine.SpriteRenderer)(object)vars.PRAR_ac[Boo.Lang.Runtime.RuntimeServices.op_Addition(spriteKey, "_omv")].GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite; else if (vars.ac_btn_next_status == 1) ((UnityEngine.SpriteRenderer)(object)vars.ac_btn_next.GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = ((UnityEngine.SpriteRenderer)(object)vars.PRAR_ac[Boo.Lang.Runtime.RuntimeServices.op_Addition(spriteKey, string.Empty)].GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite;
	}

	public static void account_create_button_set_status() {
		// An empty mouse_name_gui means no button is held, so both statuses return to 1. While
		// account_create_UA holds "gui_button", the pressed status 2 survives this reset.
		if (vars.mouse_name_gui == string.Empty) {
			vars.ac_btn_back_status = 1;
			vars.ac_btn_next_status = 1;
		}
	}

	public override void Main() {
	}
}
