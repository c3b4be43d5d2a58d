/// <summary>
/// Runs each frame for the hero-choose screen. It first resets every button status to 1 unless a
/// press is in progress, then sets each sprite from its status. The back, next, choose and
/// difficulty buttons use the "_omv" sprite when pressed, and a difficulty or choose button also
/// keeps it while its index matches DIFFICULTY or hero_1_id. The selected hero's description turns
/// green, and the title of a pressed or selected difficulty drops one unit.
/// </summary>
[System.Serializable]
public class account_create_choose_U : UnityEngine.MonoBehaviour {
	public static void account_create_choose_update() => update_account_create_choose_buttons();

	public static void update_account_create_choose_buttons() {
		int index = 0;
		string spriteKey = string.Empty;
		// Must run first so the sprite choices below see this frame's reset statuses.
		account_create_choose_button_set_status();
		spriteKey = "h_btn_back";
		// Same status-to-sprite mapping as the name-entry screen: status 2 adds "_omv" to the key,
		// and status 1 uses the key bare.
		if (vars.ac_btn_back_status == 2) ((UnityEngine.SpriteRenderer)(object)vars.ac_btn_back.GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = ((UnityEngine.SpriteRenderer)(object)vars.PRAR_main[Boo.Lang.Runtime.RuntimeServices.op_Addition(spriteKey, "_omv")].GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite; else if (vars.ac_btn_back_status == 1) ((UnityEngine.SpriteRenderer)(object)vars.ac_btn_back.GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = ((UnityEngine.SpriteRenderer)(object)vars.PRAR_main[Boo.Lang.Runtime.RuntimeServices.op_Addition(spriteKey, string.Empty)].GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite;
		spriteKey = "h_ac_btn_next";
		if (vars.ac_btn_next_status == 2) ((UnityEngine.SpriteRenderer)(object)vars.ac_btn_next.GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = ((UnityEngine.SpriteRenderer)(object)vars.PRAR_ac[Boo.Lang.Runtime.RuntimeServices.op_Addition(spriteKey, "_omv")].GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite; else if (vars.ac_btn_next_status == 1) ((UnityEngine.SpriteRenderer)(object)vars.ac_btn_next.GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = ((UnityEngine.SpriteRenderer)(object)vars.PRAR_ac[Boo.Lang.Runtime.RuntimeServices.op_Addition(spriteKey, string.Empty)].GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite;
		index = 1;
		for (; index <= 2; index++) {
			spriteKey = "h_sm_btn_empty";
			int pressedY;
			UnityEngine.Vector3 pressedPosition;
			int releasedY;
			UnityEngine.Vector3 releasedPosition;
			// Checked before the plain case so the current DIFFICULTY stays highlighted even after
			// its status is reset to 1. For example, with DIFFICULTY 2 and a recorded title y of
			// 200, button 2 gets the "_omv" sprite and its title sits at 199.
			if ((vars.ac_btn_difficulty_status[index] == 2 || vars.DIFFICULTY == index)) {
				((UnityEngine.SpriteRenderer)(object)vars.ac_btn_difficulty[index].GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = ((UnityEngine.SpriteRenderer)(object)vars.PRAR_sm[Boo.Lang.Runtime.RuntimeServices.op_Addition(spriteKey, "_omv")].GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite;
				pressedY = vars.ac_btn_difficulty_txt_y[index] - 1;
				pressedPosition = vars.ac_btn_difficulty_title[index].transform.position;
				pressedPosition.y = pressedY;
				vars.ac_btn_difficulty_title[index].transform.position = pressedPosition;
			} else if (vars.ac_btn_difficulty_status[index] == 1) {
				((UnityEngine.SpriteRenderer)(object)vars.ac_btn_difficulty[index].GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = ((UnityEngine.SpriteRenderer)(object)vars.PRAR_sm[Boo.Lang.Runtime.RuntimeServices.op_Addition(spriteKey, string.Empty)].GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite;
				// Restoring from the stored y, rather than adding 1 back, keeps the title from
				// drifting over repeated frames.
				releasedY = vars.ac_btn_difficulty_txt_y[index];
				releasedPosition = vars.ac_btn_difficulty_title[index].transform.position;
				releasedPosition.y = releasedY;
				vars.ac_btn_difficulty_title[index].transform.position = releasedPosition;
			}
		}
		index = 1;
		for (; index <= 4; index++) {
			spriteKey = "h_ac_btn_choose";
			// A choose button shows "_omv" while pressed or while its index equals hero_1_id,
			// which account_create sets to 1 when it is 0.
			if (vars.ac_btn_choose_status[index] == 2 || vars.hero_1_id == index) ((UnityEngine.SpriteRenderer)(object)vars.ac_btn_choose[index].GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = ((UnityEngine.SpriteRenderer)(object)vars.PRAR_ac[Boo.Lang.Runtime.RuntimeServices.op_Addition(spriteKey, "_omv")].GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite; else if (vars.ac_btn_choose_status[index] == 1) ((UnityEngine.SpriteRenderer)(object)vars.ac_btn_choose[index].GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = ((UnityEngine.SpriteRenderer)(object)vars.PRAR_ac[Boo.Lang.Runtime.RuntimeServices.op_Addition(spriteKey, string.Empty)].GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite;
			// Green marks the chosen hero's description; every other hero gets the colour set when
			// the screen was built.
			if (vars.hero_1_id == index) ((UnityEngine.TextMesh)(object)vars.ac_hero_class_info_text[index].GetComponent(typeof(UnityEngine.TextMesh))).color = new UnityEngine.Color(0.2f, 0.8f, 0.2f, (float)1); else ((UnityEngine.TextMesh)(object)vars.ac_hero_class_info_text[index].GetComponent(typeof(UnityEngine.TextMesh))).color = new UnityEngine.Color(0.26f, 0.22f, 0.2f, (float)1);
		}
	}

	public static void account_create_choose_button_set_status() {
		int index = 0;
		// This runs only when no press is held. Indices 1..2 and 1..4 match the difficulty and
		// choose buttons built by account_create_choose.
		if (vars.mouse_name_gui == string.Empty) {
			vars.ac_btn_back_status = 1;
			vars.ac_btn_next_status = 1;
			index = 1;
			for (; index <= 2; index++) vars.ac_btn_difficulty_status[index] = 1;
			index = 1;
			for (; index <= 4; index++) vars.ac_btn_choose_status[index] = 1;
		}
	}

	public override void Main() {
	}
}
