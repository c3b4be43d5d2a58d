/*
 * Handles mouse clicks on the unit upgrade dialog's agree and cancel buttons, using vars as shared
 * state. A press over a button sets that button's status to 2 and sets mouse_name_gui to
 * "gui_button". A release acts only if that marker is still set, so a press elsewhere, or on agree
 * without enough gold, leaves the release without effect. On agree, the unit's current upgrade
 * amount picks one of three paths: promote the unit, add a cooldown bonus, or open the choose
 * dialog.
 */
using System;

/// <summary>
/// Nw_unit_upgrade_UA.
/// </summary>
[Serializable]
public class nw_unit_upgrade_UA : UnityEngine.MonoBehaviour
{
	public static void nw_unit_upgrade_mouse_check ()
	{
		// A zero direction makes the ray test only the point under the cursor.
		UnityEngine.RaycastHit2D hit = UnityEngine.Physics2D.Raycast (UnityEngine.Camera.main.ScreenToWorldPoint (UnityEngine.Input.mousePosition), UnityEngine.Vector2.zero);
		
		if (UnityEngine.Input.GetMouseButtonDown (0) && (bool)hit) {
			
			// Cleared on every press, so the release below acts only if this press landed on a
			// button that set the marker again.
			vars.mouse_name_gui = string.Empty;
			
			if (((UnityEngine.Object)hit.collider.gameObject).name == "vars.nw_unit_upgrade_btn_agree") {
				
				if (vars.hero_1_gold >= vars.wrk_cost) {
					
					vars.mouse_name_gui = "gui_button"; vars.nw_unit_upgrade_btn_agree_status = 2;
					
				}
				
			} else if (((UnityEngine.Object)hit.collider.gameObject).name == "vars.nw_unit_upgrade_btn_cancel") {
				
				vars.mouse_name_gui = "gui_button"; vars.nw_unit_upgrade_btn_cancel_status = 2;
				
			}
			
		} else if (UnityEngine.Input.GetMouseButtonUp (0) && (bool)hit && vars.mouse_name_gui == "gui_button") {
			
			// Cleared before acting, so every action needs a fresh press.
			vars.mouse_name_gui = string.Empty;
			
			if (((UnityEngine.Object)hit.collider.gameObject).name == "vars.nw_unit_upgrade_btn_agree") {
				
				if (vars.hero_1_gold >= vars.wrk_cost) {
					
					int unit_key = 0;
					int work_value = 0;
					
					// Key is race times 100 plus unit uid; for example, race 2 with uid 5 gives
					// 205.
					unit_key = vars.hero_1_race_id;
					unit_key *= 100;
					unit_key = unit_key + vars.nw_army_uid[vars.nw_army_unit_select];
					
					// Amount 3 promotes the unit to the uid ten higher and copies its upgraded
					// stats to the new key.
					if (vars.unit_type_hero_upgrade_amount[unit_key] == 3) {
						
						// Slots run from 1 up to gui_icon_units_amount. Only the first icon
						// showing this uid is moved to the new uid.
						for (int i = 1; i <= vars.gui_icon_units_amount; i++) {
							if (vars.gui_uid[i] == vars.nw_army_uid[vars.nw_army_unit_select]) {
								vars.gui_uid[i] = vars.gui_uid[i] + 10;
								break;
							}
						}
						
						// Keeps the old amount so the new key gets amount plus one, for example 3
						// becomes 4 under key 215.
						work_value = vars.unit_type_hero_upgrade_amount[unit_key];
						
						vars.nw_unit_upgrade_wrk_attack = vars.unit_type_attack_hero_upgrade[unit_key];
						vars.nw_unit_upgrade_wrk_defense = vars.unit_type_defense_hero_upgrade[unit_key];
						vars.nw_unit_upgrade_wrk_life = vars.unit_type_life_hero_upgrade[unit_key];
						
						vars.nw_army_uid[vars.nw_army_unit_select] = vars.nw_army_uid[vars.nw_army_unit_select] + 10;
						
						unit_key += 10;
						
						vars.unit_type_attack_hero_upgrade[unit_key] = vars.nw_unit_upgrade_wrk_attack;
						vars.unit_type_defense_hero_upgrade[unit_key] = vars.nw_unit_upgrade_wrk_defense;
						vars.unit_type_life_hero_upgrade[unit_key] = vars.nw_unit_upgrade_wrk_life;
						vars.unit_type_hero_upgrade_amount[unit_key] = work_value + 1;
						
						vars.hero_1_gold -= vars.wrk_cost;
						
						// The selected slot is kept for the update call while the selection itself
						// is reset to 0.
						work_value = vars.nw_army_unit_select;
						vars.nw_army_unit_select = 0;
						nw_army.nw_army_unit_update (vars.hero_1_race_id, work_value);
						
						save.account_save ();
						
						vars.NW_UNIT_UPGRADE_STATUS = 0;
						main.destroys_tag ("NW_unit_upgrade");
						vars.NW_ARMY_STATUS = 1;
						
					} else if (vars.unit_type_hero_upgrade_amount[unit_key] == 7) {
						
						// Amount 7 sets the cooldown flag and raises the amount to 8, so this
						// branch cannot run twice for the same key.
						vars.unit_type_cooldown_hero_upgrade[unit_key] = 1;
						vars.unit_type_hero_upgrade_amount[unit_key] = vars.unit_type_hero_upgrade_amount[unit_key] + 1;
						
						vars.hero_1_gold -= vars.wrk_cost;
						
						save.account_save ();
						
						vars.NW_UNIT_UPGRADE_STATUS = 0;
						main.destroys_tag ("NW_unit_upgrade");
						main.destroys_tag ("NW_army");
						nw_army.nw_army_make ();
						vars.NW_ARMY_STATUS = 1;
						
					} else {
						
						// Any other amount opens the choose dialog without taking gold here.
						vars.NW_UNIT_UPGRADE_STATUS = 0;
						main.destroys_tag ("NW_unit_upgrade");
						nw_unit_upgrade_choose.nw_unit_upgrade_choose_make ();
						vars.NW_UNIT_UPGRADE_CHOOSE_STATUS = 1;
						
					}
					
				}
				
			} else if (((UnityEngine.Object)hit.collider.gameObject).name == "vars.nw_unit_upgrade_btn_cancel") {
				
				vars.NW_UNIT_UPGRADE_STATUS = 0;
				main.destroys_tag ("NW_unit_upgrade");
				vars.NW_ARMY_STATUS = 1;
				
			}
			
			
			if (vars.SOUND_STATUS == 1) {
				
				((UnityEngine.AudioSource)vars.snd_sound [vars.snd_sound_id].GetComponent (typeof(UnityEngine.AudioSource))).clip = (UnityEngine.AudioClip)vars.PRAR_sound ["h_snd_btn_omv"];
				((UnityEngine.AudioSource)vars.snd_sound [vars.snd_sound_id].GetComponent (typeof(UnityEngine.AudioSource))).volume = (float)vars.PRAR_sound_volume ["h_snd_btn_omv"];
				((UnityEngine.AudioSource)vars.snd_sound [vars.snd_sound_id].GetComponent (typeof(UnityEngine.AudioSource))).Play ();
				
				vars.snd_sound_id++;
				// Sound slots are used in turn and wrap back to 1 after snd_sound_max.
				if (vars.snd_sound_id > vars.snd_sound_max) { vars.snd_sound_id = 1; }
				
			}
			
			
		}
		
	}
}
