/*
 * Builds and runs an encyclopedia screen for the "o" unit set. nw_cyclopedia_o_make creates each
 * sprite and text object, keeps it in a static field of vars and tags it "NW_cyclopedia_o", then
 * calls nw_cyclopedia_o_unit_update and nw_cyclopedia_o_update once. nw_cyclopedia_o_unit_update
 * fills the texts and icons for one unit from the vars.unit_type_* tables, and rebuilds the
 * animated unit preview when the selection or its variant changes. nw_cyclopedia_o_update starts a
 * random preview animation when vars.TIME reaches a stored timestamp, and shows the range icon
 * only for units 3 and 8. Both update methods use objects that make creates, so make must run
 * first; the three methods share state only through vars.
 */
using UnityEngine;

/// <summary>
/// All members are static and work on vars; the unqualified Instantiate and Destroy calls resolve
/// through MonoBehaviour's inheritance from UnityEngine.Object.
/// </summary>
[System.Serializable]
public class nw_cyclopedia_o : MonoBehaviour {
	/// <summary>
	/// Creates the screen in three groups: the top menu bar, the unit preview with its stat icons,
	/// and the info panel with a row of nine unit icons. It then shows unit 1. Positions are
	/// offsets from vars.PX and vars.PY. Nothing is destroyed here, so a second call without
	/// removing the tagged objects adds a second set and overwrites the references in vars.
	/// </summary>
	public static void nw_cyclopedia_o_make() {
		int i;
		int n;
		int cc;
		int ee;
		string temp_string = "";
		// p is the prefix shared by the preview, icon and top-panel prefab keys, for example
		// "cyclopedia_unit_back_o", "icon_o3" and "o1_u".
		string p = "o";
		
		// z is the background depth, and later the base depth of the preview group, which puts the
		// preview parts between 100-1 and 100-4-UNIT_LAYERS.
		int z = 100;
		
		vars.nw_cyclopedia_o_btn_back_status = 1;
		vars.nw_cyclopedia_o_background = (GameObject) Instantiate (vars.PRAR_nw["h_nw_background"], new Vector3 (0,0,z), Quaternion.identity);
		vars.nw_cyclopedia_o_background.name = "vars.nw_cyclopedia_o_background";
		vars.nw_cyclopedia_o_background.tag = "NW_cyclopedia_o";
		
//MENU
		n = vars.PX + (vars.SCREEN_WIDTH / 2);
		// n and cc are ints, so PX + SCREEN_WIDTH/2 uses integer division; an odd width such as
		// 1281 gives 640.
		cc = vars.PY + 1;
		ee = 0;
		// The menu group sits near z 0: the panel at ee-1, the buttons at ee-2 and their labels at
		// ee-3, well away from the background at 100.
		vars.nw_cyclopedia_o_menu_hero_panel = (GameObject) Instantiate (vars.PRAR_gm["menu_hero_panel"], new Vector3 (n,cc,ee-1), Quaternion.identity);
		vars.nw_cyclopedia_o_menu_hero_panel.name = "vars.nw_cyclopedia_o_menu_hero_panel";
		vars.nw_cyclopedia_o_menu_hero_panel.tag = "NW_cyclopedia_o";
		
		n = vars.PX + 60;
		cc = vars.nw_btn_top_y;
		vars.nw_cyclopedia_o_btn_cyclopedia = (GameObject) Instantiate (vars.PRAR_gm["btn_commander"], new Vector3 (n,cc,ee-2), Quaternion.identity);
		vars.nw_cyclopedia_o_btn_cyclopedia.name = "vars.nw_cyclopedia_o_btn_cyclopedia";
		vars.nw_cyclopedia_o_btn_cyclopedia.tag = "NW_cyclopedia_o";
		
		// Each label sits 37 below its button's anchor. It is 134 to the right for this button and
		// 89 to the right for the three tab buttons.
		vars.gm_cyclopedia_text = (GameObject) Instantiate (vars.PRAR_main["h_text"], new Vector3 (n+134,cc-37,ee-2-1), Quaternion.identity);
		vars.gm_cyclopedia_text.name = "vars.gm_cyclopedia_text";
		vars.gm_cyclopedia_text.tag = "NW_cyclopedia_o";
		((TextMesh) vars.gm_cyclopedia_text.GetComponent (typeof(TextMesh))).text = vars.gm_cyclopedia_text_lang;
		((TextMesh) vars.gm_cyclopedia_text.GetComponent (typeof(TextMesh))).fontSize = 430;
		((TextMesh) vars.gm_cyclopedia_text.GetComponent (typeof(TextMesh))).color = new Color(0.2f, 0.18f, 0.08f, 1f);
		
		// The three tab buttons are 200 apart, at PX+415, PX+615 and PX+815.
		n = vars.PX + 415;
		cc = vars.nw_btn_top_y;
		vars.nw_cyclopedia_o_btn_cyclopedia_h = (GameObject) Instantiate (vars.PRAR_nw["h_nw_cyclopedia_btn_cyclopedia_h"], new Vector3 (n,cc,ee-2), Quaternion.identity);
		vars.nw_cyclopedia_o_btn_cyclopedia_h.name = "vars.nw_cyclopedia_o_btn_cyclopedia_h";
		vars.nw_cyclopedia_o_btn_cyclopedia_h.tag = "NW_cyclopedia_o";
		
		vars.nw_cyclopedia_humans_text = (GameObject) Instantiate (vars.PRAR_main["h_text"], new Vector3 (n+89,cc-37,ee-2-1), Quaternion.identity);
		vars.nw_cyclopedia_humans_text.name = "vars.nw_cyclopedia_humans_text";
		vars.nw_cyclopedia_humans_text.tag = "NW_cyclopedia_o";
		((TextMesh) vars.nw_cyclopedia_humans_text.GetComponent (typeof(TextMesh))).text = vars.nw_cyclopedia_humans_text_lang;
		((TextMesh) vars.nw_cyclopedia_humans_text.GetComponent (typeof(TextMesh))).fontSize = 430;
		((TextMesh) vars.nw_cyclopedia_humans_text.GetComponent (typeof(TextMesh))).color = new Color(1f, 1f, 1f, 1f);
		
		n = vars.PX + 615;
		cc = vars.nw_btn_top_y;
		vars.nw_cyclopedia_o_btn_cyclopedia_o = (GameObject) Instantiate (vars.PRAR_nw["h_nw_cyclopedia_btn_cyclopedia_o"], new Vector3 (n,cc,ee-2), Quaternion.identity);
		vars.nw_cyclopedia_o_btn_cyclopedia_o.name = "vars.nw_cyclopedia_o_btn_cyclopedia_o";
		vars.nw_cyclopedia_o_btn_cyclopedia_o.tag = "NW_cyclopedia_o";
		
		vars.nw_cyclopedia_orcs_text = (GameObject) Instantiate (vars.PRAR_main["h_text"], new Vector3 (n+89,cc-37,ee-2-1), Quaternion.identity);
		vars.nw_cyclopedia_orcs_text.name = "vars.nw_cyclopedia_orcs_text";
		vars.nw_cyclopedia_orcs_text.tag = "NW_cyclopedia_o";
		((TextMesh) vars.nw_cyclopedia_orcs_text.GetComponent (typeof(TextMesh))).text = vars.nw_cyclopedia_orcs_text_lang;
		((TextMesh) vars.nw_cyclopedia_orcs_text.GetComponent (typeof(TextMesh))).fontSize = 430;
		((TextMesh) vars.nw_cyclopedia_orcs_text.GetComponent (typeof(TextMesh))).color = new Color(1f, 1f, 1f, 1f);
		
		n = vars.PX + 815;
		cc = vars.nw_btn_top_y;
		vars.nw_cyclopedia_o_btn_cyclopedia_m = (GameObject) Instantiate (vars.PRAR_nw["h_nw_cyclopedia_btn_cyclopedia_m"], new Vector3 (n,cc,ee-2), Quaternion.identity);
		vars.nw_cyclopedia_o_btn_cyclopedia_m.name = "vars.nw_cyclopedia_o_btn_cyclopedia_m";
		vars.nw_cyclopedia_o_btn_cyclopedia_m.tag = "NW_cyclopedia_o";
		
		vars.nw_cyclopedia_magic_text = (GameObject) Instantiate (vars.PRAR_main["h_text"], new Vector3 (n+89,cc-37,ee-2-1), Quaternion.identity);
		vars.nw_cyclopedia_magic_text.name = "vars.nw_cyclopedia_magic_text";
		vars.nw_cyclopedia_magic_text.tag = "NW_cyclopedia_o";
		((TextMesh) vars.nw_cyclopedia_magic_text.GetComponent (typeof(TextMesh))).text = vars.nw_cyclopedia_magic_text_lang;
		((TextMesh) vars.nw_cyclopedia_magic_text.GetComponent (typeof(TextMesh))).fontSize = 430;
		((TextMesh) vars.nw_cyclopedia_magic_text.GetComponent (typeof(TextMesh))).color = new Color(1f, 1f, 1f, 1f);
		
		// cc is not reset here and still holds vars.nw_btn_top_y from the block above, so the back
		// button shares the top row. Moving or reordering that block changes this button's row.
		n = vars.PX + vars.SCREEN_WIDTH - 51;
		vars.nw_cyclopedia_o_btn_back = (GameObject) Instantiate (vars.PRAR_main["h_btn_back"], new Vector3 (n,cc,ee-2), Quaternion.identity);
		vars.nw_cyclopedia_o_btn_back.name = "vars.nw_cyclopedia_o_btn_back";
		vars.nw_cyclopedia_o_btn_back.tag = "NW_cyclopedia_o";
		
		// This label is offset 90 to the left of the back button, not to the right as the other
		// labels are.
		vars.main_back_text = (GameObject) Instantiate (vars.PRAR_main["h_text"], new Vector3 (n-90,cc-37,ee-2-1), Quaternion.identity);
		vars.main_back_text.name = "vars.main_back_text";
		vars.main_back_text.tag = "NW_cyclopedia_o";
		((TextMesh) vars.main_back_text.GetComponent (typeof(TextMesh))).text = vars.main_back_text_lang;
		((TextMesh) vars.main_back_text.GetComponent (typeof(TextMesh))).fontSize = 430;
		((TextMesh) vars.main_back_text.GetComponent (typeof(TextMesh))).color = new Color(0.2f, 0.18f, 0.08f, 1f);
		
		
		
//UNIT
		n = vars.PX + 648 - 428;
		cc = vars.PY - 325+2;
		// From here ee = z, so the preview parts sit near depth 100 while the menu and info groups
		// sit near 0.
		ee = z;
		// The border's z is 1+UNIT_LAYERS lower than the unit's ee-2, which leaves that many depth
		// steps between the unit and its border.
		vars.nw_cyclopedia_o_unit_border = (GameObject) Instantiate (vars.PRAR_nw["cyclopedia_unit_border"], new Vector3 (n,cc,ee-3-vars.UNIT_LAYERS), Quaternion.identity);
		vars.nw_cyclopedia_o_unit_border.name = "vars.nw_cyclopedia_o_unit_border";
		vars.nw_cyclopedia_o_unit_border.tag = "NW_cyclopedia_o";
		vars.nw_cyclopedia_o_unit_back = (GameObject) Instantiate (vars.PRAR_nw["cyclopedia_unit_back_"+p], new Vector3 (n,cc,ee-1), Quaternion.identity);
		vars.nw_cyclopedia_o_unit_back.name = "vars.nw_cyclopedia_o_unit_back";
		vars.nw_cyclopedia_o_unit_back.tag = "NW_cyclopedia_o";
		
		// Only status 1 picks the "_u" prefab here. Statuses 10 and 11 get the plain "o1", and
		// they are settled when nw_cyclopedia_o_unit_update rebuilds the preview at the end of
		// this method.
		if(vars.nw_cyclopedia_unit_u_status == 1) { temp_string = "_u"; }else{ temp_string = ""; }
		cc = vars.PY - 230;
		// The unit is created with the same key pattern and the same 1.75 scale as the rebuild in
		// nw_cyclopedia_o_unit_update, so both paths give the same preview.
		vars.nw_cyclopedia_o_unit = (GameObject) Instantiate (vars.PRAR_fight[p+"1"+temp_string], new Vector3 (n,cc,ee-2), Quaternion.identity);
		vars.nw_cyclopedia_o_unit.transform.localScale = new Vector3(1.75f, 1.75f, 1.0f);
		// nw_cyclopedia_o_update finds the animator child by the path name + "/" + ..., so this
		// name must not change independently of that lookup.
		vars.nw_cyclopedia_o_unit.name = "vars.nw_cyclopedia_o_unit";
		vars.nw_cyclopedia_o_unit.tag = "NW_cyclopedia_o";
		vars.nw_cyclopedia_o_unit_selected = 1;
		vars.nw_cyclopedia_o_unit_a_what = "move";
		// The first animation switch is due one TIME_SPEED after the current TIME.
		vars.nw_cyclopedia_o_unit_a_ts = vars.TIME + vars.TIME_SPEED;
		
		n = vars.PX + 512 - 428;
		cc = vars.PY - 180+2;
		// The level, grade, size and armor icons start with the level-1, 0.5x, small and light
		// sprites; nw_cyclopedia_o_unit_update replaces their sprites from the shown unit's data.
		vars.nw_cyclopedia_o_icon_level = (GameObject) Instantiate (vars.PRAR_nw["cyclopedia_unit_level_1"], new Vector3 (n,cc,ee-3-vars.UNIT_LAYERS-1), Quaternion.identity);
		vars.nw_cyclopedia_o_icon_level.name = "vars.nw_cyclopedia_o_icon_level";
		vars.nw_cyclopedia_o_icon_level.tag = "NW_cyclopedia_o";
		n = vars.PX + 512 - 140;
		vars.nw_cyclopedia_o_icon_x = (GameObject) Instantiate (vars.PRAR_nw["cyclopedia_icon_0.5x"], new Vector3 (n,cc,ee-3-vars.UNIT_LAYERS-1), Quaternion.identity);
		vars.nw_cyclopedia_o_icon_x.name = "vars.nw_cyclopedia_o_icon_x";
		vars.nw_cyclopedia_o_icon_x.tag = "NW_cyclopedia_o";
		
		n = vars.PX + 512 - 428;
		// The size, armor and range icons stack downward in steps of 75, starting from PY-180+2.
		cc = vars.PY - 180 - 75+2;
		vars.nw_cyclopedia_o_icon_size = (GameObject) Instantiate (vars.PRAR_nw["cyclopedia_icon_size_small"], new Vector3 (n,cc,ee-3-vars.UNIT_LAYERS-1), Quaternion.identity);
		vars.nw_cyclopedia_o_icon_size.name = "vars.nw_cyclopedia_o_icon_size";
		vars.nw_cyclopedia_o_icon_size.tag = "NW_cyclopedia_o";
		
		cc = vars.PY - 180 - 75-75+2;
		vars.nw_cyclopedia_o_icon_armor = (GameObject) Instantiate (vars.PRAR_nw["cyclopedia_icon_armor_light"], new Vector3 (n,cc,ee-3-vars.UNIT_LAYERS-1), Quaternion.identity);
		vars.nw_cyclopedia_o_icon_armor.name = "vars.nw_cyclopedia_o_icon_armor";
		vars.nw_cyclopedia_o_icon_armor.tag = "NW_cyclopedia_o";
		
		cc = vars.PY - 180 - 75-75-75+2;
		vars.nw_cyclopedia_o_icon_range = (GameObject) Instantiate (vars.PRAR_nw["cyclopedia_icon_range"], new Vector3 (n,cc,ee-3-vars.UNIT_LAYERS-1), Quaternion.identity);
		vars.nw_cyclopedia_o_icon_range.name = "vars.nw_cyclopedia_o_icon_range";
		vars.nw_cyclopedia_o_icon_range.tag = "NW_cyclopedia_o";
		
		n = vars.PX + 656 - 428;
		cc = vars.PY - 530;
		vars.nw_cyclopedia_o_switcher = (GameObject) Instantiate (vars.PRAR_nw["cyclopedia_switcher"], new Vector3 (n,cc,ee-3-vars.UNIT_LAYERS-1), Quaternion.identity);
		vars.nw_cyclopedia_o_switcher.name = "vars.nw_cyclopedia_o_switcher";
		vars.nw_cyclopedia_o_switcher.tag = "NW_cyclopedia_o";
		
		// This text is 0.1 lower in z than the switcher and offset 10 left and 10 down from it. It
		// starts empty and is not filled by this code.
		vars.nw_cyclopedia_normal_elite_text = (GameObject) Instantiate (vars.PRAR_main["h_text"], new Vector3 (n-10,cc-10,ee-3-vars.UNIT_LAYERS-1-0.1f), Quaternion.identity);
		vars.nw_cyclopedia_normal_elite_text.name = "vars.nw_cyclopedia_normal_elite_text";
		vars.nw_cyclopedia_normal_elite_text.tag = "NW_cyclopedia_o";
		((TextMesh) vars.nw_cyclopedia_normal_elite_text.GetComponent (typeof(TextMesh))).text = "";
		((TextMesh) vars.nw_cyclopedia_normal_elite_text.GetComponent (typeof(TextMesh))).fontSize = 280;
		((TextMesh) vars.nw_cyclopedia_normal_elite_text.GetComponent (typeof(TextMesh))).color = new Color(0.2f, 0.18f, 0.08f, 1f);	
		
		
		
		
//UNIT INFO
		n = vars.PX + vars.SCREEN_WIDTH - 61;
		cc = vars.PY - 97;
		// The info panel resets ee to 0, which puts it back in the menu's depth range.
		ee = 0;
		vars.nw_cyclopedia_o_back = (GameObject) Instantiate (vars.PRAR_nw["h_nw_cyclopedia_back"], new Vector3 (n,cc,ee-1), Quaternion.identity);
		vars.nw_cyclopedia_o_back.name = "vars.nw_cyclopedia_o_back";
		vars.nw_cyclopedia_o_back.tag = "NW_cyclopedia_o";
		
		n = vars.PX + vars.SCREEN_WIDTH - 78;
		cc = vars.PY - 139;
		vars.nw_cyclopedia_o_top = (GameObject) Instantiate (vars.PRAR_nw["h_nw_commander_top_"+p], new Vector3 (n,cc,ee-2), Quaternion.identity);
		vars.nw_cyclopedia_o_top.name = "vars.nw_cyclopedia_o_top";
		vars.nw_cyclopedia_o_top.tag = "NW_cyclopedia_o";
		
		n = vars.PX + 480;
		cc = vars.PY - 138;
		// The name is anchored MiddleLeft, so it grows rightward from PX+480. The cooldown and
		// leadership values are anchored MiddleRight, so they end at PX+1011 and PX+1170, just
		// left of their icons at PX+1050 and PX+1210.
		vars.nw_cyclopedia_o_text_unit_name = (GameObject) Instantiate (vars.PRAR_main["h_text"], new Vector3 (n,cc,ee-3), Quaternion.identity);
		vars.nw_cyclopedia_o_text_unit_name.name = "vars.nw_cyclopedia_o_text_unit_name";
		vars.nw_cyclopedia_o_text_unit_name.tag = "NW_cyclopedia_o";
		((TextMesh) vars.nw_cyclopedia_o_text_unit_name.GetComponent (typeof(TextMesh))).anchor = TextAnchor.MiddleLeft;
		((TextMesh) vars.nw_cyclopedia_o_text_unit_name.GetComponent (typeof(TextMesh))).fontSize = 400;
		((TextMesh) vars.nw_cyclopedia_o_text_unit_name.GetComponent (typeof(TextMesh))).color = new Color(0.99f,0.98f,0.86f, 1f);	
		
		n = vars.PX + 1011;
		vars.nw_cyclopedia_o_text_unit_cooldown = (GameObject) Instantiate (vars.PRAR_main["h_text"], new Vector3 (n,cc,ee-3), Quaternion.identity);
		vars.nw_cyclopedia_o_text_unit_cooldown.name = "vars.nw_cyclopedia_o_text_unit_cooldown";
		vars.nw_cyclopedia_o_text_unit_cooldown.tag = "NW_cyclopedia_o";
		((TextMesh) vars.nw_cyclopedia_o_text_unit_cooldown.GetComponent (typeof(TextMesh))).anchor = TextAnchor.MiddleRight;
		((TextMesh) vars.nw_cyclopedia_o_text_unit_cooldown.GetComponent (typeof(TextMesh))).fontSize = 400;
		((TextMesh) vars.nw_cyclopedia_o_text_unit_cooldown.GetComponent (typeof(TextMesh))).color = new Color(0.99f,0.98f,0.86f, 1f);		
		n = vars.PX + 1050;
		cc = vars.PY - 160;
		// The cooldown icon is shifted 6 down (cc-6); the leadership icon below is not.
		vars.nw_cyclopedia_o_icon_cooldown = (GameObject) Instantiate (vars.PRAR_nw["h_nw_army_icon_cooldown"], new Vector3 (n,cc-6,ee-3), Quaternion.identity);
		vars.nw_cyclopedia_o_icon_cooldown.name = "vars.nw_cyclopedia_o_icon_cooldown";
		vars.nw_cyclopedia_o_icon_cooldown.tag = "NW_cyclopedia_o";
		
		n = vars.PX + 1170;
		cc = vars.PY - 138;
		vars.nw_cyclopedia_o_text_unit_leadership = (GameObject) Instantiate (vars.PRAR_main["h_text"], new Vector3 (n,cc,ee-3), Quaternion.identity);
		vars.nw_cyclopedia_o_text_unit_leadership.name = "vars.nw_cyclopedia_o_text_unit_leadership";
		vars.nw_cyclopedia_o_text_unit_leadership.tag = "NW_cyclopedia_o";
		((TextMesh) vars.nw_cyclopedia_o_text_unit_leadership.GetComponent (typeof(TextMesh))).anchor = TextAnchor.MiddleRight;
		((TextMesh) vars.nw_cyclopedia_o_text_unit_leadership.GetComponent (typeof(TextMesh))).fontSize = 400;
		((TextMesh) vars.nw_cyclopedia_o_text_unit_leadership.GetComponent (typeof(TextMesh))).color = new Color(0.99f,0.98f,0.86f, 1f);		
		n = vars.PX + 1210;
		cc = vars.PY - 160;
		vars.nw_cyclopedia_o_icon_leadership = (GameObject) Instantiate (vars.PRAR_nw["h_nw_army_icon_leadership"], new Vector3 (n,cc,ee-3), Quaternion.identity);
		vars.nw_cyclopedia_o_icon_leadership.name = "vars.nw_cyclopedia_o_icon_leadership";
		vars.nw_cyclopedia_o_icon_leadership.tag = "NW_cyclopedia_o";
		
		n = vars.PX + 480;
		cc = vars.PY - 179;
		// ee = -2 places the description and the five stat texts at z -3.
		ee = -2;
		vars.nw_cyclopedia_o_text_unit_description = (GameObject) Instantiate (vars.PRAR_main["h_text"], new Vector3 (n,cc,ee-1), Quaternion.identity);
		vars.nw_cyclopedia_o_text_unit_description.name = "vars.nw_cyclopedia_o_text_unit_description";
		vars.nw_cyclopedia_o_text_unit_description.tag = "NW_cyclopedia_o";
		((TextMesh) vars.nw_cyclopedia_o_text_unit_description.GetComponent (typeof(TextMesh))).anchor = TextAnchor.UpperLeft;
		((TextMesh) vars.nw_cyclopedia_o_text_unit_description.GetComponent (typeof(TextMesh))).alignment = TextAlignment.Left;
		((TextMesh) vars.nw_cyclopedia_o_text_unit_description.GetComponent (typeof(TextMesh))).fontSize = 320;
		((TextMesh) vars.nw_cyclopedia_o_text_unit_description.GetComponent (typeof(TextMesh))).color = new Color(0.26f, 0.22f, 0.2f, 1f);
		
		n = vars.PX + 536;
		// The attack, defense, life, speed and ld texts all share this row cc. Only n changes, at
		// offsets 0, 160, 326, 504 and 678 from PX+536.
		cc = vars.PY - 481 - 23;
		ee = -2;
		vars.nw_cyclopedia_o_text_unit_attack = (GameObject) Instantiate (vars.PRAR_main["h_text"], new Vector3 (n,cc,ee-1), Quaternion.identity);
		vars.nw_cyclopedia_o_text_unit_attack.name = "vars.nw_cyclopedia_o_text_unit_attack";
		vars.nw_cyclopedia_o_text_unit_attack.tag = "NW_cyclopedia_o";
		((TextMesh) vars.nw_cyclopedia_o_text_unit_attack.GetComponent (typeof(TextMesh))).fontSize = 400;
		((TextMesh) vars.nw_cyclopedia_o_text_unit_attack.GetComponent (typeof(TextMesh))).color = new Color(1f, 1f, 1f, 1f);		
		
		n = vars.PX + 536 + 160;
		ee = -2;
		vars.nw_cyclopedia_o_text_unit_defense = (GameObject) Instantiate (vars.PRAR_main["h_text"], new Vector3 (n,cc,ee-1), Quaternion.identity);
		vars.nw_cyclopedia_o_text_unit_defense.name = "vars.nw_cyclopedia_o_text_unit_defense";
		vars.nw_cyclopedia_o_text_unit_defense.tag = "NW_cyclopedia_o";
		((TextMesh) vars.nw_cyclopedia_o_text_unit_defense.GetComponent (typeof(TextMesh))).fontSize = 400;
		((TextMesh) vars.nw_cyclopedia_o_text_unit_defense.GetComponent (typeof(TextMesh))).color = new Color(1f, 1f, 1f, 1f);		
		
		n = vars.PX + 536 + 326;
		ee = -2;
		vars.nw_cyclopedia_o_text_unit_life = (GameObject) Instantiate (vars.PRAR_main["h_text"], new Vector3 (n,cc,ee-1), Quaternion.identity);
		vars.nw_cyclopedia_o_text_unit_life.name = "vars.nw_cyclopedia_o_text_unit_life";
		vars.nw_cyclopedia_o_text_unit_life.tag = "NW_cyclopedia_o";
		((TextMesh) vars.nw_cyclopedia_o_text_unit_life.GetComponent (typeof(TextMesh))).fontSize = 400;
		((TextMesh) vars.nw_cyclopedia_o_text_unit_life.GetComponent (typeof(TextMesh))).color = new Color(1f, 1f, 1f, 1f);		
		
		n = vars.PX + 536 + 504;
		ee = -2;
		vars.nw_cyclopedia_o_text_unit_speed = (GameObject) Instantiate (vars.PRAR_main["h_text"], new Vector3 (n,cc,ee-1), Quaternion.identity);
		vars.nw_cyclopedia_o_text_unit_speed.name = "vars.nw_cyclopedia_o_text_unit_speed";
		vars.nw_cyclopedia_o_text_unit_speed.tag = "NW_cyclopedia_o";
		((TextMesh) vars.nw_cyclopedia_o_text_unit_speed.GetComponent (typeof(TextMesh))).fontSize = 400;
		((TextMesh) vars.nw_cyclopedia_o_text_unit_speed.GetComponent (typeof(TextMesh))).color = new Color(1f, 1f, 1f, 1f);		
		
		n = (int) (vars.PX + 536 + 678);
		ee = -2;
		vars.nw_cyclopedia_o_text_unit_ld = (GameObject) Instantiate (vars.PRAR_main["h_text"], new Vector3 (n,cc,ee-1), Quaternion.identity);
		vars.nw_cyclopedia_o_text_unit_ld.name = "vars.nw_cyclopedia_o_text_unit_ld";
		vars.nw_cyclopedia_o_text_unit_ld.tag = "NW_cyclopedia_o";
		((TextMesh) vars.nw_cyclopedia_o_text_unit_ld.GetComponent (typeof(TextMesh))).fontSize = 400;
		((TextMesh) vars.nw_cyclopedia_o_text_unit_ld.GetComponent (typeof(TextMesh))).color = new Color(1f, 1f, 1f, 1f);					
		
		// ee is still -2 here, so the strip background is at z -3 and the unit icons at -4. cc is
		// one full screen height below PY.
		n = vars.PX + (vars.SCREEN_WIDTH / 2);
		cc = vars.PY - vars.SCREEN_HEIGHT;
		vars.nw_cyclopedia_o_back_icons_units = (GameObject) Instantiate (vars.PRAR_nw["h_nw_army_icons_units_back"], new Vector3 (n,cc-1,ee-1), Quaternion.identity);
		vars.nw_cyclopedia_o_back_icons_units.name = "vars.nw_cyclopedia_o_back_icons_units";
		vars.nw_cyclopedia_o_back_icons_units.tag = "NW_cyclopedia_o";
		
		// The icons use slots 1 to 9, so nw_cyclopedia_o_icon_unit needs at least 10 entries; slot
		// 0 is not touched. The icons are 139 apart: i=1 is at PX+116-GUI_UNIT_HEIGHT/2 and i=9 at
		// PX+1228-GUI_UNIT_HEIGHT/2.
		for (i = 1; i <= 9; i++) { 
			n = vars.PX + 116 +(139*(i-1)) - (vars.GUI_UNIT_HEIGHT/2);
			cc = vars.PY - 682 + (vars.GUI_UNIT_HEIGHT/2);

			// Icons above vars.unit_lvl_o_max_open use the "_closed" prefab. With max_open 4,
			// icons 1–4 are "icon_o1".."icon_o4" and icons 5–9 are
			// "icon_o5_closed".."icon_o9_closed".
			if(i <= vars.unit_lvl_o_max_open) { temp_string = "icon_"+p+i; }else{ temp_string = "icon_"+p+i+"_closed"; }

			vars.nw_cyclopedia_o_icon_unit[i] = (GameObject) Instantiate (vars.PRAR_fight[temp_string], new Vector3 (n,cc,ee-2), Quaternion.identity);
			vars.nw_cyclopedia_o_icon_unit[i].name = "vars.nw_cyclopedia_o_icon_unit["+i+"]";
			vars.nw_cyclopedia_o_icon_unit[i].tag = "NW_cyclopedia_o";
			vars.nw_cyclopedia_o_icon_unit[i].transform.localScale = new Vector3(1.2f, 1.2f, 1.0f);
		}	
		
		// Fills the texts and icons for unit 1, which also settles a pending status of 10 or 11 by
		// rebuilding the preview. It then runs the animation and range-icon check once.
		nw_cyclopedia_o_unit_update("o",1);
		nw_cyclopedia_o_update(); 
	}

	/// <summary>
	/// Shows unit who_id. It swaps the nine icon sprites to mark the selection, writes the stats
	/// and icon sprites from the vars.unit_type_* tables, and replaces the preview when needed.
	/// who_string only chooses the table row; the sprite and prefab keys always use p = "o".
	/// </summary>
	public static void nw_cyclopedia_o_unit_update(string who_string, int who_id) {
		int i, ak = 0, n, cc, ee;
		int rcs;
		float d;
		string rcse;
		string temp_string = "";
		string p = "o";
		
		int rt = 0;	
		
		// "h" reads rows in the 100s and "o" rows in the 200s. Any other string leaves ak at 0, so
		// rows are read from index who_id+rt.
		if(who_string == "h") { ak = 1; }
		else if(who_string == "o") { ak = 2; }
		
		// Statuses 1 and 11 use the "_u" icons and read rows offset by rt = 10; statuses 0 and 10
		// read the base rows. Any other status leaves the icon sprites unchanged and rt at 0.
		// Statuses 10 and 11 are pending switches that the ANIMATOR block below turns into 0 and
		// 1.
		if(vars.nw_cyclopedia_unit_u_status == 1 || vars.nw_cyclopedia_unit_u_status == 11) { rt = 10;
			for (i = 1; i <= 9; i++) { 
				// Only an open selected icon gets "_omv", and closed icons never get "_u". For
				// example, with who_id 2, max_open 4 and status 1, icon 2 becomes "icon_o2_u_omv",
				// icon 3 "icon_o3_u" and icon 7 "icon_o7_closed".
				if(who_id == i && i <= vars.unit_lvl_o_max_open) { temp_string = "_omv"; }else{ temp_string = ""; }
				if(i <= vars.unit_lvl_o_max_open) { rcse = "icon_"+p+i+"_u"+temp_string; }else{ rcse = "icon_"+p+i+temp_string+"_closed"; }
				((SpriteRenderer) vars.nw_cyclopedia_o_icon_unit[i].GetComponent (typeof(SpriteRenderer))).sprite = ((SpriteRenderer) vars.PRAR_fight[rcse].GetComponent (typeof(SpriteRenderer))).sprite;
			}
		}
		else if(vars.nw_cyclopedia_unit_u_status == 0 || vars.nw_cyclopedia_unit_u_status == 10) { rt = 0;
			for (i = 1; i <= 9; i++) { 
				if(who_id == i && i <= vars.unit_lvl_o_max_open) { temp_string = "_omv"; }else{ temp_string = ""; }
				if(i <= vars.unit_lvl_o_max_open) { rcse = "icon_"+p+i+temp_string; }else{ rcse = "icon_"+p+i+temp_string+"_closed"; }
				((SpriteRenderer) vars.nw_cyclopedia_o_icon_unit[i].GetComponent (typeof(SpriteRenderer))).sprite = ((SpriteRenderer) vars.PRAR_fight[rcse].GetComponent (typeof(SpriteRenderer))).sprite;
			}		
		}
		
		// The row is ak*100 + who_id + rt. For "o", who_id 3 and status 1 that is 200+3+10 = 213,
		// so every unit_type_* table read below needs an entry at that index.
		temp_string = vars.unit_type_name[(ak*100)+who_id+rt];
		((TextMesh) vars.nw_cyclopedia_o_text_unit_name.GetComponent (typeof(TextMesh))).text = temp_string+" ";
		
		rcs = vars.unit_type_cooldown[(ak*100)+who_id+rt];
		((TextMesh) vars.nw_cyclopedia_o_text_unit_cooldown.GetComponent (typeof(TextMesh))).text = rcs+" ";
		rcs = vars.unit_type_leadership[(ak*100)+who_id+rt];
		((TextMesh) vars.nw_cyclopedia_o_text_unit_leadership.GetComponent (typeof(TextMesh))).text = rcs+" ";
		
		rcs = vars.unit_type_attack[(ak*100)+who_id+rt];
		((TextMesh) vars.nw_cyclopedia_o_text_unit_attack.GetComponent (typeof(TextMesh))).text = rcs+" ";
		rcs = vars.unit_type_defense[(ak*100)+who_id+rt];
		((TextMesh) vars.nw_cyclopedia_o_text_unit_defense.GetComponent (typeof(TextMesh))).text = rcs+" ";
		rcs = vars.unit_type_life[(ak*100)+who_id+rt];
		((TextMesh) vars.nw_cyclopedia_o_text_unit_life.GetComponent (typeof(TextMesh))).text = rcs+" ";
		d = vars.unit_type_speed[(ak*100)+who_id+rt];
		((TextMesh) vars.nw_cyclopedia_o_text_unit_speed.GetComponent (typeof(TextMesh))).text = d+" ";
		
		// Leadership is read a second time into a float, so d/10 is float division: 25 shows as
		// "2.5 ", while the leadership text above shows 25.
		d = vars.unit_type_leadership[(ak*100)+who_id+rt];
		temp_string = (d/10)+" ";
		((TextMesh) vars.nw_cyclopedia_o_text_unit_ld.GetComponent (typeof(TextMesh))).text = temp_string;
		
		//LVL
		((SpriteRenderer) vars.nw_cyclopedia_o_icon_level.GetComponent (typeof(SpriteRenderer))).sprite = ((SpriteRenderer) vars.PRAR_nw["cyclopedia_unit_level_"+who_id].GetComponent (typeof(SpriteRenderer))).sprite;
		
		//SIZE
		temp_string = vars.unit_type_size[(ak*100)+who_id+rt];
		((SpriteRenderer) vars.nw_cyclopedia_o_icon_size.GetComponent (typeof(SpriteRenderer))).sprite = ((SpriteRenderer) vars.PRAR_nw["cyclopedia_icon_size_"+temp_string].GetComponent (typeof(SpriteRenderer))).sprite;
		
		//ARMOR
		temp_string = vars.unit_type_armor[(ak*100)+who_id+rt];
		((SpriteRenderer) vars.nw_cyclopedia_o_icon_armor.GetComponent (typeof(SpriteRenderer))).sprite = ((SpriteRenderer) vars.PRAR_nw["cyclopedia_icon_armor_"+temp_string].GetComponent (typeof(SpriteRenderer))).sprite;
		
		//GRADE
		temp_string = vars.unit_type_grade_coefficient[(ak*100)+who_id+rt]+"";
		((SpriteRenderer) vars.nw_cyclopedia_o_icon_x.GetComponent (typeof(SpriteRenderer))).sprite = ((SpriteRenderer) vars.PRAR_nw["cyclopedia_icon_"+temp_string+"x"].GetComponent (typeof(SpriteRenderer))).sprite;			
		
		//TEXT
		temp_string = vars.unit_type_description[(ak*100)+who_id+rt];
		// The description and property texts are joined with " \n " into one string before
		// main.text_n(..., 52) produces the displayed text.
		temp_string = temp_string+" \n "+vars.unit_type_property[(ak*100)+who_id+rt];
		((TextMesh) vars.nw_cyclopedia_o_text_unit_description.GetComponent (typeof(TextMesh))).text = main.text_n(temp_string,52);
		
		//ANIMATOR
		n = (int) vars.nw_cyclopedia_o_unit.transform.position.x;
		// The position is cast to int before the rebuilt preview is placed. Make places the
		// preview on whole numbers, so the rebuilt preview keeps the same spot.
		cc = (int) vars.nw_cyclopedia_o_unit.transform.position.y;
		ee = (int) vars.nw_cyclopedia_o_unit.transform.position.z;
		
		// The preview is rebuilt only when the selection changes or a pending status of 10 or 11
		// is set. Reselecting the unit already shown, in a settled status, only refreshes the
		// texts and icons.
		if(vars.nw_cyclopedia_o_unit_selected != who_id || vars.nw_cyclopedia_unit_u_status == 10 || vars.nw_cyclopedia_unit_u_status == 11) {
			// The pending status is settled before the prefab key is chosen, so 11 yields the "_u"
			// prefab and 10 the plain one.
			if(vars.nw_cyclopedia_unit_u_status == 10) { vars.nw_cyclopedia_unit_u_status = 0; }
			else if(vars.nw_cyclopedia_unit_u_status == 11) { vars.nw_cyclopedia_unit_u_status = 1; }
			// The old preview is destroyed and replaced. Its selection, animation name and
			// timestamp are reset so that nw_cyclopedia_o_update targets the new object and its
			// prefab name.
			Destroy (vars.nw_cyclopedia_o_unit);
			if(vars.nw_cyclopedia_unit_u_status == 1) { temp_string = "_u"; }else{ temp_string = ""; }
			vars.nw_cyclopedia_o_unit = (GameObject) Instantiate (vars.PRAR_fight[p+who_id+temp_string], new Vector3 (n,cc,ee), Quaternion.identity);
			vars.nw_cyclopedia_o_unit.transform.localScale = new Vector3(1.75f, 1.75f, 1.0f);
			vars.nw_cyclopedia_o_unit.name = "vars.nw_cyclopedia_o_unit";
			vars.nw_cyclopedia_o_unit.tag = "NW_cyclopedia_o";
			vars.nw_cyclopedia_o_unit_selected = who_id;
			vars.nw_cyclopedia_o_unit_a_what = "move";
			vars.nw_cyclopedia_o_unit_a_ts = vars.TIME + vars.TIME_SPEED;
		}		
	}
	
	
	/// <summary>
	/// Each call checks whether vars.TIME has reached the stored timestamp; if so, it picks and
	/// plays a new preview animation. Every call then sets whether the range icon is visible.
	/// </summary>
	public static void nw_cyclopedia_o_update() {
		int i;
		string temp_string = "";
		string p = "o";
		
		if(vars.TIME >= vars.nw_cyclopedia_o_unit_a_ts) {
			// Random.Range with int arguments excludes the upper bound, so i is 1 to 12. Attack,
			// damaged and exclamation each have a 1 in 12 chance, and move has 9 in 12.
			i = Random.Range(1,13);
			if(i == 1) { vars.nw_cyclopedia_o_unit_a_what = "attack"; }
			else if(i == 2) { vars.nw_cyclopedia_o_unit_a_what = "damaged"; }
			else if(i == 3) { vars.nw_cyclopedia_o_unit_a_what = "exclamation"; }
			else { vars.nw_cyclopedia_o_unit_a_what = "move"; }
			// The next switch is set from the current TIME, not from the old timestamp, so a late
			// call does not cause catch-up switches.
			vars.nw_cyclopedia_o_unit_a_ts = vars.TIME + vars.TIME_SPEED;
			
			// The child path and state name follow the shown unit. With unit 3 and status 1, the
			// path is "vars.nw_cyclopedia_o_unit/o3_u_a" and the state played is "o3_u_attack"
			// when attack is picked.
			if(vars.nw_cyclopedia_unit_u_status == 1) { temp_string = "_u"; }else{ temp_string = ""; }
			
			((Animator) GameObject.Find(vars.nw_cyclopedia_o_unit.name+"/"+p+vars.nw_cyclopedia_o_unit_selected+temp_string+"_a").GetComponent (typeof(Animator))).Play(p+vars.nw_cyclopedia_o_unit_selected+temp_string+"_"+vars.nw_cyclopedia_o_unit_a_what);
			
		}
		// Only units 3 and 8 show the range icon. This check runs on every call, whether or not
		// the timestamp has been reached.
		if(vars.nw_cyclopedia_o_unit_selected == 3 || vars.nw_cyclopedia_o_unit_selected == 8) {
			vars.nw_cyclopedia_o_icon_range.renderer.enabled = true;
		}else{
			vars.nw_cyclopedia_o_icon_range.renderer.enabled = false;
		}
	}
}
