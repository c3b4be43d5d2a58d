/*
 * Builds one tutorial step as a set of overlay objects. It looks up the step's text by a combined
 * id and, if the text exists, moves the step's highlighted interface items to chosen depths. It
 * then creates a dimming backdrop, a character sprite, a speech bubble, the message text and a
 * continue button. Every overlay object gets the "NW_tutorial" tag so that one tag-based teardown
 * can remove them together. The step id, the saved status and the timer are written to shared
 * `vars` fields, which the click handler later reads to advance the tutorial.
 */
using System;
using UnityEngine;




[Serializable]
public class nw_tutorial : MonoBehaviour
{
	public nw_tutorial()
	{
	}

	/// <summary>
	/// Can be called again for each following step. A step with no text creates nothing, but it
	/// still clears the pointer arrow.
	/// </summary>
	public static void nw_tutorial_make(int fun_tt_id_stage, int fun_tt_id_number, int fun_tt_old_status)
	{
		// On stage 3, step 38 of the first fight, the hero's mana cap is raised to 7 and mana is
		// refilled so the spell shown by this step can be cast. This happens only if the
		// circle-fight value for that level is 0 and the cap is below 7.
		if (fun_tt_id_stage == 3 && fun_tt_id_number == 38 && vars.fight_level == 1 && vars.gm_circle_fight_value[vars.fight_level] == 0 && vars.hero_1_mana_max < 7)
		{
			vars.hero_1_mana_max = 7;
			vars.hero_1_mana = vars.hero_1_mana_max;
		}
		// Under the same fight conditions, step 50 drops the cap back to 5 if it is still 7.
		// Current mana is left as it is.
		if (fun_tt_id_stage == 3 && fun_tt_id_number == 50 && vars.fight_level == 1 && vars.gm_circle_fight_value[vars.fight_level] == 0 && vars.hero_1_mana_max == 7)
		{
			vars.hero_1_mana_max = 5;
		}
		vars.TT_old_status = fun_tt_old_status;
		// Stage and step pack into one key, for example stage 3 step 38 gives 338. This holds only
		// while step numbers stay below 100.
		vars.TT_id = 100 * fun_tt_id_stage + fun_tt_id_number;
		// Missing or empty text skips all overlay creation and leaves NW_TUTORIAL_STATUS
		// unchanged.
		if (!string.IsNullOrEmpty((string)vars.bd_tutorial_text[vars.TT_id]))
		{
			vars.NW_TUTORIAL_STATUS = 1;
			vars.TT_st = 0;
			int posX = 0;
			int posY = 0;
			int layerZ = 0;
			// Overlay depths come from this base. The shadow sits at -5, the character at -6, the
			// bubble and button at -7 and the text at -8. The highlighted items below are moved to
			// depths set relative to this base.
			int baseZ = -5;
			if (fun_tt_id_stage == 1)
			{
				// Only x and y are kept. The shop button goes to z -2, its label to -2.1 so it
				// stays a little apart from the button, and the difficulty text to -4.
				if (vars.gm_btn_shop)
				{
					int shopZ = baseZ + 3;
					Vector3 shopPosition = vars.gm_btn_shop.transform.position;
					shopPosition.z = (float)shopZ;
					vars.gm_btn_shop.transform.position = shopPosition;
					float shopTextZ = (float)(baseZ + 3) - 0.1f;
					Vector3 shopTextPosition = vars.gm_shop_text.transform.position;
					shopTextPosition.z = shopTextZ;
					vars.gm_shop_text.transform.position = shopTextPosition;
					int difficultyZ = baseZ + 1;
					Vector3 difficultyPosition = vars.gm_difficulty_text.transform.position;
					difficultyPosition.z = (float)difficultyZ;
					vars.gm_difficulty_text.transform.position = difficultyPosition;
				}
			}
			else if (fun_tt_id_stage == 2)
			{
				// Steps 1 and 13 move all four army gold items to z -4. The null check covers only
				// the x icon, and the other three are assumed to exist with it.
				if (fun_tt_id_number == 1 || fun_tt_id_number == 13)
				{
					if (vars.nw_army_icon_x)
					{
						int iconXZ = baseZ + 1;
						Vector3 iconXPosition = vars.nw_army_icon_x.transform.position;
						iconXPosition.z = (float)iconXZ;
						vars.nw_army_icon_x.transform.position = iconXPosition;
						int backGoldZ = baseZ + 1;
						Vector3 backGoldPosition = vars.nw_army_back_gold.transform.position;
						backGoldPosition.z = (float)backGoldZ;
						vars.nw_army_back_gold.transform.position = backGoldPosition;
						int iconGoldZ = baseZ + 1;
						Vector3 iconGoldPosition = vars.nw_army_icon_gold.transform.position;
						iconGoldPosition.z = (float)iconGoldZ;
						vars.nw_army_icon_gold.transform.position = iconGoldPosition;
						int goldTextZ = baseZ + 1;
						Vector3 goldTextPosition = vars.nw_army_gold_text.transform.position;
						goldTextPosition.z = (float)goldTextZ;
						vars.nw_army_gold_text.transform.position = goldTextPosition;
					}
				}
				else if (fun_tt_id_number == 2)
				{
					// Step 2 puts the gold items at the same depths that the continue handler uses
					// when it restores them (-8 and -9).
					if (vars.nw_army_back_gold)
					{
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
				}
			}
			else if (fun_tt_id_stage == 5)
			{
				if (vars.nw_army_icon_x)
				{
					int iconXZ = baseZ + 1;
					Vector3 iconXPosition = vars.nw_army_icon_x.transform.position;
					iconXPosition.z = (float)iconXZ;
					vars.nw_army_icon_x.transform.position = iconXPosition;
					int backGoldZ = baseZ + 1;
					Vector3 backGoldPosition = vars.nw_army_back_gold.transform.position;
					backGoldPosition.z = (float)backGoldZ;
					vars.nw_army_back_gold.transform.position = backGoldPosition;
					int iconGoldZ = baseZ + 1;
					Vector3 iconGoldPosition = vars.nw_army_icon_gold.transform.position;
					iconGoldPosition.z = (float)iconGoldZ;
					vars.nw_army_icon_gold.transform.position = iconGoldPosition;
					int goldTextZ = baseZ + 1;
					Vector3 goldTextPosition = vars.nw_army_gold_text.transform.position;
					goldTextPosition.z = (float)goldTextZ;
					vars.nw_army_gold_text.transform.position = goldTextPosition;
				}
			}
			else if (fun_tt_id_stage == 3)
			{
				// Steps 38–39 move the spell panel to z -9. Spell slot 1's icon, cost badge and
				// cost text go to -9.1, -9.2 and -9.3 so that each lies in order on top of the one
				// before.
				if (fun_tt_id_number >= 38 && fun_tt_id_number <= 39 && vars.gui_hero_panel_spells)
				{
					int panelZ = baseZ - 4;
					Vector3 panelPosition = vars.gui_hero_panel_spells.transform.position;
					panelPosition.z = (float)panelZ;
					vars.gui_hero_panel_spells.transform.position = panelPosition;
					float spellIconZ = (float)(baseZ - 4) - 0.1f;
					Vector3 spellIconPosition = vars.gui_icon_spell[1].transform.position;
					spellIconPosition.z = spellIconZ;
					vars.gui_icon_spell[1].transform.position = spellIconPosition;
					float manaCostZ = (float)(baseZ - 4) - 0.2f;
					Vector3 manaCostPosition = vars.gui_icon_spell_mana_cost[1].transform.position;
					manaCostPosition.z = manaCostZ;
					vars.gui_icon_spell_mana_cost[1].transform.position = manaCostPosition;
					float manaCostTextZ = (float)(baseZ - 4) - 0.3f;
					Vector3 manaCostTextPosition = vars.gui_icon_spell_mana_cost_text[1].transform.position;
					manaCostTextPosition.z = manaCostTextZ;
					vars.gui_icon_spell_mana_cost_text[1].transform.position = manaCostTextPosition;
				}
			}
			layerZ = baseZ;
			// Full-screen black backdrop at the base depth. The overlay pieces are placed at z
			// values offset from it.
			vars.nw_tb_shadow = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_bg_black"], new Vector3(0.0f, 0.0f, layerZ), Quaternion.identity);
			vars.nw_tb_shadow.name = "vars.nw_tb_shadow";
			vars.nw_tb_shadow.tag = "NW_tutorial";
			// On stage 3 after its first step the backdrop is only lightly tinted (alpha 0.2) so
			// the battlefield stays visible. Otherwise it is almost opaque (0.9).
			if (fun_tt_id_stage == 3 && fun_tt_id_number > 1)
			{
				float alpha = 0.2f;
				Color shadowColor = vars.nw_tb_shadow.renderer.material.color;
				shadowColor.a = alpha;
				vars.nw_tb_shadow.renderer.material.color = shadowColor;
			}
			else
			{
				float alpha = 0.9f;
				Color shadowColor = vars.nw_tb_shadow.renderer.material.color;
				shadowColor.a = alpha;
				vars.nw_tb_shadow.renderer.material.color = shadowColor;
			}
			// Position is relative to the PX/PY origin: the right edge minus 200, one screen
			// height below PY.
			posX = vars.PX + vars.SCREEN_WIDTH - 200;
			posY = vars.PY - vars.SCREEN_HEIGHT;
			vars.nw_tutorial_girl = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["h_nw_tutorial_girl"], new Vector3((float)posX, (float)posY, layerZ - 1), Quaternion.identity);
			vars.nw_tutorial_girl.name = "vars.nw_tutorial_girl";
			vars.nw_tutorial_girl.tag = "NW_tutorial";
			posX = vars.PX + 550;
			posY = vars.PY - vars.SCREEN_HEIGHT / 2 + 110;
			vars.nw_tutorial_bubble = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["h_nw_tutorial_bubble"], new Vector3((float)posX, (float)posY, layerZ - 2), Quaternion.identity);
			vars.nw_tutorial_bubble.name = "vars.nw_tutorial_bubble";
			vars.nw_tutorial_bubble.tag = "NW_tutorial";
			posX = vars.PX + 150;
			posY = vars.PY - vars.SCREEN_HEIGHT / 2 + 110;
			// Text starts 400 units left of the bubble's centre and is left-anchored, so lines
			// grow rightward into the bubble.
			vars.nw_tutorial_text = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3((float)posX, (float)posY, layerZ - 3), Quaternion.identity);
			vars.nw_tutorial_text.name = "vars.nw_tutorial_text";
			vars.nw_tutorial_text.tag = "NW_tutorial";
			((TextMesh)vars.nw_tutorial_text.GetComponent(typeof(TextMesh))).anchor = TextAnchor.MiddleLeft;
			((TextMesh)vars.nw_tutorial_text.GetComponent(typeof(TextMesh))).alignment = TextAlignment.Left;
			((TextMesh)vars.nw_tutorial_text.GetComponent(typeof(TextMesh))).renderer.material.color = new Color((float)0, (float)0, (float)0, (float)1);
			((TextMesh)vars.nw_tutorial_text.GetComponent(typeof(TextMesh))).fontSize = 350;
			((TextMesh)vars.nw_tutorial_text.GetComponent(typeof(TextMesh))).text = vars.bd_tutorial_text[vars.TT_id] + string.Empty;
			posX = vars.PX + 550 - 30;
			posY = vars.PY - vars.SCREEN_HEIGHT / 2 - 160;
			// The name string must match the check in the mouse handler exactly, because the click
			// is identified by name.
			vars.nw_tutorial_btn_continue = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["h_nw_tutorial_btn_continue"], new Vector3((float)posX, (float)posY, layerZ - 2), Quaternion.identity);
			vars.nw_tutorial_btn_continue.name = "vars.nw_tutorial_btn_continue";
			vars.nw_tutorial_btn_continue.tag = "NW_tutorial";
			// The label shares the button's x and y and is set 0.1 nearer on z so it stays apart
			// from the button sprite.
			vars.nw_tt_next_text = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3((float)posX, (float)posY, (float)(layerZ - 2) - 0.1f), Quaternion.identity);
			vars.nw_tt_next_text.name = "vars.nw_tt_next_text";
			vars.nw_tt_next_text.tag = "NW_tutorial";
			((TextMesh)vars.nw_tt_next_text.GetComponent(typeof(TextMesh))).text = vars.nw_tt_next_text_lang;
			((TextMesh)vars.nw_tt_next_text.GetComponent(typeof(TextMesh))).fontSize = 430;
			((TextMesh)vars.nw_tt_next_text.GetComponent(typeof(TextMesh))).color = new Color(0.2f, 0.18f, 0.08f, (float)1);
		}
		// Runs whether or not a step was shown, so an arrow from the previous step never outlives
		// it.
		UnityEngine.Object.Destroy(vars.TT_arrow);
	}

	public override void Main()
	{
	}
}
