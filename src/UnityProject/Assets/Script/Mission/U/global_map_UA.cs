/*
 * Handles mouse input on the global map. On press it records the time and cursor height, names the
 * element hit in mouse_name_gui, and marks a pressed button with status 2. On release it opens the
 * fight for an eligible face icon, or the window for the released-on button. Holding on the map
 * background scrolls it instead. update_global_map_buttons reads the button statuses set here and
 * resets them once mouse_name_gui is cleared.
 */
using UnityEngine;
using System;

[Serializable]
public class global_map_UA : MonoBehaviour 
{
	public static void global_map_mouse_check () {
		int a = 0;
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		// A zero-direction 2D raycast returns the collider under the cursor point.
		RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
		if (Input.GetMouseButtonDown(0)) {
			if (hit) {
				// Without a hit, the press leaves mouse_name_gui and the timers untouched.
				vars.mouse_name_gui = String.Empty;
				vars.mouse_time_omd = vars.TIME;
				vars.mouse_time_status = 1;
				vars.mouse_time_omd_y = (int)ray.origin.y;
				if (hit.collider.gameObject.name == "vars.gm_btn_commander") {
					vars.mouse_name_gui = "gui_button";
					vars.gm_btn_commander_status = 2;
				} else if (hit.collider.gameObject.name == "vars.gm_btn_army") {
					vars.mouse_name_gui = "gui_button";
					vars.gm_btn_army_status = 2;
				} else if (hit.collider.gameObject.name == "vars.gm_btn_cyclopedia") {
					vars.mouse_name_gui = "gui_button";
					vars.gm_btn_cyclopedia_status = 2;
				} else if (hit.collider.gameObject.name == "vars.gm_btn_menu") {
					vars.mouse_name_gui = "gui_button";
					vars.gm_btn_menu_status = 2;
				} else if (hit.collider.gameObject.name == "vars.gm_btn_shop") {
					vars.mouse_name_gui = "gui_button";
					vars.gm_btn_shop_status = 2;
				} else {
					vars.mouse_name_gui = "global_map";
				}
				// Face icons are clickable only after the hero panel has slid in and when that
				// fight's value is at least 0. Names are matched as "vars.gm_icon_unit_face[3]"
				// and override the "global_map" label.
				if (vars.gm_menu_hero_panel_y_status > 0) {
					for (a = 1; a <= vars.gm_fights; a++) {
						if (hit.collider.gameObject.name == "vars.gm_icon_unit_face[" + a + "]" && vars.gm_circle_fight_value[a] >= 0) {
							vars.mouse_name_gui = "icon_unit_face";
							break;
						}
					}
				}
			}
		}
		// Timing is cleared on any release, even with no hit, which ends drag scrolling.
		if (Input.GetMouseButtonUp(0)) {
			vars.mouse_time_omd = 0;
			vars.mouse_time_status = 0;
			vars.mouse_time_omd_y = 0;
		}
		if (Input.GetMouseButtonUp(0)) {
			if (hit) {
				if (vars.gm_menu_hero_panel_y_status > 0) {
					// The release position picks the fight. The shop button is moved 5000 units
					// left and hidden, the texts are hidden, and nw_tb is built for the selected
					// index.
					if (vars.mouse_name_gui == "icon_unit_face") {
						for (a = 1; a <= vars.gm_fights; a++) {
							if (hit.collider.gameObject.name == "vars.gm_icon_unit_face[" + a + "]" && vars.gm_circle_fight_value[a] >= 0) {
								vars.gm_btn_shop.renderer.enabled = false;
								Vector3 p = vars.gm_btn_shop.transform.position;
								p.x -= 5000;
								vars.gm_btn_shop.transform.position = p;
								vars.gm_shop_text.renderer.enabled = false;
								vars.gm_difficulty_text.renderer.enabled = false;
								vars.gm_circle_fight_select = a;
								nw_tb.nw_tb_make();
								vars.GLOBAL_MAP_STATUS = 0;
								vars.NW_TB_STATUS = 1;
								break;
							}
						}
					}
				}
				// Clearing this lets global_map_button_set_status return every button to status 1
				// on the next update.
				vars.mouse_name_gui = String.Empty;
				if (hit.collider.gameObject.name == "vars.gm_btn_menu" || hit.collider.gameObject.name == "vars.gm_btn_commander" || hit.collider.gameObject.name == "vars.gm_btn_army" || hit.collider.gameObject.name == "vars.gm_btn_cyclopedia" || hit.collider.gameObject.name == "vars.gm_btn_shop") {
					if (vars.SOUND_STATUS == 1) {
						// Sound slots are used round-robin from 1 to snd_sound_max, then wrap to
						// 1.
						vars.snd_sound[vars.snd_sound_id].GetComponent<AudioSource>().clip = vars.PRAR_sound["h_snd_btn_omv"];
						vars.snd_sound[vars.snd_sound_id].GetComponent<AudioSource>().volume = vars.PRAR_sound_volume["h_snd_btn_omv"];
						vars.snd_sound[vars.snd_sound_id].GetComponent<AudioSource>().Play();
						vars.snd_sound_id++;
						if (vars.snd_sound_id > vars.snd_sound_max) {
							vars.snd_sound_id = 1;
						}
					}
					// Every button except menu destroys the map objects. All five buttons close
					// the commander, army and cyclopedia windows before the new one opens.
					if (hit.collider.gameObject.name != "vars.gm_btn_menu") {
						main.destroys_tag("Global_map");
						vars.GLOBAL_MAP_STATUS = 0;
					}
					main.destroys_tag("NW_commander");
					vars.NW_COMMANDER_STATUS = 0;
					main.destroys_tag("NW_army");
					vars.NW_ARMY_STATUS = 0;
					main.destroys_tag("NW_cyclopedia");
					vars.NW_CYCLOPEDIA_STATUS = 0;
				}
				if (hit.collider.gameObject.name == "vars.gm_btn_menu") {
					nw_menu.nw_menu_make();
					vars.GLOBAL_MAP_STATUS = 0;
					vars.NW_MENU_STATUS = 1;
				} else if (hit.collider.gameObject.name == "vars.gm_btn_commander") {
					nw_commander.nw_commander_make();
					vars.NW_COMMANDER_STATUS = 1;
				} else if (hit.collider.gameObject.name == "vars.gm_btn_army") {
					nw_army.nw_army_make();
					vars.NW_ARMY_STATUS = 1;
				} else if (hit.collider.gameObject.name == "vars.gm_btn_cyclopedia") {
					nw_cyclopedia.nw_cyclopedia_make();
					vars.NW_CYCLOPEDIA_STATUS = 1;
				} else if (hit.collider.gameObject.name == "vars.gm_btn_shop") {
					nw_shop.nw_shop_make();
					vars.NW_SHOP_STATUS = 1;
				}
			}
		}
		// Dragging starts after the press has been held for 12 time units on the map background.
		// Each move of more than 1 unit scrolls by 15 and stores the new height. Example: a press
		// at y 100 followed by a cursor at 98.5 scrolls by -15 and stores 98.
		if (vars.mouse_time_status > 0 && vars.TIME >= vars.mouse_time_omd + 12 && vars.mouse_name_gui == "global_map") {
			if (hit) {
				if (ray.origin.y < vars.mouse_time_omd_y - 1) {
					vars.gm_map_move -= 15;
					global_map_U.global_map_U_elements();
					vars.mouse_time_omd_y = (int)ray.origin.y;
				} else if (ray.origin.y > vars.mouse_time_omd_y + 1) {
					vars.gm_map_move += 15;
					global_map_U.global_map_U_elements();
					vars.mouse_time_omd_y = (int)ray.origin.y;
				}
			}
		}
	}
}
