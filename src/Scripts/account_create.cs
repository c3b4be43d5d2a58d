/// <summary>
/// Builds the first account-creation screen by instantiating prefabs from the vars tables: a
/// background, a hero panel, back and next buttons with text labels, and a title. Each object gets
/// a name string, and account_create_UA compares collider hits against those names. Every object
/// also gets the shared tag "Account_create", so one main.destroys_tag call can remove the whole
/// screen. account_create_U reads the button statuses set here to pick sprites, and refills the
/// hero name cleared here from OnGUI_ac_name_text on each update.
/// </summary>
[System.Serializable]
public class account_create : UnityEngine.MonoBehaviour {
	public static void account_create_make() {
		vars.ONGUI_STATUS = 1;
		int x = 0;
		int y = 0;
		int z = 0;
		// Status 1 selects the plain sprite in account_create_U, and status 2 selects the "_omv"
		// one.
		vars.ac_btn_back_status = 1;
		vars.ac_btn_next_status = 1;
		// Zero means no hero has been chosen yet; falling back to 1 makes the first of the four
		// choose-screen heroes the default.
		if (vars.hero_1_id == 0) vars.hero_1_id = 1;
		vars.ac_background = (UnityEngine.GameObject)(object)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_nw["h_nw_background"], new UnityEngine.Vector3((float)0, (float)0, (float)0), UnityEngine.Quaternion.identity);
		((UnityEngine.Object)vars.ac_background).name = "vars.ac_background";
		// Every object on this screen carries this tag, so a single destroys_tag("Account_create")
		// call removes all of them.
		vars.ac_background.tag = "Account_create";
		x = vars.PX + vars.SCREEN_WIDTH / 2;
		y = vars.PY;
		z = 0;
		// Depth steps down by layer: background at z 0, panel at -1, buttons at -2 and button
		// labels at -3.
		vars.ac_menu_hero_panel = (UnityEngine.GameObject)(object)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_gm["menu_hero_panel"], new UnityEngine.Vector3((float)x, (float)y, (float)(z - 1)), UnityEngine.Quaternion.identity);
		((UnityEngine.Object)vars.ac_menu_hero_panel).name = "vars.ac_menu_hero_panel";
		vars.ac_menu_hero_panel.tag = "Account_create";
		x = vars.PX + 240;
		y = vars.nw_btn_top_y;
		// The name must stay "vars.ac_btn_back", the literal that account_create_UA matches on
		// both press and release.
		vars.ac_btn_back = (UnityEngine.GameObject)(object)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_btn_back"], new UnityEngine.Vector3((float)x, (float)y, (float)(z - 2)), UnityEngine.Quaternion.identity);
		((UnityEngine.Object)vars.ac_btn_back).name = "vars.ac_btn_back";
		vars.ac_btn_back.tag = "Account_create";
		vars.main_back_text = (UnityEngine.GameObject)(object)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new UnityEngine.Vector3((float)(x - 90), (float)(y - 37), (float)(z - 2 - 1)), UnityEngine.Quaternion.identity);
		((UnityEngine.Object)vars.main_back_text).name = "vars.main_back_text";
		vars.main_back_text.tag = "Account_create";
		((UnityEngine.TextMesh)(object)vars.main_back_text.GetComponent(typeof(UnityEngine.TextMesh))).text = vars.main_back_text_lang;
		((UnityEngine.TextMesh)(object)vars.main_back_text.GetComponent(typeof(UnityEngine.TextMesh))).fontSize = 430;
		((UnityEngine.TextMesh)(object)vars.main_back_text.GetComponent(typeof(UnityEngine.TextMesh))).color = new UnityEngine.Color(0.2f, 0.18f, 0.08f, (float)1);
		// This sits 241 in from the right edge (PX + SCREEN_WIDTH), close to mirroring the back
		// button's 240 from the left.
		x = vars.PX + vars.SCREEN_WIDTH - 241;
		vars.ac_btn_next = (UnityEngine.GameObject)(object)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_ac["h_ac_btn_next"], new UnityEngine.Vector3((float)x, (float)y, (float)(z - 2)), UnityEngine.Quaternion.identity);
		((UnityEngine.Object)vars.ac_btn_next).name = "vars.ac_btn_next";
		vars.ac_btn_next.tag = "Account_create";
		// Mirrors the back label: it is placed 90 to the right of the next button instead of 90 to
		// the left.
		vars.ac_next_text = (UnityEngine.GameObject)(object)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new UnityEngine.Vector3((float)(x + 90), (float)(y - 37), (float)(z - 2 - 1)), UnityEngine.Quaternion.identity);
		((UnityEngine.Object)vars.ac_next_text).name = "vars.ac_next_text";
		vars.ac_next_text.tag = "Account_create";
		((UnityEngine.TextMesh)(object)vars.ac_next_text.GetComponent(typeof(UnityEngine.TextMesh))).text = vars.ac_next_text_lang;
		((UnityEngine.TextMesh)(object)vars.ac_next_text.GetComponent(typeof(UnityEngine.TextMesh))).fontSize = 430;
		((UnityEngine.TextMesh)(object)vars.ac_next_text.GetComponent(typeof(UnityEngine.TextMesh))).color = new UnityEngine.Color(0.2f, 0.18f, 0.08f, (float)1);
		x = vars.PX + vars.SCREEN_WIDTH / 2;
		y = vars.PY - 33;
		vars.ac_main_text = (UnityEngine.GameObject)(object)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new UnityEngine.Vector3((float)x, (float)y, (float)(z - 2)), UnityEngine.Quaternion.identity);
		((UnityEngine.Object)vars.ac_main_text).name = "vars.ac_main_text";
		vars.ac_main_text.tag = "Account_create";
		((UnityEngine.TextMesh)(object)vars.ac_main_text.GetComponent(typeof(UnityEngine.TextMesh))).text = vars.ac_main_text_lang;
		((UnityEngine.TextMesh)(object)vars.ac_main_text.GetComponent(typeof(UnityEngine.TextMesh))).fontSize = 650;
		// Cleared so the name starts empty. account_create_U copies OnGUI_ac_name_text into it
		// every update, and account_create_UA swaps in ac_noname_text_lang if it is still empty
		// when next is released.
		vars.hero_1_name = string.Empty;
	}

	public override void Main() {
	}
}
