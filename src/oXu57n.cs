/*
 * Builds and drives the army screen. nw_army_make instantiates every panel, button, icon and text
 * from the prefab dictionaries, stores each one in a static field of vars and tags it "NW_army".
 * It then fills the stats for slot 1 and runs nw_army_update once. nw_army_unit_update shows one
 * of the nine unit slots: it swaps the preview model, writes the stat texts and icon sprites, and
 * highlights the chosen slot icon. nw_army_update is meant to be called repeatedly: it changes the
 * preview animation on a timer, prices the next upgrade, pulses the upgrade button, sets the
 * upgrade bar and opens a pending tutorial hint. Both depend on the objects nw_army_make creates,
 * so it must run first.
 */
using Boo.Lang.Runtime;
using System;
using UnityEngine;

[Serializable]
public class nw_army : MonoBehaviour
{
	public static void nw_army_make()
	{
		// Clears the tutorial timer. The end of this method may set it again, and nw_army_update
		// opens the hint only while it is above zero.
		vars.TT_st = 0;
		int num = 0;
		int num2 = 0;
		int num3 = 0;
		int num4 = 0;
		int num6 = 0;
		string text2 = string.Empty;
		// Base depth for the background and the unit preview. The top bar and the right-hand panel
		// use depths near 0 instead.
		int num7 = 100;
		vars.nw_army_btn_commander_status = 1;
		vars.nw_army_btn_army_status = 1;
		vars.nw_army_btn_cyclopedia_status = 1;
		vars.nw_army_btn_back_status = 1;
		vars.nw_army_background = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["h_nw_background"], new Vector3(0f, 0f, num7), Quaternion.identity);
		vars.nw_army_background.name = "vars.nw_army_background";
		vars.nw_army_background.tag = "NW_army";
		// Centres the hero panel on the screen using integer division. For example, a SCREEN_WIDTH
		// of 1280 puts it at PX + 640.
		num2 = vars.PX + vars.SCREEN_WIDTH / 2;
		num3 = vars.PY + 1;
		num4 = 0;
		vars.nw_army_menu_hero_panel = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_gm["menu_hero_panel"], new Vector3(num2, num3, num4 - 1), Quaternion.identity);
		vars.nw_army_menu_hero_panel.name = "vars.nw_army_menu_hero_panel";
		vars.nw_army_menu_hero_panel.tag = "NW_army";
		// The three tab buttons start here and are spaced 270 apart, at PX+60, PX+330 and PX+600.
		// Each label sits 134 to the right of and 37 below its button.
		num2 = vars.PX + 60;
		num3 = vars.nw_btn_top_y;
		vars.nw_army_btn_commander = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_gm["btn_commander"], new Vector3(num2, num3, num4 - 2), Quaternion.identity);
		vars.nw_army_btn_commander.name = "vars.nw_army_btn_commander";
		vars.nw_army_btn_commander.tag = "NW_army";
		// The label is one depth step further than its button (num4 - 3 against num4 - 2), so the
		// two never share a depth.
		vars.gm_commander_text = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(num2 + 134, num3 - 37, num4 - 2 - 1), Quaternion.identity);
		vars.gm_commander_text.name = "vars.gm_commander_text";
		vars.gm_commander_text.tag = "NW_army";
		((TextMesh)vars.gm_commander_text.GetComponent(typeof(TextMesh))).text = vars.gm_commander_text_lang;
		((TextMesh)vars.gm_commander_text.GetComponent(typeof(TextMesh))).fontSize = 430;
		((TextMesh)vars.gm_commander_text.GetComponent(typeof(TextMesh))).color = new Color(0.2f, 0.18f, 0.08f, 1f);
		num2 += 270;
		// The army tab reuses the "btn_commander" prefab, and only its label differs.
		vars.nw_army_btn_army = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_gm["btn_commander"], new Vector3(num2, num3, num4 - 2), Quaternion.identity);
		vars.nw_army_btn_army.name = "vars.nw_army_btn_army";
		vars.nw_army_btn_army.tag = "NW_army";
		vars.gm_army_text = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(num2 + 134, num3 - 37, num4 - 2 - 1), Quaternion.identity);
		vars.gm_army_text.name = "vars.gm_army_text";
		vars.gm_army_text.tag = "NW_army";
		((TextMesh)vars.gm_army_text.GetComponent(typeof(TextMesh))).text = vars.gm_army_text_lang;
		((TextMesh)vars.gm_army_text.GetComponent(typeof(TextMesh))).fontSize = 430;
		((TextMesh)vars.gm_army_text.GetComponent(typeof(TextMesh))).color = new Color(0.2f, 0.18f, 0.08f, 1f);
		num2 += 270;
		vars.nw_army_btn_cyclopedia = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_gm["btn_commander"], new Vector3(num2, num3, num4 - 2), Quaternion.identity);
		vars.nw_army_btn_cyclopedia.name = "vars.nw_army_btn_cyclopedia";
		vars.nw_army_btn_cyclopedia.tag = "NW_army";
		vars.gm_cyclopedia_text = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(num2 + 134, num3 - 37, num4 - 2 - 1), Quaternion.identity);
		vars.gm_cyclopedia_text.name = "vars.gm_cyclopedia_text";
		vars.gm_cyclopedia_text.tag = "NW_army";
		((TextMesh)vars.gm_cyclopedia_text.GetComponent(typeof(TextMesh))).text = vars.gm_cyclopedia_text_lang;
		((TextMesh)vars.gm_cyclopedia_text.GetComponent(typeof(TextMesh))).fontSize = 430;
		((TextMesh)vars.gm_cyclopedia_text.GetComponent(typeof(TextMesh))).color = new Color(0.2f, 0.18f, 0.08f, 1f);
		// The back button sits 51 in from the right screen edge, and its label is placed 90 to its
		// left.
		num2 = vars.PX + vars.SCREEN_WIDTH - 51;
		vars.nw_army_btn_back = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_btn_back"], new Vector3(num2, num3, num4 - 2), Quaternion.identity);
		vars.nw_army_btn_back.name = "vars.nw_army_btn_back";
		vars.nw_army_btn_back.tag = "NW_army";
		vars.main_back_text = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(num2 - 90, num3 - 37, num4 - 2 - 1), Quaternion.identity);
		vars.main_back_text.name = "vars.main_back_text";
		vars.main_back_text.tag = "NW_army";
		((TextMesh)vars.main_back_text.GetComponent(typeof(TextMesh))).text = vars.main_back_text_lang;
		((TextMesh)vars.main_back_text.GetComponent(typeof(TextMesh))).fontSize = 430;
		((TextMesh)vars.main_back_text.GetComponent(typeof(TextMesh))).color = new Color(0.2f, 0.18f, 0.08f, 1f);
		// The gold counter uses fixed depths of -8 and -9 instead of offsets from num4, so the
		// icon and text lie one step past their background plate.
		num2 = vars.PX + 888;
		vars.nw_army_back_gold = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_gm["back_gold"], new Vector3(num2, num3, -8f), Quaternion.identity);
		vars.nw_army_back_gold.name = "vars.nw_army_back_gold";
		vars.nw_army_back_gold.tag = "NW_army";
		num2 = vars.PX + 888 + 164;
		vars.nw_army_icon_gold = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_gm["icon_gold"], new Vector3(num2, num3, -9f), Quaternion.identity);
		vars.nw_army_icon_gold.name = "vars.nw_army_icon_gold";
		vars.nw_army_icon_gold.tag = "NW_army";
		// The text sits at PX+1028, just left of the icon at PX+1052. It is anchored MiddleRight
		// so longer numbers grow leftward and never run over the icon.
		num2 = vars.PX + 888 + 140;
		num3 -= 31;
		vars.nw_army_gold_text = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(num2, num3, -9f), Quaternion.identity);
		vars.nw_army_gold_text.name = "vars.nw_army_gold_text";
		vars.nw_army_gold_text.tag = "NW_army";
		((TextMesh)vars.nw_army_gold_text.GetComponent(typeof(TextMesh))).anchor = TextAnchor.MiddleRight;
		((TextMesh)vars.nw_army_gold_text.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(vars.hero_1_gold, string.Empty);
		((TextMesh)vars.nw_army_gold_text.GetComponent(typeof(TextMesh))).fontSize = 600;
		// Moves back to depth 100 for the unit preview. The back plate is at 99, the unit at 98
		// and the border at 97 - UNIT_LAYERS, which leaves UNIT_LAYERS depth steps between the
		// unit and its border.
		num2 = vars.PX + 648 - 428;
		num3 = vars.PY - 325 + 2;
		num4 = num7;
		vars.nw_army_unit_border = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["cyclopedia_unit_border"], new Vector3(num2, num3, num4 - 3 - vars.UNIT_LAYERS), Quaternion.identity);
		vars.nw_army_unit_border.name = "vars.nw_army_unit_border";
		vars.nw_army_unit_border.tag = "NW_army";
		vars.nw_army_unit_back = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["cyclopedia_unit_back_h"], new Vector3(num2, num3, num4 - 1), Quaternion.identity);
		vars.nw_army_unit_back.name = "vars.nw_army_unit_back";
		vars.nw_army_unit_back.tag = "NW_army";
		num3 = vars.PY - 230;
		// Slot 1 is shown first. It must be set before the next line uses it as the index.
		vars.nw_army_unit_select = 1;
		// Index into the unit_type_* tables: race times 100 plus the unit id of the slot. For
		// example, race 2 with unit id 5 gives 205.
		num6 = vars.hero_1_race_id * 100 + vars.nw_army_uid[vars.nw_army_unit_select];
		text2 = vars.unit_type_h[num6];
		// Preview models come from PRAR_fight, keyed by the unit type string, and are drawn at
		// 1.75 times their normal size.
		vars.nw_army_unit = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_fight[text2], new Vector3(num2 + 5, num3, num4 - 2), Quaternion.identity);
		vars.nw_army_unit.name = "vars.nw_army_unit";
		vars.nw_army_unit.tag = "NW_army";
		vars.nw_army_unit.transform.localScale = new Vector3(1.75f, 1.75f, 1f);
		vars.nw_army_unit_select = 1;
		// Sets the first animation and its deadline. nw_army_update picks a new random animation
		// once TIME reaches nw_army_unit_a_ts.
		vars.nw_army_unit_a_what = "move";
		vars.nw_army_unit_a_ts = vars.TIME + vars.TIME_SPEED;
		num2 = vars.PX + 512 - 428;
		num3 = vars.PY - 180 + 2;
		// The level, multiplier, size and armor icons start from placeholder sprites.
		// nw_army_unit_update replaces each sprite to match the selected unit.
		vars.nw_army_icon_level = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["cyclopedia_unit_level_1"], new Vector3(num2, num3, num4 - 3 - vars.UNIT_LAYERS - 1), Quaternion.identity);
		vars.nw_army_icon_level.name = "vars.nw_army_icon_level";
		vars.nw_army_icon_level.tag = "NW_army";
		num2 = vars.PX + 512 - 140;
		vars.nw_army_icon_x = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["cyclopedia_icon_0.5x"], new Vector3(num2, num3, -9f), Quaternion.identity);
		vars.nw_army_icon_x.name = "vars.nw_army_icon_x";
		vars.nw_army_icon_x.tag = "NW_army";
		num2 = vars.PX + 512 - 428;
		num3 = vars.PY - 180 - 75 + 2;
		vars.nw_army_icon_size = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["cyclopedia_icon_size_small"], new Vector3(num2, num3, num4 - 3 - vars.UNIT_LAYERS - 1), Quaternion.identity);
		vars.nw_army_icon_size.name = "vars.nw_army_icon_size";
		vars.nw_army_icon_size.tag = "NW_army";
		// The size, armor and range icons are stacked 75 apart in a column.
		num3 = vars.PY - 180 - 75 - 75 + 2;
		vars.nw_army_icon_armor = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["cyclopedia_icon_armor_light"], new Vector3(num2, num3, num4 - 3 - vars.UNIT_LAYERS - 1), Quaternion.identity);
		vars.nw_army_icon_armor.name = "vars.nw_army_icon_armor";
		vars.nw_army_icon_armor.tag = "NW_army";
		num3 = vars.PY - 180 - 75 - 75 - 75 + 2;
		vars.nw_army_icon_range = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["cyclopedia_icon_range"], new Vector3(num2, num3, num4 - 3 - vars.UNIT_LAYERS - 1), Quaternion.identity);
		vars.nw_army_icon_range.name = "vars.nw_army_icon_range";
		vars.nw_army_icon_range.tag = "NW_army";
		// Hidden by default. nw_army_update shows it only when fight_units.unit_lvl_base returns 3
		// or 8 for the selected unit.
		vars.nw_army_icon_range.renderer.enabled = false;
		num2 = vars.PX + 656 - 428;
		num3 = vars.PY - 530;
		vars.nw_army_btn_upgrade = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["h_nw_army_btn_upgrade"], new Vector3(num2, num3, num4 - 3 - vars.UNIT_LAYERS - 1), Quaternion.identity);
		vars.nw_army_btn_upgrade.name = "vars.nw_army_btn_upgrade";
		vars.nw_army_btn_upgrade.tag = "NW_army";
		// The label is 0.1 nearer in depth than the button, so it is drawn on top of it.
		vars.nw_upgrade_text = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(num2, num3, num4 - 3 - vars.UNIT_LAYERS - 1 - 0.1f), Quaternion.identity);
		vars.nw_upgrade_text.name = "vars.nw_upgrade_text";
		vars.nw_upgrade_text.tag = "NW_army";
		((TextMesh)vars.nw_upgrade_text.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(vars.nw_upgrade_text_lang, "!");
		((TextMesh)vars.nw_upgrade_text.GetComponent(typeof(TextMesh))).fontSize = 430;
		((TextMesh)vars.nw_upgrade_text.GetComponent(typeof(TextMesh))).color = new Color(0.2f, 0.18f, 0.08f, 1f);
		num3 = vars.PY - 585;
		// The upgrade bar starts on sprite 0. nw_army_update switches it to match the upgrade
		// count.
		vars.nw_army_bar_upgrade = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["h_nw_army_bar_upgrade_0"], new Vector3(num2, num3, num4 - 3 - vars.UNIT_LAYERS - 1), Quaternion.identity);
		vars.nw_army_bar_upgrade.name = "vars.nw_army_bar_upgrade";
		vars.nw_army_bar_upgrade.tag = "NW_army";
		num2 = vars.PX + vars.SCREEN_WIDTH - 61;
		num3 = vars.PY - 97;
		// The right-hand description panel goes back to depth 0, separate from the preview column
		// at 100.
		num4 = 0;
		vars.nw_army_back = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["h_nw_army_back"], new Vector3(num2, num3, num4 - 1), Quaternion.identity);
		vars.nw_army_back.name = "vars.nw_army_back";
		vars.nw_army_back.tag = "NW_army";
		num2 = vars.PX + vars.SCREEN_WIDTH - 78;
		num3 = vars.PY - 139;
		vars.nw_army_top = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["h_nw_commander_top_h"], new Vector3(num2, num3, num4 - 2), Quaternion.identity);
		vars.nw_army_top.name = "vars.nw_army_top";
		vars.nw_army_top.tag = "NW_army";
		num2 = vars.PX + 480;
		num3 = vars.PY - 138;
		// The unit name is anchored left and grows to the right. The cooldown and leadership
		// numbers are anchored right so they end beside their icons.
		vars.nw_army_text_unit_name = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(num2, num3, num4 - 3), Quaternion.identity);
		vars.nw_army_text_unit_name.name = "vars.nw_army_text_unit_name";
		vars.nw_army_text_unit_name.tag = "NW_army";
		((TextMesh)vars.nw_army_text_unit_name.GetComponent(typeof(TextMesh))).anchor = TextAnchor.MiddleLeft;
		((TextMesh)vars.nw_army_text_unit_name.GetComponent(typeof(TextMesh))).fontSize = 400;
		((TextMesh)vars.nw_army_text_unit_name.GetComponent(typeof(TextMesh))).color = new Color(0.99f, 0.98f, 0.86f, 1f);
		num2 = vars.PX + 1011;
		vars.nw_army_text_unit_cooldown = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(num2, num3, num4 - 3), Quaternion.identity);
		vars.nw_army_text_unit_cooldown.name = "vars.nw_army_text_unit_cooldown";
		vars.nw_army_text_unit_cooldown.tag = "NW_army";
		((TextMesh)vars.nw_army_text_unit_cooldown.GetComponent(typeof(TextMesh))).anchor = TextAnchor.MiddleRight;
		((TextMesh)vars.nw_army_text_unit_cooldown.GetComponent(typeof(TextMesh))).fontSize = 400;
		((TextMesh)vars.nw_army_text_unit_cooldown.GetComponent(typeof(TextMesh))).color = new Color(0.99f, 0.98f, 0.86f, 1f);
		num2 = vars.PX + 1050;
		num3 = vars.PY - 160;
		vars.nw_army_icon_cooldown = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["h_nw_army_icon_cooldown"], new Vector3(num2, num3 - 6, num4 - 3), Quaternion.identity);
		vars.nw_army_icon_cooldown.name = "vars.nw_army_icon_cooldown";
		vars.nw_army_icon_cooldown.tag = "NW_army";
		num2 = vars.PX + 1170;
		num3 = vars.PY - 138;
		vars.nw_army_text_unit_leadership = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(num2, num3, num4 - 3), Quaternion.identity);
		vars.nw_army_text_unit_leadership.name = "vars.nw_army_text_unit_leadership";
		vars.nw_army_text_unit_leadership.tag = "NW_army";
		((TextMesh)vars.nw_army_text_unit_leadership.GetComponent(typeof(TextMesh))).anchor = TextAnchor.MiddleRight;
		((TextMesh)vars.nw_army_text_unit_leadership.GetComponent(typeof(TextMesh))).fontSize = 400;
		((TextMesh)vars.nw_army_text_unit_leadership.GetComponent(typeof(TextMesh))).color = new Color(0.99f, 0.98f, 0.86f, 1f);
		num2 = vars.PX + 1210;
		num3 = vars.PY - 160;
		vars.nw_army_icon_leadership = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["h_nw_army_icon_leadership"], new Vector3(num2, num3, num4 - 3), Quaternion.identity);
		vars.nw_army_icon_leadership.name = "vars.nw_army_icon_leadership";
		vars.nw_army_icon_leadership.tag = "NW_army";
		// The description text is anchored UpperLeft and aligned left, so wrapped lines flow down
		// from this corner.
		num2 = vars.PX + 480;
		num3 = vars.PY - 179;
		num4 = -2;
		vars.nw_army_text_unit_description = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(num2, num3, num4 - 1), Quaternion.identity);
		vars.nw_army_text_unit_description.name = "vars.nw_army_text_unit_description";
		vars.nw_army_text_unit_description.tag = "NW_army";
		((TextMesh)vars.nw_army_text_unit_description.GetComponent(typeof(TextMesh))).anchor = TextAnchor.UpperLeft;
		((TextMesh)vars.nw_army_text_unit_description.GetComponent(typeof(TextMesh))).alignment = TextAlignment.Left;
		((TextMesh)vars.nw_army_text_unit_description.GetComponent(typeof(TextMesh))).fontSize = 320;
		((TextMesh)vars.nw_army_text_unit_description.GetComponent(typeof(TextMesh))).color = new Color(0.26f, 0.22f, 0.2f, 1f);
		// Amount is the number of units that fit the hero's leadership. nw_army_unit_update fills
		// it in.
		num2 = vars.PX + 634;
		num3 = vars.PY - 483 - 21;
		num4 = -2;
		vars.nw_army_text_unit_amount = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(num2, num3, num4 - 1), Quaternion.identity);
		vars.nw_army_text_unit_amount.name = "vars.nw_army_text_unit_amount";
		vars.nw_army_text_unit_amount.tag = "NW_army";
		((TextMesh)vars.nw_army_text_unit_amount.GetComponent(typeof(TextMesh))).fontSize = 550;
		((TextMesh)vars.nw_army_text_unit_amount.GetComponent(typeof(TextMesh))).color = new Color(0.26f, 0.22f, 0.2f, 1f);
		num2 = vars.PX + 810 - 1;
		num3 = vars.PY - 471 - 28;
		num4 = -2;
		vars.nw_army_text_unit_attack = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(num2, num3, num4 - 1), Quaternion.identity);
		vars.nw_army_text_unit_attack.name = "vars.nw_army_text_unit_attack";
		vars.nw_army_text_unit_attack.tag = "NW_army";
		((TextMesh)vars.nw_army_text_unit_attack.GetComponent(typeof(TextMesh))).fontSize = 400;
		((TextMesh)vars.nw_army_text_unit_attack.GetComponent(typeof(TextMesh))).color = new Color(1f, 1f, 1f, 1f);
		vars.nw_army_text_unit_attack_plus = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(num2, num3 - 39, num4 - 1), Quaternion.identity);
		vars.nw_army_text_unit_attack_plus.name = "vars.nw_army_text_unit_attack_plus";
		vars.nw_army_text_unit_attack_plus.tag = "NW_army";
		((TextMesh)vars.nw_army_text_unit_attack_plus.GetComponent(typeof(TextMesh))).fontSize = 350;
		((TextMesh)vars.nw_army_text_unit_attack_plus.GetComponent(typeof(TextMesh))).color = new Color(0.3f, 0.9f, 0.3f, 1f);
		num2 = vars.PX + 958 - 4;
		num4 = -2;
		vars.nw_army_text_unit_defense = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(num2, num3, num4 - 1), Quaternion.identity);
		vars.nw_army_text_unit_defense.name = "vars.nw_army_text_unit_defense";
		vars.nw_army_text_unit_defense.tag = "NW_army";
		((TextMesh)vars.nw_army_text_unit_defense.GetComponent(typeof(TextMesh))).fontSize = 400;
		((TextMesh)vars.nw_army_text_unit_defense.GetComponent(typeof(TextMesh))).color = new Color(1f, 1f, 1f, 1f);
		vars.nw_army_text_unit_defense_plus = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(num2, num3 - 39, num4 - 1), Quaternion.identity);
		vars.nw_army_text_unit_defense_plus.name = "vars.nw_army_text_unit_defense_plus";
		vars.nw_army_text_unit_defense_plus.tag = "NW_army";
		((TextMesh)vars.nw_army_text_unit_defense_plus.GetComponent(typeof(TextMesh))).fontSize = 350;
		((TextMesh)vars.nw_army_text_unit_defense_plus.GetComponent(typeof(TextMesh))).color = new Color(0.3f, 0.9f, 0.3f, 1f);
		num2 = vars.PX + 1092 - 2;
		num4 = -2;
		vars.nw_army_text_unit_life = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(num2, num3, num4 - 1), Quaternion.identity);
		vars.nw_army_text_unit_life.name = "vars.nw_army_text_unit_life";
		vars.nw_army_text_unit_life.tag = "NW_army";
		((TextMesh)vars.nw_army_text_unit_life.GetComponent(typeof(TextMesh))).fontSize = 400;
		((TextMesh)vars.nw_army_text_unit_life.GetComponent(typeof(TextMesh))).color = new Color(1f, 1f, 1f, 1f);
		vars.nw_army_text_unit_life_plus = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(num2, num3 - 39, num4 - 1), Quaternion.identity);
		vars.nw_army_text_unit_life_plus.name = "vars.nw_army_text_unit_life_plus";
		vars.nw_army_text_unit_life_plus.tag = "NW_army";
		((TextMesh)vars.nw_army_text_unit_life_plus.GetComponent(typeof(TextMesh))).fontSize = 350;
		((TextMesh)vars.nw_army_text_unit_life_plus.GetComponent(typeof(TextMesh))).color = new Color(0.3f, 0.9f, 0.3f, 1f);
		// Speed has no plus line, because its value is shown without any hero bonus.
		num2 = vars.PX + 1230 - 2;
		num4 = -2;
		vars.nw_army_text_unit_speed = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(num2, num3, num4 - 1), Quaternion.identity);
		vars.nw_army_text_unit_speed.name = "vars.nw_army_text_unit_speed";
		vars.nw_army_text_unit_speed.tag = "NW_army";
		((TextMesh)vars.nw_army_text_unit_speed.GetComponent(typeof(TextMesh))).fontSize = 400;
		((TextMesh)vars.nw_army_text_unit_speed.GetComponent(typeof(TextMesh))).color = new Color(1f, 1f, 1f, 1f);
		// The bottom strip behind the nine slot icons, placed at PY - SCREEN_HEIGHT.
		num2 = vars.PX + vars.SCREEN_WIDTH / 2;
		num3 = vars.PY - vars.SCREEN_HEIGHT;
		vars.nw_army_icons_units_back = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["h_nw_army_icons_units_back"], new Vector3(num2, num3 - 1, num4 - 1), Quaternion.identity);
		vars.nw_army_icons_units_back.name = "vars.nw_army_icons_units_back";
		vars.nw_army_icons_units_back.tag = "NW_army";
		// Slots run from 1 to 9, and index 0 of the slot arrays is not read here.
		num = 1;
		while (num <= 9)
		{
			// Each icon is 139 further right than the one before it. For example, slot 3 sits at
			// PX + 394 - GUI_UNIT_HEIGHT/2.
			num2 = vars.PX + 116 + 139 * (num - 1) - vars.GUI_UNIT_HEIGHT / 2;
			num3 = vars.PY - 682 + vars.GUI_UNIT_HEIGHT / 2;
			num6 = vars.hero_1_race_id * 100 + vars.nw_army_uid[num];
			if (vars.nw_army_icon_unit_status[num] > 0)
			{
				text2 = RuntimeServices.op_Addition("icon_", vars.unit_type_h[num6]);
			}
			else if (vars.nw_army_icon_unit_status[num] == -1 || vars.nw_army_icon_unit_status[num] == 0)
			{
				text2 = "h_fight_gui_icon_unit_closed";
			}
			vars.nw_army_icon_unit[num] = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_fight[text2], new Vector3(num2, num3, num4 - 2), Quaternion.identity);
			// The name carries the slot number, for example "vars.nw_army_icon_unit[3]".
			vars.nw_army_icon_unit[num].name = RuntimeServices.op_Addition(RuntimeServices.op_Addition("vars.nw_army_icon_unit[", num), "]");
			vars.nw_army_icon_unit[num].tag = "NW_army";
			vars.nw_army_icon_unit[num].transform.localScale = new Vector3(1.2f, 1.2f, 1f);
			num++;
		}
		// Fills the stats and icons for slot 1. It then runs one update so gold, upgrade cost,
		// button alpha and bar are correct before the screen is first shown.
		nw_army_unit_update(vars.hero_1_race_id, vars.nw_army_unit_select);
		nw_army_update();
		// With hints on, any tutorial stage below 2 is moved to stage 2, step 1.
		if (vars.HINTS_STATUS == 1 && vars.TT_id_stage < 2)
		{
			vars.TT_id_stage = 2;
			vars.TT_id_number = 1;
		}
		// Arms the hint timer 60 TIME units ahead, either for stage 2 step 1 with hints on or for
		// stage 5 step 11. nw_army_update opens the hint when the timer runs out.
		if (vars.HINTS_STATUS == 1 && vars.TT_id_stage == 2 && vars.TT_id_number == 1)
		{
			vars.TT_st = vars.TIME + 60;
		}
		else if (vars.TT_id_stage == 5 && vars.TT_id_number == 11)
		{
			vars.TT_st = vars.TIME + 60;
		}
	}

	/// <summary>
	/// Shows the unit in slot who_id, from 1 to 9. The race always comes from vars.hero_1_race_id.
	/// The method expects the objects from nw_army_make to exist, and it changes
	/// vars.nw_army_unit_select.
	/// </summary>
	public static void nw_army_unit_update(int who, int who_id)
	{
		int num = 0;
		int num2 = 0;
		int num3 = 0;
		int num4 = 0;
		float num5 = 0f;
		float num6 = 0f;
		string text = string.Empty;
		int num8 = 0;
		string text2 = string.Empty;
		num8 = vars.hero_1_race_id * 100 + vars.nw_army_uid[who_id];
		text2 = vars.unit_type_h[num8];
		// The preview is rebuilt only when the slot changes. On the first call from nw_army_make,
		// the slot is already 1, so the model built there is kept.
		if (vars.nw_army_unit_select != who_id)
		{
			// The old model's position is read before it is destroyed, so the new model appears in
			// the same place. The int casts drop any fractional part.
			num = (int)vars.nw_army_unit.transform.position.x;
			num2 = (int)vars.nw_army_unit.transform.position.y;
			num3 = (int)vars.nw_army_unit.transform.position.z;
			UnityEngine.Object.Destroy(vars.nw_army_unit);
			vars.nw_army_unit = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_fight[text2], new Vector3(num, num2, num3), Quaternion.identity);
			vars.nw_army_unit.name = "vars.nw_army_unit";
			vars.nw_army_unit.tag = "NW_army";
			vars.nw_army_unit.transform.localScale = new Vector3(1.75f, 1.75f, 1f);
			vars.nw_army_unit_select = who_id;
			vars.nw_army_unit_a_what = "move";
			vars.nw_army_unit_a_ts = vars.TIME + vars.TIME_SPEED;
		}
		vars.nw_army_unit_select = who_id;
		num = vars.unit_type_leadership[num8];
		// Amount is the floor of max leadership divided by the unit's leadership cost. For
		// example, 100 and 7 give 14.
		num5 = Mathf.Floor(vars.hero_1_leadership_max / num);
		((TextMesh)vars.nw_army_text_unit_amount.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(num5, string.Empty);
		text = vars.unit_type_name[num8];
		((TextMesh)vars.nw_army_text_unit_name.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(text, string.Empty);
		// If the cooldown upgrade flag is 1, the cooldown is shown at three quarters, rounded up,
		// in green. For example, 10 becomes 7.5 and then 8. Otherwise the raw cooldown is shown in
		// the normal colour.
		if (vars.unit_type_cooldown_hero_upgrade[num8] != 1)
		{
			text = RuntimeServices.op_Addition(vars.unit_type_cooldown[num8], string.Empty);
			((TextMesh)vars.nw_army_text_unit_cooldown.GetComponent(typeof(TextMesh))).color = new Color(0.99f, 0.98f, 0.86f, 1f);
		}
		else
		{
			num6 = vars.unit_type_cooldown[num8];
			num5 = Mathf.Ceil(num6 * 3 / 4);
			text = RuntimeServices.op_Addition(num5, string.Empty);
			((TextMesh)vars.nw_army_text_unit_cooldown.GetComponent(typeof(TextMesh))).color = new Color(0.3f, 0.9f, 0.3f, 1f);
		}
		((TextMesh)vars.nw_army_text_unit_cooldown.GetComponent(typeof(TextMesh))).text = text;
		num = vars.unit_type_leadership[num8];
		((TextMesh)vars.nw_army_text_unit_leadership.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(num, string.Empty);
		num = vars.unit_type_attack[num8];
		num6 = vars.unit_type_grade_coefficient[num8];
		// Attack is the base value plus the floor of (hero attack + unit upgrade bonus) times the
		// grade coefficient. For example, base 5, hero 4, bonus 2 and coefficient 1.5 give 5 + 9 =
		// 14.
		num3 = (int)(num + Mathf.Floor((vars.hero_1_attack + vars.unit_type_attack_hero_upgrade[num8]) * num6));
		((TextMesh)vars.nw_army_text_unit_attack.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(num3, string.Empty);
		// The plus line leaves out the hero's attack. With the same numbers, 5 + floor(2 × 1.5) =
		// 8, so the text reads "8+6".
		num4 = (int)(num + Mathf.Floor(vars.unit_type_attack_hero_upgrade[num8] * num6));
		((TextMesh)vars.nw_army_text_unit_attack_plus.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(num4, "+"), num3 - num4);
		num = vars.unit_type_defense[num8];
		num6 = vars.unit_type_grade_coefficient[num8];
		// Defense follows the same formula and plus-line split as attack, using the defense
		// tables.
		num3 = (int)(num + Mathf.Floor((vars.hero_1_defense + vars.unit_type_defense_hero_upgrade[num8]) * num6));
		((TextMesh)vars.nw_army_text_unit_defense.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(num3, string.Empty);
		num4 = (int)(num + Mathf.Floor(vars.unit_type_defense_hero_upgrade[num8] * num6));
		((TextMesh)vars.nw_army_text_unit_defense_plus.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(num4, "+"), num3 - num4);
		num = vars.unit_type_life[num8];
		// Life takes its coefficient from unit_grade_coefficient_life, indexed by the unit id
		// alone, and casts it to int. Any fraction is dropped, and the sum is computed in whole
		// numbers.
		num2 = (int)vars.unit_grade_coefficient_life[vars.nw_army_uid[who_id]];
		// For example, base 20, hero life 3, bonus 1 and coefficient 2 give 20 + 8 = 28. The plus
		// line then gives 22, so it reads "22+6".
		num3 = num + (vars.hero_1_life + vars.unit_type_life_hero_upgrade[num8]) * num2;
		((TextMesh)vars.nw_army_text_unit_life.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(num3, string.Empty);
		num4 = (int)(num + Mathf.Floor(vars.unit_type_life_hero_upgrade[num8] * num2));
		((TextMesh)vars.nw_army_text_unit_life_plus.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(num4, "+"), num3 - num4);
		num5 = vars.unit_type_speed[num8];
		((TextMesh)vars.nw_army_text_unit_speed.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(num5, string.Empty);
		((SpriteRenderer)vars.nw_army_icon_level.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw[RuntimeServices.op_Addition("cyclopedia_unit_level_", who_id)].GetComponent(typeof(SpriteRenderer))).sprite;
		text = vars.unit_type_size[num8];
		((SpriteRenderer)vars.nw_army_icon_size.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw[RuntimeServices.op_Addition("cyclopedia_icon_size_", text)].GetComponent(typeof(SpriteRenderer))).sprite;
		text = vars.unit_type_armor[num8];
		((SpriteRenderer)vars.nw_army_icon_armor.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw[RuntimeServices.op_Addition("cyclopedia_icon_armor_", text)].GetComponent(typeof(SpriteRenderer))).sprite;
		// The multiplier icon key is built from the text form of the grade coefficient, in the
		// pattern "cyclopedia_icon_" + value + "x".
		text = RuntimeServices.op_Addition(vars.unit_type_grade_coefficient[num8], string.Empty);
		((SpriteRenderer)vars.nw_army_icon_x.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw[RuntimeServices.op_Addition(RuntimeServices.op_Addition("cyclopedia_icon_", text), "x")].GetComponent(typeof(SpriteRenderer))).sprite;
		text = vars.unit_type_description[num8];
		// The property text is appended after a line break, and the result goes through
		// main.text_n with 52 before it is displayed.
		text = RuntimeServices.op_Addition(text, RuntimeServices.op_Addition(" \n ", vars.unit_type_property[num8]));
		((TextMesh)vars.nw_army_text_unit_description.GetComponent(typeof(TextMesh))).text = main.text_n(text, 52);
		num = 1;
		while (num <= 9)
		{
			// Only unlocked slots (status above 0) have their sprite changed, so closed icons stay
			// closed.
			if (vars.nw_army_icon_unit_status[num] > 0)
			{
				if (who_id == num)
				{
					// The selected slot uses the "_omv" variant of its icon, and every other
					// unlocked slot uses the plain icon. This clears the highlight from the
					// previously selected slot.
					text = "_omv";
				}
				else
				{
					text = string.Empty;
				}
				num8 = vars.hero_1_race_id * 100 + vars.nw_army_uid[num];
				text2 = RuntimeServices.op_Addition("icon_", vars.unit_type_h[num8]);
				((SpriteRenderer)vars.nw_army_icon_unit[num].GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_fight[RuntimeServices.op_Addition(text2, text)].GetComponent(typeof(SpriteRenderer))).sprite;
			}
			num++;
		}
		// Resets the upgrade button to full size, so the pulse in nw_army_update restarts from 1.
		vars.nw_army_btn_upgrade.transform.localScale = new Vector3(1f, 1f, 1f);
	}

	public static void nw_army_update()
	{
		int num = 0;
		float num2 = 0f;
		string text = string.Empty;
		int index = 0;
		string empty = string.Empty;
		((TextMesh)vars.nw_army_gold_text.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(vars.hero_1_gold, string.Empty);
		// Same table index as in nw_army_make, taken for the currently selected slot.
		index = vars.hero_1_race_id * 100 + vars.nw_army_uid[vars.nw_army_unit_select];
		if (vars.TIME >= vars.nw_army_unit_a_ts)
		{
			// Random.Range with ints excludes the upper bound, giving 1 to 12. So attack, damaged
			// and exclamation each have a 1 in 12 chance, and move has 9 in 12.
			num = UnityEngine.Random.Range(1, 13);
			if (num == 1)
			{
				vars.nw_army_unit_a_what = "attack";
			}
			else if (num == 2)
			{
				vars.nw_army_unit_a_what = "damaged";
			}
			else if (num == 3)
			{
				vars.nw_army_unit_a_what = "exclamation";
			}
			else
			{
				vars.nw_army_unit_a_what = "move";
			}
			vars.nw_army_unit_a_ts = vars.TIME + vars.TIME_SPEED;
			// Looks up the animator on the child named "<unit type>_a" under the preview object,
			// found by its path name. It then plays the state "<unit type>_<action>", so each
			// preview prefab needs that child and those states.
			empty = vars.unit_type_h[index];
			((Animator)UnityEngine.GameObject.Find(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(((UnityEngine.Object)vars.nw_army_unit).name, "/"), empty), "_a")).GetComponent(typeof(Animator))).Play(RuntimeServices.op_Addition(RuntimeServices.op_Addition(empty, "_"), vars.nw_army_unit_a_what));
		}
		if (fight_units.unit_lvl_base(vars.nw_army_uid[vars.nw_army_unit_select]) == 3 || fight_units.unit_lvl_base(vars.nw_army_uid[vars.nw_army_unit_select]) == 8)
		{
			vars.nw_army_icon_range.renderer.enabled = true;
		}
		else
		{
			vars.nw_army_icon_range.renderer.enabled = false;
		}
		// When the screen was opened from a fight, the upgrade button and its label are hidden.
		// The cost and pulse logic is skipped.
		if (vars.nw_cyclopedia_wherefrom == "fight")
		{
			vars.nw_army_btn_upgrade.renderer.enabled = false;
			vars.nw_upgrade_text.renderer.enabled = false;
		}
		else
		{
			// Surcharge by slot: 0 for slots 1 to 4, 100 for slots 5 to 8, and 200 for slot 9.
			if (vars.nw_army_unit_select <= 4)
			{
				num = 0;
			}
			else if (vars.nw_army_unit_select <= 8)
			{
				num = 100;
			}
			else
			{
				num = 200;
			}
			// The cost is 50 times (upgrades done + 1) plus the surcharge, doubled after 3 or 7
			// upgrades. For example, slot 6 with 3 upgrades costs (50 × 4 + 100) × 2 = 600, and
			// slot 2 with none costs 50.
			vars.wrk_cost = 50 * (1 + vars.unit_type_hero_upgrade_amount[index]) + num;
			if (vars.unit_type_hero_upgrade_amount[index] == 3 || vars.unit_type_hero_upgrade_amount[index] == 7)
			{
				vars.wrk_cost *= 2;
			}
			// If the hero cannot afford the upgrade, the button is drawn at half alpha and stops
			// pulsing. During tutorial stage 2, step 13, with hints on, neither the alpha nor the
			// scale changes.
			if (vars.hero_1_gold < vars.wrk_cost)
			{
				Color color = vars.nw_army_btn_upgrade.renderer.material.color;
				color.a = 0.5f;
				vars.nw_army_btn_upgrade.renderer.material.color = color;
			}
			else if (!(vars.HINTS_STATUS == 1 && vars.TT_id_stage == 2 && vars.TT_id_number == 13))
			{
				Color color2 = vars.nw_army_btn_upgrade.renderer.material.color;
				color2.a = 1f;
				vars.nw_army_btn_upgrade.renderer.material.color = color2;
				// Each call changes the scale by 0.001. It grows until it reaches 1, then shrinks
				// until it reaches 0.95, which takes about 50 calls each way. Status 0 means
				// growing and status 1 means shrinking.
				if (vars.nw_army_btn_upgrade_animation_status == 0)
				{
					num2 = vars.nw_army_btn_upgrade.transform.localScale.x + 0.001f;
					vars.nw_army_btn_upgrade.transform.localScale = new Vector3(num2, num2, 1f);
					if (num2 >= 1f)
					{
						vars.nw_army_btn_upgrade_animation_status = 1;
					}
				}
				else if (vars.nw_army_btn_upgrade_animation_status == 1)
				{
					num2 = vars.nw_army_btn_upgrade.transform.localScale.x - 0.001f;
					vars.nw_army_btn_upgrade.transform.localScale = new Vector3(num2, num2, 1f);
					if (num2 <= 0.95f)
					{
						vars.nw_army_btn_upgrade_animation_status = 0;
					}
				}
			}
		}
		num = vars.unit_type_hero_upgrade_amount[index];
		// Counts 0 to 7 pick the bar sprite, with 4 mapped back to sprite 0. So 0 to 3 and 5 to 7
		// use their own sprites, and any count above 7 hides the bar.
		if (num <= 7)
		{
			vars.nw_army_bar_upgrade.renderer.enabled = true;
			if (num == 4)
			{
				num = 0;
			}
			text = RuntimeServices.op_Addition("h_nw_army_bar_upgrade_", num);
			((SpriteRenderer)vars.nw_army_bar_upgrade.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw[text].GetComponent(typeof(SpriteRenderer))).sprite;
		}
		else
		{
			vars.nw_army_bar_upgrade.renderer.enabled = false;
		}
		// Opens the tutorial step armed by nw_army_make once TIME reaches the timer. It only runs
		// while hints are on and the timer is set.
		if (vars.HINTS_STATUS == 1 && vars.TT_st > 0 && vars.TIME >= vars.TT_st)
		{
			nw_tutorial.nw_tutorial_make(vars.TT_id_stage, vars.TT_id_number, 0);
		}
	}
}
