/*
 * Runs one per-call refresh of every unit on both sides, working only through the shared arrays in
 * vars and indexing each side from 1 to unit_1_lid or unit_2_lid. Units with status -33 fade out
 * by lowering their material alpha and are passed to fight_units_death.unit_death once fully
 * transparent. Living units (status > 0) then have their stack label and hp bar shown, and the
 * later unit of any same-line pair standing within attack range has them hidden again. Last,
 * attack, defense and speed are recomputed from the type tables plus ability modifiers, and the hp
 * bar and "[stack]  attack/defense" label are moved and redrawn to match.
 */
using System;
using System.Collections.Generic;
using Object = UnityEngine.Object;
using Random=System.Random;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class fight_units_properties : MonoBehaviour
{
	//##########################################################################	
	public fight_units_properties()
        : base()
    {
    }

	//##########################################################################	
	public static void units_properties()
	{
		Transform obj;
		int temp_life_mod = (int)0;
		int status = (int)0;
		int status_o = (int)0;
		// time_elapsed and alpha are reused as scratch values: as distance and attack range in the
		// overlap pass, and as current life and life ratio in the stats pass.
		float time_elapsed = (float)0;
		float alpha = (float)0;
		float pos_x = (float)0;
		IEnumerator children;
		Color color;
		Vector3 pos;
		//kill_units_fading
		var unit_id = 1;
		while (unit_id <= vars.unit_1_lid)
		{
			// Status -33 marks a fading unit, and unit_1_ts holds the moment its fade started,
			// measured against vars.TIME.
			if (vars.unit_1_status[unit_id] == -33)
			{
				status = vars.unit_1_ts[unit_id];
				time_elapsed = vars.TIME - status;
				if (time_elapsed > 0)
				{
					// Alpha falls linearly to 0 over 2000 units of vars.TIME: an elapsed 500 gives
					// 0.75, and an elapsed 2000 or more gives 0 or less.
					alpha = 1 - (time_elapsed / 2000);
					children = UnityRuntimeServices.GetEnumerator(vars.unit_1_hchld[unit_id]);
					while (children.MoveNext())
					{
						obj = (Transform)RuntimeServices.Coerce(children.Current, typeof(Transform));
						// The death call sits inside the child loop, so it is made once for each
						// child enumerated from unit_1_hchld.
						if (alpha <= 0)
						{
							fight_units_death.unit_death("unit_1", unit_id);
						}
						else
						{
							// Color is a struct, so it is copied out, changed and assigned back;
							// setting .a on the returned copy alone would not reach the material.
							color = obj.renderer.material.color;
							color.a = alpha;
							obj.renderer.material.color = color;
						}
					}
				}
			}
			unit_id += 1;
		}
		// Fades side 2 exactly as side 1 above, reading unit_2_ts and unit_2_hchld.
		var unit_id_ = 1;
		while (unit_id_ <= vars.unit_2_lid)
		{
			if (vars.unit_2_status[unit_id_] == -33)
			{
				status = vars.unit_2_ts[unit_id_];
				time_elapsed = vars.TIME - status;
				if (time_elapsed > 0)
				{
					alpha = 1 - (time_elapsed / 2000);
					children = UnityRuntimeServices.GetEnumerator(vars.unit_2_hchld[unit_id_]);
					while (children.MoveNext())
					{
						obj = (Transform)RuntimeServices.Coerce(children.Current, typeof(Transform));
						if (alpha <= 0)
						{
							fight_units_death.unit_death("unit_2", unit_id_);
						}
						else
						{
							color = obj.renderer.material.color;
							color.a = alpha;
							obj.renderer.material.color = color;
						}
					}
				}
			}
			unit_id_ += 1;
		}
		//one_unit_per_line
		unit_id = 1;
		// Re-enabling every living unit's label and bar first lets the next loop hide overlaps
		// from a fresh state on each call, so this order must be kept.
		while (unit_id <= vars.unit_1_lid)
		{
			status = vars.unit_1_status[unit_id];
			if (status > 0)
			{
				vars.unit_1_stack_amount_text[unit_id].renderer.enabled = Convert.ToBoolean(1);
				vars.unit_1_bar_unit_hp[unit_id].renderer.enabled = Convert.ToBoolean(1);
				// elite_gs_timer is set to 0 whenever any side 1 unit is alive.
				vars.elite_gs_timer = (int)0;
			}
			unit_id += 1;
		}
		unit_id = 1;
		while (unit_id <= vars.unit_1_lid)
		{
			status = vars.unit_1_status[unit_id];
			if (status > 0)
			{
				var unit_id_o = unit_id;
				// The inner loop starts at unit_id, so only the higher-indexed unit of a pair is
				// hidden. If units 2 and 5 share a line and stand closer than the range, unit 5's
				// label and bar are hidden and unit 2 keeps its own.
				while (unit_id_o <= vars.unit_1_lid)
				{
					status_o = vars.unit_1_status[unit_id_o];
					if (status > 0 && status_o > 0 && (unit_id != unit_id_o && vars.unit_1_line[unit_id] == vars.unit_1_line[unit_id_o]))
					{
						time_elapsed = Mathf.Abs(vars.unit_1[unit_id].transform.position.x - vars.unit_1[unit_id_o].transform.position.x);
						// The threshold comes from units_attack_range called with an empty name
						// and 0, so every pair is tested against the same distance.
						alpha = fight_units_ability.units_attack_range("", (int)0);
						if (time_elapsed <= alpha)
						{
							vars.unit_1_stack_amount_text[unit_id_o].renderer.enabled = Convert.ToBoolean(0);
							vars.unit_1_bar_unit_hp[unit_id_o].renderer.enabled = Convert.ToBoolean(0);
						}
					}
					unit_id_o += 1;
				}
			}
			unit_id += 1;
		}
		unit_id = 1;
		// Shows and then hides side 2 labels by the same two-pass rule as side 1.
		while (unit_id <= vars.unit_2_lid)
		{
			status = vars.unit_2_status[unit_id];
			if (status > 0)
			{
				vars.unit_2_stack_amount_text[unit_id].renderer.enabled = Convert.ToBoolean(1);
				vars.unit_2_bar_unit_hp[unit_id].renderer.enabled = Convert.ToBoolean(1);
			}
			unit_id += 1;
		}
		unit_id = 1;
		while (unit_id <= vars.unit_2_lid)
		{
			status = vars.unit_2_status[unit_id];
			if (status > 0)
			{
				var unit_id_o = unit_id;
				while (unit_id_o <= vars.unit_2_lid)
				{
					status_o = vars.unit_2_status[unit_id_o];
					if (status > 0 && status_o > 0 && (unit_id != unit_id_o && vars.unit_2_line[unit_id] == vars.unit_2_line[unit_id_o]))
					{
						time_elapsed = Mathf.Abs(vars.unit_2[unit_id].transform.position.x - vars.unit_2[unit_id_o].transform.position.x);
						alpha = fight_units_ability.units_attack_range("", (int)0);
						if (time_elapsed <= alpha)
						{
							vars.unit_2_stack_amount_text[unit_id_o].renderer.enabled = Convert.ToBoolean(0);
							vars.unit_2_bar_unit_hp[unit_id_o].renderer.enabled = Convert.ToBoolean(0);
						}
					}
					unit_id_o += 1;
				}
			}
			unit_id += 1;
		}
		//props_calc
		unit_id = 1;
		while (unit_id <= vars.unit_1_lid)
		{
			status = vars.unit_1_status[unit_id];
			if (status > 0)
			{
				// Stats are rebuilt from the base tables on every call, so ability modifiers are
				// added to fresh values each time and do not pile up across calls.
				vars.unit_1_attack[unit_id] = unit_attack_calc("unit_1", unit_id);
				vars.unit_1_defense[unit_id] = unit_defense_calc("unit_1", unit_id);
				vars.unit_1_speed[unit_id] = unit_speed_calc("unit_1", unit_id);
				temp_life_mod = fight_units_ability.unit_attack_mod("unit_1", unit_id);
				vars.unit_1_attack[unit_id] += temp_life_mod;
				// Attack is kept at 1 or more: a calculated 3 with a modifier of -5 gives -2,
				// which is raised to 1. Defense below is kept at 0 or more.
				if (vars.unit_1_attack[unit_id] < 1)
					vars.unit_1_attack[unit_id] = 1;
				temp_life_mod = fight_units_ability.unit_defense_mod("unit_1", unit_id);
				vars.unit_1_defense[unit_id] += temp_life_mod;
				if (vars.unit_1_defense[unit_id] < 0)
					vars.unit_1_defense[unit_id] = (int)0;
				// The hp bar follows the unit's x only; its y is left as it is, and its z is set
				// by fight_units_z.unit_elements_z.
				pos_x = vars.unit_1[unit_id].transform.position.x;
				pos = vars.unit_1_bar_unit_hp[unit_id].transform.position;
				pos.x = pos_x;
				vars.unit_1_bar_unit_hp[unit_id].transform.position = pos;
				time_elapsed = vars.unit_1_life[unit_id];
				// The division is in float because time_elapsed is a float. A life of 20 against a
				// maximum of 100 from unit_life_calc gives 0.2.
				alpha = time_elapsed / unit_life_calc("unit_1", unit_id);
				pos = vars.unit_1_bar_unit_hp[unit_id].transform.localScale;
				// The bar's x scale is the life ratio, so a unit at full life has a bar of scale
				// 1.
				pos.x = alpha;
				vars.unit_1_bar_unit_hp[unit_id].transform.localScale = pos;
				// The sprite is picked by ratio: below 0.3 uses bar_unit_hp_3, from 0.3 to below 1
				// uses bar_unit_hp_2, and 1 or above uses bar_unit_hp_1. So 0.2 picks _3 and 0.5
				// picks _2.
				if (alpha < 0.3f)
					((SpriteRenderer)vars.unit_1_bar_unit_hp[unit_id].GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_fight["bar_unit_hp_3"].GetComponent(typeof(SpriteRenderer))).sprite;
				else if (alpha < 1)
					((SpriteRenderer)vars.unit_1_bar_unit_hp[unit_id].GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_fight["bar_unit_hp_2"].GetComponent(typeof(SpriteRenderer))).sprite;
				else
					((SpriteRenderer)vars.unit_1_bar_unit_hp[unit_id].GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_fight["bar_unit_hp_1"].GetComponent(typeof(SpriteRenderer))).sprite;
				// The label follows the unit's x and reads, for example, "[12]  7/3" for a stack
				// of 12 with attack 7 and defense 3.
				pos_x = vars.unit_1[unit_id].transform.position.x;
				pos = vars.unit_1_stack_amount_text[unit_id].transform.position;
				pos.x = pos_x;
				vars.unit_1_stack_amount_text[unit_id].transform.position = pos;
				((TextMesh)vars.unit_1_stack_amount_text[unit_id].GetComponent(typeof(TextMesh))).text = "[" + vars.unit_1_stack_amount[unit_id] + "]  " + vars.unit_1_attack[unit_id] + "/" + vars.unit_1_defense[unit_id];
			}
			unit_id += 1;
		}
		// Side 2 stats and display are computed as above, with the ability modifiers looked up
		// under "unit_2".
		var unit_id___ = 1;
		while (unit_id___ <= vars.unit_2_lid)
		{
			status = vars.unit_2_status[unit_id___];
			if (status > 0)
			{
				vars.unit_2_attack[unit_id___] = unit_attack_calc("unit_2", unit_id___);
				vars.unit_2_defense[unit_id___] = unit_defense_calc("unit_2", unit_id___);
				vars.unit_2_speed[unit_id___] = unit_speed_calc("unit_2", unit_id___);
				temp_life_mod = fight_units_ability.unit_attack_mod("unit_2", unit_id___);
				vars.unit_2_attack[unit_id___] += temp_life_mod;
				if (vars.unit_2_attack[unit_id___] < 1)
					vars.unit_2_attack[unit_id___] = 1;
				temp_life_mod = fight_units_ability.unit_defense_mod("unit_2", unit_id___);
				vars.unit_2_defense[unit_id___] += temp_life_mod;
				if (vars.unit_2_defense[unit_id___] < 0)
					vars.unit_2_defense[unit_id___] = (int)0;
				pos_x = vars.unit_2[unit_id___].transform.position.x;
				pos = vars.unit_2_bar_unit_hp[unit_id___].transform.position;
				pos.x = pos_x;
				vars.unit_2_bar_unit_hp[unit_id___].transform.position = pos;
				time_elapsed = vars.unit_2_life[unit_id___];
				alpha = time_elapsed / unit_life_calc("unit_2", unit_id___);
				pos = vars.unit_2_bar_unit_hp[unit_id___].transform.localScale;
				pos.x = alpha;
				vars.unit_2_bar_unit_hp[unit_id___].transform.localScale = pos;
				if (alpha < 0.3f)
					((SpriteRenderer)vars.unit_2_bar_unit_hp[unit_id___].GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_fight["bar_unit_hp_3"].GetComponent(typeof(SpriteRenderer))).sprite;
				else if (alpha < 1)
					((SpriteRenderer)vars.unit_2_bar_unit_hp[unit_id___].GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_fight["bar_unit_hp_2"].GetComponent(typeof(SpriteRenderer))).sprite;
				else
					((SpriteRenderer)vars.unit_2_bar_unit_hp[unit_id___].GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_fight["bar_unit_hp_1"].GetComponent(typeof(SpriteRenderer))).sprite;
				pos_x = vars.unit_2[unit_id___].transform.position.x;
				pos = vars.unit_2_stack_amount_text[unit_id___].transform.position;
				pos.x = pos_x;
				vars.unit_2_stack_amount_text[unit_id___].transform.position = pos;
				((TextMesh)vars.unit_2_stack_amount_text[unit_id___].GetComponent(typeof(TextMesh))).text = "[" + vars.unit_2_stack_amount[unit_id___] + "]  " + vars.unit_2_attack[unit_id___] + "/" + vars.unit_2_defense[unit_id___];
			}
			unit_id___ += 1;
		}
	}

	//##########################################################################	
	//attack
	public static int unit_attack_calc(string who_string, int unit_id)
	{
		// The result is base attack for the unit type, plus a hero bonus scaled by the type's
		// grade coefficient, plus an enforce spell bonus on side 1 only. Any who_string other than
		// the two sides returns 0.
		int spell_add = (int)0;
		int base_prop = (int)0;
		int lvl = (int)0;
		int unit_type_id = (int)0;
		float hero_add = (float)0;
		float grade = (float)0;
		int final_value = (int)0;
		if (Convert.ToBoolean(who_string == "unit_1"))
		{
			spell_add = (int)0;
			lvl = vars.unit_1_lvl[unit_id];
			// The type id is race_id * 100 + level, so race 3 at level 2 gives 302; this key
			// indexes every unit_type_* table.
			unit_type_id = (vars.unit_1_race_id[unit_id] * 100) + lvl;
			if (vars.unit_1_magic_spell_enforce[unit_id] == 1)
			{
				// The spell bonus is at least 1 before it is truncated to int. With power 2, spell
				// value 0.5 and grade 0.4, the bonus is 0.6, which is raised to 1.
				hero_add = (1 + vars.hero_1_power) * vars.spell_type_value[6] * vars.unit_type_grade_coefficient[unit_type_id];
				if (hero_add < 1)
					hero_add = 1;
				spell_add = (int)(spell_add + hero_add);
			}
			base_prop = (int)vars.unit_type_attack[unit_type_id];
			grade = vars.unit_type_grade_coefficient[unit_type_id];
			hero_add = (vars.hero_1_attack + vars.unit_type_attack_hero_upgrade[unit_type_id]) * grade;
			// Example: base 5, hero_1_attack 3, upgrade 1 and grade 1.5 give floor(6) = 6, and
			// with a spell bonus of 1 the result is 12.
			final_value = (int)(base_prop + Mathf.Floor(hero_add) + spell_add);
		}
		else if (Convert.ToBoolean(who_string == "unit_2"))
		{
			spell_add = (int)0;
			lvl = vars.unit_2_lvl[unit_id];
			unit_type_id = (vars.unit_2_race_id[unit_id] * 100) + lvl;
			base_prop = (int)vars.unit_type_attack[unit_type_id];
			// Side 2 gets a hero bonus only when hero_2_who is "hero", and it uses no upgrade
			// table and no spell bonus.
			if (vars.hero_2_who == "hero")
			{
				grade = vars.unit_type_grade_coefficient[unit_type_id];
				hero_add = (float)(vars.hero_2_attack * grade);
			}
			else
			{
				hero_add = (float)0;
			}
			final_value = (int)(base_prop + Mathf.Floor(hero_add) + spell_add);
		}
		return final_value;
	}
	//defense
	public static int unit_defense_calc(string who_string, int unit_id)
	{
		// Built the same way as attack, using the shield flag, spell_type_value[4] and the defense
		// tables.
		int spell_add = (int)0;
		int base_prop = (int)0;
		int lvl = (int)0;
		int unit_type_id = (int)0;
		float hero_add = (float)0;
		float grade = (float)0;
		int final_value = (int)0;
		if (Convert.ToBoolean(who_string == "unit_1"))
		{
			spell_add = (int)0;
			lvl = vars.unit_1_lvl[unit_id];
			unit_type_id = (vars.unit_1_race_id[unit_id] * 100) + lvl;
			if (vars.unit_1_magic_spell_shield[unit_id] == 1)
			{
				hero_add = (1 + vars.hero_1_power) * vars.spell_type_value[4] * vars.unit_type_grade_coefficient[unit_type_id];
				if (hero_add < 1)
					hero_add = 1;
				spell_add = (int)(spell_add + hero_add);
			}
			base_prop = (int)vars.unit_type_defense[unit_type_id];
			grade = vars.unit_type_grade_coefficient[unit_type_id];
			hero_add = (vars.hero_1_defense + vars.unit_type_defense_hero_upgrade[unit_type_id]) * grade;
			final_value = (int)(base_prop + Mathf.Floor(hero_add) + spell_add);
		}
		else if (Convert.ToBoolean(who_string == "unit_2"))
		{
			spell_add = (int)0;
			lvl = vars.unit_2_lvl[unit_id];
			unit_type_id = (vars.unit_2_race_id[unit_id] * 100) + lvl;
			base_prop = (int)vars.unit_type_defense[unit_type_id];
			if (vars.hero_2_who == "hero")
			{
				grade = vars.unit_type_grade_coefficient[unit_type_id];
				hero_add = (float)(vars.hero_2_defense * grade);
			}
			else
			{
				hero_add = (float)0;
			}
			final_value = (int)(base_prop + Mathf.Floor(hero_add) + spell_add);
		}
		return final_value;
	}
	//life
	public static int unit_life_calc(string who_string, int unit_id)
	{
		// Unlike attack and defense, grade and hero_add are ints here, so a fractional coefficient
		// is truncated.
		int lvl = (int)0;
		int base_prop = (int)0;
		int grade = (int)0;
		int unit_type_id = (int)0;
		int temp_life_mod = (int)0;
		int hero_add = (int)0;
		int final_value = (int)0;
		if (Convert.ToBoolean(who_string == "unit_1"))
		{
			lvl = vars.unit_1_lvl[unit_id];
			unit_type_id = (vars.unit_1_race_id[unit_id] * 100) + lvl;
			base_prop = (int)vars.unit_type_life[unit_type_id];
			// The ability life modifier is added to the base before the hero bonus, and the sum is
			// kept at 1 or more.
			temp_life_mod = (int)fight_units_ability.unit_life_mod("unit_1", unit_id);
			base_prop += temp_life_mod;
			if (base_prop < 1)
				base_prop = (int)1;
			// This coefficient is indexed by level alone, not by type id, and it is truncated, so
			// 1.7 becomes 1.
			grade = (int)vars.unit_grade_coefficient_life[lvl];
			hero_add = (vars.hero_1_life + vars.unit_type_life_hero_upgrade[unit_type_id]) * grade;
			// Example: base 40 with modifier -50 is raised to 1; hero_1_life 2 plus upgrade 1,
			// times grade 2, adds 6, giving 7.
			final_value = (int)(base_prop + hero_add);
		}
		else if (Convert.ToBoolean(who_string == "unit_2"))
		{
			lvl = vars.unit_2_lvl[unit_id];
			unit_type_id = (vars.unit_2_race_id[unit_id] * 100) + lvl;
			base_prop = (int)vars.unit_type_life[unit_type_id];
			// Side 2 life has no ability modifier and takes a hero bonus only when hero_2_who is
			// "hero".
			if (vars.hero_2_who == "hero")
			{
				grade = (int)vars.unit_grade_coefficient_life[lvl];
				hero_add = (int)(vars.hero_2_life * grade);
			}
			else
			{
				hero_add = (int)0;
			}
			final_value = (int)(base_prop + hero_add);
		}
		return final_value;
	}
	//speed
	public static float unit_speed_calc(string who_string, int unit_id)
	{
		// Speed stays a float and is not scaled by any grade coefficient.
		int lvl = (int)0;
		float base_prop = (float)0;
		int unit_type_id = (int)0;
		float hero_add = (float)0;
		float final_value = (float)0;
		if (Convert.ToBoolean(who_string == "unit_1"))
		{
			hero_add = (float)0;
			if (vars.unit_1_magic_haste[unit_id] == 1)
				hero_add = (1 + vars.hero_1_power) * vars.spell_type_value[3];
			lvl = vars.unit_1_lvl[unit_id];
			unit_type_id = (vars.unit_1_race_id[unit_id] * 100) + lvl;
			base_prop = vars.unit_type_speed[unit_type_id];
			final_value = base_prop + hero_add;
		}
		else if (Convert.ToBoolean(who_string == "unit_2"))
		{
			// Side 2 speed is the type's base speed alone.
			hero_add = (float)0;
			lvl = vars.unit_2_lvl[unit_id];
			unit_type_id = (vars.unit_2_race_id[unit_id] * 100) + lvl;
			base_prop = vars.unit_type_speed[unit_type_id];
			final_value = base_prop + hero_add;
		}
		return final_value;
	}
	
    //##########################################################################
    public override void Main()
    {
    }
}
