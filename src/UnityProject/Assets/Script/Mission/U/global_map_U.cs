/*
 * Runs the global map's per-call visual updates and its layout, with all state shared through the
 * static vars fields. global_map_update first refreshes the button sprites. While the map is open,
 * it slides the hero panel and buttons down into place. It then pulses the selected fight marker
 * and marks which marker is selected. global_map_U_elements clamps the scroll offset gm_map_move
 * and places the 16 fight markers and the background map from it. global_map_UA calls
 * global_map_U_elements when a drag changes the offset.
 */
using UnityEngine;
using System;

[Serializable]
public class global_map_U : MonoBehaviour 
{
	public static void global_map_update () {
		int a = 0;
		float b = 0;
		float g = 0;
		float i = 0;
		string r = String.Empty;
		update_global_map_buttons();
		if (vars.GLOBAL_MAP_STATUS == 1) {
			RaycastHit2D x = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
			// While the slide status is 0 and the panel is still above PY, every element moves
			// down 4 units per call. Example: a panel at PY+10 goes to PY+6, PY+2 and PY-2. On the
			// next call the condition fails, and the else branch snaps the panel to PY+1.
			if (vars.gm_menu_hero_panel_y_status == 0 && vars.gm_menu_hero_panel.transform.position.y > vars.PY) {
				shift_y(vars.gm_menu_hero_panel.transform, -4);
				shift_y(vars.gm_btn_commander.transform, -4);
				shift_y(vars.gm_commander_text.transform, -4);
				shift_y(vars.gm_btn_army.transform, -4);
				shift_y(vars.gm_army_text.transform, -4);
				shift_y(vars.gm_btn_cyclopedia.transform, -4);
				shift_y(vars.gm_cyclopedia_text.transform, -4);
				shift_y(vars.gm_btn_menu.transform, -4);
				shift_y(vars.gm_menu_text.transform, -4);
				shift_y(vars.gm_back_gold.transform, -4);
				shift_y(vars.gm_icon_gold.transform, -4);
				shift_y(vars.gm_gold_text.transform, -4);
			} else {
				// Setting the slide status to 1 below keeps later calls in this branch, so the
				// slide runs only once per open.
				set_y(vars.gm_menu_hero_panel.transform, vars.PY + 1);
				// Only buttons whose GameObject name differs from these literal strings snap back
				// to nw_btn_top_y, with their text 37 units lower. A hovered button keeps its
				// current height.
				if (x) {
					if (x.collider.gameObject.name != "vars.gm_btn_commander") {
						set_y(vars.gm_btn_commander.transform, vars.nw_btn_top_y);
						set_y(vars.gm_commander_text.transform, vars.nw_btn_top_y - 37);
					}
					if (x.collider.gameObject.name != "vars.gm_btn_army") {
						set_y(vars.gm_btn_army.transform, vars.nw_btn_top_y);
						set_y(vars.gm_army_text.transform, vars.nw_btn_top_y - 37);
					}
					if (x.collider.gameObject.name != "vars.gm_btn_cyclopedia") {
						set_y(vars.gm_btn_cyclopedia.transform, vars.nw_btn_top_y);
						set_y(vars.gm_cyclopedia_text.transform, vars.nw_btn_top_y - 37);
					}
					if (x.collider.gameObject.name != "vars.gm_btn_menu") {
						set_y(vars.gm_btn_menu.transform, vars.nw_btn_top_y);
						set_y(vars.gm_menu_text.transform, vars.nw_btn_top_y - 37);
					}
				}
				set_y(vars.gm_back_gold.transform, vars.nw_btn_top_y);
				set_y(vars.gm_icon_gold.transform, vars.nw_btn_top_y);
				set_y(vars.gm_gold_text.transform, vars.nw_btn_top_y - 31);
				vars.gm_menu_hero_panel_y_status = 1;
				// Pulses the selected marker. Status 0 grows the scale by 0.004 per call until the
				// circle reaches 1.40, then status 1 shrinks it until 1.20. That is about 50 calls
				// each way. Only the circle's scale decides when to turn, and the face icon and
				// under-mission sprite follow it.
				if (vars.gm_circle_fight_status == 0) {
					b = vars.gm_circle_fight[vars.gm_circle_fight_select].transform.localScale.x + 0.004f;
					vars.gm_circle_fight[vars.gm_circle_fight_select].transform.localScale = new Vector3(b, b, 1.0f);
					g = vars.gm_icon_unit_face[vars.gm_circle_fight_select].transform.localScale.x + 0.004f;
					vars.gm_icon_unit_face[vars.gm_circle_fight_select].transform.localScale = new Vector3(g, g, 1.0f);
					i = vars.gm_circle_fight_under_mission[vars.gm_circle_fight_select].transform.localScale.x + 0.004f;
					vars.gm_circle_fight_under_mission[vars.gm_circle_fight_select].transform.localScale = new Vector3(i, i, 1.0f);
					if (b >= 1.40f) {
						vars.gm_circle_fight_status = 1;
					}
				} else if (vars.gm_circle_fight_status == 1) {
					b = vars.gm_circle_fight[vars.gm_circle_fight_select].transform.localScale.x - 0.004f;
					vars.gm_circle_fight[vars.gm_circle_fight_select].transform.localScale = new Vector3(b, b, 1.0f);
					g = vars.gm_icon_unit_face[vars.gm_circle_fight_select].transform.localScale.x - 0.004f;
					vars.gm_icon_unit_face[vars.gm_circle_fight_select].transform.localScale = new Vector3(g, g, 1.0f);
					i = vars.gm_circle_fight_under_mission[vars.gm_circle_fight_select].transform.localScale.x - 0.004f;
					vars.gm_circle_fight_under_mission[vars.gm_circle_fight_select].transform.localScale = new Vector3(i, i, 1.0f);
					if (b <= 1.20f) {
						vars.gm_circle_fight_status = 0;
					}
				}
			}
			// Index 0 is skipped because the marker arrays are used from 1. Each call reassigns
			// the sprite, so a new gm_circle_fight_select shows at once.
			for (a = 1; a < vars.gm_circle_fight.Length; a++) {
				if (a == vars.gm_circle_fight_select) {
					r = "circle_fight_under_mission_selected";
				} else {
					r = "circle_fight_under_mission";
				}
				vars.gm_circle_fight_under_mission[a].GetComponent<SpriteRenderer>().sprite = vars.PRAR_gm[r].GetComponent<SpriteRenderer>().sprite;
			}
		}
		// Once a hint is scheduled (TT_st > 0), nw_tutorial_make is called on every update for as
		// long as TIME has reached TT_st.
		if (vars.HINTS_STATUS == 1) {
			if (vars.TT_st > 0) {
				if (vars.TIME >= vars.TT_st) {
					nw_tutorial.nw_tutorial_make(vars.TT_id_stage, vars.TT_id_number, 0);
				}
			}	
		}
    }
	
	/// <summary>
	/// Pressed buttons (status 2) get the "_omv" sprite and idle ones (status 1) the plain sprite.
	/// Any other status leaves the sprite as it was. Statuses are reset first, so releasing the
	/// mouse restores the idle look.
	/// </summary>
	public static void update_global_map_buttons () {
		string xx = String.Empty;
		global_map_button_set_status();
		xx = "btn_commander";
		if (vars.gm_btn_commander_status == 2) {
			vars.gm_btn_commander.GetComponent<SpriteRenderer>().sprite = vars.PRAR_gm[xx + "_omv"].GetComponent<SpriteRenderer>().sprite;
		} else if (vars.gm_btn_commander_status == 1) {
			vars.gm_btn_commander.GetComponent<SpriteRenderer>().sprite = vars.PRAR_gm[xx].GetComponent<SpriteRenderer>().sprite;
		}
		if (vars.HINTS_STATUS == 1) {
			// In tutorial stage 2 the army button is forced to status 3, which matches neither
			// branch below, so its sprite is frozen.
			if (vars.TT_id_stage == 2) vars.gm_btn_army_status = 3;
		}
		xx = "btn_commander";
		if (vars.gm_btn_army_status == 2) {
			vars.gm_btn_army.GetComponent<SpriteRenderer>().sprite = vars.PRAR_gm[xx + "_omv"].GetComponent<SpriteRenderer>().sprite;
		} else if (vars.gm_btn_army_status == 1) {
			vars.gm_btn_army.GetComponent<SpriteRenderer>().sprite = vars.PRAR_gm[xx].GetComponent<SpriteRenderer>().sprite;
		}
		xx = "btn_commander";
		if (vars.gm_btn_cyclopedia_status == 2) {
			vars.gm_btn_cyclopedia.GetComponent<SpriteRenderer>().sprite = vars.PRAR_gm[xx + "_omv"].GetComponent<SpriteRenderer>().sprite;
		} else if (vars.gm_btn_cyclopedia_status == 1) {
			vars.gm_btn_cyclopedia.GetComponent<SpriteRenderer>().sprite = vars.PRAR_gm[xx].GetComponent<SpriteRenderer>().sprite;
		}
		xx = "btn_menu";
		if (Equals(vars.gm_btn_menu_status, 2)) {
			vars.gm_btn_menu.GetComponent<SpriteRenderer>().sprite = vars.PRAR_gm[xx + "_omv"].GetComponent<SpriteRenderer>().sprite;
		} else if (Equals(vars.gm_btn_menu_status, 1)) {
			vars.gm_btn_menu.GetComponent<SpriteRenderer>().sprite = vars.PRAR_gm[xx].GetComponent<SpriteRenderer>().sprite;
		}
		xx = "h_gm_btn_shop";
		if (vars.gm_btn_shop_status == 2) {
			vars.gm_btn_shop.GetComponent<SpriteRenderer>().sprite = vars.PRAR_gm[xx + "_omv"].GetComponent<SpriteRenderer>().sprite;
		} else if (vars.gm_btn_shop_status == 1) {
			vars.gm_btn_shop.GetComponent<SpriteRenderer>().sprite = vars.PRAR_gm[xx].GetComponent<SpriteRenderer>().sprite;
		}
	}

	/// <summary>
	/// Statuses return to 1 only when no GUI element is tracked. global_map_UA clears
	/// mouse_name_gui on release, so a pressed button keeps status 2 until then.
	/// </summary>
	public static void global_map_button_set_status () {
		if (vars.mouse_name_gui == String.Empty) {
			vars.gm_btn_commander_status = 1;
			vars.gm_btn_army_status = 1;
			vars.gm_btn_cyclopedia_status = 1;
			vars.gm_btn_menu_status = 1;
			vars.gm_btn_shop_status = 1;
		}
	}

	public static void global_map_U_elements () {
		int a = 0;
		int b = 0;
		int g = 0;
		int i = 0;
		// Keeps gm_map_move between gm_map_move_max and 0. For example, 15 becomes 0, and -20
		// stays -20 when the maximum is -300.
		if (vars.gm_map_move > 0) {
			vars.gm_map_move = 0;
		} else if (vars.gm_map_move < vars.gm_map_move_max) {
			vars.gm_map_move = vars.gm_map_move_max;
		}
		// All markers share depth GUI_Z - 1.
		i = vars.GUI_Z - 1;
		// Each index has fixed pixel offsets from PX/PY, shifted by the scroll offset. Indexes
		// above 16 keep b and g from the previous pass, so they land on marker 16.
		for (a = 1; a < vars.gm_circle_fight.Length; a++) {
			if (a == 1) {
				b = vars.PX + 355;
				g = vars.PY - 454 + vars.gm_map_move;
			} else if (a == 2) {
				b = vars.PX + 442 - 5;
				g = vars.PY - 366 + 15 + vars.gm_map_move;
			} else if (a == 3) {
				b = vars.PX + 394 - 20;
				g = vars.PY - 248 + 17 + vars.gm_map_move;
			} else if (a == 4) {
				b = vars.PX + 490 + 1;
				g = vars.PY - 198 - 4 + vars.gm_map_move;
			} else if (a == 5) {
				b = vars.PX + 569 + 4;
				g = vars.PY - 276 - 50 + vars.gm_map_move;
			} else if (a == 6) {
				b = vars.PX + 619 + 33;
				g = vars.PY - 390 - 20 + vars.gm_map_move;
			} else if (a == 7) {
				b = vars.PX + 742 + 10;
				g = vars.PY - 426 + 65 + vars.gm_map_move;
			} else if (a == 8) {
				b = vars.PX + 758 + 15;
				g = vars.PY - 253 + vars.gm_map_move;
			} else if (a == 9) {
				b = vars.PX + 658;
				g = vars.PY - 161 + vars.gm_map_move;
			} else if (a == 10) {
				b = vars.PX + 550;
				g = vars.PY - 101 + 20 + vars.gm_map_move;
			} else if (a == 11) {
				b = vars.PX + 627 + 70;
				g = vars.PY - 5 + vars.gm_map_move;
			} else if (a == 12) {
				b = vars.PX + 792 + 88;
				g = vars.PY - 20 + vars.gm_map_move;
			} else if (a == 13) {
				b = vars.PX + 845 + 17;
				g = vars.PY - 89 - 40 + vars.gm_map_move;
			} else if (a == 14) {
				b = vars.PX + 915 + 24;
				g = vars.PY - 199 - 25 + vars.gm_map_move;
			} else if (a == 15) {
				b = vars.PX + 1023 + 18;
				g = vars.PY - 316 - 20 + vars.gm_map_move;
			} else if (a == 16) {
				b = vars.PX + 1133 + 33;
				g = vars.PY - 386 - 5 + vars.gm_map_move;
			}
			// The circle sits 87 units above the anchor point, and the face icon and under-mission
			// sprite sit 10 above it. Example: marker 1 with PX=0, PY=0 and no scroll has its
			// anchor at (355, -454), its circle at y -367 and its icons at y -444.
			vars.gm_circle_fight[a].transform.position = new Vector3(b, g + 87, i);
			vars.gm_icon_unit_face[a].transform.position = new Vector3(b, g + 10, i);
			vars.gm_circle_fight_under_mission[a].transform.position = new Vector3(b, g + 10, i);
		}
		// The background map uses the same offset, so it scrolls in step with the markers.
		int i1 = vars.PY - vars.SCREEN_HEIGHT + vars.gm_map_move;
		set_y(vars.gm_global_map.transform, i1);
	}

	/// <summary>
	/// Transform.position returns a Vector3 copy, so the helpers change the copy and write it back.
	/// </summary>
	private static void shift_y (Transform t, float dy) {
		Vector3 p = t.position;
		p.y += dy;
		t.position = p;
	}

	private static void set_y (Transform t, float y) {
		Vector3 p = t.position;
		p.y = y;
		t.position = p;
	}
}
