/*
 * Handles mouse input for a panel that picks stat upgrades for the selected army unit, with all
 * state kept in static fields on vars. A press on a button whose material alpha is 1 (cancel needs
 * no alpha) sets that button's status to 2 and sets vars.mouse_name_gui to "gui_button". The
 * release branch acts only when that marker is set, so a press must come first on the same panel.
 * Plus buttons add to the pending attack, defense or life count and the running cost. Agree writes
 * the pending counts into per-unit upgrade arrays, charges the gold and saves the account. Cancel
 * closes the panel without changing upgrade data.
 */
using UnityEngine;

[System.Serializable]
public class nw_unit_upgrade_choose_UA : UnityEngine.MonoBehaviour {
	
	/// <summary>
	/// Writes the alpha back through the material, because the click checks below treat an alpha of
	/// exactly 1 as enabled and 0.2 as disabled.
	/// </summary>
	private static void set_alpha(Renderer target, float alpha) {
		Color color = target.material.color;
		color.a = alpha;
		target.material.color = color;
	}
	
	public static void nw_unit_upgrade_choose_mouse_check() {
		int wrk_units = 0;
		int wrk_gold = 0;
		int wrk_count = 0;
		Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		// A raycast with a zero direction returns the collider under the cursor's world point, if
		// any.
		RaycastHit2D hit = Physics2D.Raycast (Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
		
		if (Input.GetMouseButtonDown(0) && hit){
			// Clearing the marker here means a press that misses every button leaves the release
			// branch inactive.
			vars.mouse_name_gui = "";
			if(hit.collider.gameObject.name == "vars.nw_unit_upgrade_choose_btn_agree" && vars.nw_unit_upgrade_choose_btn_agree.renderer.material.color.a == 1){
				vars.mouse_name_gui = "gui_button";
				vars.nw_unit_upgrade_choose_btn_agree_status = 2;
			}else if(hit.collider.gameObject.name == "vars.nw_unit_upgrade_choose_btn_cancel"){
				vars.mouse_name_gui = "gui_button";
				vars.nw_unit_upgrade_choose_btn_cancel_status = 2;
			}else if(hit.collider.gameObject.name == "vars.nw_unit_upgrade_choose_attack_plus" && vars.nw_unit_upgrade_choose_attack_plus.renderer.material.color.a == 1){
				vars.mouse_name_gui = "gui_button";
				vars.nw_unit_upgrade_choose_attack_plus_status = 2;
			}else if(hit.collider.gameObject.name == "vars.nw_unit_upgrade_choose_defense_plus" && vars.nw_unit_upgrade_choose_defense_plus.renderer.material.color.a == 1){
				vars.mouse_name_gui = "gui_button";
				vars.nw_unit_upgrade_choose_defense_plus_status = 2;
			}else if(hit.collider.gameObject.name == "vars.nw_unit_upgrade_choose_life_plus" && vars.nw_unit_upgrade_choose_life_plus.renderer.material.color.a == 1){
				vars.mouse_name_gui = "gui_button";
				vars.nw_unit_upgrade_choose_life_plus_status = 2;
			}
		}else if(Input.GetMouseButtonUp(0) && hit && vars.mouse_name_gui == "gui_button"){
			vars.mouse_name_gui = "";
			if(hit.collider.gameObject.name == "vars.nw_unit_upgrade_choose_btn_agree" && vars.nw_unit_upgrade_choose_btn_agree.renderer.material.color.a == 1){
				
				// Arrays are indexed by race times 100 plus the unit's uid, so race 2 with uid 7
				// gives slot 207.
				wrk_units = vars.hero_1_race_id * 100 + vars.nw_army_uid[vars.nw_army_unit_select];
				vars.unit_type_attack_hero_upgrade[wrk_units] = vars.unit_type_attack_hero_upgrade[wrk_units] + vars.nw_unit_upgrade_wrk_attack;
				vars.unit_type_defense_hero_upgrade[wrk_units] = vars.unit_type_defense_hero_upgrade[wrk_units] + vars.nw_unit_upgrade_wrk_defense;
				vars.unit_type_life_hero_upgrade[wrk_units] = vars.unit_type_life_hero_upgrade[wrk_units] + vars.nw_unit_upgrade_wrk_life;
				// Overwrites rather than adds, so the stored amount is the current pending step
				// count.
				vars.unit_type_hero_upgrade_amount[wrk_units] = vars.wrk_amount;
				
				vars.NW_UNIT_UPGRADE_CHOOSE_STATUS = 0;
				main.destroys_tag("NW_unit_upgrade_choose");
				nw_army.nw_army_unit_update(vars.hero_1_race_id, vars.nw_army_unit_select);
				
				vars.NW_ARMY_STATUS = 1;
				// Takes the sum built up by the plus clicks, not a figure recomputed here.
				vars.hero_1_gold = vars.hero_1_gold - vars.wrk_cost_full;
				
				if(vars.HINTS_STATUS == 1 && vars.TT_id_stage == 2 && vars.TT_id_number == 13){
					Destroy(vars.nw_army_btn_upgrade);
					// Destroy is deferred until the end of the frame, so the old button's position
					// can still be read to place the new instance in the same spot.
					vars.nw_army_btn_upgrade = (GameObject)Instantiate((Object)vars.PRAR_nw["h_nw_army_btn_upgrade"], new Vector3(vars.nw_army_btn_upgrade.transform.position.x, vars.nw_army_btn_upgrade.transform.position.y, vars.nw_army_btn_upgrade.transform.position.z), Quaternion.identity);
					vars.nw_army_btn_upgrade.name = "vars.nw_army_btn_upgrade";
					vars.nw_army_btn_upgrade.tag = "NW_army";
					vars.TT_st = vars.TIME + 60;
				}
				
				save.account_save();
			}else if(hit.collider.gameObject.name == "vars.nw_unit_upgrade_choose_btn_cancel"){
				vars.NW_UNIT_UPGRADE_CHOOSE_STATUS = 0;
				main.destroys_tag("NW_unit_upgrade_choose");
				vars.NW_ARMY_STATUS = 1;
				
				if(vars.HINTS_STATUS == 1 && vars.TT_id_stage == 2 && vars.TT_id_number == 13){
					Destroy(vars.nw_army_btn_upgrade);
					vars.nw_army_btn_upgrade = (GameObject)Instantiate((Object)vars.PRAR_nw["h_nw_army_btn_upgrade"], new Vector3(vars.nw_army_btn_upgrade.transform.position.x, vars.nw_army_btn_upgrade.transform.position.y, vars.nw_army_btn_upgrade.transform.position.z), Quaternion.identity);
					vars.nw_army_btn_upgrade.name = "vars.nw_army_btn_upgrade";
					vars.nw_army_btn_upgrade.tag = "NW_army";
					vars.TT_st = vars.TIME + 60;
					// Only the cancel path removes the hint arrow; agree leaves it in place.
					Destroy(vars.TT_arrow);
				}
			}else if(hit.collider.gameObject.name == "vars.nw_unit_upgrade_choose_attack_plus" && vars.nw_unit_upgrade_choose_attack_plus.renderer.material.color.a == 1){
				vars.nw_unit_upgrade_wrk_attack = vars.nw_unit_upgrade_wrk_attack + 1;
				vars.wrk_amount++;
				
				// Extra gold per step depends on the selected slot: slots up to 4 add 0, slots 5
				// to 8 add 100, later slots add 200.
				if(vars.nw_army_unit_select <= 4){
					wrk_gold = 0;
				}else if(vars.nw_army_unit_select <= 8){
					wrk_gold = 100;
				}else{
					wrk_gold = 200;
				}
				// Step n costs 50·n plus the extra. For slot 6 the first click adds 50 + 100 =
				// 150.
				vars.wrk_cost_full = vars.wrk_cost_full + 50 * vars.wrk_amount + wrk_gold;
				
				// This is the cost of the next step. With slot 6 after one click it is 50·2 + 100
				// = 200, so the plus buttons are dimmed when gold − 150 < 200, that is, when gold
				// is below 350.
				wrk_count = 50 * (1 + vars.wrk_amount) + wrk_gold;
				// Any plus click dims all three buttons, so the 3 and 7 step counts act as
				// stopping points until the pending count is reset. The alpha check on each plus
				// branch then blocks further clicks.
				if(vars.hero_1_gold - vars.wrk_cost_full < wrk_count || vars.wrk_amount == 3 || vars.wrk_amount == 7){
					set_alpha(vars.nw_unit_upgrade_choose_attack_plus.renderer, 0.2f);
					set_alpha(vars.nw_unit_upgrade_choose_defense_plus.renderer, 0.2f);
					set_alpha(vars.nw_unit_upgrade_choose_life_plus.renderer, 0.2f);
				}
				
				// The agree button is enabled once at least one step is pending.
				set_alpha(vars.nw_unit_upgrade_choose_btn_agree.renderer, 1f);
				
				vars.nw_unit_upgrade_gold_minus_text.GetComponent<TextMesh>().text = "- " + vars.wrk_cost_full;
				
			}else if(hit.collider.gameObject.name == "vars.nw_unit_upgrade_choose_defense_plus" && vars.nw_unit_upgrade_choose_defense_plus.renderer.material.color.a == 1){
				// Same cost and dimming rules as the attack branch, applied to the defense count.
				vars.nw_unit_upgrade_wrk_defense = vars.nw_unit_upgrade_wrk_defense + 1;
				vars.wrk_amount++;
				
				if(vars.nw_army_unit_select <= 4){
					wrk_gold = 0;
				}else if(vars.nw_army_unit_select <= 8){
					wrk_gold = 100;
				}else{
					wrk_gold = 200;
				}
				vars.wrk_cost_full = vars.wrk_cost_full + 50 * vars.wrk_amount + wrk_gold;
				
				wrk_count = 50 * (1 + vars.wrk_amount) + wrk_gold;
				if(vars.hero_1_gold - vars.wrk_cost_full < wrk_count || vars.wrk_amount == 3 || vars.wrk_amount == 7){
					set_alpha(vars.nw_unit_upgrade_choose_attack_plus.renderer, 0.2f);
					set_alpha(vars.nw_unit_upgrade_choose_defense_plus.renderer, 0.2f);
					set_alpha(vars.nw_unit_upgrade_choose_life_plus.renderer, 0.2f);
				}
				
				set_alpha(vars.nw_unit_upgrade_choose_btn_agree.renderer, 1f);
				vars.nw_unit_upgrade_gold_minus_text.GetComponent<TextMesh>().text = "- " + vars.wrk_cost_full;
				
			}else if(hit.collider.gameObject.name == "vars.nw_unit_upgrade_choose_life_plus" && vars.nw_unit_upgrade_choose_life_plus.renderer.material.color.a == 1){
				// Same cost and dimming rules as the attack branch, applied to the life count.
				vars.nw_unit_upgrade_wrk_life = vars.nw_unit_upgrade_wrk_life + 1;
				vars.wrk_amount++;
				
				if(vars.nw_army_unit_select <= 4){
					wrk_gold = 0;
				}else if(vars.nw_army_unit_select <= 8){
					wrk_gold = 100;
				}else{
					wrk_gold = 200;
				}
				vars.wrk_cost_full = vars.wrk_cost_full + 50 * vars.wrk_amount + wrk_gold;
				
				wrk_count = 50 * (1 + vars.wrk_amount) + wrk_gold;
				if(vars.hero_1_gold - vars.wrk_cost_full < wrk_count || vars.wrk_amount == 3 || vars.wrk_amount == 7){
					set_alpha(vars.nw_unit_upgrade_choose_attack_plus.renderer, 0.2f);
					set_alpha(vars.nw_unit_upgrade_choose_defense_plus.renderer, 0.2f);
					set_alpha(vars.nw_unit_upgrade_choose_life_plus.renderer, 0.2f);
				}
				
				set_alpha(vars.nw_unit_upgrade_choose_btn_agree.renderer, 1f);
				vars.nw_unit_upgrade_gold_minus_text.GetComponent<TextMesh>().text = "- " + vars.wrk_cost_full;
				
			}
			
			// Runs on every release that had a matching press, including presses whose release
			// lands elsewhere on a collider.
			if(vars.SOUND_STATUS == 1){
				vars.snd_sound[vars.snd_sound_id].GetComponent<AudioSource>().clip = vars.PRAR_sound["h_snd_btn_omv"];
				vars.snd_sound[vars.snd_sound_id].GetComponent<AudioSource>().volume = vars.PRAR_sound_volume["h_snd_btn_omv"];
				vars.snd_sound[vars.snd_sound_id].GetComponent<AudioSource>().Play();
				// Steps through a pool of sound sources in turn and wraps back to index 1, not 0,
				// after passing the maximum.
				vars.snd_sound_id ++;
				if(vars.snd_sound_id > vars.snd_sound_max) vars.snd_sound_id = 1;
			}
			
		}
		
	}
	
}
