/*
 * Builds and runs a screen that shows one "h" unit at a time. nw_cyclopedia_h_make instantiates
 * every background, button, label, icon and the large unit model from the prefab tables in vars,
 * tags each one "NW_cyclopedia_h" and keeps it in a static field of vars, then fills them in
 * through nw_cyclopedia_h_unit_update("h", 1) and one nw_cyclopedia_h_update.
 * nw_cyclopedia_h_unit_update reads the stat tables at race * 100 + who_id + upgrade, swaps
 * sprites and texts in place, and replaces the model when the selection or upgrade status changes.
 * nw_cyclopedia_h_update picks a random animation each time vars.TIME passes the stored timestamp
 * and shows or hides the range icon. The class holds no state of its own, so make must run before
 * the other two, because both use the objects it creates.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class nw_cyclopedia_h : MonoBehaviour
{
	/// <summary>
	/// Creates every object of the screen in a fixed order and leaves the screen on unit 1. posX,
	/// posY and depth are reused scratch values: each block sets only the ones it changes, so a
	/// block can inherit coordinates from the block above it. The final two calls rely on every
	/// object below already existing.
	/// </summary>
	public static void nw_cyclopedia_h_make()
	{
		var depth = default(int);
		var posX = default(int);
		var posY = default(int);
		var index = default(int);
		string text;
		
		vars.nw_cyclopedia_h_btn_back_status = 1;
		
		// At z 100 the background sits far behind the top bar and side panel, which use depth 0
		// with offsets of -1 to -3.
		vars.nw_cyclopedia_h_background = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["h_nw_background"], new Vector3(0, 0, 100), Quaternion.identity);
		vars.nw_cyclopedia_h_background.name = "vars.nw_cyclopedia_h_background";
		vars.nw_cyclopedia_h_background.tag = "NW_cyclopedia_h";
		
		// The hero panel is centred horizontally on PX + SCREEN_WIDTH / 2, one unit below PY.
		posX = vars.PX + vars.SCREEN_WIDTH / 2;
		posY = vars.PY + 1;
		depth = 0;
		vars.nw_cyclopedia_h_menu_hero_panel = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_gm["menu_hero_panel"], new Vector3(posX, posY, depth - 1), Quaternion.identity);
		vars.nw_cyclopedia_h_menu_hero_panel.name = "vars.nw_cyclopedia_h_menu_hero_panel";
		vars.nw_cyclopedia_h_menu_hero_panel.tag = "NW_cyclopedia_h";
		
		// Top button row. Each button sits at z depth - 2, and its label goes one step further at
		// depth - 3, shifted right (+134 for this one, +89 for the others) and 37 down. The first
		// label and the back label use the dark colour; the other three are white.
		posX = vars.PX + 60;
		posY = vars.nw_btn_top_y;
		
		vars.nw_cyclopedia_h_btn_cyclopedia = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_gm["btn_commander"], new Vector3(posX, posY, depth - 2), Quaternion.identity);
		vars.nw_cyclopedia_h_btn_cyclopedia.name = "vars.nw_cyclopedia_h_btn_cyclopedia";
		vars.nw_cyclopedia_h_btn_cyclopedia.tag = "NW_cyclopedia_h";
		
		vars.gm_cyclopedia_text = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(posX + 134, posY - 37, depth - 3), Quaternion.identity);
		vars.gm_cyclopedia_text.name = "vars.gm_cyclopedia_text";
		vars.gm_cyclopedia_text.tag = "NW_cyclopedia_h";
		((TextMesh)vars.gm_cyclopedia_text.GetComponent(typeof(TextMesh))).text = vars.gm_cyclopedia_text_lang;
		((TextMesh)vars.gm_cyclopedia_text.GetComponent(typeof(TextMesh))).fontSize = 430;
		((TextMesh)vars.gm_cyclopedia_text.GetComponent(typeof(TextMesh))).color = new Color(0.2f, 0.18f, 0.08f);
		
		posX = vars.PX + 415;
		posY = vars.nw_btn_top_y;
		
		vars.nw_cyclopedia_h_btn_cyclopedia_h = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["h_nw_cyclopedia_btn_cyclopedia_h"], new Vector3(posX, posY, depth - 2), Quaternion.identity);
		vars.nw_cyclopedia_h_btn_cyclopedia_h.name = "vars.nw_cyclopedia_h_btn_cyclopedia_h";
		vars.nw_cyclopedia_h_btn_cyclopedia_h.tag = "NW_cyclopedia_h";
		
		vars.nw_cyclopedia_humans_text = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(posX + 89, posY - 37, depth - 3), Quaternion.identity);
		vars.nw_cyclopedia_humans_text.name = "vars.nw_cyclopedia_humans_text";
		vars.nw_cyclopedia_humans_text.tag = "NW_cyclopedia_h";
		((TextMesh)vars.nw_cyclopedia_humans_text.GetComponent(typeof(TextMesh))).text = vars.nw_cyclopedia_humans_text_lang;
		((TextMesh)vars.nw_cyclopedia_humans_text.GetComponent(typeof(TextMesh))).fontSize = 430;
		((TextMesh)vars.nw_cyclopedia_humans_text.GetComponent(typeof(TextMesh))).color = new Color(1, 1, 1);
		
		posX = vars.PX + 615;
		posY = vars.nw_btn_top_y;
		
		vars.nw_cyclopedia_h_btn_cyclopedia_o = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["h_nw_cyclopedia_btn_cyclopedia_o"], new Vector3(posX, posY, depth - 2), Quaternion.identity);
		vars.nw_cyclopedia_h_btn_cyclopedia_o.name = "vars.nw_cyclopedia_h_btn_cyclopedia_o";
		vars.nw_cyclopedia_h_btn_cyclopedia_o.tag = "NW_cyclopedia_h";
		
		vars.nw_cyclopedia_orcs_text = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(posX + 89, posY - 37, depth - 3), Quaternion.identity);
		vars.nw_cyclopedia_orcs_text.name = "vars.nw_cyclopedia_orcs_text";
		vars.nw_cyclopedia_orcs_text.tag = "NW_cyclopedia_h";
		((TextMesh)vars.nw_cyclopedia_orcs_text.GetComponent(typeof(TextMesh))).text = vars.nw_cyclopedia_orcs_text_lang;
		((TextMesh)vars.nw_cyclopedia_orcs_text.GetComponent(typeof(TextMesh))).fontSize = 430;
		((TextMesh)vars.nw_cyclopedia_orcs_text.GetComponent(typeof(TextMesh))).color = new Color(1, 1, 1);
		
		posX = vars.PX + 815;
		posY = vars.nw_btn_top_y;
		
		vars.nw_cyclopedia_h_btn_cyclopedia_m = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["h_nw_cyclopedia_btn_cyclopedia_m"], new Vector3(posX, posY, depth - 2), Quaternion.identity);
		vars.nw_cyclopedia_h_btn_cyclopedia_m.name = "vars.nw_cyclopedia_h_btn_cyclopedia_m";
		vars.nw_cyclopedia_h_btn_cyclopedia_m.tag = "NW_cyclopedia_h";
		
		vars.nw_cyclopedia_magic_text = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(posX + 89, posY - 37, depth - 3), Quaternion.identity);
		vars.nw_cyclopedia_magic_text.name = "vars.nw_cyclopedia_magic_text";
		vars.nw_cyclopedia_magic_text.tag = "NW_cyclopedia_h";
		((TextMesh)vars.nw_cyclopedia_magic_text.GetComponent(typeof(TextMesh))).text = vars.nw_cyclopedia_magic_text_lang;
		((TextMesh)vars.nw_cyclopedia_magic_text.GetComponent(typeof(TextMesh))).fontSize = 430;
		((TextMesh)vars.nw_cyclopedia_magic_text.GetComponent(typeof(TextMesh))).color = new Color(1, 1, 1);
		
		
		// h_btn_back
		posX = vars.PX + vars.SCREEN_WIDTH - 51;
		
		// posY is not reset for the back button, so it keeps vars.nw_btn_top_y from the orcs/magic
		// block and stays on the same row as the other buttons. Its label is placed 90 to the left
		// of the button rather than to the right.
		vars.nw_cyclopedia_h_btn_back = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_btn_back"], new Vector3(posX, posY, depth - 2), Quaternion.identity);
		vars.nw_cyclopedia_h_btn_back.name = "vars.nw_cyclopedia_h_btn_back";
		vars.nw_cyclopedia_h_btn_back.tag = "NW_cyclopedia_h";
		
		vars.main_back_text = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(posX - 90, posY - 37, depth - 3), Quaternion.identity);
		vars.main_back_text.name = "vars.main_back_text";
		vars.main_back_text.tag = "NW_cyclopedia_h";
		((TextMesh)vars.main_back_text.GetComponent(typeof(TextMesh))).text = vars.main_back_text_lang;
		((TextMesh)vars.main_back_text.GetComponent(typeof(TextMesh))).fontSize = 430;
		((TextMesh)vars.main_back_text.GetComponent(typeof(TextMesh))).color = new Color(0.2f, 0.18f, 0.08f);
		
		
		// Left unit area, with depth set to 100. The back plate is at z 99, the model at 98, the
		// border at 97 - UNIT_LAYERS and the stat icons at 96 - UNIT_LAYERS, so the border and
		// icons are offset from the model's depth by UNIT_LAYERS.
		posX = vars.PX + 648 - 428;
		posY = vars.PY - 325 + 2;
		depth = 100;
		
		vars.nw_cyclopedia_h_unit_border = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["cyclopedia_unit_border"], new Vector3(posX, posY, depth - 3 - vars.UNIT_LAYERS), Quaternion.identity);
		vars.nw_cyclopedia_h_unit_border.name = "vars.nw_cyclopedia_h_unit_border";
		vars.nw_cyclopedia_h_unit_border.tag = "NW_cyclopedia_h";
		
		vars.nw_cyclopedia_h_unit_back = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["cyclopedia_unit_back_" + "h"], new Vector3(posX, posY, depth - 1), Quaternion.identity);
		vars.nw_cyclopedia_h_unit_back.name = "vars.nw_cyclopedia_h_unit_back";
		vars.nw_cyclopedia_h_unit_back.tag = "NW_cyclopedia_h";
		
		// The model uses the "_u" prefab only when the status is exactly 1. With status 11 it
		// starts as plain "h1", but the later nw_cyclopedia_h_unit_update call rebuilds it because
		// 11 forces a rebuild.
		if (vars.nw_cyclopedia_unit_u_status == 1)
		{
			text = "_u";
		}
		else
		{
			text = string.Empty;
		}
		
		posY = vars.PY - 230;
		
		// The model key is "h" + "1" + suffix, for example "h1" or "h1_u", and the model is scaled
		// up 1.75 times in x and y.
		vars.nw_cyclopedia_h_unit = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_fight["h" + "1" + text], new Vector3(posX, posY, depth - 2), Quaternion.identity);
		vars.nw_cyclopedia_h_unit.transform.localScale = new Vector3(1.75f, 1.75f, 1);
		vars.nw_cyclopedia_h_unit.name = "vars.nw_cyclopedia_h_unit";
		vars.nw_cyclopedia_h_unit.tag = "NW_cyclopedia_h";
		
		// Setting selected to 1 to match the model just built means the closing
		// nw_cyclopedia_h_unit_update("h", 1) rebuilds the model only when the status is 10 or 11.
		vars.nw_cyclopedia_h_unit_selected = 1;
		vars.nw_cyclopedia_h_unit_a_what = "move";
		// The first random animation pick in nw_cyclopedia_h_update happens once vars.TIME reaches
		// this timestamp.
		vars.nw_cyclopedia_h_unit_a_ts = vars.TIME + vars.TIME_SPEED;
		
		
		posX = vars.PX + 512 - 428;
		posY = vars.PY - 180 + 2;
		
		// The level, grade ("0.5x"), size ("small") and armor ("light") prefabs are placeholders.
		// nw_cyclopedia_h_unit_update replaces each sprite with the one for the selected unit.
		vars.nw_cyclopedia_h_icon_level = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["cyclopedia_unit_level_1"], new Vector3(posX, posY, depth - 3 - vars.UNIT_LAYERS - 1), Quaternion.identity);
		vars.nw_cyclopedia_h_icon_level.name = "vars.nw_cyclopedia_h_icon_level";
		vars.nw_cyclopedia_h_icon_level.tag = "NW_cyclopedia_h";
		
		posX = vars.PX + 512 - 140;
		vars.nw_cyclopedia_h_icon_x = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["cyclopedia_icon_0.5x"], new Vector3(posX, posY, depth - 3 - vars.UNIT_LAYERS - 1), Quaternion.identity);
		vars.nw_cyclopedia_h_icon_x.name = "vars.nw_cyclopedia_h_icon_x";
		vars.nw_cyclopedia_h_icon_x.tag = "NW_cyclopedia_h";
		
		posX = vars.PX + 512 - 428;
		posY = vars.PY - 180 - 75 + 2;
		
		vars.nw_cyclopedia_h_icon_size = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["cyclopedia_icon_size_small"], new Vector3(posX, posY, depth - 3 - vars.UNIT_LAYERS - 1), Quaternion.identity);
		vars.nw_cyclopedia_h_icon_size.name = "vars.nw_cyclopedia_h_icon_size";
		vars.nw_cyclopedia_h_icon_size.tag = "NW_cyclopedia_h";
		
		// The size, armor and range icons stack downward in steps of 75 under the level icon, all
		// at the same x.
		posY = vars.PY - 180 - 75 - 75 + 2;
		
		vars.nw_cyclopedia_h_icon_armor = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["cyclopedia_icon_armor_light"], new Vector3(posX, posY, depth - 3 - vars.UNIT_LAYERS - 1), Quaternion.identity);
		vars.nw_cyclopedia_h_icon_armor.name = "vars.nw_cyclopedia_h_icon_armor";
		vars.nw_cyclopedia_h_icon_armor.tag = "NW_cyclopedia_h";
		
		posY = vars.PY - 180 - 75 - 75 - 75 + 2;
		
		// Whether the range icon is visible is decided on every nw_cyclopedia_h_update call, not
		// here.
		vars.nw_cyclopedia_h_icon_range = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["cyclopedia_icon_range"], new Vector3(posX, posY, depth - 3 - vars.UNIT_LAYERS - 1), Quaternion.identity);
		vars.nw_cyclopedia_h_icon_range.name = "vars.nw_cyclopedia_h_icon_range";
		vars.nw_cyclopedia_h_icon_range.tag = "NW_cyclopedia_h";
		
		
		posX = vars.PX + 656 - 428;
		posY = vars.PY - 530;
		
		// Switcher near the bottom of the unit area at PY - 530. Its label is placed 10 left and
		// 10 down, at a z 0.1 below the switcher, and starts with empty text.
		vars.nw_cyclopedia_h_switcher = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["cyclopedia_switcher"], new Vector3(posX, posY, depth - 3 - vars.UNIT_LAYERS - 1), Quaternion.identity);
		vars.nw_cyclopedia_h_switcher.name = "vars.nw_cyclopedia_h_switcher";
		vars.nw_cyclopedia_h_switcher.tag = "NW_cyclopedia_h";
		
		vars.nw_cyclopedia_normal_elite_text = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(posX - 10, posY - 10, depth - 3 - vars.UNIT_LAYERS - 1 - 0.1f), Quaternion.identity);
		vars.nw_cyclopedia_normal_elite_text.name = "vars.nw_cyclopedia_normal_elite_text";
		vars.nw_cyclopedia_normal_elite_text.tag = "NW_cyclopedia_h";
		((TextMesh)vars.nw_cyclopedia_normal_elite_text.GetComponent(typeof(TextMesh))).text = string.Empty;
		((TextMesh)vars.nw_cyclopedia_normal_elite_text.GetComponent(typeof(TextMesh))).fontSize = 280;
		((TextMesh)vars.nw_cyclopedia_normal_elite_text.GetComponent(typeof(TextMesh))).color = new Color(0.2f, 0.18f, 0.08f);
		
		// depth goes back to 0 for the right-hand panel: the back plate at -1, the top strip at
		// -2, and texts and icons at -3.
		posX = vars.PX + vars.SCREEN_WIDTH - 61;
		posY = vars.PY - 97;
		depth = 0;
		
		// back
		vars.nw_cyclopedia_h_back = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["h_nw_cyclopedia_back"], new Vector3(posX, posY, depth - 1), Quaternion.identity);
		vars.nw_cyclopedia_h_back.name = "vars.nw_cyclopedia_h_back";
		vars.nw_cyclopedia_h_back.tag = "NW_cyclopedia_h";
		
		// top
		posX = vars.PX + vars.SCREEN_WIDTH - 78;
		posY = vars.PY - 139;
		
		vars.nw_cyclopedia_h_top = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["h_nw_commander_top_" + "h"], new Vector3(posX, posY, depth - 2), Quaternion.identity);
		vars.nw_cyclopedia_h_top.name = "vars.nw_cyclopedia_h_top";
		vars.nw_cyclopedia_h_top.tag = "NW_cyclopedia_h";
		
		// u_name
		posX = vars.PX + 480;
		posY = vars.PY - 138;
		
		// The name is anchored middle-left so it grows rightward from x PX + 480. The cooldown and
		// leadership numbers are anchored middle-right so they end just left of their icons at
		// +1050 and +1210.
		vars.nw_cyclopedia_h_text_unit_name = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(posX, posY, depth - 3), Quaternion.identity);
		vars.nw_cyclopedia_h_text_unit_name.name = "vars.nw_cyclopedia_h_text_unit_name";
		vars.nw_cyclopedia_h_text_unit_name.tag = "NW_cyclopedia_h";
		((TextMesh)vars.nw_cyclopedia_h_text_unit_name.GetComponent(typeof(TextMesh))).anchor = TextAnchor.MiddleLeft;
		((TextMesh)vars.nw_cyclopedia_h_text_unit_name.GetComponent(typeof(TextMesh))).fontSize = 400;
		((TextMesh)vars.nw_cyclopedia_h_text_unit_name.GetComponent(typeof(TextMesh))).color = new Color(0.99f, 0.98f, 0.86f);
		
		// u_cooldown
		posX = vars.PX + 1011;
		
		vars.nw_cyclopedia_h_text_unit_cooldown = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(posX, posY, depth - 3), Quaternion.identity);
		vars.nw_cyclopedia_h_text_unit_cooldown.name = "vars.nw_cyclopedia_h_text_unit_cooldown";
		vars.nw_cyclopedia_h_text_unit_cooldown.tag = "NW_cyclopedia_h";
		((TextMesh)vars.nw_cyclopedia_h_text_unit_cooldown.GetComponent(typeof(TextMesh))).anchor = TextAnchor.MiddleRight;
		((TextMesh)vars.nw_cyclopedia_h_text_unit_cooldown.GetComponent(typeof(TextMesh))).fontSize = 400;
		((TextMesh)vars.nw_cyclopedia_h_text_unit_cooldown.GetComponent(typeof(TextMesh))).color = new Color(0.99f, 0.98f, 0.86f);
		
		// icon_cooldown
		posX = vars.PX + 1050;
		posY = vars.PY - 160;
		
		// The cooldown icon's y is PY - 160 - 6 = PY - 166, slightly lower than the leadership
		// icon at PY - 160.
		vars.nw_cyclopedia_h_icon_cooldown = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["h_nw_army_icon_cooldown"], new Vector3(posX, posY - 6, depth - 3), Quaternion.identity);
		vars.nw_cyclopedia_h_icon_cooldown.name = "vars.nw_cyclopedia_h_icon_cooldown";
		vars.nw_cyclopedia_h_icon_cooldown.tag = "NW_cyclopedia_h";
		
		// u_leadership
		posX = vars.PX + 1170;
		posY = vars.PY - 138;
		
		vars.nw_cyclopedia_h_text_unit_leadership = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(posX, posY, depth - 3), Quaternion.identity);
		vars.nw_cyclopedia_h_text_unit_leadership.name = "vars.nw_cyclopedia_h_text_unit_leadership";
		vars.nw_cyclopedia_h_text_unit_leadership.tag = "NW_cyclopedia_h";
		((TextMesh)vars.nw_cyclopedia_h_text_unit_leadership.GetComponent(typeof(TextMesh))).anchor = TextAnchor.MiddleRight;
		((TextMesh)vars.nw_cyclopedia_h_text_unit_leadership.GetComponent(typeof(TextMesh))).fontSize = 400;
		((TextMesh)vars.nw_cyclopedia_h_text_unit_leadership.GetComponent(typeof(TextMesh))).color = new Color(0.99f, 0.98f, 0.86f);
		
		// icon_leadership
		posX = vars.PX + 1210;
		posY = vars.PY - 160;
		
		vars.nw_cyclopedia_h_icon_leadership = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["h_nw_army_icon_leadership"], new Vector3(posX, posY, depth - 3), Quaternion.identity);
		vars.nw_cyclopedia_h_icon_leadership.name = "vars.nw_cyclopedia_h_icon_leadership";
		vars.nw_cyclopedia_h_icon_leadership.tag = "NW_cyclopedia_h";
		
		// description
		posX = vars.PX + 480;
		posY = vars.PY - 179;
		// The description is anchored upper-left with left alignment, so wrapped lines run
		// downward from PY - 179. At depth -2 its z is -3.
		depth = -2;
		
		vars.nw_cyclopedia_h_text_unit_description = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(posX, posY, depth - 1), Quaternion.identity);
		vars.nw_cyclopedia_h_text_unit_description.name = "vars.nw_cyclopedia_h_text_unit_description";
		vars.nw_cyclopedia_h_text_unit_description.tag = "NW_cyclopedia_h";
		((TextMesh)vars.nw_cyclopedia_h_text_unit_description.GetComponent(typeof(TextMesh))).anchor = TextAnchor.UpperLeft;
		((TextMesh)vars.nw_cyclopedia_h_text_unit_description.GetComponent(typeof(TextMesh))).alignment = TextAlignment.Left;
		((TextMesh)vars.nw_cyclopedia_h_text_unit_description.GetComponent(typeof(TextMesh))).fontSize = 320;
		((TextMesh)vars.nw_cyclopedia_h_text_unit_description.GetComponent(typeof(TextMesh))).color = new Color(0.26f, 0.22f, 0.2f);
		
		// u_attack
		posX = vars.PX + 536;
		posY = vars.PY - 481 - 23;
		depth = -2;
		
		vars.nw_cyclopedia_h_text_unit_attack = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(posX, posY, depth - 1), Quaternion.identity);
		vars.nw_cyclopedia_h_text_unit_attack.name = "vars.nw_cyclopedia_h_text_unit_attack";
		vars.nw_cyclopedia_h_text_unit_attack.tag = "NW_cyclopedia_h";
		((TextMesh)vars.nw_cyclopedia_h_text_unit_attack.GetComponent(typeof(TextMesh))).fontSize = 400;
		((TextMesh)vars.nw_cyclopedia_h_text_unit_attack.GetComponent(typeof(TextMesh))).color = new Color(1, 1, 1);
		
		// u_defense
		posX = vars.PX + 536 + 160;
		depth = -2;
		
		vars.nw_cyclopedia_h_text_unit_defense = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(posX, posY, depth - 1), Quaternion.identity);
		vars.nw_cyclopedia_h_text_unit_defense.name = "vars.nw_cyclopedia_h_text_unit_defense";
		vars.nw_cyclopedia_h_text_unit_defense.tag = "NW_cyclopedia_h";
		((TextMesh)vars.nw_cyclopedia_h_text_unit_defense.GetComponent(typeof(TextMesh))).fontSize = 400;
		((TextMesh)vars.nw_cyclopedia_h_text_unit_defense.GetComponent(typeof(TextMesh))).color = new Color(1, 1, 1);
		
		// u_life
		posX = vars.PX + 536 + 326;
		depth = -2;
		
		vars.nw_cyclopedia_h_text_unit_life = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(posX, posY, depth - 1), Quaternion.identity);
		vars.nw_cyclopedia_h_text_unit_life.name = "vars.nw_cyclopedia_h_text_unit_life";
		vars.nw_cyclopedia_h_text_unit_life.tag = "NW_cyclopedia_h";
		((TextMesh)vars.nw_cyclopedia_h_text_unit_life.GetComponent(typeof(TextMesh))).fontSize = 400;
		((TextMesh)vars.nw_cyclopedia_h_text_unit_life.GetComponent(typeof(TextMesh))).color = new Color(1, 1, 1);
		
		// u_speed
		posX = vars.PX + 536 + 504;
		depth = -2;
		
		vars.nw_cyclopedia_h_text_unit_speed = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(posX, posY, depth - 1), Quaternion.identity);
		vars.nw_cyclopedia_h_text_unit_speed.name = "vars.nw_cyclopedia_h_text_unit_speed";
		vars.nw_cyclopedia_h_text_unit_speed.tag = "NW_cyclopedia_h";
		((TextMesh)vars.nw_cyclopedia_h_text_unit_speed.GetComponent(typeof(TextMesh))).fontSize = 400;
		((TextMesh)vars.nw_cyclopedia_h_text_unit_speed.GetComponent(typeof(TextMesh))).color = new Color(1, 1, 1);
		
		// u_ld
		posX = (int)(vars.PX + 536 + 678f);
		depth = -2;
		
		vars.nw_cyclopedia_h_text_unit_ld = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(posX, posY, depth - 1), Quaternion.identity);
		vars.nw_cyclopedia_h_text_unit_ld.name = "vars.nw_cyclopedia_h_text_unit_ld";
		vars.nw_cyclopedia_h_text_unit_ld.tag = "NW_cyclopedia_h";
		((TextMesh)vars.nw_cyclopedia_h_text_unit_ld.GetComponent(typeof(TextMesh))).fontSize = 400;
		((TextMesh)vars.nw_cyclopedia_h_text_unit_ld.GetComponent(typeof(TextMesh))).color = new Color(1, 1, 1);
		
		
		// The icon strip sits at PY - SCREEN_HEIGHT - 1. depth is still -2 from the stat row, so
		// the strip is at z -3 and the unit icons on it at z -4.
		posX = vars.PX + vars.SCREEN_WIDTH / 2;
		posY = vars.PY - vars.SCREEN_HEIGHT;
		
		vars.nw_cyclopedia_h_back_icons_units = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["h_nw_army_icons_units_back"], new Vector3(posX, posY - 1, depth - 1), Quaternion.identity);
		vars.nw_cyclopedia_h_back_icons_units.name = "vars.nw_cyclopedia_o_back_icons_units";
		vars.nw_cyclopedia_h_back_icons_units.tag = "NW_cyclopedia_h";
		
		// Fills icon slots 1 to 9 of vars.nw_cyclopedia_h_icon_unit, stored under the same index.
		// Slot 0 is never written here.
		index = 1;
		
		while (index <= 9)
		{
			// Slots are 139 apart. Slot 1 is at PX + 116 - GUI_UNIT_HEIGHT / 2, and slot 9 at PX +
			// 116 + 1112 - GUI_UNIT_HEIGHT / 2. All slots share y PY - 682 + GUI_UNIT_HEIGHT / 2.
			posX = vars.PX + 116 + 139 * (index - 1) - vars.GUI_UNIT_HEIGHT / 2;
			posY = vars.PY - 682 + vars.GUI_UNIT_HEIGHT / 2;
			
			// Slots up to unit_lvl_h_max_open get the open icon and the rest the "_closed" one.
			// For example, with max_open 4, slots 1 to 4 are "icon_h1" to "icon_h4" and 5 to 9 are
			// "icon_h5_closed" to "icon_h9_closed". These are always the non-upgraded icons;
			// unit_update swaps them for the current mode.
			if (index <= vars.unit_lvl_h_max_open)
			{
				text = RuntimeServices.UnboxString(RuntimeServices.Coerce(("icon_" + "h" + index).ToString(),typeof(string)));
			}
			else
			{
				text = RuntimeServices.UnboxString(RuntimeServices.Coerce(("icon_" + "h" + index + "_closed").ToString(),typeof(string)));
			}
			
			vars.nw_cyclopedia_h_icon_unit[index] = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_fight[text], new Vector3(posX, posY, depth - 2), Quaternion.identity);
			vars.nw_cyclopedia_h_icon_unit[index].name = RuntimeServices.UnboxString(RuntimeServices.Coerce("vars.nw_cyclopedia_h_icon_unit[" + index + "]",typeof(string)));
			vars.nw_cyclopedia_h_icon_unit[index].tag = "NW_cyclopedia_h";
			vars.nw_cyclopedia_h_icon_unit[index].transform.localScale = new Vector3(1.2f, 1.2f, 1);
			
			index = index + 1;
		}
		
		// Must come last: the update writes into every label and icon created above and reads the
		// model's position.
		nw_cyclopedia_h_unit_update("h", 1);
		nw_cyclopedia_h_update();
	}
	
	/// <summary>
	/// Shows unit who_id (1 to 9) in the panels. It refreshes all nine strip icons for the current
	/// upgrade mode, writes the stats and sprites for the table row race * 100 + who_id + upgrade,
	/// and rebuilds the model when needed. It is called from make and takes the same
	/// who_string/who_id pair each time; it only reads and writes objects in vars that make has
	/// created.
	/// </summary>
	public static void nw_cyclopedia_h_unit_update(string who_string, int who_id)
	{
		var index = default(int);
		
		int race = 0;
		int stat;
		float value;
		int posX;
		int posY;
		int posZ;
		
		string text = string.Empty;
		string key = string.Empty;
		string prefix = "h";
		
		int upgrade;
		
		upgrade = 0;
		
		
		// who_string only selects the table row: "h" gives 100s and "o" gives 200s, and any other
		// value leaves race at 0. Icon and model prefab keys always use prefix "h", whatever
		// who_string is.
		if (who_string == "h")
		{
			race = 1;
		}
		else if (who_string == "o")
		{
			race = 2;
		}
		
		// Status 1 and 11 mean upgraded (rows +10 and "_u" art), while 0 and 10 mean normal.
		// Values 10 and 11 also force a model rebuild further down, where they collapse to 0 and
		// 1. Any other status skips the icon refresh and reads the normal rows.
		if (vars.nw_cyclopedia_unit_u_status == 1 || vars.nw_cyclopedia_unit_u_status == 11)
		{
			upgrade = 10;
			
			index = 1;
			while (index <= 9)
			{
				// "_omv" marks the selected slot, and only when that slot is open. So in the
				// closed branch text is always empty.
				if (who_id == index && index <= vars.unit_lvl_h_max_open)
				{
					text = "_omv";
				}
				else
				{
					text = string.Empty;
				}
				
				if (index <= vars.unit_lvl_h_max_open)
				{
					// Open slots in upgraded mode use "icon_h{index}_u", plus "_omv" for the
					// selected one. For example, who_id 2 gives "icon_h2_u_omv" for slot 2.
					key = RuntimeServices.UnboxString(RuntimeServices.Coerce("icon_" + prefix + index + "_u" + text,typeof(string)));
				}
				else
				{
					// Closed slots resolve to "icon_h{index}_closed" in both modes, since closed
					// icons have no "_u" variant in these keys.
					key = RuntimeServices.UnboxString(RuntimeServices.Coerce("icon_" + prefix + index + text + "_closed",typeof(string)));
				}
				
				((SpriteRenderer)vars.nw_cyclopedia_h_icon_unit[index].GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_fight[key].GetComponent(typeof(SpriteRenderer))).sprite;
				
				index = index + 1;
			}
		}
		else if (vars.nw_cyclopedia_unit_u_status == 0 || vars.nw_cyclopedia_unit_u_status == 10)
		{
			upgrade = 0;
			
			index = 1;
			while (index <= 9)
			{
				if (who_id == index && index <= vars.unit_lvl_h_max_open)
				{
					text = "_omv";
				}
				else
				{
					text = string.Empty;
				}
				
				// Normal mode uses the same keys without "_u". For example, who_id 2 gives
				// "icon_h2_omv" for slot 2 and "icon_h3" for an open slot 3.
				if (index <= vars.unit_lvl_h_max_open)
				{
					key = RuntimeServices.UnboxString(RuntimeServices.Coerce("icon_" + prefix + index + text,typeof(string)));
				}
				else
				{
					key = RuntimeServices.UnboxString(RuntimeServices.Coerce("icon_" + prefix + index + text + "_closed",typeof(string)));
				}
				
				((SpriteRenderer)vars.nw_cyclopedia_h_icon_unit[index].GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_fight[key].GetComponent(typeof(SpriteRenderer))).sprite;
				
				index = index + 1;
			}
		}
		
		// Every table lookup below uses the same row. For example, "h" with who_id 3 reads row 103
		// in normal mode and 113 when upgraded.
		text = vars.unit_type_name[race * 100 + who_id + upgrade];
		((TextMesh)vars.nw_cyclopedia_h_text_unit_name.GetComponent(typeof(TextMesh))).text = RuntimeServices.UnboxString(RuntimeServices.Coerce(text + string.Empty,typeof(string)));
		
		stat = vars.unit_type_cooldown[race * 100 + who_id + upgrade];
		((TextMesh)vars.nw_cyclopedia_h_text_unit_cooldown.GetComponent(typeof(TextMesh))).text = RuntimeServices.UnboxString(RuntimeServices.Coerce(stat + string.Empty,typeof(string)));
		
		stat = vars.unit_type_leadership[race * 100 + who_id + upgrade];
		((TextMesh)vars.nw_cyclopedia_h_text_unit_leadership.GetComponent(typeof(TextMesh))).text = RuntimeServices.UnboxString(RuntimeServices.Coerce(stat + string.Empty,typeof(string)));
		
		stat = vars.unit_type_attack[race * 100 + who_id + upgrade];
		((TextMesh)vars.nw_cyclopedia_h_text_unit_attack.GetComponent(typeof(TextMesh))).text = RuntimeServices.UnboxString(RuntimeServices.Coerce(stat + string.Empty,typeof(string)));
		
		stat = vars.unit_type_defense[race * 100 + who_id + upgrade];
		((TextMesh)vars.nw_cyclopedia_h_text_unit_defense.GetComponent(typeof(TextMesh))).text = RuntimeServices.UnboxString(RuntimeServices.Coerce(stat + string.Empty,typeof(string)));
		
		stat = vars.unit_type_life[race * 100 + who_id + upgrade];
		((TextMesh)vars.nw_cyclopedia_h_text_unit_life.GetComponent(typeof(TextMesh))).text = RuntimeServices.UnboxString(RuntimeServices.Coerce(stat + string.Empty,typeof(string)));
		
		// Speed goes through the float value, so its text is the float's string form rather than
		// an integer.
		value = vars.unit_type_speed[race * 100 + who_id + upgrade];
		((TextMesh)vars.nw_cyclopedia_h_text_unit_speed.GetComponent(typeof(TextMesh))).text = RuntimeServices.UnboxString(RuntimeServices.Coerce(value + string.Empty,typeof(string)));
		
		// The ld label shows "0" for the non-upgraded "h" unit 1 (status 0 or 10).
		if (who_string == "h" && who_id == 1 && (vars.nw_cyclopedia_unit_u_status == 0 || vars.nw_cyclopedia_unit_u_status == 10))
		{
			text = RuntimeServices.UnboxString(RuntimeServices.Coerce(0 + string.Empty,typeof(string)));
		}
		else
		{
			// Because value is a float, leadership / 10 keeps its fraction. For example,
			// leadership 15 is shown as "1.5".
			value = vars.unit_type_leadership[race * 100 + who_id + upgrade];
			text = RuntimeServices.UnboxString(RuntimeServices.Coerce(value / 10 + string.Empty,typeof(string)));
		}
		
		((TextMesh)vars.nw_cyclopedia_h_text_unit_ld.GetComponent(typeof(TextMesh))).text = text;

		((SpriteRenderer)vars.nw_cyclopedia_h_icon_level.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw["cyclopedia_unit_level_"+who_id].GetComponent(typeof(SpriteRenderer))).sprite;
		
		// The size and armor tables hold strings that become prefab key suffixes. For example,
		// "small" selects "cyclopedia_icon_size_small", the key make used as its placeholder.
		text = vars.unit_type_size[race * 100 + who_id + upgrade];
		((SpriteRenderer)vars.nw_cyclopedia_h_icon_size.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw["cyclopedia_icon_size_" + text].GetComponent(typeof(SpriteRenderer))).sprite;
		
		text = vars.unit_type_armor[race * 100 + who_id + upgrade];
		((SpriteRenderer)vars.nw_cyclopedia_h_icon_armor.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw["cyclopedia_icon_armor_" + text].GetComponent(typeof(SpriteRenderer))).sprite;
		
		// The grade coefficient is printed and "x" is appended. A value of 0.5 gives
		// "cyclopedia_icon_0.5x", the same key as make's placeholder.
		text = RuntimeServices.UnboxString(RuntimeServices.Coerce(vars.unit_type_grade_coefficient[race * 100 + who_id + upgrade] + string.Empty,typeof(string)));
		((SpriteRenderer)vars.nw_cyclopedia_h_icon_x.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw["cyclopedia_icon_" + text + "x"].GetComponent(typeof(SpriteRenderer))).sprite;
		
		// The description and the property text are joined with " \n " and passed to main.text_n
		// with 52 before being shown.
		text = vars.unit_type_description[race * 100 + who_id + upgrade];
		text = RuntimeServices.UnboxString(RuntimeServices.Coerce(text + (" " + "\n" + " " + vars.unit_type_property[race * 100 + who_id + upgrade]),typeof(string)));
		((TextMesh)vars.nw_cyclopedia_h_text_unit_description.GetComponent(typeof(TextMesh))).text = main.text_n(text, 52);
		
		
		// The model's position is captured before it is destroyed so the replacement spawns in the
		// same place. The int casts drop any fractional part of x, y and z.
		posX = (int)vars.nw_cyclopedia_h_unit.transform.position.x;
		posY = (int)vars.nw_cyclopedia_h_unit.transform.position.y;
		posZ = (int)vars.nw_cyclopedia_h_unit.transform.position.z;
		
		// The model is rebuilt when a different unit is chosen, or when status 10 or 11 asks for a
		// rebuild even for the same unit. Choosing the same unit again at status 0 or 1 leaves the
		// model and its animation alone.
		if (vars.nw_cyclopedia_h_unit_selected != who_id || vars.nw_cyclopedia_unit_u_status == 10 || vars.nw_cyclopedia_unit_u_status == 11)
		{
			// 10 and 11 are one-shot states. They are reduced to 0 and 1 before the suffix check,
			// so 11 yields "_u" and the next call does not rebuild again.
			if (vars.nw_cyclopedia_unit_u_status == 10)
			{
				vars.nw_cyclopedia_unit_u_status = 0;
			}
			else if (vars.nw_cyclopedia_unit_u_status == 11)
			{
				vars.nw_cyclopedia_unit_u_status = 1;
			}
			
			UnityEngine.Object.Destroy(vars.nw_cyclopedia_h_unit);
			
			if (vars.nw_cyclopedia_unit_u_status == 1)
			{
				text = "_u";
			}
			else
			{
				text = string.Empty;
			}
			
			// The new model key is "h" + who_id + suffix, for example "h4_u". Its scale, name and
			// tag match the model built by make, so nw_cyclopedia_h_update can still find its
			// animator child by name.
			vars.nw_cyclopedia_h_unit = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_fight[RuntimeServices.UnboxString(RuntimeServices.Coerce(prefix + who_id + text,typeof(string)))], new Vector3(posX, posY, posZ), Quaternion.identity);
			vars.nw_cyclopedia_h_unit.transform.localScale = new Vector3(1.75f, 1.75f, 1);
			vars.nw_cyclopedia_h_unit.name = "vars.nw_cyclopedia_h_unit";
			vars.nw_cyclopedia_h_unit.tag = "NW_cyclopedia_h";
			
			// Recording the new selection prevents a rebuild on the next call with the same id.
			// The animation restarts at "move", and the next random pick comes after TIME_SPEED.
			vars.nw_cyclopedia_h_unit_selected = who_id;
			vars.nw_cyclopedia_h_unit_a_what = "move";
			vars.nw_cyclopedia_h_unit_a_ts = vars.TIME + vars.TIME_SPEED;
		}
	}
	
	/// <summary>
	/// Advances the model's idle animation and sets the range icon. It needs the model,
	/// vars.nw_cyclopedia_h_unit_selected and the range icon that make and unit_update set up.
	/// </summary>
	public static void nw_cyclopedia_h_update()
	{
		int roll;
		
		string suffix = string.Empty;
		string prefix = "h";
		
		// A new animation is chosen only once vars.TIME reaches the stored timestamp. Calls before
		// then change only the range icon.
		if (vars.TIME >= vars.nw_cyclopedia_h_unit_a_ts)
		{
			// Random.Range with int arguments excludes the upper bound, so roll is 1 to 12.
			// Attack, damaged and exclamation each have a 1 in 12 chance, and move takes the other
			// 9 in 12.
			roll = UnityEngine.Random.Range(1, 12 + 1);
			
			if (roll == 1)
			{
				vars.nw_cyclopedia_h_unit_a_what = "attack";
			}
			else if (roll == 2)
			{
				vars.nw_cyclopedia_h_unit_a_what = "damaged";
			}
			else if (roll == 3)
			{
				vars.nw_cyclopedia_h_unit_a_what = "exclamation";
			}
			else
			{
				vars.nw_cyclopedia_h_unit_a_what = "move";
			}
			
			vars.nw_cyclopedia_h_unit_a_ts = vars.TIME + vars.TIME_SPEED;
			
			// "_u" applies only at status exactly 1. The animator is found by the path "{model
			// name}/h{selected}{suffix}_a", and the state "h{selected}{suffix}_{action}" is played
			// on it. For example, unit 3 upgraded finds "vars.nw_cyclopedia_h_unit/h3_u_a" and
			// plays "h3_u_attack".
			if (vars.nw_cyclopedia_unit_u_status == 1)
			{
				suffix = "_u";
			}
			else
			{
				suffix = string.Empty;
			}
			
			((Animator)GameObject.Find(RuntimeServices.UnboxString(RuntimeServices.Coerce(vars.nw_cyclopedia_h_unit.name + "/" + prefix + vars.nw_cyclopedia_h_unit_selected + suffix + "_a",typeof(string)))).GetComponent(typeof(Animator))).Play(RuntimeServices.UnboxString(RuntimeServices.Coerce(prefix + vars.nw_cyclopedia_h_unit_selected + suffix + "_" + vars.nw_cyclopedia_h_unit_a_what,typeof(string))));
		}
		
		// Runs on every call, not only when the timer fires. The range icon is shown for selected
		// units 3 and 8 and hidden for all others.
		if (vars.nw_cyclopedia_h_unit_selected == 3 || vars.nw_cyclopedia_h_unit_selected == 8)
		{
			vars.nw_cyclopedia_h_icon_range.renderer.enabled = true;
		}
		else
		{
			vars.nw_cyclopedia_h_icon_range.renderer.enabled = false;
		}
	}
}
