/*
 * Handles mouse input for the hero level-up panel. A press over a panel button marks it with
 * status 2 and sets mouse_name_gui to "gui_button". A release acts only while that flag is set and
 * the pointer is over a button. Plus buttons spend one point from the w pool (attack, defense,
 * leadership) or the m pool (life, power, mana) into pending nw_hero_lvl_up_wrk_* gains, hiding
 * one circle per point. Cancel refunds the pending gains and restores the circles. Agree adds the
 * gains to the hero_1 stats, saves, closes the panel and opens the end screen or the army screen,
 * and every branch requires nw_hero_lvl_up_make_status to be 0.
 */
using UnityEngine;

public class nw_hero_lvl_up_UA : MonoBehaviour {
	public static void nw_hero_lvl_up_mouse_check()  {
		Ray r;
		RaycastHit2D hit;
		Color color;
		r = Camera.main.ScreenPointToRay(Input.mousePosition);
		// A zero-length ray cast from the cursor's world point makes Physics2D.Raycast report the
		// 2D collider under the pointer, and hit converts to false when there is none.
		hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
		//###check the click;
		if(Input.GetMouseButtonDown(0) && hit) {
			// The flag is cleared on every press that hits something, so a press on anything but
			// an active button leaves it empty and the following release does nothing.
			vars.mouse_name_gui = "";
			if(hit.collider.gameObject.name == "vars.nw_hero_lvl_up_btn_agree" && vars.nw_hero_lvl_up_make_status == 0)  {
				// Agree and cancel only respond at full alpha; the cancel branch below dims both
				// to 0.2, which makes this check reject them.
				if(vars.nw_hero_lvl_up_btn_agree.renderer.material.color.a == 1)  {
					//###ENTER;
					vars.mouse_name_gui = "gui_button";
					vars.nw_hero_lvl_up_btn_agree_status = 2;
				}
			} else if(hit.collider.gameObject.name == "vars.nw_hero_lvl_up_btn_cancel" && vars.nw_hero_lvl_up_make_status == 0)  {
				if(vars.nw_hero_lvl_up_btn_cancel.renderer.material.color.a == 1)  {
					//###ENTER;
					vars.mouse_name_gui = "gui_button";
					vars.nw_hero_lvl_up_btn_cancel_status = 2;
				}
			} else if(hit.collider.gameObject.name == "vars.nw_hero_lvl_up_attack_plus" && vars.nw_hero_lvl_up_make_status == 0 && vars.nw_hero_lvl_up_w_circle_lid_wrk > 0)  {
				vars.mouse_name_gui = "gui_button";
				vars.nw_hero_lvl_up_attack_plus_status = 2;
			} else if(hit.collider.gameObject.name == "vars.nw_hero_lvl_up_defense_plus" && vars.nw_hero_lvl_up_make_status == 0 && vars.nw_hero_lvl_up_w_circle_lid_wrk > 0)  {
				vars.mouse_name_gui = "gui_button";
				vars.nw_hero_lvl_up_defense_plus_status = 2;
			} else if(hit.collider.gameObject.name == "vars.nw_hero_lvl_up_leadership_plus" && vars.nw_hero_lvl_up_make_status == 0 && vars.nw_hero_lvl_up_w_circle_lid_wrk > 0)  {
				vars.mouse_name_gui = "gui_button";
				vars.nw_hero_lvl_up_leadership_plus_status = 2;
			} else if(hit.collider.gameObject.name == "vars.nw_hero_lvl_up_life_plus" && vars.nw_hero_lvl_up_make_status == 0 && vars.nw_hero_lvl_up_m_circle_lid_wrk > 0)  {
				vars.mouse_name_gui = "gui_button";
				vars.nw_hero_lvl_up_life_plus_status = 2;
			} else if(hit.collider.gameObject.name == "vars.nw_hero_lvl_up_power_plus" && vars.nw_hero_lvl_up_make_status == 0 && vars.nw_hero_lvl_up_m_circle_lid_wrk > 0)  {
				vars.mouse_name_gui = "gui_button";
				vars.nw_hero_lvl_up_power_plus_status = 2;
			} else if(hit.collider.gameObject.name == "vars.nw_hero_lvl_up_mana_plus" && vars.nw_hero_lvl_up_make_status == 0 && vars.nw_hero_lvl_up_m_circle_lid_wrk > 0)  {
				vars.mouse_name_gui = "gui_button";
				vars.nw_hero_lvl_up_mana_plus_status = 2;
			}
		//###UP;
		} else if(Input.GetMouseButtonUp(0)) {
			// The release is matched by name against the object under the pointer now, not against
			// the one that was pressed.
			if(hit && vars.mouse_name_gui == "gui_button")  {
				vars.mouse_name_gui = "";
				if(hit.collider.gameObject.name == "vars.nw_hero_lvl_up_btn_agree" && vars.nw_hero_lvl_up_make_status == 0)  {
					if(vars.nw_hero_lvl_up_btn_agree.renderer.material.color.a == 1)  {
						//levelup hero;
						vars.hero_1_attack = vars.hero_1_attack + vars.nw_hero_lvl_up_wrk_hero_1_attack;
						vars.hero_1_defense = vars.hero_1_defense + vars.nw_hero_lvl_up_wrk_hero_1_defense;
						vars.hero_1_leadership_max = vars.hero_1_leadership_max + vars.nw_hero_lvl_up_wrk_hero_1_leadership_max;
						vars.hero_1_leadership_increase = math.myRound(vars.hero_1_leadership_increase + vars.nw_hero_lvl_up_wrk_hero_1_leadership_increase, 1);
						vars.hero_1_life = vars.hero_1_life + vars.nw_hero_lvl_up_wrk_hero_1_life;
						vars.hero_1_power = vars.hero_1_power + vars.nw_hero_lvl_up_wrk_hero_1_power;
						vars.hero_1_mana_max = vars.hero_1_mana_max + vars.nw_hero_lvl_up_wrk_hero_1_mana_max;
						vars.hero_1_mana_increase = math.myRound(vars.hero_1_mana_increase + vars.nw_hero_lvl_up_wrk_hero_1_mana_increase, 1);
						// Both pools are set to 0 before save.account_save runs.
						vars.nw_hero_lvl_up_w_circle_lid = 0;
						vars.nw_hero_lvl_up_m_circle_lid = 0;
						save.account_save();
						// The objects tagged NW_hero_lvl_up and NW_commander are destroyed and
						// their status flags cleared before the next screen is built.
						vars.NW_HERO_LVL_UP_STATUS = 0;
						main.destroys_tag("NW_hero_lvl_up");
						main.destroys_tag("NW_commander");
						vars.NW_COMMANDER_STATUS = 0;
						//ARMY;
						if(vars.GAME_END_STATUS == 1)  {
							end.end_make();
							vars.END_STATUS = 1;
						} else  {
							nw_army.nw_army_make();
							vars.NW_ARMY_STATUS = 1;
						}
					}
				} else if(hit.collider.gameObject.name == "vars.nw_hero_lvl_up_btn_cancel" && vars.nw_hero_lvl_up_make_status == 0)  {
					if(vars.nw_hero_lvl_up_btn_cancel.renderer.material.color.a == 1)  {
						//make basic = 0;
						vars.nw_hero_lvl_up_wrk_hero_1_attack = 0;
						vars.nw_hero_lvl_up_wrk_hero_1_defense = 0;
						vars.nw_hero_lvl_up_wrk_hero_1_leadership_max = 0;
						vars.nw_hero_lvl_up_wrk_hero_1_leadership_increase = 0;
						vars.nw_hero_lvl_up_wrk_hero_1_life = 0;
						vars.nw_hero_lvl_up_wrk_hero_1_power = 0;
						vars.nw_hero_lvl_up_wrk_hero_1_mana_max = 0;
						vars.nw_hero_lvl_up_wrk_hero_1_mana_increase = 0;
						vars.nw_hero_lvl_up_w_circle_lid_wrk = vars.nw_hero_lvl_up_w_circle_lid;
						vars.nw_hero_lvl_up_m_circle_lid_wrk = vars.nw_hero_lvl_up_m_circle_lid;
						// The circle arrays are indexed from 1, so a pool of 3 re-shows circles 1,
						// 2 and 3.
						for(int i0 = 1; i0 <= vars.nw_hero_lvl_up_w_circle_lid_wrk; i0 += 1)  {
							vars.nw_hero_lvl_up_w_circle[i0].renderer.enabled = true;
						}
						for(int i1 = 1; i1 <= vars.nw_hero_lvl_up_m_circle_lid_wrk; i1 += 1)  {
							vars.nw_hero_lvl_up_m_circle[i1].renderer.enabled = true;
						}
						// Unity's Color is a struct and material.color returns a copy, so each
						// colour is read, changed and assigned back; assigning to material.color.a
						// directly would not compile.
						color = vars.nw_hero_lvl_up_attack_plus.renderer.material.color;
						color.a = 1;
						vars.nw_hero_lvl_up_attack_plus.renderer.material.color = color;
						color = vars.nw_hero_lvl_up_defense_plus.renderer.material.color;
						color.a = 1;
						vars.nw_hero_lvl_up_defense_plus.renderer.material.color = color;
						color = vars.nw_hero_lvl_up_leadership_plus.renderer.material.color;
						color.a = 1;
						vars.nw_hero_lvl_up_leadership_plus.renderer.material.color = color;
						color = vars.nw_hero_lvl_up_life_plus.renderer.material.color;
						color.a = 1;
						vars.nw_hero_lvl_up_life_plus.renderer.material.color = color;
						color = vars.nw_hero_lvl_up_power_plus.renderer.material.color;
						color.a = 1;
						vars.nw_hero_lvl_up_power_plus.renderer.material.color = color;
						color = vars.nw_hero_lvl_up_mana_plus.renderer.material.color;
						color.a = 1;
						vars.nw_hero_lvl_up_mana_plus.renderer.material.color = color;
						// After a cancel nothing is pending, so cancel and agree are dimmed to 0.2
						// and their presses fail the alpha check.
						color = vars.nw_hero_lvl_up_btn_cancel.renderer.material.color;
						color.a = 0.2f;
						vars.nw_hero_lvl_up_btn_cancel.renderer.material.color = color;
						color = vars.nw_hero_lvl_up_btn_agree.renderer.material.color;
						color.a = 0.2f;
						vars.nw_hero_lvl_up_btn_agree.renderer.material.color = color;
					}
				} else if(hit.collider.gameObject.name == "vars.nw_hero_lvl_up_attack_plus" && vars.nw_hero_lvl_up_make_status == 0 && vars.nw_hero_lvl_up_w_circle_lid_wrk > 0)  {
					// Each point hides the circle at the current working count and then decrements
					// it, so circles disappear from the highest index down: with 3 left, circle 3
					// is hidden and the count becomes 2.
					vars.nw_hero_lvl_up_wrk_hero_1_attack += 1;
					vars.nw_hero_lvl_up_w_circle[vars.nw_hero_lvl_up_w_circle_lid_wrk].renderer.enabled = false;
					vars.nw_hero_lvl_up_w_circle_lid_wrk -= 1;
					// Spending a point brings cancel to full alpha so it can be pressed.
					color = vars.nw_hero_lvl_up_btn_cancel.renderer.material.color;
					color.a = 1;
					vars.nw_hero_lvl_up_btn_cancel.renderer.material.color = color;
				} else if(hit.collider.gameObject.name == "vars.nw_hero_lvl_up_defense_plus" && vars.nw_hero_lvl_up_make_status == 0 && vars.nw_hero_lvl_up_w_circle_lid_wrk > 0)  {
					vars.nw_hero_lvl_up_wrk_hero_1_defense += 1;
					vars.nw_hero_lvl_up_w_circle[vars.nw_hero_lvl_up_w_circle_lid_wrk].renderer.enabled = false;
					vars.nw_hero_lvl_up_w_circle_lid_wrk -= 1;
					color = vars.nw_hero_lvl_up_btn_cancel.renderer.material.color;
					color.a = 1;
					vars.nw_hero_lvl_up_btn_cancel.renderer.material.color = color;
				} else if(hit.collider.gameObject.name == "vars.nw_hero_lvl_up_leadership_plus" && vars.nw_hero_lvl_up_make_status == 0 && vars.nw_hero_lvl_up_w_circle_lid_wrk > 0)  {
					// A leadership point adds 15 to the maximum and 0.3 to the rate, so two
					// presses give +30 and 0.6.
					vars.nw_hero_lvl_up_wrk_hero_1_leadership_max = vars.nw_hero_lvl_up_wrk_hero_1_leadership_max + 15;
					vars.nw_hero_lvl_up_wrk_hero_1_leadership_increase = math.myRound(vars.nw_hero_lvl_up_wrk_hero_1_leadership_increase + 0.3f, 1);
					vars.nw_hero_lvl_up_w_circle[vars.nw_hero_lvl_up_w_circle_lid_wrk].renderer.enabled = false;
					vars.nw_hero_lvl_up_w_circle_lid_wrk -= 1;
					color = vars.nw_hero_lvl_up_btn_cancel.renderer.material.color;
					color.a = 1;
					vars.nw_hero_lvl_up_btn_cancel.renderer.material.color = color;
				} else if(hit.collider.gameObject.name == "vars.nw_hero_lvl_up_life_plus" && vars.nw_hero_lvl_up_make_status == 0 && vars.nw_hero_lvl_up_m_circle_lid_wrk > 0)  {
					vars.nw_hero_lvl_up_wrk_hero_1_life += 1;
					vars.nw_hero_lvl_up_m_circle[vars.nw_hero_lvl_up_m_circle_lid_wrk].renderer.enabled = false;
					vars.nw_hero_lvl_up_m_circle_lid_wrk -= 1;
					color = vars.nw_hero_lvl_up_btn_cancel.renderer.material.color;
					color.a = 1;
					vars.nw_hero_lvl_up_btn_cancel.renderer.material.color = color;
				} else if(hit.collider.gameObject.name == "vars.nw_hero_lvl_up_power_plus" && vars.nw_hero_lvl_up_make_status == 0 && vars.nw_hero_lvl_up_m_circle_lid_wrk > 0)  {
					vars.nw_hero_lvl_up_wrk_hero_1_power += 1;
					vars.nw_hero_lvl_up_m_circle[vars.nw_hero_lvl_up_m_circle_lid_wrk].renderer.enabled = false;
					vars.nw_hero_lvl_up_m_circle_lid_wrk -= 1;
					color = vars.nw_hero_lvl_up_btn_cancel.renderer.material.color;
					color.a = 1;
					vars.nw_hero_lvl_up_btn_cancel.renderer.material.color = color;
				} else if(hit.collider.gameObject.name == "vars.nw_hero_lvl_up_mana_plus" && vars.nw_hero_lvl_up_make_status == 0 && vars.nw_hero_lvl_up_m_circle_lid_wrk > 0)  {
					// A mana point adds 10 to the maximum and 0.2 to the rate, so three presses
					// give +30 and 0.6.
					vars.nw_hero_lvl_up_wrk_hero_1_mana_max = vars.nw_hero_lvl_up_wrk_hero_1_mana_max + 10;
					vars.nw_hero_lvl_up_wrk_hero_1_mana_increase = math.myRound(vars.nw_hero_lvl_up_wrk_hero_1_mana_increase + 0.2f, 1);
					vars.nw_hero_lvl_up_m_circle[vars.nw_hero_lvl_up_m_circle_lid_wrk].renderer.enabled = false;
					vars.nw_hero_lvl_up_m_circle_lid_wrk -= 1;
					color = vars.nw_hero_lvl_up_btn_cancel.renderer.material.color;
					color.a = 1;
					vars.nw_hero_lvl_up_btn_cancel.renderer.material.color = color;
				}
				//###UP END;
				if(vars.SOUND_STATUS == 1)  {
					vars.snd_sound[vars.snd_sound_id].GetComponent<AudioSource>().clip = vars.PRAR_sound["h_snd_btn_omv"];
					vars.snd_sound[vars.snd_sound_id].GetComponent<AudioSource>().volume = vars.PRAR_sound_volume["h_snd_btn_omv"];
					vars.snd_sound[vars.snd_sound_id].GetComponent<AudioSource>().Play();
					// Sound sources are used in turn from 1 to snd_sound_max and then wrap back to
					// 1, so overlapping clicks use different sources.
					vars.snd_sound_id = vars.snd_sound_id + 1;
					if(vars.snd_sound_id > vars.snd_sound_max)  {
						vars.snd_sound_id = 1;
					}
				}
			}
		}
	}
}
