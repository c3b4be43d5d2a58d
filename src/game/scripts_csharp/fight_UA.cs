/*
 * Turns mouse input during a fight into game actions, and opens or closes the heroes' stats
 * panels. fight_mouse_check reads the pointer as a 3D ray and as a 2D collider hit, then works in
 * stages: it drags the unit-count slider, handles the button press, handles the button release,
 * and opens the slider after a long press. A button press can select a unit or spell icon, cast
 * the selected spell on units, lines or the enemy hero, deploy the selected unit onto a line, or
 * toggle a stats panel. The shared state lives in static fields of vars, and the other fight
 * classes called here read and write those same fields. Objects are found by comparing collider
 * names with strings such as "vars.unit_1[3]", so every spawned object must carry a name in
 * exactly that form. cursor_set switches between "cursor_default" and "cursor_magic", and that
 * mode decides what a later line or unit click does.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// MonoBehaviour whose useful members are all static; it keeps no instance state.
/// </summary>
[Serializable]
public class fight_UA : MonoBehaviour
{
	public fight_UA()
	{
	}
	/// <summary>
	/// Runs the input stages in a fixed order. The slider drag comes first, then the left-button
	/// press, then the release, then the long-press check. A press that deploys a unit calls
	/// cursor_set("cursor_magic"), so in this same call the release stage already sees the magic
	/// cursor.
	/// </summary>
	public static void fight_mouse_check()
	{
		// These locals are reused across branches. idx and idx2 are 1-based loop counters. found
		// is a yes/no flag in most branches but holds a matched unit index in the enemy-target
		// search. coordX is first a slider fraction and later an x position.
		int idx = 0;
		int idx2 = 0;
		int spellId = 0;
		int offset = 0;
		int posY = 0;
		int posZ = 0;
		float coordX = 0f;
		float coordY = 0f;
		float coordZ = 0f;
		string spellKey = string.Empty;
		int found = 0;
		int manaCost = 0;
		float maxLife = 0f;
		int unitTypeId = 0;
		string iconName = string.Empty;
		// ray.origin stands in for the pointer's world position. The slider drag and the x of
		// spell 7 read it.
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		// A 2D raycast with a zero direction only tests the point itself, so it returns the GUI
		// collider under the pointer. Every press branch reads raycastHit2D.collider, which is why
		// the press and release stages require a hit.
		RaycastHit2D raycastHit2D = Physics2D.Raycast((Vector2)Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
		// Filled only by the Physics.Raycast in the magic-cursor branch. The unit and hero
		// colliders are hit through this 3D test.
		RaycastHit raycastHit = default(RaycastHit);
		// Slider status 1 means the slider has just opened and 2 means it is being dragged. While
		// either holds, the handle follows the pointer's y, offset by half the icon height.
		if ((float)vars.gui_icon_unit_slider_status > 0f)
		{
			// The handle is clamped between GUI_UNIT_ICON_Y and GUI_UNIT_ICON_Y +
			// GUI_UNIT_SLIDER_HEIGHT - 91. Pointer positions outside that band pin it to the
			// nearer edge.
			if (ray.origin.y + vars.GUI_UNIT_HEIGHT / 2 > (float)vars.GUI_UNIT_ICON_Y)
			{
				if (ray.origin.y + vars.GUI_UNIT_HEIGHT / 2 < vars.GUI_UNIT_ICON_Y + vars.GUI_UNIT_SLIDER_HEIGHT - 91)
				{
					float y = ray.origin.y + vars.GUI_UNIT_HEIGHT / 2;
					Vector3 position = vars.gui_icon_unit_empty.transform.position;
					position.y = y;
					vars.gui_icon_unit_empty.transform.position = position;
				}
				else
				{
					int limitY = vars.GUI_UNIT_ICON_Y + vars.GUI_UNIT_SLIDER_HEIGHT - 91;
					Vector3 position = vars.gui_icon_unit_empty.transform.position;
					position.y = limitY;
					vars.gui_icon_unit_empty.transform.position = position;
				}
			}
			else
			{
				int limitY = vars.GUI_UNIT_ICON_Y;
				Vector3 position = vars.gui_icon_unit_empty.transform.position;
				position.y = limitY;
				vars.gui_icon_unit_empty.transform.position = position;
			}
			// The count is recomputed only while dragging. When the slider opens, its first frame
			// keeps the stored stack amount instead of overwriting it from the handle position.
			if ((float)vars.gui_icon_unit_slider_status == 2f)
			{
				// The fraction is the handle's height above the icon base divided by 190. Example:
				// the handle is 95 above the base, giving 0.5; with a top of 7, Ceil(3.5) gives 4
				// units.
				coordX = (vars.gui_icon_unit_empty.transform.position.y - (float)vars.GUI_UNIT_ICON_Y) / 190f;
				vars.gui_icon_unit_slider_amount = (int)Mathf.Ceil((float)vars.gui_icon_unit_slider_amount_top * coordX);
				// When at least one unit is affordable (bottom 1), the count never drops to 0,
				// even with the handle at the base.
				if ((float)vars.gui_icon_unit_slider_amount_bottom > 0f && (float)vars.gui_icon_unit_slider_amount <= 0f)
				{
					vars.gui_icon_unit_slider_amount = 1;
				}
			}
			// Once the pointer rises above the icon base, the slider switches to dragging. From
			// the next call on, the amount tracks the handle.
			if (ray.origin.y + vars.GUI_UNIT_HEIGHT / 2 > (float)vars.GUI_UNIT_ICON_Y)
			{
				vars.gui_icon_unit_slider_status = 2;
			}
			((TextMesh)vars.gui_icon_unit_slider_amount_text.GetComponent(typeof(TextMesh))).text = vars.gui_icon_unit_slider_amount + string.Empty;
		}
		// Left-button press over some 2D collider.
		if (Input.GetMouseButtonDown(0) && (bool)raycastHit2D)
		{
			vars.mouse_name_gui = string.Empty;
			// mouse_time_omd and mouse_time_status record when the press began. The long-press
			// check at the end of this method times from these values.
			vars.mouse_time_omd = vars.TIME;
			vars.mouse_time_status = 1;
			idx = 1;
			// Each active unit icon (status above 0) is reset to 0. The one under the pointer
			// becomes 2, is lowered by 2 and becomes gui_unit_selected. The loop breaks on the
			// match, so icons after it keep their previous status.
			while ((float)idx <= (float)vars.gui_icon_units_amount)
			{
				if ((float)vars.gui_icon_unit_status[idx] > 0f)
				{
					vars.gui_icon_unit_status[idx] = 0;
					if (raycastHit2D.collider.gameObject.name == "vars.gui_icon_unit[" + idx + "]")
					{
						cursor_set("cursor_default");
						vars.mouse_name_gui = "gui_icon_unit";
						vars.mouse_nob = raycastHit2D.collider.gameObject.name;
						vars.mouse_gui_icon_unit_id = idx;
						vars.gui_icon_unit_status[idx] = 2;
						float newY = vars.gui_icon_unit[idx].transform.position.y - 2f;
						Vector3 position = vars.gui_icon_unit[idx].transform.position;
						position.y = newY;
						vars.gui_icon_unit[idx].transform.position = position;
						vars.gui_unit_selected = idx;
						break;
					}
				}
				idx = idx + 1;
			}
			idx = 1;
			// Same pattern for spell icons, but without a break, so every active spell icon is
			// reset. Selecting a spell switches to the magic cursor and clears gui_unit_selected.
			while ((float)idx <= (float)vars.gui_icon_spells_amount)
			{
				if ((float)vars.gui_icon_spell_status[idx] > 0f)
				{
					vars.gui_icon_spell_status[idx] = 0;
					if (raycastHit2D.collider.gameObject.name == "vars.gui_icon_spell[" + idx + "]")
					{
						cursor_set("cursor_magic");
						vars.mouse_name_gui = "gui_icon_spell";
						vars.mouse_nob = raycastHit2D.collider.gameObject.name;
						vars.mouse_gui_icon_spell_id = idx;
						vars.gui_icon_spell_status[idx] = 2;
						float newY = vars.gui_icon_spell[idx].transform.position.y - 2f;
						Vector3 position = vars.gui_icon_spell[idx].transform.position;
						position.y = newY;
						vars.gui_icon_spell[idx].transform.position = position;
						vars.gui_spell_selected = idx;
						vars.gui_unit_selected = 0;
					}
				}
				idx = idx + 1;
			}
			// A press on the back button only marks it pressed. Leaving the fight happens on
			// release. In an elite fight the button works only after elite_fight_start_ts.
			if (raycastHit2D.collider.gameObject.name == "vars.gui_btn_menu_back")
			{
				found = 0;
				if (vars.hero_2_who != "elite")
				{
					found = 1;
				}
				else if ((float)vars.STIME_FIGHT > (float)vars.elite_fight_start_ts)
				{
					found = 1;
				}
				if (found == 1)
				{
					vars.mouse_name_gui = "gui_button";
					vars.gui_btn_menu_status = 2;
				}
			}
			// Casting needs the magic cursor and a 3D hit. The mana cost comes from the selected
			// spell slot and is paid only when a cast actually happens.
			if (vars.CURSOR_WHAT == "cursor_magic" && Physics.Raycast(ray, out raycastHit))
			{
				manaCost = vars.gui_spell_1_mana[vars.gui_spell_selected];
				if (vars.hero_1_mana >= manaCost)
				{
					// Spell types 1 and 5 target the enemy.
					if (vars.gui_sid[vars.gui_spell_selected] == 1 || vars.gui_sid[vars.gui_spell_selected] == 5)
					{
						// In a normal fight the target is a living unit_2 clicked directly. If the
						// click lands on one of the player's own living units instead, the target
						// is the first living enemy on that unit's line within 2 * METR in x.
						if (vars.hero_2_who != "elite")
						{
							found = 0;
							idx = 1;
							while ((float)idx <= (float)vars.unit_2_lid)
							{
								if (raycastHit.collider.gameObject.name == "vars.unit_2[" + idx + "]" && (float)vars.unit_2_status[idx] > 0f)
								{
									found = idx;
									break;
								}
								idx = idx + 1;
							}
							// This fallback runs only when no enemy was clicked directly. Here
							// found holds the enemy's index, not a flag.
							if (found == 0)
							{
								idx = 1;
								while ((float)idx <= (float)vars.unit_1_lid)
								{
									if (raycastHit.collider.gameObject.name == "vars.unit_1[" + idx + "]" && (float)vars.unit_1_status[idx] > 0f)
									{
										idx2 = 1;
										while ((float)idx2 <= (float)vars.unit_2_lid)
										{
											if ((float)vars.unit_2_status[idx2] > 0f && vars.unit_2_line[idx2] == vars.unit_1_line[idx])
											{
												coordX = vars.unit_2[idx2].transform.position.x;
												coordY = vars.unit_1[idx].transform.position.x;
												// Example with METR 10: an enemy at distance 15
												// qualifies and one at 25 does not. The outer loop
												// does not stop at the first match, so a later
												// clicked own unit could overwrite found.
												if (!(math.distance_x(coordX, coordY) > 2f * (float)vars.METR))
												{
													found = idx2;
													break;
												}
											}
											idx2 = idx2 + 1;
										}
									}
									idx = idx + 1;
								}
							}
							// The cast creates a spell object far off-screen at x -5000. It stores
							// the target enemy index, lowers the spell icon to GUI_MAGIC_SPELL_Y -
							// 1 and sets spell_1_ts_start to TIME_FIGHT + 30.
							if ((float)found > 0f)
							{
								idx = found;
								fight_heroes.hero_action("hero_1", "attack");
								vars.hero_1_mana = math.myRound(vars.hero_1_mana - manaCost, 1);
								spellKey = "s" + vars.gui_sid[vars.gui_spell_selected];
								// spell_1_lid holds the last used spell slot. Each cast takes the
								// next index, starting from 1, and slots are not reused here.
								spellId = vars.spell_1_lid + 1;
								vars.spell_1_lid = spellId;
								vars.spell_1[spellId] = (GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_spells[spellKey], new Vector3(-5000f, 0f, -1f), Quaternion.identity);
								vars.spell_1[spellId].transform.Rotate(new Vector3(0f, 270f, 90f));
								vars.spell_1[spellId].name = "vars.spell_1[" + spellId + "]";
								vars.spell_1[spellId].tag = "Battlefield";
								vars.spell_1_type[spellId] = vars.gui_sid[vars.gui_spell_selected];
								vars.spell_1_unit_2_id[spellId] = idx;
								float newY = (float)vars.GUI_MAGIC_SPELL_Y - 1f;
								Vector3 position = vars.gui_icon_spell[vars.gui_spell_selected].transform.position;
								position.y = newY;
								vars.gui_icon_spell[vars.gui_spell_selected].transform.position = position;
								vars.spell_1_ts_start[spellId] = vars.TIME_FIGHT + 30;
								vars.spell_1_gui_id[spellId] = vars.gui_spell_selected;
							}
						}
						else
						{
							// In an elite fight this spell can only hit the enemy hero, and only
							// once the fight has started. A stored target of 0 marks the hero
							// rather than a unit.
							found = 0;
							if ((float)vars.STIME_FIGHT > (float)vars.elite_fight_start_ts)
							{
								found = 1;
							}
							if (raycastHit.collider.gameObject.name == "vars.hero_2" && found == 1)
							{
								fight_heroes.hero_action("hero_1", "attack");
								vars.hero_1_mana = math.myRound(vars.hero_1_mana - manaCost, 1);
								spellKey = "s" + vars.gui_sid[vars.gui_spell_selected];
								spellId = vars.spell_1_lid + 1;
								vars.spell_1_lid = spellId;
								vars.spell_1[spellId] = (GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_spells[spellKey], new Vector3(-5000f, 0f, -1f), Quaternion.identity);
								vars.spell_1[spellId].transform.Rotate(new Vector3(0f, 270f, 90f));
								vars.spell_1[spellId].name = "vars.spell_1[" + spellId + "]";
								vars.spell_1[spellId].tag = "Battlefield";
								vars.spell_1_type[spellId] = vars.gui_sid[vars.gui_spell_selected];
								vars.spell_1_unit_2_id[spellId] = 0;
								float newY = (float)vars.GUI_MAGIC_SPELL_Y - 1f;
								Vector3 position = vars.gui_icon_spell[vars.gui_spell_selected].transform.position;
								position.y = newY;
								vars.gui_icon_spell[vars.gui_spell_selected].transform.position = position;
								vars.spell_1_ts_start[spellId] = vars.TIME_FIGHT + 30;
								vars.spell_1_gui_id[spellId] = vars.gui_spell_selected;
							}
						}
					}
					else if (vars.gui_sid[vars.gui_spell_selected] == 2 || vars.gui_sid[vars.gui_spell_selected] == 3 || vars.gui_sid[vars.gui_spell_selected] == 4 || vars.gui_sid[vars.gui_spell_selected] == 6)
					{
						idx = 1;
						while ((float)idx <= (float)vars.unit_1_lid)
						{
							if (raycastHit.collider.gameObject.name == "vars.unit_1[" + idx + "]" && (float)vars.unit_1_status[idx] > 0f)
							{
								found = 0;
								if (vars.gui_sid[vars.gui_spell_selected] == 2)
								{
									maxLife = fight_units_properties.unit_life_calc("unit_1", idx);
									if ((float)vars.unit_1_life[idx] < maxLife)
									{
										found = 1;
									}
								}
								else if (vars.gui_sid[vars.gui_spell_selected] == 3)
								{
									if (vars.unit_1_magic_haste[idx] == 0)
									{
										found = 1;
									}
								}
								else if (vars.gui_sid[vars.gui_spell_selected] == 4)
								{
									if (vars.unit_1_magic_spell_shield[idx] == 0)
									{
										found = 1;
									}
								}
								else if (vars.gui_sid[vars.gui_spell_selected] == 6)
								{
									if (vars.unit_1_magic_spell_enforce[idx] == 0)
									{
										found = 1;
									}
								}
								// If the clicked unit cannot take the spell, the first other
								// living unit on the same line within METR in x that can take it
								// becomes the target, and idx is retargeted to it.
								if (found == 0)
								{
									idx2 = 1;
									while ((float)idx2 <= (float)vars.unit_1_lid)
									{
										if (idx2 != idx && (float)vars.unit_1_status[idx2] > 0f && vars.unit_1_line[idx2] == vars.unit_1_line[idx])
										{
											coordX = vars.unit_1[idx2].transform.position.x;
											coordY = vars.unit_1[idx].transform.position.x;
											if (!(math.distance_x(coordX, coordY) > (float)vars.METR))
											{
												if (vars.gui_sid[vars.gui_spell_selected] == 2)
												{
													maxLife = fight_units_properties.unit_life_calc("unit_1", idx2);
													if ((float)vars.unit_1_life[idx2] < maxLife)
													{
														found = 1;
														idx = idx2;
														break;
													}
												}
												else if (vars.gui_sid[vars.gui_spell_selected] == 3)
												{
													if (vars.unit_1_magic_haste[idx2] == 0)
													{
														found = 1;
														idx = idx2;
														break;
													}
												}
												else if (vars.gui_sid[vars.gui_spell_selected] == 4)
												{
													if (vars.unit_1_magic_spell_shield[idx2] == 0)
													{
														found = 1;
														idx = idx2;
														break;
													}
												}
												else if (vars.gui_sid[vars.gui_spell_selected] == 6 && vars.unit_1_magic_spell_enforce[idx2] == 0)
												{
													found = 1;
													idx = idx2;
													break;
												}
											}
										}
										idx2 = idx2 + 1;
									}
								}
								// Only one unit is buffed per click; the break at the end of this
								// block stops the outer loop.
								if (found == 1)
								{
									fight_heroes.hero_action("hero_1", "attack");
									vars.hero_1_mana = math.myRound(vars.hero_1_mana - manaCost, 1);
									spellKey = "s" + vars.gui_sid[vars.gui_spell_selected];
									spellId = vars.spell_1_lid + 1;
									vars.spell_1_lid = spellId;
									// The effect is drawn above the unit. Types 2, 4 and 6 use
									// UNIT_MAGIC_Y; haste (3) sits 35 higher.
									if (vars.gui_sid[vars.gui_spell_selected] == 2 || vars.gui_sid[vars.gui_spell_selected] == 4 || vars.gui_sid[vars.gui_spell_selected] == 6)
									{
										offset = vars.UNIT_MAGIC_Y;
									}
									else if (vars.gui_sid[vars.gui_spell_selected] == 3)
									{
										offset = vars.UNIT_MAGIC_Y + 35;
									}
									coordX = vars.unit_1[idx].transform.position.x;
									coordY = vars.unit_1[idx].transform.position.y + (float)offset;
									coordZ = vars.unit_1[idx].transform.position.z;
									// The effect's z is UNIT_LAYERS + 1 below the unit's z, which
									// places it in front of the unit's layers.
									vars.spell_1[spellId] = (GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_spells[spellKey], new Vector3(coordX, coordY, coordZ - (float)vars.UNIT_LAYERS - 1f), Quaternion.identity);
									vars.spell_1[spellId].name = "vars.spell_1[" + spellId + "]";
									vars.spell_1[spellId].tag = "Battlefield";
									vars.spell_1_status[spellId] = 1;
									vars.spell_1_type[spellId] = vars.gui_sid[vars.gui_spell_selected];
									vars.spell_1_unit_1_id[spellId] = idx;
									vars.spell_1_ts[spellId] = vars.STIME_FIGHT;
									if (vars.gui_sid[vars.gui_spell_selected] == 2)
									{
										vars.spell_1[spellId].transform.Rotate(new Vector3(90f, 0f, 0f));
										maxLife = fight_units_properties.unit_life_calc("unit_1", idx);
										// The heal adds spell_type_value * (hero_1_power + 1) and
										// is capped at the maximum. Example: life 40, max 100,
										// value 20, power 2 gives 100. Starting from 70, the
										// result 130 is clamped back to 100.
										vars.unit_1_life[idx] = (int)((float)vars.unit_1_life[idx] + vars.spell_type_value[vars.gui_sid[vars.gui_spell_selected]] * (vars.hero_1_power + 1f));
										if (!((float)vars.unit_1_life[idx] <= maxLife))
										{
											vars.unit_1_life[idx] = (int)maxLife;
										}
									}
									else if (vars.gui_sid[vars.gui_spell_selected] == 3)
									{
										vars.spell_1[spellId].transform.Rotate(new Vector3(-90f, 0f, 0f));
										vars.unit_1_magic_haste[idx] = 1;
									}
									else if (vars.gui_sid[vars.gui_spell_selected] == 4)
									{
										vars.spell_1[spellId].transform.Rotate(new Vector3(-90f, 0f, 0f));
										vars.unit_1_magic_spell_shield[idx] = 1;
									}
									else if (vars.gui_sid[vars.gui_spell_selected] == 6)
									{
										vars.spell_1[spellId].transform.Rotate(new Vector3(-90f, 0f, 0f));
										vars.unit_1_magic_spell_enforce[idx] = 1;
									}
									float newY = (float)vars.GUI_MAGIC_SPELL_Y - 1f;
									// The icon is found through mouse_gui_icon_spell_id. Both it
									// and gui_spell_selected were set from the same click in the
									// spell-icon loop.
									Vector3 position = vars.gui_icon_spell[vars.mouse_gui_icon_spell_id].transform.position;
									position.y = newY;
									vars.gui_icon_spell[vars.mouse_gui_icon_spell_id].transform.position = position;
									vars.mouse_name_unit_1 = "unit_1_magic_hit";
									// Tints every child renderer of the buffed unit bluish.
									IEnumerator enumerator = UnityRuntimeServices.GetEnumerator(vars.unit_1_hchld[idx]);
									while (enumerator.MoveNext())
									{
										object current = enumerator.Current;
										if (!(current is Transform))
										{
											current = RuntimeServices.Coerce(current, typeof(Transform));
										}
										Transform child = (Transform)current;
										child.renderer.material.color = new Color(0.5f, 0.5f, 1f, 1f);
										UnityRuntimeServices.Update(enumerator, child);
									}
									// Sounds use a ring of sources. snd_sound_id advances after
									// each play and wraps from above snd_sound_max back to 1.
									if ((float)vars.SOUND_STATUS == 1f)
									{
										((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).clip = vars.PRAR_sound["h_snd_s" + vars.gui_sid[vars.gui_spell_selected]];
										((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).volume = vars.PRAR_sound_volume["h_snd_s" + vars.gui_sid[vars.gui_spell_selected]];
										((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).Play();
										vars.snd_sound_id++;
										if ((float)vars.snd_sound_id > (float)vars.snd_sound_max)
										{
											vars.snd_sound_id = 1;
										}
									}
									break;
								}
							}
							idx = idx + 1;
						}
					}
					else if (vars.gui_sid[vars.gui_spell_selected] == 9 && vars.hero_2_who != "elite")
					{
						// Picking requires that nothing is picked yet and that TIME_FIGHT has
						// passed the last telekinesis timestamp.
						if ((float)vars.spell_1_unit_id == 0f && (float)vars.TIME_FIGHT > (float)vars.spell_1_telekinesis_ts)
						{
							idx = 1;
							while ((float)idx <= (float)vars.unit_1_lid)
							{
								if (raycastHit.collider.gameObject.name == "vars.unit_1[" + idx + "]" && (float)vars.unit_1_status[idx] > 0f)
								{
									vars.spell_1_who = "unit_1";
									vars.spell_1_unit_id = idx;
									vars.spell_1_telekinesis_status = 1;
									IEnumerator enumerator = UnityRuntimeServices.GetEnumerator(vars.unit_1_hchld[idx]);
									while (enumerator.MoveNext())
									{
										object current = enumerator.Current;
										if (!(current is Transform))
										{
											current = RuntimeServices.Coerce(current, typeof(Transform));
										}
										Transform child = (Transform)current;
										child.renderer.material.color = new Color(0.5f, 0.5f, 1f, 1f);
										UnityRuntimeServices.Update(enumerator, child);
									}
									// Stamping TIME_FIGHT makes the TIME_FIGHT > ts tests below
									// fail in this same call. The picking click therefore cannot
									// also pick an enemy or trigger the move.
									vars.spell_1_telekinesis_ts = vars.TIME_FIGHT;
								}
								idx = idx + 1;
							}
						}
						// Enemy units are considered only when no own unit was picked above.
						if ((float)vars.spell_1_unit_id == 0f && (float)vars.TIME_FIGHT > (float)vars.spell_1_telekinesis_ts)
						{
							idx = 1;
							while ((float)idx <= (float)vars.unit_2_lid)
							{
								if (raycastHit.collider.gameObject.name == "vars.unit_2[" + idx + "]" && (float)vars.unit_2_status[idx] > 0f)
								{
									vars.spell_1_who = "unit_2";
									vars.spell_1_unit_id = idx;
									vars.spell_1_telekinesis_status = 1;
									IEnumerator enumerator = UnityRuntimeServices.GetEnumerator(vars.unit_2_hchld[idx]);
									while (enumerator.MoveNext())
									{
										object current = enumerator.Current;
										if (!(current is Transform))
										{
											current = RuntimeServices.Coerce(current, typeof(Transform));
										}
										Transform child = (Transform)current;
										child.renderer.material.color = new Color(1f, 0.5f, 0.5f, 1f);
										UnityRuntimeServices.Update(enumerator, child);
									}
									vars.spell_1_telekinesis_ts = vars.TIME_FIGHT;
								}
								idx = idx + 1;
							}
						}
						// Second step: the picked unit goes to the line of the own unit clicked
						// now, whatever that unit's status. Mana was already checked against
						// manaCost before this branch.
						if ((float)vars.spell_1_unit_id > 0f && (float)vars.TIME_FIGHT > (float)vars.spell_1_telekinesis_ts)
						{
							idx = 1;
							while ((float)idx <= (float)vars.unit_1_lid)
							{
								if (raycastHit.collider.gameObject.name == "vars.unit_1[" + idx + "]")
								{
									if (vars.spell_1_who == "unit_1")
									{
										fight_spell.fun_spell_telekinesis(vars.spell_1_who, vars.unit_1_line[idx], manaCost);
									}
									else if (vars.spell_1_who == "unit_2")
									{
										fight_spell.fun_spell_telekinesis(vars.spell_1_who, vars.unit_1_line[idx], manaCost);
									}
								}
								idx = idx + 1;
							}
							// Checked again before trying enemy units, because the telekinesis
							// call above works on the same vars state.
							if ((float)vars.spell_1_unit_id > 0f && (float)vars.TIME_FIGHT > (float)vars.spell_1_telekinesis_ts)
							{
								idx = 1;
								while ((float)idx <= (float)vars.unit_2_lid)
								{
									if (raycastHit.collider.gameObject.name == "vars.unit_2[" + idx + "]")
									{
										if (vars.spell_1_who == "unit_1")
										{
											fight_spell.fun_spell_telekinesis(vars.spell_1_who, vars.unit_2_line[idx], manaCost);
										}
										else if (vars.spell_1_who == "unit_2")
										{
											fight_spell.fun_spell_telekinesis(vars.spell_1_who, vars.unit_2_line[idx], manaCost);
										}
									}
									idx = idx + 1;
								}
							}
						}
					}
				}
			}
			// Clicking one of the four line colliders with the magic cursor targets the whole
			// line.
			idx = 1;
			while (idx <= 4)
			{
				if (vars.CURSOR_WHAT == "cursor_magic" && raycastHit2D.collider.gameObject.name == "vars.gui_line_cld[" + idx + "]")
				{
					manaCost = vars.gui_spell_1_mana[vars.gui_spell_selected];
					// Types 7 and 8 need a line with a living enemy in a normal fight. In an elite
					// fight they need the fight to have started and a line other than 1. Mana is
					// checked here because this path skips the check used for unit targets.
					if (vars.gui_sid[vars.gui_spell_selected] == 7 || vars.gui_sid[vars.gui_spell_selected] == 8)
					{
						found = 0;
						if (vars.hero_2_who != "elite")
						{
							idx2 = 1;
							while ((float)idx2 <= (float)vars.unit_2_lid)
							{
								if ((float)vars.unit_2_status[idx2] > 0f && vars.unit_2_line[idx2] == idx)
								{
									found = 1;
									break;
								}
								idx2 = idx2 + 1;
							}
						}
						else if ((float)vars.STIME_FIGHT > (float)vars.elite_fight_start_ts && idx != 1)
						{
							found = 1;
						}
						if (vars.hero_1_mana >= manaCost && found == 1)
						{
							fight_heroes.hero_action("hero_1", "attack");
							vars.hero_1_mana = math.myRound(vars.hero_1_mana - manaCost, 1);
							spellKey = "s" + vars.gui_sid[vars.gui_spell_selected];
							spellId = vars.spell_1_lid + 1;
							vars.spell_1_lid = spellId;
							// Spell 7 is placed at the pointer's x, spell 8 at PX. Both use the
							// line's LINE_Y minus 147 and the line's LINE_Z, and both record the
							// line index.
							if (vars.gui_sid[vars.gui_spell_selected] == 7)
							{
								coordX = ray.origin.x;
							}
							else if (vars.gui_sid[vars.gui_spell_selected] == 8)
							{
								coordX = vars.PX;
							}
							coordY = RuntimeServices.UnboxSingle(vars.LINE_Y[idx]);
							coordY -= 147f;
							vars.spell_1[spellId] = (GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_spells[spellKey], new Vector3(coordX, coordY, RuntimeServices.UnboxSingle(vars.LINE_Z[idx])), Quaternion.identity);
							vars.spell_1[spellId].name = "vars.spell_1[" + spellId + "]";
							vars.spell_1[spellId].tag = "Battlefield";
							vars.spell_1_status[spellId] = 1;
							vars.spell_1_type[spellId] = vars.gui_sid[vars.gui_spell_selected];
							vars.spell_1_ts[spellId] = vars.STIME_FIGHT;
							vars.spell_1_line[spellId] = idx;
							if (vars.gui_sid[vars.gui_spell_selected] == 7)
							{
								// Spell 7 gets a life value from the slot's gui_spell_1_value.
								// Spell 8 is rotated like the off-screen projectiles and remembers
								// its GUI slot.
								vars.spell_1_life[spellId] = vars.gui_spell_1_value[vars.gui_spell_selected];
							}
							else if (vars.gui_sid[vars.gui_spell_selected] == 8)
							{
								vars.spell_1[spellId].transform.Rotate(new Vector3(0f, 270f, 90f));
								vars.spell_1_gui_id[spellId] = vars.gui_spell_selected;
							}
							float newY = (float)vars.GUI_MAGIC_SPELL_Y - 1f;
							Vector3 position = vars.gui_icon_spell[vars.gui_spell_selected].transform.position;
							position.y = newY;
							vars.gui_icon_spell[vars.gui_spell_selected].transform.position = position;
						}
					}
					else if (vars.gui_sid[vars.gui_spell_selected] == 9 && vars.hero_2_who != "elite")
					{
						found = 0;
						if (vars.hero_2_who != "elite")
						{
							found = 1;
						}
						else if (vars.hero_2_who == "elite" && idx >= 2)
						{
							found = 1;
						}
						// Moves the already picked unit onto line idx, under the same timestamp
						// rule as the unit-click step.
						if (found == 1 && (float)vars.spell_1_unit_id > 0f && (float)vars.TIME_FIGHT > (float)vars.spell_1_telekinesis_ts)
						{
							fight_spell.fun_spell_telekinesis(vars.spell_1_who, idx, manaCost);
						}
					}
				}
				idx = idx + 1;
			}
			idx = 1;
			while (idx <= 4)
			{
				if (raycastHit2D.collider.gameObject.name == "vars.gui_line_cld[" + idx + "]" && vars.CURSOR_WHAT == "cursor_default")
				{
					found = 0;
					if (vars.hero_2_who != "elite")
					{
						found = 1;
					}
					else if (vars.hero_2_who == "elite" && idx >= 2)
					{
						found = 1;
					}
					if (found == 1)
					{
						vars.gui_line_select_selected = idx;
						// The unit is made for the player's race with the icon's unit id and its
						// working stack amount, on the chosen line.
						fight_units.unit_make("unit_1", vars.hero_1_race, vars.hero_1_race_id, vars.gui_uid[vars.gui_unit_selected], vars.gui_icon_unit_stack_amount_wrk[vars.gui_unit_selected], vars.gui_line_select_selected);
						// Cooldown ends at now plus the per-unit cooldown times the stack size.
						// Example: cooldown 5, stack 4 gives STIME_FIGHT + 20.
						vars.gui_icon_unit_cooldown_ts[vars.gui_unit_selected] = vars.STIME_FIGHT + vars.gui_icon_unit_cooldown[vars.gui_unit_selected] * vars.gui_icon_unit_stack_amount_wrk[vars.gui_unit_selected];
						vars.gui_icon_unit_cooldown_ts_start[vars.gui_unit_selected] = vars.STIME_FIGHT;
						vars.gui_unit_selected = 0;
						// Clears the unit selection and returns to the magic cursor. cursor_set
						// then resets gui_line_select_selected to 0, right after unit_make has
						// used it.
						cursor_set("cursor_magic");
						// With hints on at stage 3, step 15 pushes TT_st to TIME + 180 and step 26
						// to TIME + 120.
						if (vars.HINTS_STATUS == 1 && (float)vars.TT_id_stage == 3f && (float)vars.TT_id_number == 15f)
						{
							vars.TT_st = vars.TIME + 180;
						}
						else if (vars.HINTS_STATUS == 1 && (float)vars.TT_id_stage == 3f && (float)vars.TT_id_number == 26f)
						{
							vars.TT_st = vars.TIME + 120;
						}
						// Only one line is used per click.
						break;
					}
				}
				idx = idx + 1;
			}
			// The arrow buttons and the portraits toggle the matching hero's stats panel.
			if (raycastHit2D.collider.gameObject.name == "vars.gui_btn_arrow_1" || raycastHit2D.collider.gameObject.name == "vars.gui_hero_1_portrait")
			{
				gui_hero_stats_panel_make(1);
			}
			else if (raycastHit2D.collider.gameObject.name == "vars.gui_btn_arrow_2" || raycastHit2D.collider.gameObject.name == "vars.gui_hero_2_portrait")
			{
				gui_hero_stats_panel_make(2);
			}
		}
		// On any release, unit icons with a unit id go back to GUI_UNIT_ICON_Y. Their stack
		// background is reset and their renderer re-enabled; the renderer was hidden when the
		// slider opened. Spell icons with a spell id return to GUI_MAGIC_SPELL_Y.
		if (Input.GetMouseButtonUp(0))
		{
			idx = 1;
			while ((float)idx <= (float)vars.gui_icon_units_amount)
			{
				if ((float)vars.gui_uid[idx] > 0f)
				{
					float newY = (float)vars.GUI_UNIT_ICON_Y;
					Vector3 position = vars.gui_icon_unit[idx].transform.position;
					position.y = newY;
					vars.gui_icon_unit[idx].transform.position = position;
					((SpriteRenderer)vars.gui_icon_unit_stack_amount_bg[idx].GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_fight["u1_stack_amount_bg"].GetComponent(typeof(SpriteRenderer))).sprite;
					vars.gui_icon_unit[idx].renderer.enabled = true;
				}
				idx = idx + 1;
			}
			idx = 1;
			while ((float)idx <= (float)vars.gui_icon_spells_amount)
			{
				if ((float)vars.gui_sid[idx] > 0f)
				{
					float newY = (float)vars.GUI_MAGIC_SPELL_Y;
					Vector3 position = vars.gui_icon_spell[idx].transform.position;
					position.y = newY;
					vars.gui_icon_spell[idx].transform.position = position;
				}
				idx = idx + 1;
			}
		}
		// The rest of the release work runs only when the pointer is over a 2D collider at
		// release.
		if (Input.GetMouseButtonUp(0) && (bool)raycastHit2D)
		{
			if ((float)vars.gui_dark_status > 0f)
			{
				UnityEngine.Object.Destroy(vars.gui_dark);
				vars.gui_dark_status = 0;
			}
			// Clearing the press timer stops the long-press check from firing after release.
			vars.mouse_time_omd = 0;
			vars.mouse_time_status = 0;
			// Committing the slider removes every object tagged "Slider". The chosen count, at
			// least 1, is stored as the selected icon's stack amount.
			if ((float)vars.gui_icon_unit_slider_status > 0f)
			{
				main.destroys_tag("Slider");
				if ((float)vars.gui_icon_unit_slider_amount <= 0f)
				{
					vars.gui_icon_unit_slider_amount = 1;
				}
				vars.gui_icon_unit_stack_amount[vars.gui_unit_selected] = vars.gui_icon_unit_slider_amount;
				vars.gui_icon_unit_slider_status = 0;
				if ((float)vars.SOUND_STATUS == 1f)
				{
					((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).clip = vars.PRAR_sound["h_snd_btn_omv"];
					((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).volume = vars.PRAR_sound_volume["h_snd_btn_omv"];
					((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).Play();
					vars.snd_sound_id++;
					if ((float)vars.snd_sound_id > (float)vars.snd_sound_max)
					{
						vars.snd_sound_id = 1;
					}
				}
			}
			// Releasing over the back button, with the same elite-start rule as the press, plays a
			// click and builds the world menu. It also switches FIGHT_STATUS off and
			// NW_MENU_STATUS on.
			if (raycastHit2D.collider.gameObject.name == "vars.gui_btn_menu_back")
			{
				vars.mouse_name_gui = string.Empty;
				found = 0;
				if (vars.hero_2_who != "elite")
				{
					found = 1;
				}
				else if ((float)vars.STIME_FIGHT > (float)vars.elite_fight_start_ts)
				{
					found = 1;
				}
				if (found == 1)
				{
					if ((float)vars.SOUND_STATUS == 1f)
					{
						((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).clip = vars.PRAR_sound["h_snd_btn_omv"];
						((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).volume = vars.PRAR_sound_volume["h_snd_btn_omv"];
						((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).Play();
						vars.snd_sound_id++;
						if ((float)vars.snd_sound_id > (float)vars.snd_sound_max)
						{
							vars.snd_sound_id = 1;
						}
					}
					vars.nw_menu_wherefrom = "fight";
					nw_menu.nw_menu_make();
					vars.FIGHT_STATUS = 0;
					vars.NW_MENU_STATUS = 1;
				}
			}
			// Click sound when the release follows a press on a still-active unit icon. The
			// spell-icon case below works the same way.
			if (vars.mouse_name_gui == "gui_icon_unit" && (float)vars.gui_icon_unit_status[vars.gui_unit_selected] > 0f && (float)vars.SOUND_STATUS == 1f)
			{
				((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).clip = vars.PRAR_sound["h_snd_btn_omv"];
				((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).volume = vars.PRAR_sound_volume["h_snd_btn_omv"];
				((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).Play();
				vars.snd_sound_id++;
				if ((float)vars.snd_sound_id > (float)vars.snd_sound_max)
				{
					vars.snd_sound_id = 1;
				}
			}
			if (vars.mouse_name_gui == "gui_icon_spell" && (float)vars.gui_icon_spell_status[vars.gui_spell_selected] > 0f && (float)vars.SOUND_STATUS == 1f)
			{
				((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).clip = vars.PRAR_sound["h_snd_btn_omv"];
				((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).volume = vars.PRAR_sound_volume["h_snd_btn_omv"];
				((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).Play();
				vars.snd_sound_id++;
				if ((float)vars.snd_sound_id > (float)vars.snd_sound_max)
				{
					vars.snd_sound_id = 1;
				}
			}
			// Cleared so the next press starts without a leftover GUI name.
			vars.mouse_name_gui = string.Empty;
		}
		// Long press: at least 12 TIME units after pressing the selected unit icon, with the
		// slider closed, opens the slider for that icon.
		if ((float)vars.mouse_time_status > 0f && (float)vars.TIME >= (float)vars.mouse_time_omd + 12f && vars.mouse_name_gui == "gui_icon_unit" && vars.gui_icon_unit_slider_status == 0 && (bool)raycastHit2D)
		{
			idx = 1;
			while ((float)idx <= (float)vars.gui_icon_units_amount)
			{
				if ((float)vars.gui_uid[idx] > 0f && raycastHit2D.collider.gameObject.name == "vars.gui_icon_unit[" + idx + "]" && (float)vars.gui_icon_unit_status[idx] >= 0f && idx == vars.gui_unit_selected)
				{
					// offset is the icon's x plus half its height and serves as the slider's x.
					// posY and posZ put the slider below and in front of the icon.
					offset = (int)(raycastHit2D.collider.gameObject.transform.position.x + vars.GUI_UNIT_HEIGHT / 2);
					posY = (int)(raycastHit2D.collider.gameObject.transform.position.y - vars.GUI_UNIT_HEIGHT + 2f);
					posZ = (int)(raycastHit2D.collider.gameObject.transform.position.z - 4f);
					// The unit type key is race_id * 100 + unit id. Example: race 2, unit 5 gives
					// 205, whose short name picks the "_omv" drag-handle prefab.
					unitTypeId = vars.hero_1_race_id * 100 + vars.gui_uid[idx];
					iconName = "icon_" + vars.unit_type_h[unitTypeId];
					vars.gui_icon_unit_empty = (GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_fight[iconName + "_omv"], new Vector3((float)offset - vars.GUI_UNIT_HEIGHT / 2, (float)posY + vars.GUI_UNIT_HEIGHT, (float)posZ - 3f), Quaternion.identity);
					vars.gui_icon_unit_empty.name = "vars.gui_icon_unit_empty";
					vars.gui_icon_unit_empty.tag = "Slider";
					// The real icon is hidden while its drag copy stands in. The release stage
					// turns it back on.
					vars.gui_icon_unit[vars.gui_unit_selected].renderer.enabled = false;
					vars.gui_icon_unit_slider = (GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_fight["icon_unit_slider"], new Vector3(offset, posY, posZ), Quaternion.identity);
					vars.gui_icon_unit_slider.name = "vars.gui_icon_unit_slider";
					vars.gui_icon_unit_slider.tag = "Slider";
					// An empty stack starts at 1 when a unit is affordable, so the slider never
					// opens showing 0 in that case.
					if ((float)vars.gui_icon_unit_stack_amount[vars.gui_unit_selected] == 0f && (float)vars.gui_icon_unit_slider_amount_bottom > 0f)
					{
						vars.gui_icon_unit_stack_amount[vars.gui_unit_selected] = 1;
					}
					vars.gui_icon_unit_slider_amount = vars.gui_icon_unit_stack_amount[vars.gui_unit_selected];
					vars.gui_icon_unit_slider_amount_text = (GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new Vector3((float)offset, (float)vars.PY - vars.SCREEN_HEIGHT + 326f, (float)posZ - 2f), Quaternion.identity);
					vars.gui_icon_unit_slider_amount_text.name = "vars.gui_icon_unit_slider_amount_text";
					vars.gui_icon_unit_slider_amount_text.tag = "Slider";
					((TextMesh)vars.gui_icon_unit_slider_amount_text.GetComponent(typeof(TextMesh))).text = vars.gui_icon_unit_slider_amount + string.Empty;
					((TextMesh)vars.gui_icon_unit_slider_amount_text.GetComponent(typeof(TextMesh))).fontSize = 400;
					// The top is how many units the hero's leadership can lead. Example:
					// leadership 50, cost 12 gives Floor(4.16) = 4. A top of 0 sets the bottom to
					// 0 as well.
					vars.gui_icon_unit_slider_amount_top = (int)Mathf.Floor((float)vars.hero_1_leadership / (float)vars.gui_icon_unit_leadership[idx]);
					vars.gui_icon_unit_slider_amount_text_top = (GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new Vector3((float)offset, (float)vars.PY - vars.SCREEN_HEIGHT + 276f, (float)posZ - 1f), Quaternion.identity);
					vars.gui_icon_unit_slider_amount_text_top.name = "vars.gui_icon_unit_slider_amount_text_top";
					vars.gui_icon_unit_slider_amount_text_top.tag = "Slider";
					((TextMesh)vars.gui_icon_unit_slider_amount_text_top.GetComponent(typeof(TextMesh))).text = vars.gui_icon_unit_slider_amount_top + string.Empty;
					((TextMesh)vars.gui_icon_unit_slider_amount_text_top.GetComponent(typeof(TextMesh))).fontSize = 400;
					if ((float)vars.gui_icon_unit_slider_amount_top > 0f)
					{
						vars.gui_icon_unit_slider_amount_bottom = 1;
					}
					else
					{
						vars.gui_icon_unit_slider_amount_bottom = 0;
					}
					vars.gui_icon_unit_slider_amount_text_bottom = (GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new Vector3((float)offset, (float)vars.PY - vars.SCREEN_HEIGHT + 46f, (float)posZ - 1f), Quaternion.identity);
					vars.gui_icon_unit_slider_amount_text_bottom.name = "vars.gui_icon_unit_slider_amount_text_bottom";
					vars.gui_icon_unit_slider_amount_text_bottom.tag = "Slider";
					((TextMesh)vars.gui_icon_unit_slider_amount_text_bottom.GetComponent(typeof(TextMesh))).text = vars.gui_icon_unit_slider_amount_bottom + string.Empty;
					((TextMesh)vars.gui_icon_unit_slider_amount_text_bottom.GetComponent(typeof(TextMesh))).fontSize = 400;
					// Status 1 lets the drag stage at the top of this method run from the next
					// call.
					vars.gui_icon_unit_slider_status = 1;
					break;
				}
				idx = idx + 1;
			}
			// The timer is cleared whether or not an icon matched, so a long press fires at most
			// once per press.
			vars.mouse_time_omd = 0;
			vars.mouse_time_status = 0;
		}
	}
	/// <summary>
	/// Stores the cursor mode that the line and unit click branches read. Switching to magic also
	/// clears the chosen deployment line.
	/// </summary>
	public static void cursor_set(string what_string)
	{
		vars.CURSOR_WHAT = what_string;
		if (what_string == "cursor_magic")
		{
			vars.gui_line_select_selected = 0;
		}
	}
	/// <summary>
	/// Toggles the stats panel of hero 1 or hero 2 using its status flag. Opening places the panel
	/// prefab next to the hero's arrow button and creates six text objects: attack, defense, life,
	/// power, leadership and mana. It sets their size and colour and tags them all with the panel's
	/// tag. Closing destroys everything carrying that tag. This method writes no text into the
	/// labels. Any other id does nothing.
	/// </summary>
	public static void gui_hero_stats_panel_make(int id)
	{
		int posX = 0;
		int posY = 0;
		int posZ = 0;
		if (id == 1)
		{
			if (vars.gui_hero_1_stats_panel_status == 0)
			{
				posX = (int)(vars.gui_btn_arrow_1.transform.position.x + 20f);
				posY = (int)vars.gui_btn_arrow_1.transform.position.y;
				posZ = (int)(vars.gui_btn_arrow_1.transform.position.z + 1f);
				vars.gui_hero_1_stats_panel = (GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_fight["hero_stats_panel"], new Vector3((float)posX, (float)posY, (float)posZ), Quaternion.identity);
				vars.gui_hero_1_stats_panel.name = "vars.gui_hero_1_stats_panel";
				vars.gui_hero_1_stats_panel.tag = "Hero_1_stats_panel";
				// Hero 1's label x positions are the panel x plus 57, 112, 168, 219, 288 and 335,
				// in the order attack, defense, life, power, leadership, mana.
				posX = (int)(vars.gui_hero_1_stats_panel.transform.position.x + 57f + 0f);
				posY = (int)(vars.gui_hero_1_stats_panel.transform.position.y - 79f);
				vars.gui_hero_1_stats_panel_text_attack = (GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new Vector3((float)posX, (float)posY, (float)posZ - 1f), Quaternion.identity);
				vars.gui_hero_1_stats_panel_text_attack.name = "vars.gui_hero_1_stats_panel_text_attack";
				vars.gui_hero_1_stats_panel_text_attack.tag = "Hero_1_stats_panel";
				((TextMesh)vars.gui_hero_1_stats_panel_text_attack.GetComponent(typeof(TextMesh))).fontSize = 300;
				((TextMesh)vars.gui_hero_1_stats_panel_text_attack.GetComponent(typeof(TextMesh))).color = new Color(1f, 1f, 1f, 1f);
				posX = (int)(vars.gui_hero_1_stats_panel.transform.position.x + 57f + 49f + 6f);
				vars.gui_hero_1_stats_panel_text_defense = (GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new Vector3((float)posX, (float)posY, (float)posZ - 1f), Quaternion.identity);
				vars.gui_hero_1_stats_panel_text_defense.name = "vars.gui_hero_1_stats_panel_text_defense";
				vars.gui_hero_1_stats_panel_text_defense.tag = "Hero_1_stats_panel";
				((TextMesh)vars.gui_hero_1_stats_panel_text_defense.GetComponent(typeof(TextMesh))).fontSize = 300;
				((TextMesh)vars.gui_hero_1_stats_panel_text_defense.GetComponent(typeof(TextMesh))).color = new Color(1f, 1f, 1f, 1f);
				posX = (int)(vars.gui_hero_1_stats_panel.transform.position.x + 57f + 98f + 13f);
				vars.gui_hero_1_stats_panel_text_life = (GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new Vector3((float)posX, (float)posY, (float)posZ - 1f), Quaternion.identity);
				vars.gui_hero_1_stats_panel_text_life.name = "vars.gui_hero_1_stats_panel_text_life";
				vars.gui_hero_1_stats_panel_text_life.tag = "Hero_1_stats_panel";
				((TextMesh)vars.gui_hero_1_stats_panel_text_life.GetComponent(typeof(TextMesh))).fontSize = 300;
				((TextMesh)vars.gui_hero_1_stats_panel_text_life.GetComponent(typeof(TextMesh))).color = new Color(1f, 1f, 1f, 1f);
				posX = (int)(vars.gui_hero_1_stats_panel.transform.position.x + 57f + 147f + 15f);
				vars.gui_hero_1_stats_panel_text_power = (GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new Vector3((float)posX, (float)posY, (float)posZ - 1f), Quaternion.identity);
				vars.gui_hero_1_stats_panel_text_power.name = "vars.gui_hero_1_stats_panel_text_power";
				vars.gui_hero_1_stats_panel_text_power.tag = "Hero_1_stats_panel";
				((TextMesh)vars.gui_hero_1_stats_panel_text_power.GetComponent(typeof(TextMesh))).fontSize = 300;
				((TextMesh)vars.gui_hero_1_stats_panel_text_power.GetComponent(typeof(TextMesh))).color = new Color(1f, 1f, 1f, 1f);
				posX = (int)(vars.gui_hero_1_stats_panel.transform.position.x + 57f + 196f + 35f);
				vars.gui_hero_1_stats_panel_text_leadership = (GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new Vector3((float)posX, (float)posY, (float)posZ - 1f), Quaternion.identity);
				vars.gui_hero_1_stats_panel_text_leadership.name = "vars.gui_hero_1_stats_panel_text_leadership";
				vars.gui_hero_1_stats_panel_text_leadership.tag = "Hero_1_stats_panel";
				((TextMesh)vars.gui_hero_1_stats_panel_text_leadership.GetComponent(typeof(TextMesh))).fontSize = 300;
				((TextMesh)vars.gui_hero_1_stats_panel_text_leadership.GetComponent(typeof(TextMesh))).color = new Color(1f, 0.65f, 0.33f, 1f);
				posX = (int)(vars.gui_hero_1_stats_panel.transform.position.x + 57f + 245f + 33f);
				vars.gui_hero_1_stats_panel_text_mana = (GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new Vector3((float)posX, (float)posY, (float)posZ - 1f), Quaternion.identity);
				vars.gui_hero_1_stats_panel_text_mana.name = "vars.gui_hero_1_stats_panel_text_mana";
				vars.gui_hero_1_stats_panel_text_mana.tag = "Hero_1_stats_panel";
				((TextMesh)vars.gui_hero_1_stats_panel_text_mana.GetComponent(typeof(TextMesh))).fontSize = 300;
				((TextMesh)vars.gui_hero_1_stats_panel_text_mana.GetComponent(typeof(TextMesh))).color = new Color(0.47f, 0.62f, 0.9f, 1f);
				vars.gui_hero_1_stats_panel_status = 1;
			}
			else
			{
				main.destroys_tag("Hero_1_stats_panel");
				vars.gui_hero_1_stats_panel_status = 0;
			}
		}
		else if (id == 2)
		{
			if (vars.gui_hero_2_stats_panel_status == 0)
			{
				posX = (int)(vars.gui_btn_arrow_2.transform.position.x - 20f);
				posY = (int)vars.gui_btn_arrow_2.transform.position.y;
				posZ = (int)vars.gui_btn_arrow_2.transform.position.z;
				// Hero 2 uses the right-hand prefab, placed 20 to the left of its arrow, with
				// labels placed leftward. The offsets are -210, -155, -99 and -48 for attack to
				// power. Leadership sits at -332 and mana at -285, which mirrors their order.
				vars.gui_hero_2_stats_panel = (GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_fight["hero_stats_panel_r"], new Vector3((float)posX, (float)posY, (float)posZ + 1f), Quaternion.identity);
				vars.gui_hero_2_stats_panel.name = "vars.gui_hero_2_stats_panel";
				vars.gui_hero_2_stats_panel.tag = "Hero_2_stats_panel";
				posX = (int)(vars.gui_hero_2_stats_panel.transform.position.x - 210f + 0f);
				posY = (int)(vars.gui_hero_2_stats_panel.transform.position.y - 79f);
				vars.gui_hero_2_stats_panel_text_attack = (GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new Vector3((float)posX, (float)posY, (float)posZ - 1f), Quaternion.identity);
				vars.gui_hero_2_stats_panel_text_attack.name = "vars.gui_hero_2_stats_panel_text_attack";
				vars.gui_hero_2_stats_panel_text_attack.tag = "Hero_2_stats_panel";
				((TextMesh)vars.gui_hero_2_stats_panel_text_attack.GetComponent(typeof(TextMesh))).fontSize = 300;
				((TextMesh)vars.gui_hero_2_stats_panel_text_attack.GetComponent(typeof(TextMesh))).color = new Color(1f, 1f, 1f, 1f);
				posX = (int)(vars.gui_hero_2_stats_panel.transform.position.x - 210f + 49f + 6f);
				vars.gui_hero_2_stats_panel_text_defense = (GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new Vector3((float)posX, (float)posY, (float)posZ - 1f), Quaternion.identity);
				vars.gui_hero_2_stats_panel_text_defense.name = "vars.gui_hero_2_stats_panel_text_defense";
				vars.gui_hero_2_stats_panel_text_defense.tag = "Hero_2_stats_panel";
				((TextMesh)vars.gui_hero_2_stats_panel_text_defense.GetComponent(typeof(TextMesh))).fontSize = 300;
				((TextMesh)vars.gui_hero_2_stats_panel_text_defense.GetComponent(typeof(TextMesh))).color = new Color(1f, 1f, 1f, 1f);
				posX = (int)(vars.gui_hero_2_stats_panel.transform.position.x - 210f + 98f + 13f);
				vars.gui_hero_2_stats_panel_text_life = (GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new Vector3((float)posX, (float)posY, (float)posZ - 1f), Quaternion.identity);
				vars.gui_hero_2_stats_panel_text_life.name = "vars.gui_hero_2_stats_panel_text_life";
				vars.gui_hero_2_stats_panel_text_life.tag = "Hero_2_stats_panel";
				((TextMesh)vars.gui_hero_2_stats_panel_text_life.GetComponent(typeof(TextMesh))).fontSize = 300;
				((TextMesh)vars.gui_hero_2_stats_panel_text_life.GetComponent(typeof(TextMesh))).color = new Color(1f, 1f, 1f, 1f);
				posX = (int)(vars.gui_hero_2_stats_panel.transform.position.x - 210f + 147f + 15f);
				vars.gui_hero_2_stats_panel_text_power = (GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new Vector3((float)posX, (float)posY, (float)posZ - 1f), Quaternion.identity);
				vars.gui_hero_2_stats_panel_text_power.name = "vars.gui_hero_2_stats_panel_text_power";
				vars.gui_hero_2_stats_panel_text_power.tag = "Hero_2_stats_panel";
				((TextMesh)vars.gui_hero_2_stats_panel_text_power.GetComponent(typeof(TextMesh))).fontSize = 300;
				((TextMesh)vars.gui_hero_2_stats_panel_text_power.GetComponent(typeof(TextMesh))).color = new Color(1f, 1f, 1f, 1f);
				posX = (int)(vars.gui_hero_2_stats_panel.transform.position.x - 54f - 245f - 33f);
				vars.gui_hero_2_stats_panel_text_leadership = (GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new Vector3((float)posX, (float)posY, (float)posZ - 1f), Quaternion.identity);
				vars.gui_hero_2_stats_panel_text_leadership.name = "vars.gui_hero_2_stats_panel_text_leadership";
				vars.gui_hero_2_stats_panel_text_leadership.tag = "Hero_2_stats_panel";
				((TextMesh)vars.gui_hero_2_stats_panel_text_leadership.GetComponent(typeof(TextMesh))).fontSize = 300;
				((TextMesh)vars.gui_hero_2_stats_panel_text_leadership.GetComponent(typeof(TextMesh))).color = new Color(1f, 0.65f, 0.33f, 1f);
				posX = (int)(vars.gui_hero_2_stats_panel.transform.position.x - 54f - 196f - 35f);
				vars.gui_hero_2_stats_panel_text_mana = (GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new Vector3((float)posX, (float)posY, (float)posZ - 1f), Quaternion.identity);
				vars.gui_hero_2_stats_panel_text_mana.name = "vars.gui_hero_2_stats_panel_text_mana";
				vars.gui_hero_2_stats_panel_text_mana.tag = "Hero_2_stats_panel";
				((TextMesh)vars.gui_hero_2_stats_panel_text_mana.GetComponent(typeof(TextMesh))).fontSize = 300;
				((TextMesh)vars.gui_hero_2_stats_panel_text_mana.GetComponent(typeof(TextMesh))).color = new Color(0.47f, 0.62f, 0.9f, 1f);
				vars.gui_hero_2_stats_panel_status = 1;
			}
			else
			{
				main.destroys_tag("Hero_2_stats_panel");
				vars.gui_hero_2_stats_panel_status = 0;
			}
		}
	}
	public virtual void Main()
	{
	}
}
