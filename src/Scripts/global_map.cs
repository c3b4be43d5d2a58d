/*
 * Builds the global map screen by instantiating prefabs looked up by name in the shared tables
 * vars.PRAR_main, vars.PRAR_gm and vars.PRAR_tt, and storing each created object in a static field
 * of vars. global_map_make first refreshes data through bd.bd_update and
 * fight_level.fight_level_init for the selected fight. It then creates the screen borders once,
 * followed by the map backdrop, top panel, buttons, gold readout, three objects per fight circle,
 * shop button, difficulty label and hint timer or arrow. Positions are derived from vars.PX,
 * vars.PY, vars.SCREEN_WIDTH and vars.SCREEN_HEIGHT, and most objects are tagged "Global_map" and
 * named after the field that holds them.
 */
using UnityEngine;
using UnityScript.Lang;

public class global_map : MonoBehaviour
{
	/// <summary>
	/// Its body only forwards to test.test_save.
	/// </summary>
	public static void global_map_init()
	{
		test.test_save();
	}

	public static void global_map_make()
	{
		// Resets the hint timer so it stays off unless the hint checks near the end of this method
		// set it again.
		vars.TT_st = 0;
		bd.bd_update();
		if ((vars.gm_circle_fight_select >= 9) && (vars.gm_circle_fight_select <= 13))
		{
			vars.gm_map_move = vars.gm_map_move_max;
		}
		vars.GLOBAL_MAP_STATUS = 1;
		fight_level.fight_level_init(vars.gm_circle_fight_select);
		int i;
		int j;
		int locy;
		int locz;
		int step;
		string i_string;
		i = 0;
		j = 0;
		locy = 0;
		locz = 0;
		step = 0;
		i_string = string.Empty;
		// The borders are made only while vars.border_left is unset, so repeated map builds reuse
		// them; left sits at PX-2 and right at PX+SCREEN_WIDTH+2, both 0.8 below
		// PY-SCREEN_HEIGHT/2 at z -8.
		if (!vars.border_left)
		{
			j = vars.PX;
			locy = vars.PY - System.Convert.ToInt32((vars.SCREEN_HEIGHT / 2));
			locz = -6;
			vars.border_left = ((GameObject)Object.Instantiate(vars.PRAR_main["h_border"], new Vector3(((float)(j - 2)), ((float)locy) - 0.8f, ((float)(locz - 2))), Quaternion.identity));
			vars.border_left.name = "vars.border_left";
			vars.border_left.tag = "Border";
			j = vars.PX + vars.SCREEN_WIDTH;
			vars.border_right = ((GameObject)Object.Instantiate(vars.PRAR_main["h_border_r"], new Vector3(((float)(j + 2)), ((float)locy) - 0.8f, ((float)(locz - 2))), Quaternion.identity));
			vars.border_right.name = "vars.border_right";
			vars.border_right.tag = "Border";
		}
		j = 0;
		// The map's y grows with gm_map_move, so a larger offset raises the backdrop; with offset
		// 0 it sits at PY-SCREEN_HEIGHT.
		locy = vars.PY - vars.SCREEN_HEIGHT + vars.gm_map_move;
		locz = vars.GUI_Z;
		vars.gm_global_map = ((GameObject)Object.Instantiate(vars.PRAR_gm["global_map"], new Vector3(((float)j), ((float)locy), ((float)locz)), Quaternion.identity));
		vars.gm_global_map.name = "vars.gm_global_map";
		vars.gm_global_map.tag = "Global_map";
		j = vars.PX + System.Convert.ToInt32((vars.SCREEN_WIDTH / 2));
		locy = vars.PY + 180;
		// locz is GUI_Z-1, so the panel lands at GUI_Z-1002, the buttons at GUI_Z-1003 and their
		// labels one unit lower in z than the buttons.
		locz = vars.GUI_Z - 1;
		vars.gm_menu_hero_panel = ((GameObject)Object.Instantiate(vars.PRAR_gm["menu_hero_panel"], new Vector3(((float)j), ((float)locy), ((float)(locz - 1001))), Quaternion.identity));
		vars.gm_menu_hero_panel.name = "vars.gm_menu_hero_panel";
		vars.gm_menu_hero_panel.tag = "Global_map";
		// The commander, army and cyclopedia buttons share the btn_commander prefab and are spaced
		// 270 apart from PX+60, at PX+60, PX+330 and PX+600; each label is offset 134 right and 37
		// down from its button.
		j = vars.PX + 60;
		locy = vars.nw_btn_top_y + 180;
		vars.gm_btn_commander = ((GameObject)Object.Instantiate(vars.PRAR_gm["btn_commander"], new Vector3(((float)j), ((float)locy), ((float)(locz - 1002))), Quaternion.identity));
		vars.gm_btn_commander.name = "vars.gm_btn_commander";
		vars.gm_btn_commander.tag = "Global_map";
		vars.gm_commander_text = ((GameObject)Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(((float)(j + 134)), ((float)(locy - 37)), ((float)((locz - 1002) - 1))), Quaternion.identity));
		vars.gm_commander_text.name = "vars.gm_commander_text";
		vars.gm_commander_text.tag = "Global_map";
		(((TextMesh)vars.gm_commander_text.GetComponent(typeof(TextMesh)))).text = vars.gm_commander_text_lang;
		(((TextMesh)vars.gm_commander_text.GetComponent(typeof(TextMesh)))).fontSize = 430;
		(((TextMesh)vars.gm_commander_text.GetComponent(typeof(TextMesh)))).color = new Color(0.2f, 0.18f, 0.08f, 1);
		j = j + 270;
		vars.gm_btn_army = ((GameObject)Object.Instantiate(vars.PRAR_gm["btn_commander"], new Vector3(((float)j), ((float)locy), ((float)(locz - 1002))), Quaternion.identity));
		vars.gm_btn_army.name = "vars.gm_btn_army";
		vars.gm_btn_army.tag = "Global_map";
		vars.gm_army_text = ((GameObject)Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(((float)(j + 134)), ((float)(locy - 37)), ((float)((locz - 1002) - 1))), Quaternion.identity));
		vars.gm_army_text.name = "vars.gm_army_text";
		vars.gm_army_text.tag = "Global_map";
		(((TextMesh)vars.gm_army_text.GetComponent(typeof(TextMesh)))).text = vars.gm_army_text_lang;
		(((TextMesh)vars.gm_army_text.GetComponent(typeof(TextMesh)))).fontSize = 430;
		(((TextMesh)vars.gm_army_text.GetComponent(typeof(TextMesh)))).color = new Color(0.2f, 0.18f, 0.08f, 1);
		j = j + 270;
		vars.gm_btn_cyclopedia = ((GameObject)Object.Instantiate(vars.PRAR_gm["btn_commander"], new Vector3(((float)j), ((float)locy), ((float)(locz - 1002))), Quaternion.identity));
		vars.gm_btn_cyclopedia.name = "vars.gm_btn_cyclopedia";
		vars.gm_btn_cyclopedia.tag = "Global_map";
		vars.gm_cyclopedia_text = ((GameObject)Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(((float)(j + 134)), ((float)(locy - 37)), ((float)((locz - 1002) - 1))), Quaternion.identity));
		vars.gm_cyclopedia_text.name = "vars.gm_cyclopedia_text";
		vars.gm_cyclopedia_text.tag = "Global_map";
		(((TextMesh)vars.gm_cyclopedia_text.GetComponent(typeof(TextMesh)))).text = vars.gm_cyclopedia_text_lang;
		(((TextMesh)vars.gm_cyclopedia_text.GetComponent(typeof(TextMesh)))).fontSize = 430;
		(((TextMesh)vars.gm_cyclopedia_text.GetComponent(typeof(TextMesh)))).color = new Color(0.2f, 0.18f, 0.08f, 1);
		// The menu button sits 51 in from the right edge, and its label is placed 90 to the left
		// and only 0.1 lower in z.
		j = vars.PX + vars.SCREEN_WIDTH - 51;
		vars.gm_btn_menu = ((GameObject)Object.Instantiate(vars.PRAR_gm["btn_menu"], new Vector3(((float)j), ((float)locy), ((float)(locz - 1002))), Quaternion.identity));
		vars.gm_btn_menu.name = "vars.gm_btn_menu";
		vars.gm_btn_menu.tag = "Global_map";
		vars.gm_menu_text = ((GameObject)Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(((float)(j - 90)), ((float)(locy - 37)), ((float)(((float)locz - 1002) - 0.1f))), Quaternion.identity));
		vars.gm_menu_text.name = "vars.gm_menu_text";
		vars.gm_menu_text.tag = "Global_map";
		(((TextMesh)vars.gm_menu_text.GetComponent(typeof(TextMesh)))).text = vars.gm_menu_text_lang;
		(((TextMesh)vars.gm_menu_text.GetComponent(typeof(TextMesh)))).fontSize = 430;
		(((TextMesh)vars.gm_menu_text.GetComponent(typeof(TextMesh)))).color = new Color(0.2f, 0.18f, 0.08f, 1);
		// The gold group is anchored at PX+888, with the icon at +164 and the text at +140.
		j = vars.PX + 888;
		vars.gm_back_gold = ((GameObject)Object.Instantiate(vars.PRAR_gm["back_gold"], new Vector3(((float)j), ((float)locy), ((float)(locz - 1002))), Quaternion.identity));
		vars.gm_back_gold.name = "vars.gm_back_gold";
		vars.gm_back_gold.tag = "Global_map";
		j = vars.PX + 888 + 164;
		vars.gm_icon_gold = ((GameObject)Object.Instantiate(vars.PRAR_gm["icon_gold"], new Vector3(((float)j), ((float)locy), ((float)(locz - 1002))), Quaternion.identity));
		vars.gm_icon_gold.name = "vars.gm_icon_gold";
		vars.gm_icon_gold.tag = "Global_map";
		j = vars.PX + 888 + 140;
		// Lowers only the gold text by 31; locy stays shifted until the shop section reassigns it.
		locy = locy - 31;
		vars.gm_gold_text = ((GameObject)Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(((float)j), ((float)locy), ((float)((locz - 1002) - 1))), Quaternion.identity));
		vars.gm_gold_text.name = "vars.gm_gold_text";
		vars.gm_gold_text.tag = "Global_map";
		(((TextMesh)vars.gm_gold_text.GetComponent(typeof(TextMesh)))).anchor = TextAnchor.MiddleRight;
		(((TextMesh)vars.gm_gold_text.GetComponent(typeof(TextMesh)))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(vars.hero_1_gold, string.Empty);
		(((TextMesh)vars.gm_gold_text.GetComponent(typeof(TextMesh)))).fontSize = 600;
		// Fight slots are indexed 1 through gm_fights inclusive, so slot 0 of the fight arrays is
		// never touched here.
		i = 1;
		for (; i <= vars.gm_fights; i++)
		{
			// A value of zero or below picks an unfinished circle and a positive value a finished
			// one, with the big variants for "hero" or "elite"; an ordinary finished fight uses
			// its value in the name, so a value of 2 gives "circle_fight_done_2".
			step = vars.gm_circle_fight_value[i];
			if (step <= 0)
			{
				if ((vars.level_hero_2_who[i] == "hero") || (vars.level_hero_2_who[i] == "elite"))
				{
					i_string = "circle_fight_big";
				}
				else
				{
					i_string = "circle_fight";
				}
			}
			else if (step > 0)
			{
				if ((vars.level_hero_2_who[i] == "hero") || (vars.level_hero_2_who[i] == "elite"))
				{
					i_string = "circle_fight_big_done";
				}
				else
				{
					i_string = Boo.Lang.Runtime.RuntimeServices.op_Addition("circle_fight_done_", ((System.Object)vars.gm_circle_fight_value[i]));
				}
			}
			// Each circle, face icon and base is created at the origin; this method gives them no
			// other position.
			vars.gm_circle_fight[i] = ((GameObject)Object.Instantiate(vars.PRAR_gm[i_string], new Vector3(((float)0), ((float)0), ((float)0)), Quaternion.identity));
			vars.gm_circle_fight[i].name = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("vars.gm_circle_fight[", ((System.Object)i)), "]");
			vars.gm_circle_fight[i].tag = "Global_map";
			// Unit fights past stage 1 get a stage suffix, so fight 4 at stage 2 loads
			// "h_gm_icon_o_lvl_4_2"; heroes and elites always use the plain name.
			i_string = Boo.Lang.Runtime.RuntimeServices.op_Addition("h_gm_icon_o_lvl_", ((System.Object)i));
			if ((vars.level_hero_2_who[i] == "unit") && (vars.gm_circle_fight_stage[i] > 1))
			{
				i_string = Boo.Lang.Runtime.RuntimeServices.op_Addition(i_string, Boo.Lang.Runtime.RuntimeServices.op_Addition("_", ((System.Object)vars.gm_circle_fight_stage[i])));
			}
			vars.gm_icon_unit_face[i] = ((GameObject)Object.Instantiate(vars.PRAR_gm[i_string], new Vector3(((float)0), ((float)0), ((float)0)), Quaternion.identity));
			vars.gm_icon_unit_face[i].name = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("vars.gm_icon_unit_face[", ((System.Object)i)), "]");
			vars.gm_icon_unit_face[i].tag = "Global_map";
			// Only the selected fight gets the highlighted base prefab.
			if (i == vars.gm_circle_fight_select)
			{
				i_string = "circle_fight_under_mission_selected";
			}
			else
			{
				i_string = "circle_fight_under_mission";
			}
			vars.gm_circle_fight_under_mission[i] = ((GameObject)Object.Instantiate(vars.PRAR_gm[i_string], new Vector3(((float)0), ((float)0), ((float)0)), Quaternion.identity));
			vars.gm_circle_fight_under_mission[i].name = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("vars.gm_circle_fight_under_mission[", ((System.Object)i)), "]");
			vars.gm_circle_fight_under_mission[i].tag = "Global_map";
			// A negative value still creates all three objects but hides their renderers. Any
			// other value, 0 included, raises gm_circle_fight_max_open to this index, and it is
			// never lowered here.
			step = vars.gm_circle_fight_value[i];
			if (step < 0)
			{
				vars.gm_circle_fight[i].renderer.enabled = false;
				vars.gm_icon_unit_face[i].renderer.enabled = false;
				vars.gm_circle_fight_under_mission[i].renderer.enabled = false;
			}
			else if (vars.gm_circle_fight_max_open < i)
			{
				vars.gm_circle_fight_max_open = i;
			}
		}
		// The shop button sits 25 in from the right edge, 150 above the bottom, at a fixed z of -7
		// rather than one derived from GUI_Z.
		j = vars.PX + vars.SCREEN_WIDTH - 25;
		locy = vars.PY - vars.SCREEN_HEIGHT + 150;
		vars.gm_btn_shop = ((GameObject)Object.Instantiate(vars.PRAR_gm["h_gm_btn_shop"], new Vector3(((float)j), ((float)locy), ((float)-7)), Quaternion.identity));
		vars.gm_btn_shop.name = "vars.gm_btn_shop";
		vars.gm_btn_shop.tag = "Global_map";
		vars.gm_shop_text = ((GameObject)Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(((float)(j - 120)), ((float)(locy - 41)), ((float)(-7 - 0.1f))), Quaternion.identity));
		vars.gm_shop_text.name = "vars.gm_shop_text";
		vars.gm_shop_text.tag = "Global_map";
		(((TextMesh)vars.gm_shop_text.GetComponent(typeof(TextMesh)))).text = vars.gm_shop_text_lang;
		(((TextMesh)vars.gm_shop_text.GetComponent(typeof(TextMesh)))).fontSize = 250;
		(((TextMesh)vars.gm_shop_text.GetComponent(typeof(TextMesh)))).color = new Color(1, 1, 1, 1);
		// Runs after every fight circle and the shop button already exist.
		global_map_U.global_map_U_elements();
		// The label is the version text plus a newline and a difficulty line. DIFFICULTY 2 reads
		// as hard and any other value as normal or medium, and a LANG other than RUS or ENG leaves
		// just the version line.
		i_string = Boo.Lang.Runtime.RuntimeServices.op_Addition(vars.game_version_text, "\n");
		if (vars.LANG == "RUS")
		{
			if (vars.DIFFICULTY == 2)
			{
				i_string = Boo.Lang.Runtime.RuntimeServices.op_Addition(i_string, "Сложность: тяжелая");
			}
			else
			{
				i_string = Boo.Lang.Runtime.RuntimeServices.op_Addition(i_string, "Сложность: нормальная");
			}
		}
		else if (vars.LANG == "ENG")
		{
			if (vars.DIFFICULTY == 2)
			{
				i_string = Boo.Lang.Runtime.RuntimeServices.op_Addition(i_string, "Difficulty: hard");
			}
			else
			{
				i_string = Boo.Lang.Runtime.RuntimeServices.op_Addition(i_string, "Difficulty: medium");
			}
		}
		// The label's right edge is 67 in from the screen edge and 31 above the bottom,
		// right-anchored so longer text grows leftward.
		j = vars.PX + vars.SCREEN_WIDTH - 52 - 15;
		locy = vars.PY - vars.SCREEN_HEIGHT + 31;
		vars.gm_difficulty_text = ((GameObject)Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(((float)j), ((float)locy), ((float)-9)), Quaternion.identity));
		vars.gm_difficulty_text.name = "vars.gm_difficulty_text";
		vars.gm_difficulty_text.tag = "Global_map";
		(((TextMesh)vars.gm_difficulty_text.GetComponent(typeof(TextMesh)))).anchor = TextAnchor.MiddleRight;
		(((TextMesh)vars.gm_difficulty_text.GetComponent(typeof(TextMesh)))).alignment = TextAlignment.Right;
		(((TextMesh)vars.gm_difficulty_text.GetComponent(typeof(TextMesh)))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(i_string, string.Empty);
		(((TextMesh)vars.gm_difficulty_text.GetComponent(typeof(TextMesh)))).fontSize = 180;
		vars.gm_difficulty_text.renderer.enabled = true;
		// With hints on and no stage started, the hint sequence begins at stage 1, number 1.
		if ((vars.HINTS_STATUS == 1) && (vars.TT_id_stage < 1))
		{
			vars.TT_id_stage = 1;
			vars.TT_id_number = 1;
		}
		// Stage 1 number 1 arms the timer 120 ahead of vars.TIME and stage 9 number 1 arms it 60
		// ahead; in every other case TT_st keeps the 0 set at the start.
		if ((vars.HINTS_STATUS == 1) && (vars.TT_id_stage == 1) && (vars.TT_id_number == 1))
		{
			vars.TT_st = vars.TIME + 120;
		}
		else if ((vars.HINTS_STATUS == 1) && (vars.TT_id_stage == 9) && (vars.TT_id_number == 1))
		{
			vars.TT_st = vars.TIME + 60;
		}
		// The arrow appears only when the first fight's value is exactly 1, at fixed world
		// coordinates rather than ones derived from PX or PY.
		if (vars.gm_circle_fight_value[1] == 1)
		{
			vars.TT_arrow = ((GameObject)Object.Instantiate(vars.PRAR_tt[(string)"h_TT_arrow"], new Vector3(((float)-328), ((float)38), ((float)50098)), Quaternion.identity));
			vars.TT_arrow.name = "vars.TT_arrow";
			vars.TT_arrow.tag = "Global_map";
			// Only the y scale is changed, stretching the arrow to 1.3 while x and z keep the
			// prefab's values.
			float y = 1.3f;
			Vector3 local = vars.TT_arrow.transform.localScale;
			local.y = y;
			vars.TT_arrow.transform.localScale = local;
		}
	}
}
