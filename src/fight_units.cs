/*
 * Builds battle units for the two sides and drives their animation state, keeping every per-unit
 * value in parallel arrays on vars that are indexed by a running index for each side. unit_2_spawn
 * picks a level, and on some fight levels a race, for the second side from the current fight
 * level, then passes them to unit_make. For the first side, unit_make checks a stack size supplied
 * by the caller against hero leadership; for the second side, it rolls the stack size itself. It
 * then instantiates the body, a hidden stack-count text and a hidden hp bar, tints the model, and
 * names each object so that later GameObject.Find paths can locate it. unit_action switches a live
 * unit's status and animation, while bar_unit_hp and unit_lvl_base map levels to display offsets,
 * treating a level above 10 as its base level plus 10.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

/// <summary>
/// Holds only static methods; all state is read and written through vars rather than through
/// instance fields.
/// </summary>
[Serializable]
public class fight_units : MonoBehaviour {
	// units
	// race 1 - humans / race2 - orcs

	public static void unit_2_spawn (){ // unit 2 creates
		// Chooses the second side's unit level, and on fight levels 14 and 15 its race, then hands
		// off to unit_make with a stack amount of 0, since unit_make rolls the second side's stack
		// size itself.
		string unit_race = vars.hero_2_race;
		int unit_race_id = vars.hero_2_race_id;
		int unit_lvl = 0;
		int unit_stack_amount = 0;
		// Used only as a random roll to decide whether the level gets the +10 upgrade; it is never
		// passed on.
		int stack_amount = 0;
		int unit_line = 0;

		// ai.ai_line supplies the lane index that unit_make uses to look up LINE_Y, LINE_Z and the
		// depth counter for that lane.
		unit_line = ai.ai_line();
		
		// A fight level in neither this list nor the next leaves unit_lvl at 0, and unit_make then
		// spawns nothing.
		if (vars.fight_level == 1 || vars.fight_level == 2 || vars.fight_level == 3 || vars.fight_level == 5 || vars.fight_level == 6 || vars.fight_level == 7 || vars.fight_level == 9 || vars.fight_level == 10 || vars.fight_level == 11 || vars.fight_level == 13)
		
		{

		if (vars.fight_level == 13)
		
		{

		// Integer Random.Range excludes the maximum, so this gives 1 to 9.
		unit_lvl = UnityEngine.Random.Range (1, 10);

		// Gives 1 or 2, so on stage 2 the +10 upgrade below happens about half the time, while
		// stage 3 always adds it.
		stack_amount = UnityEngine.Random.Range (1, 3);

		if (vars.gm_circle_fight_stage [vars.fight_level] == 2 && stack_amount == 1)
		
		{

		unit_lvl = unit_lvl + 10;

		} else if (vars.gm_circle_fight_stage [vars.fight_level] == 3)
		
		{

		unit_lvl = unit_lvl + 10;

		}
		
		}
		
		else
		
		{

		// On stage 2, a roll of 1 strips the +10 from level_unit_id through unit_lvl_base;
		// otherwise level_unit_id is used unchanged, e.g. 14 becomes 4 or stays 14.
		stack_amount = UnityEngine.Random.Range (1, 3);

		if (vars.gm_circle_fight_stage [vars.fight_level] == 2 && stack_amount == 1)
		
		{

		unit_lvl = fight_units.unit_lvl_base (vars.level_unit_id);

		}
		
		else
		
		{

		unit_lvl = vars.level_unit_id;

		}
		
		}
		
		}
		
		else if (vars.fight_level == 4 || vars.fight_level == 8 || vars.fight_level == 12 || vars.fight_level == 14 || vars.fight_level == 15)
		
		{

		if (vars.fight_level == 4)
		
		{

		// Each of these levels draws from its own band: 4 gives 1 to 3, 8 gives 4 to 6, 12 gives 7
		// to 9, and 14 and 15 give 1 to 9.
		unit_lvl = UnityEngine.Random.Range (1, 4);

		}
		else if (vars.fight_level == 8)
		
		{

		unit_lvl = UnityEngine.Random.Range (4, 7);

		}
		
		else if (vars.fight_level == 12)
		
		{

		unit_lvl = UnityEngine.Random.Range (7, 10);

		}
		
		else if (vars.fight_level == 14)
		
		{

		unit_lvl = UnityEngine.Random.Range (1, 10);

		}
		
		else if (vars.fight_level == 15)

		{

		unit_lvl = UnityEngine.Random.Range (1, 10);
		
		}
		
		// A rolled 1 is rolled again within 1 to 3; only the ranges that start at 1 (levels 4, 14
		// and 15) can reach this.
		if (unit_lvl == 1)
		
		{

		unit_lvl = UnityEngine.Random.Range (1, 4);

		}

		// Level 15 always gets the +10 upgrade and level 14 never does.
		if (vars.fight_level == 15)
		
		{

		unit_lvl = unit_lvl + 10;

		}
		
		else if (vars.fight_level != 14)
		
		{

		// Gives 1 to 4, so 2 or more means three chances in four of the +10 upgrade, e.g. level 8
		// rolling 5 and then 3 yields 15.
		stack_amount = UnityEngine.Random.Range (1, 5);

		if (stack_amount >= 2)
		
		{

		unit_lvl = unit_lvl + 10;

		}
		
		}
		
		}

		if (vars.fight_level == 14 || vars.fight_level == 15)
		
		{

		// Gives 1 or 2, mapped to the race letter "h" or "o", which replaces hero_2_race for these
		// levels.
		unit_race_id = UnityEngine.Random.Range (1, 3);
		
		if (unit_race_id == 1)
		
		{

		unit_race = "h";
		}
		
		else if (unit_race_id == 2)
		
		{

		unit_race = "o";

		}
		
		}

		// unit_stack_amount is always 0 at this point.
		fight_units.unit_make ("unit_2", unit_race, unit_race_id, unit_lvl, unit_stack_amount, unit_line);

	} 

	/// <summary>
	/// Spawns one unit for the side named by who_string ("unit_1" or "unit_2"); any other value, or
	/// a level of 0 or less, does nothing. The type code is race_id * 100 + level, e.g. race 2 at
	/// level 14 gives 214, and it indexes the leadership, prefab name and head name tables.
	/// </summary>
	public static void unit_make (string who_string, string unit_race, int unit_race_id, int unit_lvl, int unit_stack_amount, int line) { // create unit

		int unit_lid = 0;

		int unit_point_to_position_z = 0;

		int unit_zid = 0;
		
		UnityEngine.Vector3 unit_height;

		int unit_lid_z = 0;

		int unit_type_code = 0;
		
		int fight_height_level = 0;
		
		float unit_position_x = 0;

		float unit_position_y = 0;

		float unit_position_z = 0;
		
		string unit_code_name_fixed = string.Empty;
		
		UnityEngine.GameObject unit_head_find = null;

		UnityEngine.Transform unit_hchld;
		
		IEnumerator unit_hc_enum;

		float unit_happaer_delay = 0;
		
		int unit_spawn_randomize = 0;

		UnityEngine.Vector3 unit_position_var;

		float unit_type_leadership = 0;

		float unit_total_leadership = 0;

		float unit_min = 0;

		float unit_max = 0;

		if (who_string == "unit_1" && unit_lvl > 0)
		
		{

		unit_type_code = unit_race_id * 100 + unit_lvl;

		unit_type_leadership = vars.unit_type_leadership [unit_type_code];

		// On the first side the stack size comes from the caller, and the whole stack must fit in
		// the remaining hero_1_leadership, e.g. a type leadership of 2.5 times 4 units needs at
		// least 10.
		unit_total_leadership = unit_type_leadership * unit_stack_amount;

		if (vars.hero_1_leadership >= unit_total_leadership)
		
		{

		fight_heroes.hero_action ("hero_1", "exclamation");

		unit_code_name_fixed = vars.unit_type_h [unit_type_code];

		// Indices start at 1 and only grow, so every spawned unit on a side gets a new slot in all
		// unit_1_* arrays.
		unit_lid = vars.unit_1_lid + 1;

		vars.unit_1_lid = unit_lid;

		unit_lid_z = RuntimeServices.UnboxInt32 (vars.LINE_Z [line]);

		unit_zid = vars.zid [line];

		// Depth is the lane's base z plus one layer for each unit already placed in that lane; the
		// counter stops at zid_max, so later units in a crowded lane share the last depth.
		unit_point_to_position_z = unit_lid_z + unit_zid * vars.UNIT_LAYERS;

		// Stores the depth slot this unit actually used, before the lane counter advances.
		vars.unit_1_zid [unit_lid] = unit_zid;

		unit_zid = unit_zid + 1;

		if (unit_zid > vars.zid_max)
		
		{

		unit_zid = vars.zid_max;

		}
		
		// Writes the advanced and capped counter back for the next unit in this lane.
		vars.zid [line] = unit_zid;
		
		vars.unit_1 [unit_lid] = (UnityEngine.GameObject)UnityEngine.Object.Instantiate (vars.PRAR_fight [unit_code_name_fixed], new UnityEngine.Vector3 (vars.START_LEFT, RuntimeServices.UnboxSingle (vars.LINE_Y [line]), unit_point_to_position_z), UnityEngine.Quaternion.identity);

		// This name is the root of the GameObject.Find paths below and in unit_action, so it must
		// stay unique and unchanged.
		vars.unit_1 [unit_lid].name = "vars.unit_1[" + unit_lid + "]";

		vars.unit_1 [unit_lid].tag = "Battlefield";

		// Clears the modifier and spell fields for this index before the special cases below set
		// any of them.
		vars.unit_1_magic_haste [unit_lid] = 0;

		vars.unit_1_magic_spell_shield [unit_lid] = 0;

		vars.unit_1_magic_spell_enforce [unit_lid] = 0;

		vars.unit_1_magic_spell_id_damage [unit_lid] = 0;

		vars.unit_1_defense_mod_h5_u [unit_lid] = 0;

		vars.unit_1_attack_mod_h6 [unit_lid] = 0;

		vars.unit_1_defense_mod_h7_u [unit_lid] = 0;

		vars.unit_1_attack_mod_o2 [unit_lid] = 0;

		vars.unit_1_life_mod_o2_u [unit_lid] = 0;

		vars.unit_1_attack_mod_o4 [unit_lid] = 0;

		vars.unit_1_attack_mod_o6_u [unit_lid] = 0;

		// Status 101 marks a freshly spawned unit; unit_action acts only on units whose status is
		// above 0, or -3 with "dead".
		vars.unit_1_status [unit_lid] = 101;

		vars.unit_1_ts [unit_lid] = 0;

		vars.unit_1_line [unit_lid] = line;

		vars.unit_1_race [unit_lid] = unit_race;

		vars.unit_1_race_id [unit_lid] = unit_race_id;

		vars.unit_1_lvl [unit_lid] = unit_lvl;

		// Returns a vertical offset for the hp bar and stack text, based on race and base level.
		fight_height_level = fight_units.bar_unit_hp(vars.unit_1_race [unit_lid], vars.unit_1_lvl [unit_lid]);

		vars.unit_1_stack_amount [unit_lid] = unit_stack_amount;

		vars.unit_1_stack_amount_memory [unit_lid] = vars.unit_1_stack_amount [unit_lid];

		// Called only after race, level and stack are stored for this index, since it is given
		// only the side and the index.
		vars.unit_1_life [unit_lid] = fight_units_properties.unit_life_calc("unit_1", unit_lid);

		// Leadership is deducted only after the unit is built, and the result passes through
		// math.myRound with 1.
		vars.hero_1_leadership = math.myRound(vars.hero_1_leadership - unit_total_leadership, 1); // leadership reduced
		
		// Human units at level 15 start with a defense modifier of 2.
		if (vars.unit_1_race [unit_lid] == "h" && vars.unit_1_lvl [unit_lid] == 15)

		{

		vars.unit_1_defense_mod_h5_u [unit_lid] = 2;
		
		}

		// Positions are truncated to whole units; y is shifted by the level offset minus 1, and z
		// by -1 so that the bar and text sit in front of the body.
		unit_position_x = (int)vars.unit_1 [unit_lid].transform.position.x;

		unit_position_y = (int)(vars.unit_1 [unit_lid].transform.position.y + fight_height_level - 1);

		unit_position_z = (int)(vars.unit_1 [unit_lid].transform.position.z - 1);

		vars.unit_1_stack_amount_text [unit_lid] = (UnityEngine.GameObject)UnityEngine.Object.Instantiate (vars.PRAR_main ["h_text"], new UnityEngine.Vector3 (unit_position_x, unit_position_y + 15, unit_position_z), UnityEngine.Quaternion.identity);

		vars.unit_1_stack_amount_text [unit_lid].name = "vars.unit_1_stack_amount_text[" + unit_lid + "]";

		vars.unit_1_stack_amount_text [unit_lid].tag = "Battlefield";

		vars.unit_1_stack_amount_text [unit_lid].GetComponent<TextMesh>().text = vars.unit_1_stack_amount [unit_lid] + string.Empty;

		// The stack text and the hp bar both start hidden.
		vars.unit_1_stack_amount_text [unit_lid].renderer.enabled = false;

		vars.unit_1_stack_amount_text [unit_lid].GetComponent<TextMesh>().fontSize = 200;

		vars.unit_1_bar_unit_hp [unit_lid] = (UnityEngine.GameObject)UnityEngine.Object.Instantiate (vars.PRAR_fight ["bar_unit_hp_1"], new UnityEngine.Vector3 (unit_position_x, unit_position_y, unit_position_z), UnityEngine.Quaternion.identity);

		vars.unit_1_bar_unit_hp [unit_lid].name = "vars.unit_1_bar_unit_hp[" + unit_lid + "]";

		vars.unit_1_bar_unit_hp [unit_lid].tag = "Battlefield";

		vars.unit_1_bar_unit_hp [unit_lid].renderer.enabled = false;

		// These paths expect the prefab's "_a" child to hold the model, with the head named by
		// unit_type_head_name.
		vars.unit_1_head [unit_lid] = UnityEngine.GameObject.Find (vars.unit_1 [unit_lid].name + "/" + unit_code_name_fixed + "_a/" + vars.unit_type_head_name[unit_type_code]);

		unit_head_find = UnityEngine.GameObject.Find (vars.unit_1 [unit_lid].name + "/" + unit_code_name_fixed + "_a");

		// The child transforms are cached per unit so that unit_action can reset their tint later
		// without searching again.
		vars.unit_1_hchld[unit_lid] = unit_head_find.GetComponentsInChildren(typeof(Transform));

		unit_hc_enum = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(vars.unit_1_hchld[unit_lid]);

		while (unit_hc_enum.MoveNext()) {

		unit_hchld = (unit_hc_enum.Current as UnityEngine.Transform);

		// Tints every child blue for the first side; the second side uses red, and unit_action
		// resets both to white.
		unit_hchld.renderer.material.color = new UnityEngine.Color(0, 0, 1, 1);
		
		UnityScript.Lang.UnityRuntimeServices.Update(unit_hc_enum, unit_hchld);

		}

		// A value of 1 to 10 divided by 10 gives a start point of 0.1 to 1.0 through the move
		// animation, so units spawned together do not move in lockstep.
		unit_spawn_randomize = UnityEngine.Random.Range (1, 11); 

		unit_happaer_delay = unit_spawn_randomize / 10f; 

		unit_head_find.GetComponent<Animator>().Play(unit_code_name_fixed + "_move", 0, unit_happaer_delay);

		// Vector3 is a struct, so the position is copied, edited and assigned back to move the
		// selected GUI icon down by 1.
		unit_position_var = vars.gui_icon_unit [vars.gui_unit_selected].transform.position;

		unit_position_var.y = vars.gui_icon_unit [vars.gui_unit_selected].transform.position.y - 1;

		vars.gui_icon_unit [vars.gui_unit_selected].transform.position = unit_position_var;

		} 
		
		else

		{

		// When leadership is short, nothing spawns, and the selected icon's stack-amount
		// background takes the sprite of the u2_stack_amount_bg prefab.
		vars.gui_icon_unit_stack_amount_bg [vars.gui_unit_selected].GetComponent<SpriteRenderer>().sprite = vars.PRAR_fight["u2_stack_amount_bg"].GetComponent<SpriteRenderer>().sprite;

		}
		
		} else if (who_string == "unit_2" && unit_lvl > 0)
		
		{

		unit_type_code = unit_race_id * 100 + unit_lvl;

		unit_type_leadership = vars.unit_type_leadership [unit_type_code];

		// On the second side, a type with leadership of 0 or less leaves the stack at the caller's
		// value (0 from unit_2_spawn), so the spawn check below fails.
		if (unit_type_leadership > 0)
		
		{

		// Stack bounds are fractions of hero_2_leadership_max divided by the type's cost, and they
		// widen as STIME_FIGHT grows; fight levels above 8 reach each wider band earlier.
		if (vars.fight_level <= 8)

		{

		if (vars.STIME_FIGHT <= 15)

		{

		unit_min = 1;

		unit_max = 1; 

		}
		
		else if (vars.STIME_FIGHT <= 60)
		
		{

		unit_min = 1; 

		unit_max = UnityEngine.Mathf.Floor(0.5f * vars.hero_2_leadership_max / unit_type_leadership);

		}
		
		else if (vars.STIME_FIGHT <= 300)
		
		{

		// For example, a leadership max of 20 and a type cost of 3 give min floor(5 / 3) = 1 and
		// max floor(15 / 3) = 5.
		unit_min = UnityEngine.Mathf.Floor(0.25f * vars.hero_2_leadership_max / unit_type_leadership);

		unit_max = UnityEngine.Mathf.Floor(0.75f * vars.hero_2_leadership_max / unit_type_leadership);

		} 
		
		else
		
		{

		unit_min = UnityEngine.Mathf.Floor(0.25f * vars.hero_2_leadership_max / unit_type_leadership);

		unit_max = UnityEngine.Mathf.Floor(vars.hero_2_leadership_max / unit_type_leadership);

		}
		
		} 
		
		else
		
		{

		if (vars.STIME_FIGHT <= 15)

		{

		unit_min = 1;

		unit_max = UnityEngine.Mathf.Floor(0.5f * vars.hero_2_leadership_max / unit_type_leadership); 

		}
		
		else if (vars.STIME_FIGHT <= 60)
		
		{

		unit_min = UnityEngine.Mathf.Floor(0.25f * vars.hero_2_leadership_max / unit_type_leadership);

		unit_max = UnityEngine.Mathf.Floor(0.75f * vars.hero_2_leadership_max / unit_type_leadership); 

		}
		
		else
		
		{

		unit_min = UnityEngine.Mathf.Floor(0.25f * vars.hero_2_leadership_max / unit_type_leadership);

		unit_max = UnityEngine.Mathf.Floor(vars.hero_2_leadership_max / unit_type_leadership);

		}
		
		}

		// Both bounds are raised to at least 1, so an expensive type still gets one unit.
		if (unit_min <= 0)

		{

		unit_min = 1;

		}

		if (unit_max <= 0)

		{

		unit_max = 1;

		}

		// Float Random.Range includes its upper bound, so with min 1 and max 5 this gives 1 to 5,
		// and 6 only if the roll lands exactly on 6.0.
		unit_stack_amount = (int)UnityEngine.Random.Range (unit_min, unit_max + 1);

		unit_total_leadership = unit_type_leadership * unit_stack_amount;

		}

		// Even after the roll, the whole stack must fit in the current hero_2_leadership, or
		// nothing spawns.
		if (unit_stack_amount > 0 
		
		&& vars.hero_2_leadership >= unit_total_leadership)
		
		{

		fight_heroes.hero_action ("hero_2", "exclamation");

		unit_code_name_fixed = vars.unit_type_h [unit_type_code];

		unit_lid = vars.unit_2_lid + 1;

		vars.unit_2_lid = unit_lid;

		unit_lid_z = RuntimeServices.UnboxInt32 (vars.LINE_Z [line]);

		unit_zid = vars.zid [line];

		unit_point_to_position_z = unit_lid_z + unit_zid * vars.UNIT_LAYERS;

		vars.unit_2_zid [unit_lid] = unit_zid;

		unit_zid = unit_zid + 1;

		if (unit_zid > vars.zid_max)
		
		{

		unit_zid = vars.zid_max;

		}
		
		vars.zid [line] = unit_zid;
		
		// Units on the second side start at START_RIGHT.
		vars.unit_2 [unit_lid] = (UnityEngine.GameObject)UnityEngine.Object.Instantiate (vars.PRAR_fight [unit_code_name_fixed], new UnityEngine.Vector3 (vars.START_RIGHT, RuntimeServices.UnboxSingle (vars.LINE_Y [line]), unit_point_to_position_z), UnityEngine.Quaternion.identity);

		unit_height = vars.unit_2 [unit_lid].transform.localScale;

		// Setting the x scale to -1 mirrors the model to face the other way; any other x scale the
		// prefab had is replaced.
		unit_height.x = -1;

		vars.unit_2 [unit_lid].transform.localScale = unit_height;

		vars.unit_2 [unit_lid].name = "vars.unit_2[" + unit_lid + "]";

		vars.unit_2 [unit_lid].tag = "Battlefield";

		// This side resets a different set of modifier arrays than the first side.
		vars.unit_2_defense_mod_h5_u [unit_lid] = 0;

		vars.unit_2_attack_mod_h6 [unit_lid] = 0;

		vars.unit_2_defense_mod_h7_u [unit_lid] = 0;

		vars.unit_2_life_mod_o4_u [unit_lid] = 0;

		vars.unit_2_defense_mod_o7_u [unit_lid] = 0;

		vars.unit_2_status [unit_lid] = 101;

		vars.unit_2_ts [unit_lid] = 0;

		vars.unit_2_line [unit_lid] = line;

		vars.unit_2_race [unit_lid] = unit_race;

		vars.unit_2_race_id [unit_lid] = unit_race_id;

		vars.unit_2_lvl [unit_lid] = unit_lvl;

		fight_height_level = fight_units.bar_unit_hp(vars.unit_2_race [unit_lid], vars.unit_2_lvl [unit_lid]);

		vars.unit_2_stack_amount [unit_lid] = unit_stack_amount;

		vars.unit_2_stack_amount_memory [unit_lid] = vars.unit_2_stack_amount [unit_lid];

		vars.unit_2_life [unit_lid] = fight_units_properties.unit_life_calc("unit_2", unit_lid);

		vars.hero_2_leadership = math.myRound(vars.hero_2_leadership - unit_total_leadership, 1); // leadership reduced
		
		// Human units at level 15 get defense 2, orc units at level 14 get a life modifier of 1,
		// and orc units at level 17 get defense 2.
		if (vars.unit_2_race [unit_lid] == "h" && vars.unit_2_lvl [unit_lid] == 15)

		{

		vars.unit_2_defense_mod_h5_u [unit_lid] = 2;
		
		}
		
		else if (vars.unit_2_race [unit_lid] == "o" && vars.unit_2_lvl [unit_lid] == 14)

		{

		vars.unit_2_life_mod_o4_u [unit_lid] = 1;
		
		}
		
		else if (vars.unit_2_race [unit_lid] == "o" && vars.unit_2_lvl [unit_lid] == 17)

		{

		vars.unit_2_defense_mod_o7_u [unit_lid] = 2;
		
		}

		unit_position_x = (int)vars.unit_2 [unit_lid].transform.position.x;

		unit_position_y = (int)(vars.unit_2 [unit_lid].transform.position.y + fight_height_level - 1);

		unit_position_z = (int)(vars.unit_2 [unit_lid].transform.position.z - 1);

		vars.unit_2_stack_amount_text [unit_lid] = (UnityEngine.GameObject)UnityEngine.Object.Instantiate (vars.PRAR_main ["h_text"], new UnityEngine.Vector3 (unit_position_x, unit_position_y + 15, unit_position_z), UnityEngine.Quaternion.identity);

		vars.unit_2_stack_amount_text [unit_lid].name = "vars.unit_2_stack_amount_text[" + unit_lid + "]";

		vars.unit_2_stack_amount_text [unit_lid].tag = "Battlefield";

		vars.unit_2_stack_amount_text [unit_lid].GetComponent<TextMesh>().text = vars.unit_2_stack_amount [unit_lid] + string.Empty;

		vars.unit_2_stack_amount_text [unit_lid].renderer.enabled = false;

		vars.unit_2_stack_amount_text [unit_lid].GetComponent<TextMesh>().fontSize = 200;

		vars.unit_2_bar_unit_hp [unit_lid] = (UnityEngine.GameObject)UnityEngine.Object.Instantiate (vars.PRAR_fight ["bar_unit_hp_1"], new UnityEngine.Vector3 (unit_position_x, unit_position_y, unit_position_z), UnityEngine.Quaternion.identity);

		vars.unit_2_bar_unit_hp [unit_lid].name = "vars.unit_2_bar_unit_hp[" + unit_lid + "]";

		vars.unit_2_bar_unit_hp [unit_lid].tag = "Battlefield";

		vars.unit_2_bar_unit_hp [unit_lid].renderer.enabled = false;

		vars.unit_2_head [unit_lid] = UnityEngine.GameObject.Find (vars.unit_2 [unit_lid].name + "/" + unit_code_name_fixed + "_a/" + vars.unit_type_head_name[unit_type_code]);

		unit_head_find = UnityEngine.GameObject.Find (vars.unit_2 [unit_lid].name + "/" + unit_code_name_fixed + "_a");

		vars.unit_2_hchld[unit_lid] = unit_head_find.GetComponentsInChildren(typeof(Transform));

		unit_hc_enum = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(vars.unit_2_hchld[unit_lid]);

		while (unit_hc_enum.MoveNext()) {

		unit_hchld = (unit_hc_enum.Current as UnityEngine.Transform);

		unit_hchld.renderer.material.color = new UnityEngine.Color(1, 0, 0, 1);
		
		UnityScript.Lang.UnityRuntimeServices.Update(unit_hc_enum, unit_hchld);

		}
		
		unit_spawn_randomize = UnityEngine.Random.Range (1, 11); 

		unit_happaer_delay = unit_spawn_randomize / 10f; 

		unit_head_find.GetComponent<Animator>().Play(unit_code_name_fixed + "_move", 0, unit_happaer_delay);

		}

		}
		}

	/// <summary>
	/// Returns a vertical hp-bar offset for a race letter and a level; levels above 10 share their
	/// base level's value through unit_lvl_base, so 15 uses the value for 5. Any other race, or a
	/// base level outside 1 to 9, gives 0.
	/// </summary>
	public static int bar_unit_hp (string unit_id_race, int unit_id) {

		int fight_height_level = 0;

		if (unit_id_race == "h")
		
		{

		if (unit_lvl_base (unit_id) == 1)
		
		{
		
		fight_height_level = -21;
		
		}
		
		else if (unit_lvl_base (unit_id) == 2)
		
		{
		
		fight_height_level = -15;
		
		}
		
		else if (unit_lvl_base (unit_id) == 3)
		
		{
		
		fight_height_level = -18;
		
		}
		
		else if (unit_lvl_base (unit_id) == 4)
		
		{
		
		fight_height_level = -18;
		
		}
		
		else if (unit_lvl_base (unit_id) == 5)
		
		{
		
		fight_height_level = -9;

		}
		
		else if (unit_lvl_base (unit_id) == 6)
		
		{
		
		fight_height_level = -3;
		
		}
		
		else if (unit_lvl_base (unit_id) == 7)
		
		{
		
		fight_height_level = 25;
		
		}
		
		else if (unit_lvl_base (unit_id) == 8)
		
		{
		
		fight_height_level = -16;
		
		}
		
		else if (unit_lvl_base (unit_id) == 9)
		
		{
		
		fight_height_level = 9;
		
		}

		} 
		
		else if (unit_id_race == "o")
		
		{

		if (unit_lvl_base (unit_id) == 1)
		
		{
		
		fight_height_level = -17;
		
		}
		
		else if (unit_lvl_base (unit_id) == 2)
		
		{
		
		fight_height_level = -24;
		
		}
		
		else if (unit_lvl_base (unit_id) == 3)
		
		{
		
		fight_height_level = -17;
		
		}
		
		else if (unit_lvl_base (unit_id) == 4)
		
		{
		
		fight_height_level = -25;
		
		}
		
		else if (unit_lvl_base (unit_id) == 5)
		
		{
		
		fight_height_level = -10;

		}
		
		else if (unit_lvl_base (unit_id) == 6)
		
		{
		
		fight_height_level = -1;
		
		}
		
		else if (unit_lvl_base (unit_id) == 7)
		
		{
		
		fight_height_level = 42;
		
		}
		
		else if (unit_lvl_base (unit_id) == 8)
		
		{
		
		fight_height_level = -5;
		
		}
		
		else if (unit_lvl_base (unit_id) == 9)
		
		{
		
		fight_height_level = -2;
		
		}

		}
		
		return fight_height_level;

	}

	/// <summary>
	/// Sets a live unit's status and plays the animation named prefab name + "_" + what_string on
	/// its "_a" child, e.g. "_move" or "_death".
	/// </summary>
	public static void unit_action (string who_string, int unit_id, string what_string, int unit_status) { // actions with units set / status / target

		int unit_status_now = 0;

		UnityEngine.Transform unit_transform;

		IEnumerator do_enum;

		int unit_code = 0;

		string code_name = string.Empty;

		if (who_string == "unit_1")

		{

		unit_status_now = vars.unit_1_status [unit_id];

		// Units with a status of 0 or below are ignored, except that status -3 still accepts
		// "dead"; no other what_string value is accepted at -3.
		if (unit_status_now > 0 || (vars.unit_1_status [unit_id] == -3 && what_string == "dead"))
		
		{

		// Resets the tint that spawning gave the cached children to white.
		do_enum = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(vars.unit_1_hchld[unit_id]);

		while (do_enum.MoveNext()) {

		unit_transform = (do_enum.Current as UnityEngine.Transform);

		unit_transform.renderer.material.color = new UnityEngine.Color(1, 1, 1, 1);

		UnityScript.Lang.UnityRuntimeServices.Update(do_enum, unit_transform);

		}

		// Every action except "move" stamps the unit with TIME + TIME_SPEED.
		if (what_string != "move") 

		{

		vars.unit_1_ts [unit_id] = vars.TIME + vars.TIME_SPEED;

		}

		if (what_string == "death")
		
		{

		// Only "death" removes the capsule collider.
		UnityEngine.Object.Destroy (vars.unit_1 [unit_id].GetComponent("CapsuleCollider"));

		}
		
		// Status is stored before the animation plays; the Find path relies on the name set in
		// unit_make.
		vars.unit_1_status [unit_id] = unit_status;

		unit_code = vars.unit_1_race_id [unit_id] * 100 + vars.unit_1_lvl [unit_id];

		code_name = vars.unit_type_h [unit_code];

		UnityEngine.GameObject.Find (vars.unit_1 [unit_id].name + "/" + code_name + "_a").GetComponent<Animator>().Play(code_name + "_" + what_string);

		} 
		
		}

		else if (who_string == "unit_2")

		{

		unit_status_now = vars.unit_2_status [unit_id];

		if (unit_status_now > 0 || (vars.unit_2_status [unit_id] == -3 && what_string == "dead"))
		
		{

		do_enum = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(vars.unit_2_hchld[unit_id]);

		while (do_enum.MoveNext()) {

		unit_transform = (do_enum.Current as UnityEngine.Transform);

		unit_transform.renderer.material.color = new UnityEngine.Color(1, 1, 1, 1);

		UnityScript.Lang.UnityRuntimeServices.Update(do_enum, unit_transform);

		}

		if (what_string != "move") 

		{

		vars.unit_2_ts [unit_id] = vars.TIME + vars.TIME_SPEED;

		}

		if (what_string == "death")
		
		{

		UnityEngine.Object.Destroy (vars.unit_2 [unit_id].GetComponent("CapsuleCollider"));

		}
		
		vars.unit_2_status [unit_id] = unit_status;

		unit_code = vars.unit_2_race_id [unit_id] * 100 + vars.unit_2_lvl [unit_id];

		code_name = vars.unit_type_h [unit_code];

		UnityEngine.GameObject.Find (vars.unit_2 [unit_id].name + "/" + code_name + "_a").GetComponent<Animator>().Play(code_name + "_" + what_string);

		} 
		
		}
		}
	
	/// <summary>
	/// Strips the +10 upgrade from a level: 14 becomes 4, while 10 and below stay as they are.
	/// </summary>
	public static int unit_lvl_base (int unit_lvl) {

		if (unit_lvl > 10)
		{
			unit_lvl = unit_lvl - 10;
		}

		return unit_lvl;

	}
}
