/*
 * Handles clicks on the tutorial's continue button in two phases. On press, a hit on the button
 * sets the shared GUI-press marker and the pressed state. On a later release over a collider while
 * the marker is set, the overlay is removed. A release over the button also puts the step's
 * highlighted items back at their normal depths and, for some steps, replaces buttons with
 * tutorial variants. If the step was started with old status 0, it then moves to the next step, a
 * jump of ten, or the next stage. Afterwards the pointer arrow is placed for certain steps and a
 * button sound plays.
 */
using System;
using UnityEngine;




[Serializable]
public class nw_tutorial_UA : MonoBehaviour
{
	public nw_tutorial_UA()
	{
	}

	public static void nw_tutorial_mouse_check()
	{
		// A zero-direction raycast acts as a point test at the cursor's world position.
		RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
		if (Input.GetMouseButtonDown(0) && (bool)hit)
		{
			// Any press on a collider clears the marker first, so a press that misses the button
			// cancels an earlier one.
			vars.mouse_name_gui = string.Empty;
			if (((GameObject)((Collider2D)hit.collider).gameObject).name == "vars.nw_tutorial_btn_continue")
			{
				vars.mouse_name_gui = "gui_button";
				vars.nw_tutorial_btn_continue_status = 2;
			}
		}
		// Everything below runs only on a release over some collider that follows a press on the
		// button. The arrow and sound code run even when the release lands off the button.
		if (!Input.GetMouseButtonUp(0) || !(bool)hit || !(vars.mouse_name_gui == "gui_button"))
		{
			return;
		}
		vars.mouse_name_gui = string.Empty;
		if (((GameObject)((Collider2D)hit.collider).gameObject).name == "vars.nw_tutorial_btn_continue")
		{
			main.as_stop_tag("Sound");
			main.destroys_tag("NW_tutorial");
			vars.NW_TUTORIAL_STATUS = 0;
			// After stage 1 step 4 the army button is replaced with its tutorial variant, and the
			// shop items return to z -7, -7.1 and -9.
			if (vars.TT_id_stage == 1 && vars.TT_id_number == 4)
			{
				UnityEngine.Object.Destroy(vars.gm_btn_army);
				// The new copy reads its position from the object destroyed just above. Unity
				// delays destruction until the end of the frame, so that position can still be
				// read.
				vars.gm_btn_army = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_tt["TT_btn_army"], new Vector3(vars.gm_btn_army.transform.position.x, vars.gm_btn_army.transform.position.y, vars.gm_btn_army.transform.position.z), Quaternion.identity);
				vars.gm_btn_army.name = "vars.gm_btn_army";
				vars.gm_btn_army.tag = "Global_map";
				int shopZ = -7;
				Vector3 shopPosition = vars.gm_btn_shop.transform.position;
				shopPosition.z = shopZ;
				vars.gm_btn_shop.transform.position = shopPosition;
				float shopTextZ = (float)-7 - 0.1f;
				Vector3 shopTextPosition = vars.gm_shop_text.transform.position;
				shopTextPosition.z = shopTextZ;
				vars.gm_shop_text.transform.position = shopTextPosition;
				int difficultyZ = -9;
				Vector3 difficultyPosition = vars.gm_difficulty_text.transform.position;
				difficultyPosition.z = (float)difficultyZ;
				vars.gm_difficulty_text.transform.position = difficultyPosition;
			}
			else if (vars.TT_id_stage == 2)
			{
				// Step 2 swaps in the tutorial upgrade button. Both 2 and 13 restore the gold
				// items to -9 and -8.
				if (vars.TT_id_number == 2 || vars.TT_id_number == 13)
				{
					if (vars.TT_id_number == 2)
					{
						UnityEngine.Object.Destroy(vars.nw_army_btn_upgrade);
						vars.nw_army_btn_upgrade = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_tt["TT_army_btn_upgrade"], new Vector3(vars.nw_army_btn_upgrade.transform.position.x, vars.nw_army_btn_upgrade.transform.position.y, vars.nw_army_btn_upgrade.transform.position.z), Quaternion.identity);
						vars.nw_army_btn_upgrade.name = "vars.nw_army_btn_upgrade";
						vars.nw_army_btn_upgrade.tag = "NW_army";
					}
					int iconXZ = -9;
					Vector3 iconXPosition = vars.nw_army_icon_x.transform.position;
					iconXPosition.z = (float)iconXZ;
					vars.nw_army_icon_x.transform.position = iconXPosition;
					int backGoldZ = -8;
					Vector3 backGoldPosition = vars.nw_army_back_gold.transform.position;
					backGoldPosition.z = (float)backGoldZ;
					vars.nw_army_back_gold.transform.position = backGoldPosition;
					int iconGoldZ = -9;
					Vector3 iconGoldPosition = vars.nw_army_icon_gold.transform.position;
					iconGoldPosition.z = (float)iconGoldZ;
					vars.nw_army_icon_gold.transform.position = iconGoldPosition;
					int goldTextZ = -9;
					Vector3 goldTextPosition = vars.nw_army_gold_text.transform.position;
					goldTextPosition.z = (float)goldTextZ;
					vars.nw_army_gold_text.transform.position = goldTextPosition;
					// Step 13 also closes the army screen and rebuilds the global map.
					if (vars.TT_id_number == 13)
					{
						main.destroys_tag("NW_army");
						vars.NW_ARMY_STATUS = 0;
						global_map.global_map_make();
						vars.GLOBAL_MAP_STATUS = 1;
					}
				}
			}
			else if (vars.TT_id_stage == 5)
			{
				int iconXZ = -9;
				Vector3 iconXPosition = vars.nw_army_icon_x.transform.position;
				iconXPosition.z = (float)iconXZ;
				vars.nw_army_icon_x.transform.position = iconXPosition;
				int backGoldZ = -8;
				Vector3 backGoldPosition = vars.nw_army_back_gold.transform.position;
				backGoldPosition.z = (float)backGoldZ;
				vars.nw_army_back_gold.transform.position = backGoldPosition;
				int iconGoldZ = -9;
				Vector3 iconGoldPosition = vars.nw_army_icon_gold.transform.position;
				iconGoldPosition.z = (float)iconGoldZ;
				vars.nw_army_icon_gold.transform.position = iconGoldPosition;
				int goldTextZ = -9;
				Vector3 goldTextPosition = vars.nw_army_gold_text.transform.position;
				goldTextPosition.z = (float)goldTextZ;
				vars.nw_army_gold_text.transform.position = goldTextPosition;
			}
			else if (vars.TT_id_stage == 3 && vars.TT_id_number >= 38 && vars.TT_id_number <= 39 && vars.gui_hero_panel_spells)
			{
				// Puts the spell panel and slot 1 items back at depths 190 down to 187, so each
				// item stays one unit in front of the one before.
				int panelZ = 190;
				Vector3 panelPosition = vars.gui_hero_panel_spells.transform.position;
				panelPosition.z = (float)panelZ;
				vars.gui_hero_panel_spells.transform.position = panelPosition;
				int spellIconZ = 189;
				Vector3 spellIconPosition = vars.gui_icon_spell[1].transform.position;
				spellIconPosition.z = (float)spellIconZ;
				vars.gui_icon_spell[1].transform.position = spellIconPosition;
				int manaCostZ = 188;
				Vector3 manaCostPosition = vars.gui_icon_spell_mana_cost[1].transform.position;
				manaCostPosition.z = (float)manaCostZ;
				vars.gui_icon_spell_mana_cost[1].transform.position = manaCostPosition;
				int manaCostTextZ = 187;
				Vector3 manaCostTextPosition = vars.gui_icon_spell_mana_cost_text[1].transform.position;
				manaCostTextPosition.z = (float)manaCostTextZ;
				vars.gui_icon_spell_mana_cost_text[1].transform.position = manaCostTextPosition;
			}
			// Old status 0 means the step is part of the running sequence, so the sequence moves
			// forward. Otherwise the sequence stays on the same step.
			if (vars.TT_old_status == 0)
			{
				// Example: after 3/27 the key becomes 328. If 328 has text it is shown now. If
				// only 338 has text, the step jumps to 38 and nothing is shown yet.
				vars.TT_id_number++;
				vars.TT_id = 100 * vars.TT_id_stage + vars.TT_id_number;
				if (!string.IsNullOrEmpty((string)vars.bd_tutorial_text[vars.TT_id]))
				{
					nw_tutorial.nw_tutorial_make(vars.TT_id_stage, vars.TT_id_number, 0);
				}
				else if (!string.IsNullOrEmpty((string)vars.bd_tutorial_text[vars.TT_id + 10]))
				{
					// TT_id is not recomputed here and keeps the value from before the jump.
					vars.TT_id_number += 10;
					if (vars.HINTS_STATUS == 1 && vars.TT_id_stage == 3 && vars.TT_id_number == 38)
					{
						// With hints on, the jump to step 38 of stage 3 sets the timer to 360
						// ticks ahead.
						vars.TT_st = vars.TIME + 360;
					}
				}
				else
				{
					// When neither key has text the stage ends. If the next stage has no step 1
					// text, stage 10 step 0 is stored.
					vars.TT_id_stage++;
					vars.TT_id_number = 1;
					vars.TT_id = 100 * vars.TT_id_stage + vars.TT_id_number;
					if (string.IsNullOrEmpty((string)vars.bd_tutorial_text[vars.TT_id]))
					{
						vars.TT_id_stage = 10;
						vars.TT_id_number = 0;
					}
				}
			}
		}
		// Each arrow is tagged for the screen it points into, so that screen's teardown also
		// removes it. The next shown step destroys it anyway.
		if (vars.TT_id_stage == 2 && vars.TT_id_number == 1)
		{
			if ((bool)vars.gm_btn_army)
			{
				vars.TT_arrow = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_tt["h_TT_arrow"], new Vector3(vars.gm_btn_army.transform.position.x + 134, vars.gm_btn_army.transform.position.y - 70, vars.gm_btn_army.transform.position.z - 1), Quaternion.identity);
				vars.TT_arrow.name = "vars.TT_arrow";
				vars.TT_arrow.tag = "Global_map";
				// A negative y scale flips the arrow vertically, with a magnitude of 1.3.
				float arrowScaleY = -1.3f;
				Vector3 arrowScale = vars.TT_arrow.transform.localScale;
				arrowScale.y = arrowScaleY;
				vars.TT_arrow.transform.localScale = arrowScale;
			}
		}
		else if (vars.TT_id_stage == 2 && vars.TT_id_number == 13)
		{
			if ((bool)vars.nw_army_btn_upgrade)
			{
				vars.TT_arrow = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_tt["h_TT_arrow"], new Vector3(vars.nw_army_btn_upgrade.transform.position.x, vars.nw_army_btn_upgrade.transform.position.y + 30, vars.nw_army_btn_upgrade.transform.position.z - 1), Quaternion.identity);
				vars.TT_arrow.name = "vars.TT_arrow";
				vars.TT_arrow.tag = "NW_army";
			}
		}
		else if (vars.TT_id_stage == 3 && vars.TT_id_number == 1)
		{
			// Fixed world position, unlike the others, which are offset from their target object.
			vars.TT_arrow = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_tt["h_TT_arrow"], new Vector3(-328f, 38f, 50098f), Quaternion.identity);
			vars.TT_arrow.name = "vars.TT_arrow";
			vars.TT_arrow.tag = "Global_map";
		}
		else if (vars.TT_id_stage == 3 && (vars.TT_id_number == 15 || vars.TT_id_number == 26))
		{
			if ((bool)vars.gui_icon_unit_stack_amount_bg[1])
			{
				vars.TT_arrow = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_tt["h_TT_arrow"], new Vector3(vars.gui_icon_unit_stack_amount_bg[1].transform.position.x, vars.gui_icon_unit_stack_amount_bg[1].transform.position.y + 20, vars.gui_icon_unit_stack_amount_bg[1].transform.position.z - 1), Quaternion.identity);
				vars.TT_arrow.name = "vars.TT_arrow";
				vars.TT_arrow.tag = "Battlefield";
			}
		}
		else if (vars.TT_id_stage == 3 && vars.TT_id_number == 50 && (bool)vars.gui_icon_spell[1])
		{
			vars.TT_arrow = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_tt["h_TT_arrow"], new Vector3(vars.gui_icon_spell[1].transform.position.x, vars.gui_icon_spell[1].transform.position.y + 40, vars.gui_icon_spell[1].transform.position.z - 1), Quaternion.identity);
			vars.TT_arrow.name = "vars.TT_arrow";
			vars.TT_arrow.tag = "Battlefield";
		}
		// Sources are used in rotation. The index runs 1..snd_sound_max and wraps back to 1.
		if (vars.SOUND_STATUS == 1)
		{
			((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).clip = vars.PRAR_sound["h_snd_btn_omv"];
			((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).volume = vars.PRAR_sound_volume["h_snd_btn_omv"];
			((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).Play();
			vars.snd_sound_id++;
			if (vars.snd_sound_id > vars.snd_sound_max)
			{
				vars.snd_sound_id = 1;
			}
		}
	}

	public override void Main()
	{
	}
}
