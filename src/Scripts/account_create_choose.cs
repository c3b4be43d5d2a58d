/// <summary>
/// Builds the hero-choose screen that follows name entry. It recreates the background, panel, back
/// and next buttons and title using the same vars fields, names and "Account_create" tag as
/// account_create. It then adds two difficulty buttons, each with a title and a percentage text. It
/// also adds four hero columns, each with a frame, portrait, class name, class description and
/// choose button. Status arrays start at 1, and the difficulty title heights are recorded so
/// account_create_choose_U can draw pressed and selected states; arrays are filled from index 1 up.
/// </summary>
[System.Serializable]
public class account_create_choose : UnityEngine.MonoBehaviour {
	public static void account_create_choose_make() {
		vars.ONGUI_STATUS = 0;
		int index = 0;
		int x = 0;
		int y = 0;
		int z = 0;
		// Reset because account_create_UA builds this screen on release while the next status is
		// still 2 from the press, and the new buttons should start plain.
		vars.ac_btn_back_status = 1;
		vars.ac_btn_next_status = 1;
		// Same objects and names as in account_create, so anything matching "vars.ac_btn_back" or
		// "vars.ac_btn_next" by name sees these buttons too.
		vars.ac_background = (UnityEngine.GameObject)(object)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_nw["h_nw_background"], new UnityEngine.Vector3((float)0, (float)0, (float)0), UnityEngine.Quaternion.identity);
		((UnityEngine.Object)vars.ac_background).name = "vars.ac_background";
		vars.ac_background.tag = "Account_create";
		x = vars.PX + vars.SCREEN_WIDTH / 2;
		y = vars.PY;
		z = 0;
		vars.ac_menu_hero_panel = (UnityEngine.GameObject)(object)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_gm["menu_hero_panel"], new UnityEngine.Vector3((float)x, (float)y, (float)(z - 1)), UnityEngine.Quaternion.identity);
		((UnityEngine.Object)vars.ac_menu_hero_panel).name = "vars.ac_menu_hero_panel";
		vars.ac_menu_hero_panel.tag = "Account_create";
		x = vars.PX + 240;
		y = vars.nw_btn_top_y;
		vars.ac_btn_back = (UnityEngine.GameObject)(object)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_btn_back"], new UnityEngine.Vector3((float)x, (float)y, (float)(z - 2)), UnityEngine.Quaternion.identity);
		((UnityEngine.Object)vars.ac_btn_back).name = "vars.ac_btn_back";
		vars.ac_btn_back.tag = "Account_create";
		vars.main_back_text = (UnityEngine.GameObject)(object)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new UnityEngine.Vector3((float)(x - 90), (float)(y - 37), (float)(z - 2 - 1)), UnityEngine.Quaternion.identity);
		((UnityEngine.Object)vars.main_back_text).name = "vars.main_back_text";
		vars.main_back_text.tag = "Account_create";
		((UnityEngine.TextMesh)(object)vars.main_back_text.GetComponent(typeof(UnityEngine.TextMesh))).text = vars.main_back_text_lang;
		((UnityEngine.TextMesh)(object)vars.main_back_text.GetComponent(typeof(UnityEngine.TextMesh))).fontSize = 430;
		((UnityEngine.TextMesh)(object)vars.main_back_text.GetComponent(typeof(UnityEngine.TextMesh))).color = new UnityEngine.Color(0.2f, 0.18f, 0.08f, (float)1);
		x = vars.PX + vars.SCREEN_WIDTH - 241;
		vars.ac_btn_next = (UnityEngine.GameObject)(object)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_ac["h_ac_btn_next"], new UnityEngine.Vector3((float)x, (float)y, (float)(z - 2)), UnityEngine.Quaternion.identity);
		((UnityEngine.Object)vars.ac_btn_next).name = "vars.ac_btn_next";
		vars.ac_btn_next.tag = "Account_create";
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
		((UnityEngine.TextMesh)(object)vars.ac_main_text.GetComponent(typeof(UnityEngine.TextMesh))).text = vars.ac_choose_main_text_lang;
		((UnityEngine.TextMesh)(object)vars.ac_main_text.GetComponent(typeof(UnityEngine.TextMesh))).fontSize = 650;
		index = 1;
		// Two difficulty buttons sit 230 either side of centre. With PX 0 and SCREEN_WIDTH 1280
		// they land at x 410 and 870, at y PY - 130.
		for (; index <= 2; index++) {
			x = vars.PX + vars.SCREEN_WIDTH / 2;
			if (index == 1) x -= 230; else if (index == 2) x += 230;
			y = vars.PY - 130;
			// The button is at z -3, while its title and percentage text are both at -4.
			vars.ac_btn_difficulty[index] = (UnityEngine.GameObject)(object)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_sm["h_sm_btn_empty"], new UnityEngine.Vector3((float)x, (float)y, (float)(z - 3)), UnityEngine.Quaternion.identity);
			((UnityEngine.Object)vars.ac_btn_difficulty[index]).name = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("vars.ac_btn_difficulty[", (object)index), "]");
			vars.ac_btn_difficulty[index].tag = "Account_create";
			vars.ac_btn_difficulty_title[index] = (UnityEngine.GameObject)(object)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new UnityEngine.Vector3((float)x, (float)y, (float)(z - 4)), UnityEngine.Quaternion.identity);
			((UnityEngine.Object)vars.ac_btn_difficulty_title[index]).name = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("vars.ac_btn_difficulty_title[", (object)index), "]");
			vars.ac_btn_difficulty_title[index].tag = "Account_create";
			((UnityEngine.TextMesh)(object)vars.ac_btn_difficulty_title[index].GetComponent(typeof(UnityEngine.TextMesh))).text = vars.ac_difficulty_text_lang[index];
			((UnityEngine.TextMesh)(object)vars.ac_btn_difficulty_title[index].GetComponent(typeof(UnityEngine.TextMesh))).fontSize = 430;
			((UnityEngine.TextMesh)(object)vars.ac_btn_difficulty_title[index].GetComponent(typeof(UnityEngine.TextMesh))).color = new UnityEngine.Color(0.2f, 0.11f, 0.07f, (float)1);
			// Status 1 is the plain state; account_create_choose_U shows the "_omv" sprite for
			// status 2.
			vars.ac_btn_difficulty_status[index] = 1;
			// Stores the title's resting y, truncated to int. account_create_choose_U sets the
			// title to this value minus 1 when pressed or selected, and back to it otherwise, so
			// the offset never accumulates.
			vars.ac_btn_difficulty_txt_y[index] = (int)vars.ac_btn_difficulty_title[index].transform.position.y;
			// The percentage text sits 53 below the difficulty button, drawn in green.
			vars.ac_difficulty_percent_text[index] = (UnityEngine.GameObject)(object)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new UnityEngine.Vector3((float)x, (float)(y - 53), (float)(z - 4)), UnityEngine.Quaternion.identity);
			((UnityEngine.Object)vars.ac_difficulty_percent_text[index]).name = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("vars.ac_difficulty_percent_text[", (object)index), "]");
			vars.ac_difficulty_percent_text[index].tag = "Account_create";
			((UnityEngine.TextMesh)(object)vars.ac_difficulty_percent_text[index].GetComponent(typeof(UnityEngine.TextMesh))).text = vars.ac_difficulty_percent[index];
			((UnityEngine.TextMesh)(object)vars.ac_difficulty_percent_text[index].GetComponent(typeof(UnityEngine.TextMesh))).fontSize = 350;
			((UnityEngine.TextMesh)(object)vars.ac_difficulty_percent_text[index].GetComponent(typeof(UnityEngine.TextMesh))).color = new UnityEngine.Color(0.3f, 0.9f, 0.3f, (float)1);
		}
		index = 1;
		// Four hero columns sit 314.8 apart, truncated to int. With PX 0, x is 210, 524, 839 and
		// 1154 (from 524.8, 839.6 and 1154.4).
		for (; index <= 4; index++) {
			x = (int)(vars.PX + 210 + 314.8f * (index - 1));
			// This is all integer arithmetic. With PY 0 and SCREEN_HEIGHT 720, the frame centre is
			// 0 - 360 - 40 - 85 = -485.
			y = vars.PY - vars.SCREEN_HEIGHT / 2 - 40 - 85;
			vars.ac_hero_portrait_back[index] = (UnityEngine.GameObject)(object)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_ac["h_ac_hero_portrait_back"], new UnityEngine.Vector3((float)x, (float)y, (float)(z - 2)), UnityEngine.Quaternion.identity);
			((UnityEngine.Object)vars.ac_hero_portrait_back[index]).name = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("vars.ac_hero_portrait_back[", (object)index), "]");
			vars.ac_hero_portrait_back[index].tag = "Account_create";
			// The prefab key is "portrait_hero_h" plus the index, running from "portrait_hero_h1"
			// to "portrait_hero_h4". The portrait goes 120 left of and 210 above the column
			// centre.
			vars.ac_hero_portrait[index] = (UnityEngine.GameObject)(object)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_nw[Boo.Lang.Runtime.RuntimeServices.op_Addition("portrait_hero_h", (object)index)], new UnityEngine.Vector3((float)(x - 120), (float)(y + 210), (float)(z - 3)), UnityEngine.Quaternion.identity);
			((UnityEngine.Object)vars.ac_hero_portrait[index]).name = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("vars.ac_btn_choose[", (object)index), "]");
			vars.ac_hero_portrait[index].tag = "Account_create";
			// Scaled to 92% in x and y, while the z scale stays 1.
			vars.ac_hero_portrait[index].transform.localScale = new UnityEngine.Vector3(0.92f, 0.92f, (float)1);
			// The class title sits 264 above the column centre, upper-cased from hero_type_class.
			vars.ac_hero_class_text[index] = (UnityEngine.GameObject)(object)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new UnityEngine.Vector3((float)x, (float)(y + 264), (float)(z - 3)), UnityEngine.Quaternion.identity);
			((UnityEngine.Object)vars.ac_hero_class_text[index]).name = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("vars.ac_hero_class_text[", (object)index), "]");
			vars.ac_hero_class_text[index].tag = "Account_create";
			((UnityEngine.TextMesh)(object)vars.ac_hero_class_text[index].GetComponent(typeof(UnityEngine.TextMesh))).text = vars.hero_type_class[index].ToUpper();
			((UnityEngine.TextMesh)(object)vars.ac_hero_class_text[index].GetComponent(typeof(UnityEngine.TextMesh))).fontSize = 400;
			// The description sits 121 below centre. This brown-grey colour is also the one
			// account_create_choose_U restores whenever the hero is not selected.
			vars.ac_hero_class_info_text[index] = (UnityEngine.GameObject)(object)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new UnityEngine.Vector3((float)x, (float)(y - 121), (float)(z - 3)), UnityEngine.Quaternion.identity);
			((UnityEngine.Object)vars.ac_hero_class_info_text[index]).name = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("vars.ac_hero_class_info_text[", (object)index), "]");
			vars.ac_hero_class_info_text[index].tag = "Account_create";
			((UnityEngine.TextMesh)(object)vars.ac_hero_class_info_text[index].GetComponent(typeof(UnityEngine.TextMesh))).text = vars.hero_type_class_info[index];
			((UnityEngine.TextMesh)(object)vars.ac_hero_class_info_text[index].GetComponent(typeof(UnityEngine.TextMesh))).fontSize = 380;
			((UnityEngine.TextMesh)(object)vars.ac_hero_class_info_text[index].GetComponent(typeof(UnityEngine.TextMesh))).color = new UnityEngine.Color(0.26f, 0.22f, 0.2f, (float)1);
			// The choose button sits 205 below centre, and its select label has the same x and y
			// one z step further, at -4.
			vars.ac_btn_choose[index] = (UnityEngine.GameObject)(object)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_ac["h_ac_btn_choose"], new UnityEngine.Vector3((float)x, (float)(y - 205), (float)(z - 3)), UnityEngine.Quaternion.identity);
			((UnityEngine.Object)vars.ac_btn_choose[index]).name = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("vars.ac_btn_choose[", (object)index), "]");
			vars.ac_btn_choose[index].tag = "Account_create";
			vars.ac_select_text[index] = (UnityEngine.GameObject)(object)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new UnityEngine.Vector3((float)x, (float)(y - 205), (float)(z - 3 - 1)), UnityEngine.Quaternion.identity);
			((UnityEngine.Object)vars.ac_select_text[index]).name = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("vars.ac_select_text[", (object)index), "]");
			vars.ac_select_text[index].tag = "Account_create";
			((UnityEngine.TextMesh)(object)vars.ac_select_text[index].GetComponent(typeof(UnityEngine.TextMesh))).text = vars.ac_select_text_lang;
			((UnityEngine.TextMesh)(object)vars.ac_select_text[index].GetComponent(typeof(UnityEngine.TextMesh))).fontSize = 430;
			((UnityEngine.TextMesh)(object)vars.ac_select_text[index].GetComponent(typeof(UnityEngine.TextMesh))).color = new UnityEngine.Color(0.2f, 0.18f, 0.08f, (float)1);
		}
		// Called once every object of this screen exists.
		heroes.heroes_stats_init();
	}

	public override void Main() {
	}
}
