using UnityEngine;

[System.Serializable]
public class fight_spell : MonoBehaviour {
	/// <summary>
	/// Teleports the unit in slot vars.spell_1_unit_id along x toward the cursor and onto line i,
	/// paid from hero_1's mana for either side. The selection is cleared at the end whether or not
	/// the cast goes through.
	/// </summary>
	public static void fun_spell_telekinesis (string spell_1_who_string, int i, int wrk_cost) {
		int ok = 0;
		int koc = 0;
		int line = 0;
		int zid_w = 0;
		int z_m = 0;
		int z_mw = 0;
		float pos_unit_x = 0;
		float pos_unit_y = 0;
		float pos_unit_z = 0;
		Vector3 pos_unit;
		string spell_m;
		Ray ray_m = Camera.main.ScreenPointToRay (Input.mousePosition);
		// The wrk_cost argument is always overwritten; the cost comes from the selected GUI spell.
		wrk_cost = vars.gui_spell_1_mana[vars.gui_spell_selected];

		if (spell_1_who_string == "unit_1") {
			if (vars.hero_1_mana >= wrk_cost) {
				if (vars.unit_1_status[vars.spell_1_unit_id] > 0 && vars.unit_1_status[vars.spell_1_unit_id] < 100) {
					fight_heroes.hero_action ("hero_1", "attack");
					
					// Clamps the cursor x to within SPELL_TELEKINESIS_MAX_X of the unit. Example:
					// unit at 500, max 200, cursor 900 gives 700. The int cast truncates any
					// fraction.
					koc = (int)ray_m.origin.x;
					if (koc < vars.unit_1[vars.spell_1_unit_id].transform.position.x - vars.SPELL_TELEKINESIS_MAX_X) {
						koc = (int)(vars.unit_1[vars.spell_1_unit_id].transform.position.x - vars.SPELL_TELEKINESIS_MAX_X);
					} else if (koc > vars.unit_1[vars.spell_1_unit_id].transform.position.x + vars.SPELL_TELEKINESIS_MAX_X) {
						koc = (int)(vars.unit_1[vars.spell_1_unit_id].transform.position.x + vars.SPELL_TELEKINESIS_MAX_X);
					}
									
					z_m = unit_x_max (spell_1_who_string, i);
					// A unit still short of the limit is stopped at it rather than refused. A unit
					// already past the limit can only be moved back behind it.
					if (vars.unit_1[vars.spell_1_unit_id].transform.position.x < z_m && koc > z_m) koc = z_m;
					// If this fails, no mana is spent and nothing moves, but the tint and
					// selection reset below still run.
					if (koc <= z_m) {
						vars.hero_1_mana = math.myRound (vars.hero_1_mana - wrk_cost, 1);
						
						spell_m = "s" + vars.gui_sid[vars.gui_spell_selected];
		
						// Slots are pre-incremented, so index 0 is never used. Each cast takes two
						// slots: one effect at the old spot and one at the new spot.
						ok = vars.spell_1_lid + 1;
						vars.spell_1_lid = ok;		
					
						// These positions are read before the unit is moved, so this effect marks
						// the origin.
						pos_unit_x = vars.unit_1[vars.spell_1_unit_id].transform.position.x;
						pos_unit_y = vars.unit_1[vars.spell_1_unit_id].transform.position.y - 70;
						pos_unit_z = vars.unit_1[vars.spell_1_unit_id].transform.position.z;
						vars.spell_1[ok] = (GameObject)Instantiate ((Object)vars.PRAR_spells[spell_m], new Vector3(pos_unit_x, pos_unit_y, pos_unit_z + vars.UNIT_LAYERS - 1), Quaternion.identity);
						vars.spell_1[ok].name = "vars.spell_1[" + ok + "]";
						vars.spell_1[ok].tag = "Battlefield";
						vars.spell_1_status[ok] = 1;
						vars.spell_1_type[ok] = vars.gui_sid[vars.gui_spell_selected];
						vars.spell_1_unit_1_id[ok] = vars.spell_1_unit_id;
						vars.spell_1_ts[ok] = vars.TIME_FIGHT + 60;

						// The unit's line is set here so that unit_x_max counts it on line i in
						// later calls.
						vars.unit_1_line[vars.spell_1_unit_id] = i;
						
						line = (int)vars.LINE_Z[i];
						zid_w = vars.zid[i];
						// Example: LINE_Z 100, zid 2 and UNIT_LAYERS 10 give z = 120.
						z_mw = line + zid_w * vars.UNIT_LAYERS;
						// Transform.position returns a Vector3 copy, so each axis is read, changed
						// and written back.
						pos_unit = vars.unit_1[vars.spell_1_unit_id].transform.position;
						pos_unit.x = koc;
						vars.unit_1[vars.spell_1_unit_id].transform.position = pos_unit;
						pos_unit = vars.unit_1[vars.spell_1_unit_id].transform.position;
						pos_unit.y = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(vars.LINE_Y[i]);
						vars.unit_1[vars.spell_1_unit_id].transform.position = pos_unit;
						pos_unit = vars.unit_1[vars.spell_1_unit_id].transform.position;
						pos_unit.z = z_mw;
						vars.unit_1[vars.spell_1_unit_id].transform.position = pos_unit;
						
						// koc is reused here as the HP bar offset. The stack text sits 15 above
						// the bar.
						koc = fight_units.bar_unit_hp (vars.unit_1_race[vars.spell_1_unit_id], vars.unit_1_lvl[vars.spell_1_unit_id]);
						pos_unit_y = vars.unit_1[vars.spell_1_unit_id].transform.position.y + koc - 1 + 15;
						pos_unit = vars.unit_1_stack_amount_text[vars.spell_1_unit_id].transform.position;
						pos_unit.y = pos_unit_y;
						vars.unit_1_stack_amount_text[vars.spell_1_unit_id].transform.position = pos_unit;
						pos_unit_y = vars.unit_1[vars.spell_1_unit_id].transform.position.y + koc - 1;
						pos_unit = vars.unit_1_bar_unit_hp[vars.spell_1_unit_id].transform.position;
						pos_unit.y = pos_unit_y;
						vars.unit_1_bar_unit_hp[vars.spell_1_unit_id].transform.position = pos_unit;
	
						
						spell_m = "s" + vars.gui_sid[vars.gui_spell_selected];
		
						ok = vars.spell_1_lid + 1;
						vars.spell_1_lid = ok;		
					
						pos_unit_x = vars.unit_1[vars.spell_1_unit_id].transform.position.x;
						pos_unit_y = vars.unit_1[vars.spell_1_unit_id].transform.position.y - 70;
						pos_unit_z = vars.unit_1[vars.spell_1_unit_id].transform.position.z;
						vars.spell_1[ok] = (GameObject)Instantiate ((Object)vars.PRAR_spells[spell_m], new Vector3(pos_unit_x, pos_unit_y, pos_unit_z + vars.UNIT_LAYERS - 1), Quaternion.identity);
						vars.spell_1[ok].name = "vars.spell_1[" + ok + "]";
						vars.spell_1[ok].tag = "Battlefield";
						((Animator)GameObject.Find (vars.spell_1[ok].name).GetComponent (typeof(Animator))).Play(spell_m + "_out");
						
						vars.spell_1_status[ok] = 1;
						vars.spell_1_type[ok] = vars.gui_sid[vars.gui_spell_selected];
						vars.spell_1_unit_1_id[ok] = vars.spell_1_unit_id;
						vars.spell_1_ts[ok] = vars.TIME_FIGHT + 60;

					}
				}
			
			}
		} else if (spell_1_who_string == "unit_2") {
			if (vars.hero_1_mana >= wrk_cost) {	
				if (vars.unit_2_status[vars.spell_1_unit_id] > 0 && vars.unit_2_status[vars.spell_1_unit_id] < 100) {
					fight_heroes.hero_action ("hero_1", "attack");
					
					koc = (int)ray_m.origin.x;
					if (koc < vars.unit_2[vars.spell_1_unit_id].transform.position.x - vars.SPELL_TELEKINESIS_MAX_X) {
						koc = (int)(vars.unit_2[vars.spell_1_unit_id].transform.position.x - vars.SPELL_TELEKINESIS_MAX_X);
					} else if (koc > vars.unit_2[vars.spell_1_unit_id].transform.position.x + vars.SPELL_TELEKINESIS_MAX_X) {
						koc = (int)(vars.unit_2[vars.spell_1_unit_id].transform.position.x + vars.SPELL_TELEKINESIS_MAX_X);
					}
								
					z_m = unit_x_max (spell_1_who_string, i);
					// Mirror of the unit_1 case: unit_2 advances toward smaller x, so the limit is
					// a minimum.
					if (vars.unit_2[vars.spell_1_unit_id].transform.position.x > z_m && koc < z_m) koc = z_m;
					if (koc >= z_m) {
						vars.hero_1_mana = math.myRound (vars.hero_1_mana - wrk_cost, 1);
						
						spell_m = "s" + vars.gui_sid[vars.gui_spell_selected];
		
						ok = vars.spell_1_lid + 1;
						vars.spell_1_lid = ok;		
					
						pos_unit_x = vars.unit_2[vars.spell_1_unit_id].transform.position.x;
						pos_unit_y = vars.unit_2[vars.spell_1_unit_id].transform.position.y - 70;
						pos_unit_z = vars.unit_2[vars.spell_1_unit_id].transform.position.z;
						vars.spell_1[ok] = (GameObject)Instantiate ((Object)vars.PRAR_spells[spell_m], new Vector3(pos_unit_x, pos_unit_y, pos_unit_z + vars.UNIT_LAYERS - 1), Quaternion.identity);
						vars.spell_1[ok].name = "vars.spell_1[" + ok + "]";
						vars.spell_1[ok].tag = "Battlefield";
						vars.spell_1_status[ok] = 1;
						vars.spell_1_type[ok] = vars.gui_sid[vars.gui_spell_selected];
						vars.spell_1_unit_1_id[ok] = vars.spell_1_unit_id;
						vars.spell_1_ts[ok] = vars.TIME_FIGHT + 60;
						
						vars.unit_2_line[vars.spell_1_unit_id] = i;
						
						line = (int)vars.LINE_Z[i];
						zid_w = vars.zid[i];
						z_mw = line + zid_w * vars.UNIT_LAYERS;
						pos_unit = vars.unit_2[vars.spell_1_unit_id].transform.position;
						pos_unit.x = koc;
						vars.unit_2[vars.spell_1_unit_id].transform.position = pos_unit;
						pos_unit = vars.unit_2[vars.spell_1_unit_id].transform.position;
						pos_unit.y = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(vars.LINE_Y[i]);
						vars.unit_2[vars.spell_1_unit_id].transform.position = pos_unit;
						pos_unit = vars.unit_2[vars.spell_1_unit_id].transform.position;
						pos_unit.z = z_mw;
						vars.unit_2[vars.spell_1_unit_id].transform.position = pos_unit;
						
						koc = fight_units.bar_unit_hp (vars.unit_2_race[vars.spell_1_unit_id], vars.unit_2_lvl[vars.spell_1_unit_id]);
						pos_unit_y = vars.unit_2[vars.spell_1_unit_id].transform.position.y + koc - 1 + 15;
						pos_unit = vars.unit_2_stack_amount_text[vars.spell_1_unit_id].transform.position;
						pos_unit.y = pos_unit_y;
						vars.unit_2_stack_amount_text[vars.spell_1_unit_id].transform.position = pos_unit;
						pos_unit_y = vars.unit_2[vars.spell_1_unit_id].transform.position.y + koc - 1;
						pos_unit = vars.unit_2_bar_unit_hp[vars.spell_1_unit_id].transform.position;
						pos_unit.y = pos_unit_y;
						vars.unit_2_bar_unit_hp[vars.spell_1_unit_id].transform.position = pos_unit;
						
						
						spell_m = "s" + vars.gui_sid[vars.gui_spell_selected];
		
						ok = vars.spell_1_lid + 1;
						vars.spell_1_lid = ok;		
					
						pos_unit_x = vars.unit_2[vars.spell_1_unit_id].transform.position.x;
						pos_unit_y = vars.unit_2[vars.spell_1_unit_id].transform.position.y - 70;
						pos_unit_z = vars.unit_2[vars.spell_1_unit_id].transform.position.z;
						vars.spell_1[ok] = (GameObject)Instantiate ((Object)vars.PRAR_spells[spell_m], new Vector3(pos_unit_x, pos_unit_y, pos_unit_z + vars.UNIT_LAYERS - 1), Quaternion.identity);
						vars.spell_1[ok].name = "vars.spell_1[" + ok + "]";
						vars.spell_1[ok].tag = "Battlefield";
						((Animator)GameObject.Find (vars.spell_1[ok].name).GetComponent (typeof(Animator))).Play(spell_m + "_out");
						
						vars.spell_1_status[ok] = 1;
						vars.spell_1_type[ok] = vars.gui_sid[vars.gui_spell_selected];
						vars.spell_1_unit_1_id[ok] = vars.spell_1_unit_id;
						vars.spell_1_ts[ok] = vars.TIME_FIGHT + 60;
					}
				}
			}
		}
		
		// Restores the white tint on the unit's child renderers, whatever the cast's outcome.
		if (spell_1_who_string == "unit_1") {
			foreach (Transform tran in (Component[])vars.unit_1_hchld[vars.spell_1_unit_id]) {
				tran.renderer.material.color = new Color(1, 1, 1, 1);
			}
		} else if (spell_1_who_string == "unit_2") {
			foreach (Transform tran in (Component[])vars.unit_2_hchld[vars.spell_1_unit_id]) {
				tran.renderer.material.color = new Color(1, 1, 1, 1);
			}
		}

		vars.spell_1_who = "";
		vars.spell_1_unit_id = 0;
		vars.spell_1_telekinesis_status = 0;		
		vars.spell_1_telekinesis_ts = vars.TIME_FIGHT;
	}
	
	/// <summary>
	/// Returns the x limit that the given side may reach on this line: the nearest opposing unit
	/// with status strictly between 0 and 100, offset by UNIT_ATTACK_MELEE. Example for unit_1:
	/// enemies at 800 and 600 with melee 50 give 550. With no such enemy the result is START_RIGHT
	/// or START_LEFT, and any other side string gives 0.
	/// </summary>
	public static int unit_x_max (string spell_1_who_string, int line) {
		int x_m = 0;
		int i = 0;
		
		if (spell_1_who_string == "unit_1") {
			x_m = vars.START_RIGHT;
			// Slots run 1..lid inclusive, matching the pre-incremented ids.
			for (i = 1; i <= vars.unit_2_lid; i++) {
				if (vars.unit_2_status[i] > 0 && vars.unit_2_status[i] < 100 && vars.unit_2_line[i] == line) {
					if (vars.unit_2[i].transform.position.x - vars.UNIT_ATTACK_MELEE < x_m)  {
						x_m = (int)(vars.unit_2[i].transform.position.x - vars.UNIT_ATTACK_MELEE);
					}
				}
			}
		} else if (spell_1_who_string == "unit_2") {
			x_m = vars.START_LEFT;
			for (i = 1; i <= vars.unit_1_lid; i++) {
				if (vars.unit_1_status[i] > 0 && vars.unit_1_status[i] < 100 && vars.unit_1_line[i] == line) {
					if (vars.unit_1[i].transform.position.x + vars.UNIT_ATTACK_MELEE > x_m)  {
						x_m = (int)(vars.unit_1[i].transform.position.x + vars.UNIT_ATTACK_MELEE);
					}
				}
			}
		}
		
		return x_m;
	}
}
