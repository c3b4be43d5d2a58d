/*
 * Resolves unit combat once per call. It works on status codes and timestamps in the shared `vars`
 * arrays, using one set of arrays per side. `units_attack` walks both sides through a cycle: wait,
 * start an attack, land the hit, then wait again. Along the way it handles deaths, ice-wall
 * blocking and side 1's attacks on the enemy hero. `unit_damage` applies a landed hit to a stack
 * and spawns a blood object. It shows the damage text, hands leadership to the opposing hero for
 * each unit killed, and moves surviving idle targets into status 23 so the next `units_attack`
 * call counter-attacks. Both methods read and write only global state in `vars`, so the loop order
 * inside `units_attack` determines which transitions can happen within a single call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;

/// <summary>
/// Carries no instance state; every routine is static and works on `vars`.
/// </summary>
[Serializable]
public class fight_units_attack : MonoBehaviour
{
	public fight_units_attack()
	{
	}

	/// <summary>
	/// Advances every unit's combat state machine by one step, comparing `vars.TIME` against each
	/// unit's timestamp. Status 20/21 becomes 2 once its time passes; 2 or 23 starts an attack
	/// (22); 22 lands the hit and goes back to 20 while an enemy is still in contact. Unit arrays
	/// are indexed from 1 up to the side's `_lid`.
	/// </summary>
	public static void units_attack()
	{
		int i = 0;
		int num = 0;
		int num2 = 0;
		int num3 = 0;
		int num4 = 0;
		int num5 = 0;
		float num6 = 0;
		string text = String.Empty;
		string text2 = String.Empty;
		int num7 = 0;
		string text3 = String.Empty;
		int num8 = 0;
		int num9 = 0;
		int num10 = 0;
		float num11 = 0;
		float num12 = 0;
		float num13 = 0;
		float num14 = 0;
		// Units waiting (20) or flashing as damaged (21) become ready (2) once their timestamp is
		// reached.
		i = 1;
		while (i <= vars.unit_1_lid)
		{
			if (vars.unit_1_status[i] == 20 || vars.unit_1_status[i] == 21)
			{
				if (vars.TIME >= vars.unit_1_ts[i])
				{
					vars.unit_1_status[i] = 2;
				}
			}
			i++;
		}
		i = 1;
		while (i <= vars.unit_2_lid)
		{
			if (vars.unit_2_status[i] == 20 || vars.unit_2_status[i] == 21)
			{
				if (vars.TIME >= vars.unit_2_ts[i])
				{
					vars.unit_2_status[i] = 2;
				}
			}
			i++;
		}
		// Side 1 units in status 22 whose attack timestamp has passed now deal their damage to the
		// enemy currently in contact.
		i = 1;
		while (i <= vars.unit_1_lid)
		{
			num = vars.unit_1_ts[i];
			if (vars.unit_1_status[i] == 22 && vars.TIME >= num)
			{
				// The target index comes from the collision check; 0 means no enemy is in contact.
				// The following status read is only trusted when the index is above 0.
				num9 = fight_units_move.unit_collision_check("unit_1", i, 1);
				num2 = vars.unit_2_status[num9];
				if (num9 > 0 && num2 > 0)
				{
					// Damage is built from the attacker's base attack value. The first else-if
					// chain below applies at most one attacker bonus.
					num8 = vars.unit_1_attack[i];
					// Unit type tables are keyed by race id times 100 plus level, so race 2 at
					// level 5 reads entry 205. Size and armor describe the defender.
					text = (string)vars.unit_type_size[vars.hero_2_race_id * 100 + vars.unit_2_lvl[num9]];
					text2 = (string)vars.unit_type_armor[vars.hero_2_race_id * 100 + vars.unit_2_lvl[num9]];
					// Bonuses that test `unit_lvl_base` match a whole level family, while those
					// that compare the raw level match a single level.
					if (String.Compare(vars.unit_1_race[i], "h") == 0 && fight_units.unit_lvl_base(vars.unit_1_lvl[i]) == 2 && ((String.Compare(vars.unit_2_race[num9], "o") == 0 && fight_units.unit_lvl_base(vars.unit_2_lvl[num9]) == 5) || (String.Compare(vars.unit_2_race[num9], "h") == 0 && fight_units.unit_lvl_base(vars.unit_2_lvl[num9]) == 7)))
					{
						num8 += 3;
					}
					else if (String.Compare(vars.unit_1_race[i], "h") == 0 && fight_units.unit_lvl_base(vars.unit_1_lvl[i]) == 3 && String.Compare(text2, "light") == 0)
					{
						num8++;
					}
					else if (String.Compare(vars.unit_1_race[i], "h") == 0 && vars.unit_1_lvl[i] == 4)
					{
						// This branch triggers the healing ability instead of changing the attack
						// value.
						fight_units_ability.monk_healing("unit_1", i);
					}
					else if (String.Compare(vars.unit_1_race[i], "h") == 0 && vars.unit_1_lvl[i] == 14)
					{
						num8 += fight_units_ability.inquisitor_sacrifice("unit_1", i);
					}
					else if (String.Compare(vars.unit_1_race[i], "h") == 0 && vars.unit_1_lvl[i] == 16 && fight_units.unit_lvl_base(vars.unit_2_lvl[num9]) > 6)
					{
						num8 += 4;
					}
					else if (String.Compare(vars.unit_1_race[i], "h") == 0 && vars.unit_1_lvl[i] == 19 && !(vars.unit_1_speed[i] <= vars.unit_2_speed[num9]))
					{
						// The attack is raised by half only when the attacker is strictly faster,
						// truncated: attack 5 becomes 7.
						num8 = (int)(1.5f * num8);
					}
					// This defender penalty applies on top of any attacker bonus chosen above.
					if (String.Compare(vars.unit_2_race[num9], "h") == 0 && fight_units.unit_lvl_base(vars.unit_2_lvl[num9]) == 5 && fight_units.unit_lvl_base(vars.unit_1_lvl[i]) < 5)
					{
						num8 -= 2;
					}
					// Marks the attacker with the o2 flag when it reached this defender through
					// the melee path.
					if (String.Compare(vars.unit_2_race[num9], "o") == 0 && fight_units.unit_lvl_base(vars.unit_2_lvl[num9]) == 2)
					{
						text3 = fight_units_move.unit_collision_check_attack_what(i, num9);
						if (String.Compare(text3, "melee") == 0)
						{
							vars.unit_1_attack_mod_o2[i] = 1;
						}
					}
					// Base levels 3 and 8 lose half their attack when the contact is melee.
					// Integer division runs first, so attack 7 becomes 3.
					if (fight_units.unit_lvl_base(vars.unit_1_lvl[i]) == 3 || fight_units.unit_lvl_base(vars.unit_1_lvl[i]) == 8)
					{
						text3 = fight_units_move.unit_collision_check_attack_what(i, num9);
						if (String.Compare(text3, "melee") == 0)
						{
							num8 = (int)Mathf.Floor((float)(num8 / 2));
						}
					}
					// Hit formula: when attack exceeds defense, damage is (attack − defense) ×
					// stack, so 9 vs 4 with 3 units gives 15. Otherwise it is floor(attack /
					// (defense + 1) × stack), so 5 vs 7 with 10 units gives floor(6.25) = 6.
					num11 = Mathf.Floor((float)num8);
					num12 = vars.unit_2_defense[num9];
					num13 = vars.unit_1_stack_amount[i];
					if (num11 <= num12)
					{
						num14 = Mathf.Floor(num11 / (num12 + 1) * num13);
					}
					else
					{
						num14 = (num11 - num12) * num13;
					}
					fight_units_attack.unit_damage("unit_1", i, "unit_2", num9, num14);
					// The collision is checked again after the hit because the target may have
					// died. The attacker waits (20) only if a living enemy is still in contact;
					// otherwise it is left for the movement code.
					num2 = fight_units_move.unit_collision_check("unit_1", i, 1);
					num3 = vars.unit_2_status[num2];
					if (num2 > 0 && num3 > 0)
					{
						fight_units.unit_action("unit_1", i, "wait", 20);
					}
					// Each landed hit by base level 6 raises its h6 counter by one, capped at 3.
					if (String.Compare(vars.unit_1_race[i], "h") == 0 && fight_units.unit_lvl_base(vars.unit_1_lvl[i]) == 6)
					{
						vars.unit_1_attack_mod_h6[i] = vars.unit_1_attack_mod_h6[i] + 1;
						if (vars.unit_1_attack_mod_h6[i] > 3)
						{
							vars.unit_1_attack_mod_h6[i] = 3;
						}
					}
				}
			}
			i++;
		}
		// Mirrors the side 1 hit pass for side 2. The h base-2 bonus here only targets h base 7,
		// and there are orc-specific bonuses and a defense cut.
		i = 1;
		while (i <= vars.unit_2_lid)
		{
			num = vars.unit_2_ts[i];
			if (vars.unit_2_status[i] == 22 && vars.TIME >= num)
			{
				num10 = fight_units_move.unit_collision_check("unit_2", i, 1);
				num2 = vars.unit_1_status[num10];
				if (num10 > 0 && num2 > 0)
				{
					num8 = vars.unit_2_attack[i];
					text = (string)vars.unit_type_size[vars.hero_1_race_id * 100 + vars.unit_1_lvl[num10]];
					text2 = (string)vars.unit_type_armor[vars.hero_1_race_id * 100 + vars.unit_1_lvl[num10]];
					// Only the first matching attacker bonus in this else-if chain applies.
					if (String.Compare(vars.unit_2_race[i], "h") == 0 && fight_units.unit_lvl_base(vars.unit_2_lvl[i]) == 2 && String.Compare(vars.unit_1_race[num10], "h") == 0 && fight_units.unit_lvl_base(vars.unit_1_lvl[num10]) == 7)
					{
						num8 += 3;
					}
					else if (String.Compare(vars.unit_2_race[i], "h") == 0 && fight_units.unit_lvl_base(vars.unit_2_lvl[i]) == 3 && String.Compare(text2, "light") == 0)
					{
						num8++;
					}
					else if (String.Compare(vars.unit_2_race[i], "h") == 0 && vars.unit_2_lvl[i] == 4)
					{
						fight_units_ability.monk_healing("unit_2", i);
					}
					else if (String.Compare(vars.unit_2_race[i], "h") == 0 && vars.unit_2_lvl[i] == 14)
					{
						num8 += fight_units_ability.inquisitor_sacrifice("unit_2", i);
					}
					else if (String.Compare(vars.unit_2_race[i], "h") == 0 && vars.unit_2_lvl[i] == 16 && fight_units.unit_lvl_base(vars.unit_1_lvl[num10]) > 6)
					{
						num8 += 4;
					}
					else if (String.Compare(vars.unit_2_race[i], "h") == 0 && vars.unit_2_lvl[i] == 19 && !(vars.unit_2_speed[i] <= vars.unit_1_speed[num10]))
					{
						num8 = (int)(1.5f * num8);
					}
					else if (String.Compare(vars.unit_2_race[i], "o") == 0 && vars.unit_2_lvl[i] == 12 && vars.unit_1_life_mod_o2_u[num10] == 0)
					{
						// The o12 effect hits each target only once, guarded by its flag. It adds
						// the computed life modifier to the target's life, and the result never
						// drops below 1.
						vars.unit_1_life_mod_o2_u[num10] = 1;
						num7 = fight_units_ability.unit_life_mod("unit_1", num10);
						vars.unit_1_life[num10] = vars.unit_1_life[num10] + num7;
						if (vars.unit_1_life[num10] < 1)
						{
							vars.unit_1_life[num10] = 1;
						}
					}
					else if (String.Compare(vars.unit_2_race[i], "o") == 0 && fight_units.unit_lvl_base(vars.unit_2_lvl[i]) == 3 && fight_units.unit_lvl_base(vars.unit_1_lvl[num10]) <= 3)
					{
						// Adds +2 when the target's base level is 3 or lower.
						num8 += 2;
					}
					else if (String.Compare(vars.unit_2_race[i], "o") == 0 && fight_units.unit_lvl_base(vars.unit_2_lvl[i]) == 4)
					{
						// Raises the target's o4 value to this stack's size, but never lowers it.
						if (vars.unit_2_stack_amount[i] > vars.unit_1_attack_mod_o4[num10])
						{
							vars.unit_1_attack_mod_o4[num10] = vars.unit_2_stack_amount[i];
						}
					}
					else if (String.Compare(vars.unit_2_race[i], "o") == 0 && fight_units.unit_lvl_base(vars.unit_2_lvl[i]) == 5)
					{
						// Drains side 1's hero leadership by 0.4 per attacking unit, counting at
						// most 5 units. For example, 8 units count as 5, giving a 2.0 drain, so
						// leadership 3.5 drops to 1.5. When leadership is smaller than the drain,
						// it is set to 0 instead.
						num = vars.unit_2_stack_amount[i];
						if (num > 5)
						{
							num = 5;
						}
						num6 = 0.4f * num;
						if (!(vars.hero_1_leadership < num6))
						{
							vars.hero_1_leadership -= num6;
						}
						else
						{
							num6 -= vars.hero_1_leadership;
							vars.hero_1_leadership = 0;
						}
						text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("-", math.myRound(num6, 1)), " "), vars.leadership_text_lang);
						fight.text_dynamic("hero_1_leadership", "unit_2", i, text);
					}
					else if (String.Compare(vars.unit_2_race[i], "o") == 0 && fight_units.unit_lvl_base(vars.unit_2_lvl[i]) == 6)
					{
						// `text` still holds the defender's size that was read earlier in this
						// iteration.
						if (String.Compare(text, "big") == 0)
						{
							num8 += 4;
						}
					}
					if (String.Compare(vars.unit_1_race[num10], "h") == 0 && fight_units.unit_lvl_base(vars.unit_1_lvl[num10]) == 5 && fight_units.unit_lvl_base(vars.unit_2_lvl[i]) < 5)
					{
						num8 -= 2;
					}
					if (fight_units.unit_lvl_base(vars.unit_2_lvl[i]) == 3 || fight_units.unit_lvl_base(vars.unit_2_lvl[i]) == 8)
					{
						text3 = fight_units_move.unit_collision_check_attack_what(num10, i);
						if (String.Compare(text3, "melee") == 0)
						{
							num8 = (int)Mathf.Floor((float)(num8 / 2));
						}
					}
					num11 = Mathf.Floor((float)num8);
					num12 = vars.unit_1_defense[num10];
					// The o13 level ignores 4 points of the target's defense, and defense never
					// goes below 0.
					if (String.Compare(vars.unit_2_race[i], "o") == 0 && vars.unit_2_lvl[i] == 13)
					{
						num12 -= 4;
						if (!(num12 >= 0))
						{
							num12 = 0;
						}
					}
					num13 = vars.unit_2_stack_amount[i];
					if (num11 <= num12)
					{
						num14 = Mathf.Floor(num11 / (num12 + 1) * num13);
					}
					else
					{
						num14 = (num11 - num12) * num13;
					}
					fight_units_attack.unit_damage("unit_2", i, "unit_1", num10, num14);
					num2 = fight_units_move.unit_collision_check("unit_2", i, 1);
					num3 = vars.unit_1_status[num2];
					if (num2 > 0 && num3 > 0)
					{
						fight_units.unit_action("unit_2", i, "wait", 20);
					}
					if (String.Compare(vars.unit_2_race[i], "h") == 0 && fight_units.unit_lvl_base(vars.unit_2_lvl[i]) == 6)
					{
						vars.unit_2_attack_mod_h6[i] = vars.unit_2_attack_mod_h6[i] + 1;
						if (vars.unit_2_attack_mod_h6[i] > 3)
						{
							vars.unit_2_attack_mod_h6[i] = 3;
						}
					}
				}
			}
			i++;
		}
		// Side 1 units that are ready (2 after their timestamp) or counter-attacking (23) start an
		// attack against an enemy in contact. This sets them to 22 so the hit pass above lands it
		// on a later call.
		i = 1;
		while (i <= vars.unit_1_lid)
		{
			if (vars.unit_1_status[i] == 2 && vars.TIME >= vars.unit_1_ts[i] || vars.unit_1_status[i] == 23)
			{
				num10 = fight_units_move.unit_collision_check("unit_1", i, 1);
				if (num10 > 0)
				{
					text = "attack";
					// Ranged families (base 3 and 8) in melee contact play the exclamation
					// animation instead of the attack one. This matches the halved damage they
					// deal there.
					if (fight_units.unit_lvl_base(vars.unit_1_lvl[i]) == 3 || fight_units.unit_lvl_base(vars.unit_1_lvl[i]) == 8)
					{
						text3 = fight_units_move.unit_collision_check_attack_what(i, num10);
						if (String.Compare(text3, "melee") == 0)
						{
							text = "exclamation";
						}
					}
					fight_units.unit_action("unit_1", i, text, 22);
					// A target that is idle (2 or 20) switches to the damaged state (21), which
					// the first loops turn back into 2 once its time passes. Every child transform
					// is tinted light red.
					if (vars.unit_2_status[num10] == 2 || vars.unit_2_status[num10] == 20)
					{
						fight_units.unit_action("unit_2", num10, "damaged", 21);
						IEnumerator enumerator = UnityRuntimeServices.GetEnumerator(vars.unit_2_hchld[num10]);
						while (enumerator.MoveNext())
						{
							object current = enumerator.Current;
							if (!(current is Transform))
							{
								current = RuntimeServices.Coerce(current, typeof(Transform));
							}
							Transform transform = (Transform)current;
							transform.renderer.material.color = new Color(1, 0.5f, 0.5f, 1);
							UnityRuntimeServices.Update(enumerator, transform);
						}
					}
					// Sounds rotate through a fixed pool of sources. `snd_sound_id` runs from 1 to
					// `snd_sound_max` and then wraps back to 1, so a new clip reuses the oldest
					// source.
					if (vars.SOUND_STATUS == 1)
					{
						((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).clip = (AudioClip)vars.PRAR_sound[RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("h_snd_", vars.unit_1_race[i]), fight_units.unit_lvl_base(vars.unit_1_lvl[i])), "_attack")];
						((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).Play();
						vars.snd_sound_id++;
						if (vars.snd_sound_id > vars.snd_sound_max)
						{
							vars.snd_sound_id = 1;
						}
						// Base levels 3 and 8 also queue a separate shell sound in the next pool
						// slot.
						if (fight_units.unit_lvl_base(vars.unit_1_lvl[i]) == 3 || fight_units.unit_lvl_base(vars.unit_1_lvl[i]) == 8)
						{
							((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).clip = (AudioClip)vars.PRAR_sound[RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("h_snd_", vars.unit_1_race[i]), fight_units.unit_lvl_base(vars.unit_1_lvl[i])), "_attack_shell")];
							((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).Play();
							vars.snd_sound_id++;
							if (vars.snd_sound_id > vars.snd_sound_max)
							{
								vars.snd_sound_id = 1;
							}
						}
					}
				}
			}
			i++;
		}
		// Same as the side 1 attack start. This side's sounds also take their volume from
		// `PRAR_sound_volume` under the same key as the clip.
		i = 1;
		while (i <= vars.unit_2_lid)
		{
			if (vars.unit_2_status[i] == 2 && vars.TIME >= vars.unit_2_ts[i] || vars.unit_2_status[i] == 23)
			{
				num9 = fight_units_move.unit_collision_check("unit_2", i, 1);
				if (num9 > 0)
				{
					text = "attack";
					if (fight_units.unit_lvl_base(vars.unit_2_lvl[i]) == 3 || fight_units.unit_lvl_base(vars.unit_2_lvl[i]) == 8)
					{
						text3 = fight_units_move.unit_collision_check_attack_what(num9, i);
						if (String.Compare(text3, "melee") == 0)
						{
							text = "exclamation";
						}
					}
					fight_units.unit_action("unit_2", i, text, 22);
					if (vars.unit_1_status[num9] == 2 || vars.unit_1_status[num9] == 20)
					{
						fight_units.unit_action("unit_1", num9, "damaged", 21);
						IEnumerator enumerator2 = UnityRuntimeServices.GetEnumerator(vars.unit_1_hchld[num9]);
						while (enumerator2.MoveNext())
						{
							object current2 = enumerator2.Current;
							if (!(current2 is Transform))
							{
								current2 = RuntimeServices.Coerce(current2, typeof(Transform));
							}
							Transform transform2 = (Transform)current2;
							transform2.renderer.material.color = new Color(1, 0.5f, 0.5f, 1);
							UnityRuntimeServices.Update(enumerator2, transform2);
						}
						// Sets the `TT_st` timer to 49 past the current time only when every one
						// of these hint and stage conditions holds.
						if (vars.HINTS_STATUS == 1 && vars.fight_level == 2 && vars.gm_circle_fight_value[vars.fight_level] == 0 && vars.TT_id_stage == 4 && vars.TT_id_number == 1)
						{
							vars.TT_st = vars.TIME + 49;
						}
					}
					if (vars.SOUND_STATUS == 1)
					{
						((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).clip = (AudioClip)vars.PRAR_sound[RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("h_snd_", vars.unit_2_race[i]), fight_units.unit_lvl_base(vars.unit_2_lvl[i])), "_attack")];
						((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).volume = (float)vars.PRAR_sound_volume[RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("h_snd_", vars.unit_2_race[i]), fight_units.unit_lvl_base(vars.unit_2_lvl[i])), "_attack")];
						((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).Play();
						vars.snd_sound_id++;
						if (vars.snd_sound_id > vars.snd_sound_max)
						{
							vars.snd_sound_id = 1;
						}
						if (fight_units.unit_lvl_base(vars.unit_2_lvl[i]) == 3 || fight_units.unit_lvl_base(vars.unit_2_lvl[i]) == 8)
						{
							((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).clip = (AudioClip)vars.PRAR_sound[RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("h_snd_", vars.unit_2_race[i]), fight_units.unit_lvl_base(vars.unit_2_lvl[i])), "_attack_shell")];
							((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).volume = (float)vars.PRAR_sound_volume[RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("h_snd_", vars.unit_2_race[i]), fight_units.unit_lvl_base(vars.unit_2_lvl[i])), "_attack_shell")];
							((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).Play();
							vars.snd_sound_id++;
							if (vars.snd_sound_id > vars.snd_sound_max)
							{
								vars.snd_sound_id = 1;
							}
						}
					}
				}
			}
			i++;
		}
		// Dying units (−3) whose timestamp has passed switch to the dead state (−33) and have
		// their extra elements removed.
		i = 1;
		while (i <= vars.unit_1_lid)
		{
			if (vars.unit_1_status[i] == -3 && vars.TIME >= vars.unit_1_ts[i])
			{
				fight_units.unit_action("unit_1", i, "dead", -33);
				fight_units_death.unit_death_elements_destroys("unit_1", i);
				IEnumerator enumerator3 = UnityRuntimeServices.GetEnumerator(vars.unit_1_hchld[i]);
				while (enumerator3.MoveNext())
				{
					object current3 = enumerator3.Current;
					if (!(current3 is Transform))
					{
						current3 = RuntimeServices.Coerce(current3, typeof(Transform));
					}
					Transform transform3 = (Transform)current3;
					// `Range(1, 3)` on integers returns 1 or 2, so about half the child parts get
					// tinted. `Range(4, 10)` returns 4 to 9, which divided by 10 gives green and
					// blue values between 0.4 and 0.9.
					num = UnityEngine.Random.Range(1, 3);
					if (num == 1)
					{
						num6 = UnityEngine.Random.Range(4, 10);
						num6 /= 10;
						transform3.renderer.material.color = new Color(1, num6, num6, 1);
						UnityRuntimeServices.Update(enumerator3, transform3);
					}
				}
			}
			i++;
		}
		i = 1;
		while (i <= vars.unit_2_lid)
		{
			if (vars.unit_2_status[i] == -3 && vars.TIME >= vars.unit_2_ts[i])
			{
				fight_units.unit_action("unit_2", i, "dead", -33);
				fight_units_death.unit_death_elements_destroys("unit_2", i);
				IEnumerator enumerator4 = UnityRuntimeServices.GetEnumerator(vars.unit_2_hchld[i]);
				while (enumerator4.MoveNext())
				{
					object current4 = enumerator4.Current;
					if (!(current4 is Transform))
					{
						current4 = RuntimeServices.Coerce(current4, typeof(Transform));
					}
					Transform transform4 = (Transform)current4;
					num = UnityEngine.Random.Range(1, 3);
					if (num == 1)
					{
						num6 = UnityEngine.Random.Range(4, 10);
						num6 /= 10;
						transform4.renderer.material.color = new Color(1, num6, num6, 1);
						UnityRuntimeServices.Update(enumerator4, transform4);
					}
				}
			}
			i++;
		}
		// Side 2 units in status 32 check whether a side 1 spell of type 7 blocks them on their
		// line. The scan stops at the first active one within 50 horizontally of the spell's x
		// plus 40.
		i = 1;
		while (i <= vars.unit_2_lid)
		{
			if (vars.unit_2_status[i] == 32 && vars.TIME >= vars.unit_2_ts[i])
			{
				num = 0;
				num2 = 1;
				while (num2 <= vars.spell_1_lid)
				{
					if (vars.spell_1_type[num2] == 7 && vars.spell_1_status[num2] > 0 && vars.spell_1_line[num2] == vars.unit_2_line[i])
					{
						if (!(math.distance_x(vars.unit_2[i].transform.position.x, vars.spell_1[num2].transform.position.x + 40) > 50))
						{
							num = 1;
							break;
						}
					}
					num2++;
				}
				if (num > 0)
				{
					// Each check chips one life off the spell, shows the text "1", and holds the
					// unit for 2 × `TIME_SPEED` before the next check. Once the spell's life
					// reaches 0 it is destroyed and the unit moves again.
					vars.spell_1_life[num2] = vars.spell_1_life[num2] - 1;
					text = "1";
					fight.text_dynamic("ice_wall_damage", "spell_1", num2, text);
					vars.unit_2_ts[i] = vars.TIME + 2 * vars.TIME_SPEED;
					if (vars.spell_1_life[num2] <= 0)
					{
						UnityEngine.Object.Destroy(vars.spell_1[num2]);
						vars.spell_1_status[num2] = 0;
						fight_units.unit_action("unit_2", i, "move", 1);
					}
				}
				else
				{
					// When no spell blocks the unit, it resumes moving (status 1).
					fight_units.unit_action("unit_2", i, "move", 1);
				}
			}
			i++;
		}
		// Side 1 units in status 42 strike the enemy hero, using the hit formula against
		// `hero_2_defense`. They then wait in status 4.
		i = 1;
		while (i <= vars.unit_1_lid)
		{
			num = vars.unit_1_ts[i];
			if (vars.unit_1_status[i] == 42 && vars.TIME >= num)
			{
				num8 = vars.unit_1_attack[i];
				num11 = Mathf.Floor((float)num8);
				num12 = vars.hero_2_defense;
				num13 = vars.unit_1_stack_amount[i];
				if (num11 <= num12)
				{
					num14 = Mathf.Floor(num11 / (num12 + 1) * num13);
				}
				else
				{
					num14 = (num11 - num12) * num13;
				}
				fight_heroes.hero_damage("hero_2", (int)num14, i);
				fight_units.unit_action("unit_1", i, "wait", 4);
			}
			i++;
		}
		// Status 4 turns back into an attack (42) once its time passes. This loop runs after the
		// 42 loop, so the new strike lands on a later call, not the current one.
		i = 1;
		while (i <= vars.unit_1_lid)
		{
			num = vars.unit_1_ts[i];
			if (vars.unit_1_status[i] == 4 && vars.TIME >= num)
			{
				fight_units.unit_action("unit_1", i, "attack", 42);
			}
			i++;
		}
		// The collision check runs here only for its side effects, since its result is discarded.
		// Side 1 is skipped entirely against an "elite" enemy hero.
		i = 1;
		while (i <= vars.unit_1_lid)
		{
			if (vars.unit_1_status[i] >= 2 && vars.unit_1_status[i] < 100 && String.Compare(vars.hero_2_who, "elite") != 0)
			{
				num = fight_units_move.unit_collision_check("unit_1", i, 1);
			}
			i++;
		}
		i = 1;
		while (i <= vars.unit_2_lid)
		{
			// Side 2 units blocked in status 32 are left to the spell check above.
			if (vars.unit_2_status[i] >= 2 && vars.unit_2_status[i] < 100 && vars.unit_2_status[i] != 32)
			{
				num = fight_units_move.unit_collision_check("unit_2", i, 1);
			}
			i++;
		}
	}

	/// <summary>
	/// Applies `damage` to the stack at `unit_id` on the `who_string` side; the magic variants take
	/// the same path. `unit_id_attack` only matters on side 1, and 0 means no attacking unit.
	/// </summary>
	public static void unit_damage(string who_attack, int unit_id_attack, string who_string, int unit_id, float damage)
	{
		int i = 0;
		int num = 0;
		int num2 = 0;
		int num3 = 0;
		int num4 = 0;
		int num5 = 0;
		float num6 = 0;
		float num7 = 0;
		string text = String.Empty;
		string text2 = String.Empty;
		float num8 = 0;
		float num9 = 0;
		int num10 = 0;
		int num11 = 0;
		// Shields are applied in order: an h5 charge absorbs the whole hit and uses up one charge.
		// An o7 charge then halves what is left and uses up one charge.
		if (String.Compare(who_string, "unit_2") == 0 || String.Compare(who_string, "unit_2_magic") == 0)
		{
			if (vars.unit_2_defense_mod_h5_u[unit_id] > 0)
			{
				damage = 0;
				vars.unit_2_defense_mod_h5_u[unit_id] = vars.unit_2_defense_mod_h5_u[unit_id] - 1;
			}
			if (vars.unit_2_defense_mod_o7_u[unit_id] > 0)
			{
				damage = Mathf.Floor((float)(damage / 2));
				vars.unit_2_defense_mod_o7_u[unit_id] = vars.unit_2_defense_mod_o7_u[unit_id] - 1;
			}
			num8 = fight_units_properties.unit_life_calc("unit_2", unit_id);
			num = vars.unit_2_stack_amount[unit_id];
			num2 = vars.unit_2_life[unit_id];
			// The stack's total health is per-unit life × (stack − 1) plus the top unit's current
			// life. When a hit exceeds that total, the total drops to 0 and `damage` is cut to
			// what was actually removed, so the shown number matches the real loss.
			num9 = (num8 * (num - 1)) + num2 - damage;
			if (!(num9 > 0))
			{
				num9 = 0;
				damage = (num8 * (num - 1)) + num2;
			}
			if (num11 >= 30)
			{
				text2 = "blood_big";
			}
			else
			{
				text2 = "blood";
			}
			num3 = vars.unit_2_lvl[unit_id];
			num = vars.unit_type_face_x[vars.hero_2_race_id * 100 + num3];
			num2 = vars.unit_type_face_y[vars.hero_2_race_id * 100 + num3];
			num3 = (int)(vars.unit_2[unit_id].transform.position.x - num);
			num5 = (int)(vars.unit_2[unit_id].transform.position.y + num2);
			num4 = (int)(vars.unit_2[unit_id].transform.position.z - vars.UNIT_LAYERS);
			// Each hit adds one blood entry to the parallel `blood` arrays and grows `blood_lid`.
			// The object is created far off-screen at x −5000 and tagged with the side and unit it
			// belongs to.
			i = vars.blood_lid + 1;
			vars.blood_lid = i;
			vars.blood[i] = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_fight[text2], new Vector3(-5000, 0, 0), Quaternion.identity);
			vars.blood[i].name = RuntimeServices.op_Addition(RuntimeServices.op_Addition("vars.blood[", i), "]");
			vars.blood[i].tag = "Battlefield";
			vars.blood_status[i] = 1;
			vars.blood_ts[i] = vars.STIME_FIGHT;
			vars.blood_who[i] = 2;
			vars.blood_unit_id[i] = unit_id;
			num = vars.unit_2_stack_amount[unit_id];
			// The new stack size is the ceiling of remaining health over per-unit life. For
			// example, per-unit life 10, 5 units with the top one at 4 gives 44; a 15-point hit
			// leaves 29, which is 3 units.
			vars.unit_2_stack_amount[unit_id] = (int)Mathf.Ceil((float)(num9 / num8));
			num2 = vars.unit_2_stack_amount[unit_id];
			if (num2 < 0)
			{
				vars.unit_2_stack_amount[unit_id] = 0;
			}
			num2 = vars.unit_2_stack_amount[unit_id];
			// `num10` is the number of units killed by this hit; 2 in the example above.
			num10 = num - num2;
			// A surviving stack's top unit gets the leftover health: 29 − 10 × 2 = 9. An idle
			// survivor (2 or 20) is set to 23, which makes `units_attack` start its counter-attack
			// on the next call.
			if (!(num9 <= 0))
			{
				num = vars.unit_2_stack_amount[unit_id];
				vars.unit_2_life[unit_id] = (int)(num9 - (num8 * (num - 1)));
				num2 = vars.unit_2_status[unit_id];
				if (num2 == 2 || num2 == 20)
				{
					fight_units.unit_action("unit_2", unit_id, "wait", 23);
				}
			}
			else
			{
				fight_units_death.unit_death_start("unit_2", unit_id);
			}
			// The floating text uses the "o4" style only when the caller passes "o4" as the
			// attacker; otherwise it uses the regular damage style.
			if (String.Compare(who_attack, "o4") == 0)
			{
				text = who_attack;
			}
			else
			{
				text = "unit_damage";
			}
			text2 = RuntimeServices.op_Addition((object)damage, String.Empty);
			fight.text_dynamic(text, who_string, unit_id, text2);
			// Kills reward the opposing hero with leadership: the type's leadership value × kills
			// / 10, rounded to one decimal and capped at the hero's maximum. Value 3 with 4 kills
			// gives 1.2. Level 1 h units give nothing.
			if (num10 > 0)
			{
				num = vars.unit_2_lvl[unit_id];
				num6 = vars.unit_type_leadership[vars.hero_2_race_id * 100 + num];
				num7 = (num6 * num10) / 10;
				if (String.Compare(vars.unit_2_race[unit_id], "h") == 0 && num == 1)
				{
					num7 = 0;
				}
				num7 = math.myRound(num7, 1);
				vars.hero_1_leadership += num7;
				if (!(vars.hero_1_leadership <= vars.hero_1_leadership_max))
				{
					vars.hero_1_leadership = vars.hero_1_leadership_max;
				}
				text2 = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("+", (object)num7), " "), vars.leadership_text_lang);
				fight.text_dynamic("hero_1_leadership", who_string, unit_id, text2);
				vars.fight_units_killed += num10;
			}
		}
		else if (String.Compare(who_string, "unit_1") == 0 || String.Compare(who_string, "unit_1_magic") == 0)
		{
			// Side 1 has only the h5 shield, and no o7 halving.
			if (vars.unit_1_defense_mod_h5_u[unit_id] > 0)
			{
				damage = 0;
				vars.unit_1_defense_mod_h5_u[unit_id] = vars.unit_1_defense_mod_h5_u[unit_id] - 1;
			}
			num8 = fight_units_properties.unit_life_calc("unit_1", unit_id);
			num = vars.unit_1_stack_amount[unit_id];
			num2 = vars.unit_1_life[unit_id];
			num9 = (num8 * (num - 1)) + num2 - damage;
			if (!(num9 > 0))
			{
				num9 = 0;
				damage = (num8 * (num - 1)) + num2;
			}
			if (num11 >= 30)
			{
				text2 = "blood_big";
			}
			else
			{
				text2 = "blood";
			}
			num3 = vars.unit_1_lvl[unit_id];
			num = vars.unit_type_face_x[vars.hero_1_race_id * 100 + num3];
			num2 = vars.unit_type_face_y[vars.hero_1_race_id * 100 + num3];
			num3 = (int)(vars.unit_1[unit_id].transform.position.x - num);
			num5 = (int)(vars.unit_1[unit_id].transform.position.y + num2);
			num4 = (int)(vars.unit_1[unit_id].transform.position.z - vars.UNIT_LAYERS);
			i = vars.blood_lid + 1;
			vars.blood_lid = i;
			vars.blood[i] = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_fight[text2], new Vector3(-5000, 0, 0), Quaternion.identity);
			vars.blood[i].name = RuntimeServices.op_Addition(RuntimeServices.op_Addition("vars.blood[", i), "]");
			vars.blood[i].tag = "Battlefield";
			vars.blood_status[i] = 1;
			vars.blood_ts[i] = vars.STIME_FIGHT;
			vars.blood_who[i] = 1;
			vars.blood_unit_id[i] = unit_id;
			num = vars.unit_1_stack_amount[unit_id];
			vars.unit_1_stack_amount[unit_id] = (int)Mathf.Ceil((float)(num9 / num8));
			num2 = vars.unit_1_stack_amount[unit_id];
			if (num2 < 0)
			{
				vars.unit_1_stack_amount[unit_id] = 0;
			}
			num2 = vars.unit_1_stack_amount[unit_id];
			num10 = num - num2;
			if (!(num9 <= 0))
			{
				vars.unit_1_stack_amount[unit_id] = (int)Mathf.Ceil((float)(num9 / num8));
				num = vars.unit_1_stack_amount[unit_id];
				vars.unit_1_life[unit_id] = (int)(num9 - (num8 * (num - 1)));
				num2 = vars.unit_1_status[unit_id];
				if (num2 == 2 || num2 == 20)
				{
					fight_units.unit_action("unit_1", unit_id, "wait", 23);
				}
			}
			else
			{
				fight_units_death.unit_death_start("unit_1", unit_id);
			}
			if (String.Compare(who_attack, "o4") == 0)
			{
				text = who_attack;
			}
			else
			{
				text = "unit_damage";
			}
			text2 = RuntimeServices.op_Addition((object)damage, String.Empty);
			fight.text_dynamic(text, who_string, unit_id, text2);
			if (num10 > 0)
			{
				num = vars.unit_1_lvl[unit_id];
				// This side looks up the race through the unit's own race id, not through the
				// hero's.
				num6 = vars.unit_type_leadership[vars.unit_1_race_id[unit_id] * 100 + num];
				// Some side 2 attackers raise the reward: o level 1 divides by 5 and o level 11 by
				// 3, so value 3 with 4 kills gives 2.4 or 4. All other cases divide by 10.
				if (unit_id_attack > 0)
				{
					if (String.Compare(vars.unit_2_race[unit_id_attack], "o") == 0 && vars.unit_2_lvl[unit_id_attack] == 1)
					{
						num7 = (num6 * num10) / 5;
					}
					else if (String.Compare(vars.unit_2_race[unit_id_attack], "o") == 0 && vars.unit_2_lvl[unit_id_attack] == 11)
					{
						num7 = (num6 * num10) / 3;
					}
					else
					{
						num7 = (num6 * num10) / 10;
					}
				}
				else
				{
					num7 = (num6 * num10) / 10;
				}
				if (String.Compare(vars.unit_1_race[unit_id], "h") == 0 && num == 1)
				{
					num7 = 0;
				}
				num7 = math.myRound(num7, 1);
				vars.hero_2_leadership += num7;
				if (!(vars.hero_2_leadership <= vars.hero_2_leadership_max))
				{
					vars.hero_2_leadership = vars.hero_2_leadership_max;
				}
				text2 = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("+", (object)num7), " "), vars.leadership_text_lang);
				fight.text_dynamic("hero_2_leadership", who_string, unit_id, text2);
				vars.fight_units_lost += num10;
			}
		}
	}

	public override void Main()
	{
	}
}
