/// <summary>
/// Handles mouse input on the name-entry screen's back and next buttons. A press marks the button
/// as pressed. A release over either button destroys the screen and builds the start menu (back) or
/// the hero-choose screen (next), then plays the h_snd_btn_omv clip when sound is on.
/// </summary>
[System.Serializable]
public class account_create_UA : UnityEngine.MonoBehaviour {
	public static void account_create_mouse_check() {
		// A zero direction turns the ray into a point test, so it hits only a collider at the
		// cursor's world position.
		UnityEngine.RaycastHit2D hit = UnityEngine.Physics2D.Raycast((UnityEngine.Vector2)UnityEngine.Camera.main.ScreenToWorldPoint(UnityEngine.Input.mousePosition), UnityEngine.Vector2.zero);
		if (UnityEngine.Input.GetMouseButtonDown(0) && (bool)hit) {
			vars.mouse_name_gui = string.Empty;
			if (((UnityEngine.Object)((UnityEngine.Component)hit.collider).gameObject).name == "vars.ac_btn_back") {
				vars.mouse_name_gui = "gui_button";
				vars.ac_btn_back_status = 2;
			} else if (((UnityEngine.Object)((UnityEngine.Component)hit.collider).gameObject).name == "vars.ac_btn_next") {
				vars.mouse_name_gui = "gui_button";
				vars.ac_btn_next_status = 2;
			}
		}
		// This acts only when the press began on a button, because mouse_name_gui is "gui_button"
		// only in that case.
		if (UnityEngine.Input.GetMouseButtonUp(0) && (bool)hit && vars.mouse_name_gui == "gui_button") {
			vars.mouse_name_gui = string.Empty;
			if ((((UnityEngine.Object)((UnityEngine.Component)hit.collider).gameObject).name == "vars.ac_btn_back" || ((UnityEngine.Object)((UnityEngine.Component)hit.collider).gameObject).name == "vars.ac_btn_next")) {
				// Teardown comes before the next screen is built, because that screen creates
				// objects with the same names and tag.
				main.destroys_tag("Account_create");
				vars.ACCOUNT_CREATE_STATUS = 0;
			}
			if (((UnityEngine.Object)((UnityEngine.Component)hit.collider).gameObject).name == "vars.ac_btn_back") {
				start_menu.start_menu_start();
				vars.START_MENU_STATUS = 1;
			} else if (((UnityEngine.Object)((UnityEngine.Component)hit.collider).gameObject).name == "vars.ac_btn_next") {
				if (vars.hero_1_name == string.Empty) vars.hero_1_name = vars.ac_noname_text_lang;
				account_create_choose.account_create_choose_make();
				vars.ACCOUNT_CREATE_CHOOSE_STATUS = 1;
			}
			if (vars.SOUND_STATUS == 1) {
				((UnityEngine.AudioSource)(object)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(UnityEngine.AudioSource))).clip = vars.PRAR_sound["h_snd_btn_omv"];
				((UnityEngine.AudioSource)(object)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(UnityEngine.AudioSource))).volume = vars.PRAR_sound_volume["h_snd_btn_omv"];
				((UnityEngine.AudioSource)(object)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(UnityEngine.AudioSource))).Play();
				vars.snd_sound_id++;
				// Sound slots cycle from 1 to snd_sound_max. For example, with a max of 4, slot 4
				// plays, the id becomes 5 and then wraps back to 1.
				if (vars.snd_sound_id > vars.snd_sound_max) vars.snd_sound_id = 1;
			}
		}
	}

	public override void Main() {
	}
}
