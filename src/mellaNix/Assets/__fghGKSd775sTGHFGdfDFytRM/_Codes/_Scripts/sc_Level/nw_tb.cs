/*
 * Builds the pre-battle panel for the fight chosen on the map and keeps its selection markers
 * current. nw_tb_make stops sounds, optionally plays a call sound, initializes the fight level,
 * works out the gold and experience reward, and instantiates the backdrop, buttons, texts and
 * icon. It then calls nw_tb_units and nw_tb_spells, which place hidden unit and spell selection
 * lines from the two buttons it created, and nw_tb_fight_gui, which adds the leadership and mana
 * bars and fills the level texts. Every object is stored in a static field of vars and tagged with
 * NW_tb, an NW_tb_bot_line tag or Battlefield, so other code can reach it. nw_tb_update reads
 * those objects, so it works only after nw_tb_make has run.
 */
using Boo.Lang.Runtime;
using UnityEngine;

/// <summary>
/// Holds no state of its own: every method is static and reads and writes the shared fields of
/// vars, so the order in which the methods run decides which objects already exist.
/// </summary>
[System.Serializable]
public class nw_tb : UnityEngine.MonoBehaviour
{
	public nw_tb()
	{
	}
	/// <summary>
	/// Entry point that builds the whole panel. It must run before nw_tb_update, because that
	/// method dereferences the bottom lines and markers created here.
	/// </summary>
	public static void nw_tb_make()
	{
		// Both tags are stopped before the call sound starts, so only the new sound is heard once
		// the panel opens.
		main.as_stop_tag("Sound");
		main.as_stop_tag("Music");
		vars.snd_global_map_status = 0;
		// Sounds play through a 1-based pool of AudioSource objects indexed by snd_sound_id. The
		// index advances after each use and wraps back to 1. For example, with snd_sound_max 5 and
		// id 5, the clip plays on slot 5 and the id becomes 6, which is reset to 1.
		if (vars.SOUND_STATUS == 1)
		{
			((UnityEngine.AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(UnityEngine.AudioSource))).clip = vars.PRAR_sound["h_snd_fight_call"];
			((UnityEngine.AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(UnityEngine.AudioSource))).volume = vars.PRAR_sound_volume["h_snd_fight_call"];
			((UnityEngine.AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(UnityEngine.AudioSource))).Play();
			vars.snd_sound_id++;
			if (vars.snd_sound_id > vars.snd_sound_max)
			{
				vars.snd_sound_id = 1;
			}
		}
		// Runs before vars.fight_level is read below, using the circle selected on the map.
		fight_level.fight_level_init(vars.gm_circle_fight_select);
		// posX and posY are reused as scratch values: first as screen coordinates, then as the
		// gold and experience bases, then as coordinates again.
		int level = 0;
		int posX = 0;
		int posY = 0;
		int posZ = 0;
		string prefabName = string.Empty;
		int bonusGold = 0;
		int expFactor = 0;
		int goldFactor = 0;
		int rewardGold = 0;
		int rewardExp = 0;
		// Depth of the black backdrop. Every later piece subtracts 1 to 3 from it, so the panel
		// parts get a lower z than the backdrop and keep a fixed order among themselves.
		int baseDepth = 200;
		// Both button status flags start at 1 and the army selection is cleared each time the
		// panel is built.
		vars.nw_tb_btn_to_battle_status = 1;
		vars.nw_tb_btn_back_status = 1;
		vars.nw_army_unit_select = 0;
		vars.mouse_time_status = 0;
		level = vars.fight_level;
		// Maps the fight level to reward multipliers. For example, level 3 gives 3 and 3, level 6
		// gives 5 and 3, level 8 gives 7 and 4, level 10 gives 8 and 3, level 12 gives 10 and 4,
		// level 14 gives 11 and 3, and level 16 gives 13 and 4. Above 16 no branch matches, so
		// both factors stay 0 and the gold reward equals bonusGold alone.
		if (level <= 4)
		{
			expFactor = level;
			goldFactor = level;
		}
		else
		{
			if (level < 8)
			{
				expFactor = level - 1;
				goldFactor = 3;
			}
			else
			{
				if (level == 8)
				{
					expFactor = level - 1;
					goldFactor = 4;
				}
				else
				{
					if (level < 12)
					{
						expFactor = level - 2;
						goldFactor = 3;
					}
					else
					{
						if (level == 12)
						{
							expFactor = level - 2;
							goldFactor = 4;
						}
						else
						{
							if (level < 16)
							{
								expFactor = level - 3;
								goldFactor = 3;
							}
							else
							{
								if (level == 16)
								{
									expFactor = level - 3;
									goldFactor = 4;
								}
							}
						}
					}
				}
			}
		}
		posZ = baseDepth;
		// The black backdrop is placed at the origin at baseDepth. Its alpha is set to 0.9 so the
		// scene behind stays faintly visible.
		vars.nw_tb_shadow = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_bg_black"], new UnityEngine.Vector3(0, 0, posZ), UnityEngine.Quaternion.identity);
		vars.nw_tb_shadow.name = "vars.nw_tb_shadow";
		vars.nw_tb_shadow.tag = "NW_tb";
		float shadowAlpha = 0.9f;
		// Material.color returns a Color struct by value. The copy is edited and assigned back,
		// because changing the alpha on the returned value would not reach the material.
		UnityEngine.Color shadowColor = vars.nw_tb_shadow.renderer.material.color;
		shadowColor.a = shadowAlpha;
		vars.nw_tb_shadow.renderer.material.color = shadowColor;
		posX = 0;
		// The text background is the anchor for most later pieces: they read its transform
		// position instead of repeating this formula.
		posY = vars.PY - vars.SCREEN_HEIGHT / 2 + 110;
		vars.nw_tb_text_back = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_gm["h_nw_tb_text_back"], new UnityEngine.Vector3(posX, posY, posZ - 1), UnityEngine.Quaternion.identity);
		vars.nw_tb_text_back.name = "vars.nw_tb_text_back";
		vars.nw_tb_text_back.tag = "NW_tb";
		// The float position is cast to int, so any fractional part of the anchor is truncated
		// before the offsets are added.
		posX = (int)vars.nw_tb_text_back.transform.position.x;
		posY = (int)(vars.nw_tb_text_back.transform.position.y - 82 - 6);
		vars.nw_tb_btn_to_battle = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_gm["h_nw_tb_btn_to_battle"], new UnityEngine.Vector3(posX, posY, posZ - 2), UnityEngine.Quaternion.identity);
		vars.nw_tb_btn_to_battle.name = "vars.nw_tb_btn_to_battle";
		vars.nw_tb_btn_to_battle.tag = "NW_tb";
		// Placing the label 0.1 lower in z than its button keeps the text in front of the button
		// sprite at the same x and y.
		vars.nw_tb_to_battle_text = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new UnityEngine.Vector3(posX, posY - 142, posZ - 2 - 0.1f), UnityEngine.Quaternion.identity);
		vars.nw_tb_to_battle_text.name = "vars.nw_tb_to_battle_text";
		vars.nw_tb_to_battle_text.tag = "NW_tb";
		((UnityEngine.TextMesh)vars.nw_tb_to_battle_text.GetComponent(typeof(UnityEngine.TextMesh))).text = vars.nw_tb_to_battle_text_lang;
		((UnityEngine.TextMesh)vars.nw_tb_to_battle_text.GetComponent(typeof(UnityEngine.TextMesh))).fontSize = 500;
		((UnityEngine.TextMesh)vars.nw_tb_to_battle_text.GetComponent(typeof(UnityEngine.TextMesh))).color = new UnityEngine.Color(0.2f, 0.18f, 0.08f, 1);
		// The star graphic and the reward line sit relative to this point. The reward text is
		// shifted 142 left and 76 down from it.
		posX = vars.PX + 200;
		posY = vars.PY - 55;
		// The prefab key depends on the opponent kind and the circle's value. For example, a
		// "unit" opponent with value 2 gives "h_nw_tb_stars_2", and a hero gives "h_nw_tb_star_2".
		// The key must exist in PRAR_gm.
		if (vars.level_hero_2_who[vars.fight_level] == "unit")
		{
			prefabName = RuntimeServices.op_Addition("h_nw_tb_stars_", vars.gm_circle_fight_value[vars.fight_level]);
		}
		else
		{
			prefabName = RuntimeServices.op_Addition("h_nw_tb_star_", vars.gm_circle_fight_value[vars.fight_level]);
		}
		vars.nw_tb_stars = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_gm[prefabName], new UnityEngine.Vector3(posX, posY, posZ - 3), UnityEngine.Quaternion.identity);
		vars.nw_tb_stars.name = "vars.nw_tb_stars";
		vars.nw_tb_stars.tag = "NW_tb";
		vars.nw_tb_reward_text = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new UnityEngine.Vector3(posX - 142, posY - 76, posZ - 3), UnityEngine.Quaternion.identity);
		vars.nw_tb_reward_text.name = "vars.nw_tb_reward_text";
		vars.nw_tb_reward_text.tag = "NW_tb";
		((UnityEngine.TextMesh)vars.nw_tb_reward_text.GetComponent(typeof(UnityEngine.TextMesh))).anchor = UnityEngine.TextAnchor.MiddleLeft;
		((UnityEngine.TextMesh)vars.nw_tb_reward_text.GetComponent(typeof(UnityEngine.TextMesh))).alignment = UnityEngine.TextAlignment.Left;
		((UnityEngine.TextMesh)vars.nw_tb_reward_text.GetComponent(typeof(UnityEngine.TextMesh))).fontSize = 230;
		((UnityEngine.TextMesh)vars.nw_tb_reward_text.GetComponent(typeof(UnityEngine.TextMesh))).color = new UnityEngine.Color(0.92f, 0.86f, 0.57f, 1);
		// A flat 100 gold bonus applies to a "unit" opponent with value 2, or to a "hero" or
		// "elite" opponent with value 0.
		if ((vars.level_hero_2_who[vars.fight_level] == "unit" && vars.gm_circle_fight_value[vars.fight_level] == 2) || (((vars.level_hero_2_who[vars.fight_level] == "hero" || vars.level_hero_2_who[vars.fight_level] == "elite") && vars.gm_circle_fight_value[vars.fight_level] == 0)))
		{
			bonusGold = 100;
		}
		// Chooses the gold and experience bases. The higher pair, 50 and 100, goes to the same
		// cases as the bonus, plus a "unit" opponent with value 0 or 1. Otherwise a level within 3
		// of gm_circle_fight_max_open gets 5 and 10, and every other level gets 1 and 1.
		if ((vars.level_hero_2_who[vars.fight_level] == "unit" && vars.gm_circle_fight_value[vars.fight_level] < 3) || (((vars.level_hero_2_who[vars.fight_level] == "hero" || vars.level_hero_2_who[vars.fight_level] == "elite") && vars.gm_circle_fight_value[vars.fight_level] == 0)))
		{
			posX = 50;
			posY = 100;
		}
		else
		{
			if (vars.gm_circle_fight_max_open - vars.fight_level <= 3)
			{
				posX = 5;
				posY = 10;
			}
			else
			{
				posX = 1;
				posY = 1;
			}
		}
		// Gold is the base times goldFactor plus the bonus, and experience is 3 times the base
		// times expFactor. For example, level 6 against a "unit" opponent with value 2 gives
		// 50*3+100 = 250 gold and 3*100*5 = 1500 experience. Level 10 against a unit with value 3,
		// when max_open is 12, gives 5*3 = 15 gold and 3*10*8 = 240 experience.
		posX *= goldFactor;
		posX += bonusGold;
		rewardGold = posX;
		rewardExp = 3 * posY * expFactor;
		// Only "RUS" and "ENG" write the reward line. For any other LANG value, this method leaves
		// the text unset.
		if (vars.LANG == "RUS")
		{
			((UnityEngine.TextMesh)vars.nw_tb_reward_text.GetComponent(typeof(UnityEngine.TextMesh))).text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Награда (золото: ", rewardGold), ", опыт: "), rewardExp), ")");
		}
		else
		{
			if (vars.LANG == "ENG")
			{
				((UnityEngine.TextMesh)vars.nw_tb_reward_text.GetComponent(typeof(UnityEngine.TextMesh))).text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Reward (gold: ", rewardGold), ", exp: "), rewardExp), ").");
			}
		}
		// The title background and the title text sit 180 and 199 above the text background. The
		// title string itself is written later, in nw_tb_fight_gui.
		posX = 0;
		posY = (int)(vars.nw_tb_text_back.transform.position.y + 180);
		vars.nw_tb_main_back = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_gm["h_nw_tb_main_back"], new UnityEngine.Vector3(posX, posY, posZ - 2), UnityEngine.Quaternion.identity);
		vars.nw_tb_main_back.name = "vars.nw_tb_main_back";
		vars.nw_tb_main_back.tag = "NW_tb";
		posX = 0;
		posY = (int)(vars.nw_tb_text_back.transform.position.y + 199);
		vars.nw_tb_main_text = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new UnityEngine.Vector3(posX, posY, posZ - 3), UnityEngine.Quaternion.identity);
		vars.nw_tb_main_text.name = "vars.nw_tb_main_text";
		vars.nw_tb_main_text.tag = "NW_tb";
		((UnityEngine.TextMesh)vars.nw_tb_main_text.GetComponent(typeof(UnityEngine.TextMesh))).fontSize = 500;
		// The opponent icon uses the key "h_nw_tb_icon_o_lvl_<level>". "_2" is appended for a
		// "unit" opponent whose stage is above 1. For example, level 5 at stage 2 gives
		// "h_nw_tb_icon_o_lvl_5_2".
		posX = vars.PX + 130;
		posY = (int)vars.nw_tb_text_back.transform.position.y;
		level = vars.fight_level;
		prefabName = RuntimeServices.op_Addition("h_nw_tb_icon_o_lvl_", level);
		if ((vars.level_hero_2_who[level] == "unit" && vars.gm_circle_fight_stage[level] > 1))
		{
			prefabName = RuntimeServices.op_Addition(prefabName, "_2");
		}
		vars.nw_tb_icon_unit_face = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_gm[prefabName], new UnityEngine.Vector3(posX, posY + 5, posZ - 2), UnityEngine.Quaternion.identity);
		vars.nw_tb_icon_unit_face.name = "vars.gm_icon_unit_face";
		vars.nw_tb_icon_unit_face.tag = "NW_tb";
		posX = vars.PX + 245;
		posY = (int)vars.nw_tb_text_back.transform.position.y;
		// Only the size and the left anchor are set here. The description string is filled in by
		// nw_tb_fight_gui.
		vars.nw_tb_description_text = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new UnityEngine.Vector3(posX, posY + 7, posZ - 2), UnityEngine.Quaternion.identity);
		vars.nw_tb_description_text.name = "vars.nw_tb_description_text";
		vars.nw_tb_description_text.tag = "NW_tb";
		((UnityEngine.TextMesh)vars.nw_tb_description_text.GetComponent(typeof(UnityEngine.TextMesh))).fontSize = 300;
		((UnityEngine.TextMesh)vars.nw_tb_description_text.GetComponent(typeof(UnityEngine.TextMesh))).anchor = UnityEngine.TextAnchor.MiddleLeft;
		// The units and spells buttons share one y, 305 below the text background, at vars.PX and
		// at vars.PX plus SCREEN_WIDTH. Their labels are shifted inward by 160 and by 150.
		posX = vars.PX;
		posY = (int)(vars.nw_tb_text_back.transform.position.y - 305);
		vars.nw_tb_btn_units = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_gm["h_nw_tb_btn_units"], new UnityEngine.Vector3(posX, posY, posZ - 2), UnityEngine.Quaternion.identity);
		vars.nw_tb_btn_units.name = "vars.nw_tb_btn_units";
		vars.nw_tb_btn_units.tag = "NW_tb";
		vars.nw_tb_units_text = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new UnityEngine.Vector3(posX + 160, posY + 48, posZ - 2 - 0.1f), UnityEngine.Quaternion.identity);
		vars.nw_tb_units_text.name = "vars.nw_tb_units_text";
		vars.nw_tb_units_text.tag = "NW_tb";
		((UnityEngine.TextMesh)vars.nw_tb_units_text.GetComponent(typeof(UnityEngine.TextMesh))).text = vars.nw_tb_units_text_lang;
		((UnityEngine.TextMesh)vars.nw_tb_units_text.GetComponent(typeof(UnityEngine.TextMesh))).fontSize = 430;
		((UnityEngine.TextMesh)vars.nw_tb_units_text.GetComponent(typeof(UnityEngine.TextMesh))).color = new UnityEngine.Color(0.2f, 0.18f, 0.08f, 1);
		posX = vars.PX + vars.SCREEN_WIDTH;
		vars.nw_tb_btn_spells = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_gm["h_nw_tb_btn_spells"], new UnityEngine.Vector3(posX, posY, posZ - 2), UnityEngine.Quaternion.identity);
		vars.nw_tb_btn_spells.name = "vars.nw_tb_btn_spells";
		vars.nw_tb_btn_spells.tag = "NW_tb";
		vars.nw_tb_spells_text = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new UnityEngine.Vector3(posX - 150, posY + 48, posZ - 2 - 0.1f), UnityEngine.Quaternion.identity);
		vars.nw_tb_spells_text.name = "vars.nw_tb_spells_text";
		vars.nw_tb_spells_text.tag = "NW_tb";
		((UnityEngine.TextMesh)vars.nw_tb_spells_text.GetComponent(typeof(UnityEngine.TextMesh))).text = vars.nw_tb_spells_text_lang;
		((UnityEngine.TextMesh)vars.nw_tb_spells_text.GetComponent(typeof(UnityEngine.TextMesh))).fontSize = 430;
		((UnityEngine.TextMesh)vars.nw_tb_spells_text.GetComponent(typeof(UnityEngine.TextMesh))).color = new UnityEngine.Color(0.2f, 0.18f, 0.08f, 1);
		// The back button sits 51 left of vars.PX plus SCREEN_WIDTH. Its label is placed 90
		// further left and 37 lower.
		posX = (vars.PX + vars.SCREEN_WIDTH) - 51;
		posY = vars.PY - 3;
		vars.nw_tb_btn_back = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_btn_back"], new UnityEngine.Vector3(posX, posY, posZ - 1), UnityEngine.Quaternion.identity);
		vars.nw_tb_btn_back.name = "vars.nw_tb_btn_back";
		vars.nw_tb_btn_back.tag = "NW_tb";
		vars.main_back_text = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new UnityEngine.Vector3(posX - 90, posY - 37, posZ - 1 - 1), UnityEngine.Quaternion.identity);
		vars.main_back_text.name = "vars.main_back_text";
		vars.main_back_text.tag = "NW_tb";
		((UnityEngine.TextMesh)vars.main_back_text.GetComponent(typeof(UnityEngine.TextMesh))).text = vars.main_back_text_lang;
		((UnityEngine.TextMesh)vars.main_back_text.GetComponent(typeof(UnityEngine.TextMesh))).fontSize = 430;
		((UnityEngine.TextMesh)vars.main_back_text.GetComponent(typeof(UnityEngine.TextMesh))).color = new UnityEngine.Color(0.2f, 0.18f, 0.08f, 1);
		// This order matters. nw_tb_units and nw_tb_spells read the positions of the buttons
		// created above, and nw_tb_fight_gui writes into nw_tb_main_text and
		// nw_tb_description_text. All three receive or use the same base depth.
		nw_tb_units(posZ);
		nw_tb_spells(posZ);
		nw_tb_fight_gui();
	}
	/// <summary>
	/// Builds the hidden unit selection line for the nine army entries, then the visible bottom
	/// unit panel for the hero's slots. wrk_int_3 arrives as the caller's base depth and is later
	/// overwritten with panelDepth and panelDepth - 1 for the panel pieces.
	/// </summary>
	public static void nw_tb_units(int wrk_int_3)
	{
		int index = 0;
		int posX = 0;
		int posY = 0;
		int lastUnitSlot = 0;
		float baseCooldown = 0;
		float cooldown = 0;
		int unitTypeId = 0;
		string prefabName = string.Empty;
		// The bottom panel uses depth 190. Both borders are moved to 191 so they sit just behind
		// the panel pieces, which use 190 and lower.
		int panelDepth = 190;
		int borderDepth = panelDepth + 1;
		UnityEngine.Vector3 borderLeftPosition = vars.border_left.transform.position;
		borderLeftPosition.z = borderDepth;
		vars.border_left.transform.position = borderLeftPosition;
		UnityEngine.Vector3 borderRightPosition = vars.border_right.transform.position;
		borderRightPosition.z = borderDepth;
		vars.border_right.transform.position = borderRightPosition;
		posX = (int)vars.nw_tb_btn_units.transform.position.x;
		posY = (int)vars.nw_tb_btn_units.transform.position.y;
		// The bottom line and all of its parts are created with their renderers disabled. They are
		// tagged so the whole line can be found as one group.
		vars.nw_tb_bot_line_units = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_gm["h_nw_tb_bot_line"], new UnityEngine.Vector3(posX, posY, wrk_int_3 - 3), UnityEngine.Quaternion.identity);
		vars.nw_tb_bot_line_units.name = "vars.nw_tb_bot_line_units";
		vars.nw_tb_bot_line_units.tag = "NW_tb_bot_line_units";
		vars.nw_tb_bot_line_units.renderer.enabled = false;
		index = 1;
		// Places nine icons spaced 120 apart, ending near the right edge. Index 9 adds no offset
		// and index 1 adds -960, so the icons run leftward from vars.PX + SCREEN_WIDTH - 188 -
		// GUI_UNIT_HEIGHT/2.
		for (; index <= 9; index++)
		{
			posX = ((vars.PX + vars.SCREEN_WIDTH) - 188 + (120 * (index - 9))) - vars.GUI_UNIT_HEIGHT / 2;
			posY = (int)(((vars.nw_tb_btn_units.transform.position.y + vars.GUI_UNIT_HEIGHT / 2) + 82) + 2);
			// Unit type ids combine race and unit id. For example, race 2 with uid 7 gives 207,
			// which indexes unit_type_h and the other unit_type tables.
			unitTypeId = vars.hero_1_race_id * 100 + vars.nw_army_uid[index];
			// A positive status uses the unit's own icon, -1 uses the same icon with "_closed"
			// appended, and 0 uses the generic closed icon from PRAR_fight.
			if (vars.nw_army_icon_unit_status[index] > 0)
			{
				prefabName = RuntimeServices.op_Addition("icon_", vars.unit_type_h[unitTypeId]);
			}
			else if (vars.nw_army_icon_unit_status[index] == -1)
			{
				prefabName = RuntimeServices.op_Addition(RuntimeServices.op_Addition("icon_", vars.unit_type_h[unitTypeId]), "_closed");
			}
			else if (vars.nw_army_icon_unit_status[index] == 0)
			{
				prefabName = "h_fight_gui_icon_unit_closed";
			}
			vars.nw_tb_bot_line_units_icon_unit[index] = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_fight[prefabName], new UnityEngine.Vector3(posX, posY, wrk_int_3), UnityEngine.Quaternion.identity);
			vars.nw_tb_bot_line_units_icon_unit[index].name = RuntimeServices.op_Addition(RuntimeServices.op_Addition("vars.nw_tb_bot_line_units_icon_unit[", index), "]");
			vars.nw_tb_bot_line_units_icon_unit[index].tag = "NW_tb_bot_line_units";
			vars.nw_tb_bot_line_units_icon_unit[index].renderer.enabled = false;
			// Each entry gets a selection marker offset toward one corner of its icon and 5 lower
			// in z, so it draws over the icon. nw_tb_update turns these markers on.
			vars.nw_tb_bot_line_units_icon_unit_selected[index] = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_gm["h_nw_tb_bot_line_units_icon_unit_selected"], new UnityEngine.Vector3((posX + vars.GUI_UNIT_HEIGHT) - 15, (posY - vars.GUI_UNIT_HEIGHT) + 15, wrk_int_3 - 5), UnityEngine.Quaternion.identity);
			vars.nw_tb_bot_line_units_icon_unit_selected[index].name = RuntimeServices.op_Addition(RuntimeServices.op_Addition("vars.nw_tb_bot_line_units_icon_unit_selected[", index), "]");
			vars.nw_tb_bot_line_units_icon_unit_selected[index].tag = "NW_tb_bot_line_units_selected";
			vars.nw_tb_bot_line_units_icon_unit_selected[index].renderer.enabled = false;
		}
		// The line's title background and the text sit 160 right of and 163 above the units
		// button. The OK button sits 102 right of and 82 above it.
		posX = (int)(vars.nw_tb_btn_units.transform.position.x + 160);
		posY = (int)(vars.nw_tb_btn_units.transform.position.y + 163);
		vars.nw_tb_bot_line_units_main_back = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_gm["h_nw_tb_bot_line_main_back"], new UnityEngine.Vector3(posX, posY, wrk_int_3 - 3), UnityEngine.Quaternion.identity);
		vars.nw_tb_bot_line_units_main_back.name = "vars.nw_tb_bot_line_units_main_back";
		vars.nw_tb_bot_line_units_main_back.tag = "NW_tb_bot_line_units";
		vars.nw_tb_bot_line_units_main_back.renderer.enabled = false;
		vars.nw_tb_bot_line_units_main_text = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new UnityEngine.Vector3(posX, posY + 15, wrk_int_3 - 4), UnityEngine.Quaternion.identity);
		vars.nw_tb_bot_line_units_main_text.name = "vars.nw_tb_bot_line_units_main_text";
		vars.nw_tb_bot_line_units_main_text.tag = "NW_tb_bot_line_units";
		((UnityEngine.TextMesh)vars.nw_tb_bot_line_units_main_text.GetComponent(typeof(UnityEngine.TextMesh))).fontSize = 250;
		((UnityEngine.TextMesh)vars.nw_tb_bot_line_units_main_text.GetComponent(typeof(UnityEngine.TextMesh))).text = RuntimeServices.op_Addition(vars.nw_tb_bot_line_units_main_text_lang, ":");
		vars.nw_tb_bot_line_units_main_text.renderer.enabled = false;
		posX = (int)(vars.nw_tb_btn_units.transform.position.x + 102);
		posY = (int)(vars.nw_tb_btn_units.transform.position.y + 82);
		vars.nw_tb_bot_line_units_btn_ok = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_gm["h_nw_tb_btn_ok"], new UnityEngine.Vector3(posX, posY, wrk_int_3), UnityEngine.Quaternion.identity);
		vars.nw_tb_bot_line_units_btn_ok.name = "vars.nw_tb_bot_line_units_btn_ok";
		vars.nw_tb_bot_line_units_btn_ok.tag = "NW_tb_bot_line_units";
		vars.nw_tb_bot_line_units_btn_ok.renderer.enabled = false;
		// lastUnitSlot ends as the highest slot index whose gui_uid is 0 or more, and stays 0 when
		// no slot qualifies. The panel is positioned from it below.
		index = 1;
		for (; index <= vars.gui_icon_units_amount; index++)
		{
			if (vars.gui_uid[index] >= 0)
			{
				lastUnitSlot = index;
			}
		}
		// The panel is pushed left by one slot width plus 6 for each slot beyond lastUnitSlot, out
		// of 6. For example, lastUnitSlot 4 shifts it 2*(GUI_UNIT_HEIGHT+6) to the left.
		posX = vars.PX - ((vars.GUI_UNIT_HEIGHT + 6) * (6 - lastUnitSlot));
		posY = vars.PY - vars.SCREEN_HEIGHT;
		wrk_int_3 = panelDepth;
		vars.gui_hero_panel_units = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_fight["hero_panel_units"], new UnityEngine.Vector3(posX, posY, wrk_int_3), UnityEngine.Quaternion.identity);
		vars.gui_hero_panel_units.name = "vars.gui_hero_panel_units";
		vars.gui_hero_panel_units.tag = "Battlefield";
		index = 1;
		// Only slots with a gui_uid of 0 or more get icons. Each icon steps right by
		// GUI_UNIT_HEIGHT+6 from vars.PX + 175.
		for (; index <= vars.gui_icon_units_amount; index++)
		{
			if (vars.gui_uid[index] >= 0)
			{
				posX = vars.PX + 175 + ((vars.GUI_UNIT_HEIGHT + 6) * (index - 1));
				posY = vars.GUI_UNIT_ICON_Y;
				wrk_int_3 = panelDepth - 1;
				unitTypeId = vars.hero_1_race_id * 100 + vars.gui_uid[index];
				// A positive uid uses the unit's icon and 0 uses the empty-slot icon.
				if (vars.gui_uid[index] > 0)
				{
					prefabName = RuntimeServices.op_Addition("icon_", vars.unit_type_h[unitTypeId]);
				}
				else if (vars.gui_uid[index] == 0)
				{
					prefabName = "h_fight_gui_icon_unit_empty";
				}
				vars.gui_icon_unit[index] = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_fight[prefabName], new UnityEngine.Vector3(posX, posY, wrk_int_3), UnityEngine.Quaternion.identity);
				vars.gui_icon_unit[index].name = RuntimeServices.op_Addition(RuntimeServices.op_Addition("vars.gui_icon_unit[", index), "]");
				vars.gui_icon_unit[index].tag = "Battlefield";
				// Called right after the icon object is stored in gui_icon_unit[index], because it
				// takes only the slot index.
				fight_gui.gui_icon_unit_set_status(index);
				vars.gui_icon_unit_update[index] = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_fight["h_fight_gui_icon_unit_update"], new UnityEngine.Vector3(posX + vars.GUI_UNIT_HEIGHT / 2, vars.GUI_UNIT_ICON_Y - vars.GUI_UNIT_HEIGHT / 2, wrk_int_3 - 1), UnityEngine.Quaternion.identity);
				vars.gui_icon_unit_update[index].name = RuntimeServices.op_Addition(RuntimeServices.op_Addition("vars.gui_icon_unit_update[", index), "]");
				vars.gui_icon_unit_update[index].tag = "Battlefield";
				vars.gui_icon_unit_leadership_cost[index] = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_fight["back_number"], new UnityEngine.Vector3(posX + vars.GUI_UNIT_HEIGHT / 2, vars.PY - vars.SCREEN_HEIGHT - 6, wrk_int_3 - 2), UnityEngine.Quaternion.identity);
				vars.gui_icon_unit_leadership_cost[index].name = RuntimeServices.op_Addition(RuntimeServices.op_Addition("vars.gui_icon_unit_leadership_cost[", index), "]");
				vars.gui_icon_unit_leadership_cost[index].tag = "Battlefield";
				vars.gui_icon_unit_leadership_cost_text[index] = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new UnityEngine.Vector3(posX + vars.GUI_UNIT_HEIGHT / 2, (vars.PY - vars.SCREEN_HEIGHT) + 13, wrk_int_3 - 3), UnityEngine.Quaternion.identity);
				vars.gui_icon_unit_leadership_cost_text[index].name = RuntimeServices.op_Addition(RuntimeServices.op_Addition("vars.gui_icon_unit_leadership_cost_text[", index), "]");
				vars.gui_icon_unit_leadership_cost_text[index].tag = "Battlefield";
				((UnityEngine.TextMesh)vars.gui_icon_unit_leadership_cost_text[index].GetComponent(typeof(UnityEngine.TextMesh))).color = new UnityEngine.Color(1, 0.65f, 0.33f, 1);
				((UnityEngine.TextMesh)vars.gui_icon_unit_leadership_cost_text[index].GetComponent(typeof(UnityEngine.TextMesh))).fontSize = 260;
				// The stack amount is 1 for a slot whose status is 0 or more, and 0 otherwise.
				if (vars.gui_icon_unit_status[index] >= 0)
				{
					vars.gui_icon_unit_stack_amount[index] = 1;
				}
				else
				{
					vars.gui_icon_unit_stack_amount[index] = 0;
				}
				vars.gui_icon_unit_stack_amount_text[index] = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new UnityEngine.Vector3(posX + vars.GUI_UNIT_HEIGHT / 2, posY, wrk_int_3 - 2), UnityEngine.Quaternion.identity);
				vars.gui_icon_unit_stack_amount_text[index].name = RuntimeServices.op_Addition(RuntimeServices.op_Addition("vars.gui_icon_unit_stack_amount_text[", index), "]");
				vars.gui_icon_unit_stack_amount_text[index].tag = "Battlefield";
				((UnityEngine.TextMesh)vars.gui_icon_unit_stack_amount_text[index].GetComponent(typeof(UnityEngine.TextMesh))).fontSize = 270;
				vars.gui_icon_unit_stack_amount_bg[index] = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_fight["u1_stack_amount_bg"], new UnityEngine.Vector3(posX + vars.GUI_UNIT_HEIGHT / 2, posY - 3, wrk_int_3 - 1), UnityEngine.Quaternion.identity);
				vars.gui_icon_unit_stack_amount_bg[index].name = RuntimeServices.op_Addition(RuntimeServices.op_Addition("vars.gui_icon_unit_stack_amount_bg[", index), "]");
				vars.gui_icon_unit_stack_amount_bg[index].tag = "Battlefield";
				// For a negative status, the upgrade mark, stack badge, stack text and leadership
				// cost badge and text are hidden, but the icon itself stays visible.
				if (vars.gui_icon_unit_status[index] <= -1)
				{
					vars.gui_icon_unit_update[index].renderer.enabled = false;
					vars.gui_icon_unit_stack_amount_bg[index].renderer.enabled = false;
					vars.gui_icon_unit_stack_amount_text[index].renderer.enabled = false;
					vars.gui_icon_unit_leadership_cost[index].renderer.enabled = false;
					vars.gui_icon_unit_leadership_cost_text[index].renderer.enabled = false;
				}
				vars.gui_icon_unit_leadership[index] = vars.unit_type_leadership[unitTypeId];
				// When the hero upgrade flag is 1, the cooldown is cut to three quarters and
				// rounded up. For example, a base of 10 gives Ceil(7.5) = 8, and a base of 4 gives
				// 3. Any other flag value keeps the base cooldown.
				if (vars.unit_type_cooldown_hero_upgrade[unitTypeId] != 1)
				{
					cooldown = vars.unit_type_cooldown[unitTypeId];
				}
				else
				{
					baseCooldown = vars.unit_type_cooldown[unitTypeId];
					cooldown = UnityEngine.Mathf.Ceil(baseCooldown * 3 / 4);
				}
				vars.gui_icon_unit_cooldown[index] = (int)cooldown;
			}
		}
	}
	/// <summary>
	/// Mirrors nw_tb_units on the spells side: a hidden selection line for the nine spell entries,
	/// then the visible bottom spell panel for the hero's slots. wrk_int_3 is reused for depth in
	/// the same way.
	/// </summary>
	public static void nw_tb_spells(int wrk_int_3)
	{
		int index = 0;
		int posX = 0;
		int posY = 0;
		int lastSpellSlot = 0;
		string prefabName = string.Empty;
		int panelDepth = 190;
		posX = (int)vars.nw_tb_btn_spells.transform.position.x;
		posY = (int)vars.nw_tb_btn_spells.transform.position.y;
		vars.nw_tb_bot_line_spells = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_gm["h_nw_tb_bot_line"], new UnityEngine.Vector3(posX, posY, wrk_int_3 - 3), UnityEngine.Quaternion.identity);
		vars.nw_tb_bot_line_spells.name = "vars.nw_tb_bot_line_spells";
		vars.nw_tb_bot_line_spells.tag = "NW_tb_bot_line_spells";
		// The same bottom-line prefab as the units side is flipped horizontally by negating its x
		// scale, so it mirrors the units line.
		float flippedScaleX = vars.nw_tb_bot_line_spells.transform.localScale.x * -1;
		UnityEngine.Vector3 spellsLineScale = vars.nw_tb_bot_line_spells.transform.localScale;
		spellsLineScale.x = flippedScaleX;
		vars.nw_tb_bot_line_spells.transform.localScale = spellsLineScale;
		vars.nw_tb_bot_line_spells.renderer.enabled = false;
		index = 1;
		// The spell icons run rightward from vars.PX + 178, spaced 120 apart. Their y is taken
		// from the units button, which shares its y with the spells button.
		for (; index <= 9; index++)
		{
			posX = vars.PX + 178 + (120 * (index - 1));
			posY = (int)(vars.nw_tb_btn_units.transform.position.y + 82 + 2);
			// A positive status uses the spell's icon, "h_fight_gui_s" followed by the sid, and 0
			// uses the closed spell icon.
			if (vars.nw_spells_icon_spell_status[index] > 0)
			{
				prefabName = RuntimeServices.op_Addition("h_fight_gui_s", vars.nw_spells_sid[index]);
			}
			else if (vars.nw_spells_icon_spell_status[index] == 0)
			{
				prefabName = "h_fight_gui_icon_spell_closed";
			}
			vars.nw_tb_bot_line_spells_icon_spell[index] = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_fight[prefabName], new UnityEngine.Vector3(posX, posY, wrk_int_3), UnityEngine.Quaternion.identity);
			vars.nw_tb_bot_line_spells_icon_spell[index].name = RuntimeServices.op_Addition(RuntimeServices.op_Addition("vars.nw_tb_bot_line_spells_icon_spell[", index), "]");
			vars.nw_tb_bot_line_spells_icon_spell[index].tag = "NW_tb_bot_line_spells";
			vars.nw_tb_bot_line_spells_icon_spell[index].renderer.enabled = false;
			// The marker reuses the unit marker prefab, offset by half the spell icon height and
			// placed 5 lower in z so it draws over the icon.
			vars.nw_tb_bot_line_spells_icon_spell_selected[index] = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_gm["h_nw_tb_bot_line_units_icon_unit_selected"], new UnityEngine.Vector3(posX + vars.GUI_MAGIC_SPELL_HEIGHT / 2 - 30, (posY - vars.GUI_MAGIC_SPELL_HEIGHT / 2) + 20, wrk_int_3 - 5), UnityEngine.Quaternion.identity);
			vars.nw_tb_bot_line_spells_icon_spell_selected[index].name = RuntimeServices.op_Addition(RuntimeServices.op_Addition("vars.nw_tb_bot_line_spells_icon_spell_selected[", index), "]");
			vars.nw_tb_bot_line_spells_icon_spell_selected[index].tag = "NW_tb_bot_line_spells_selected";
			vars.nw_tb_bot_line_spells_icon_spell_selected[index].renderer.enabled = false;
		}
		// The spells title sits 160 left of vars.PX + SCREEN_WIDTH, mirroring the units title 160
		// right of vars.PX. The OK button below mirrors the units button with -102 instead of
		// +102.
		posX = (int)(vars.nw_tb_btn_units.transform.position.x + vars.SCREEN_WIDTH - 160);
		posY = (int)(vars.nw_tb_btn_units.transform.position.y + 163);
		vars.nw_tb_bot_line_spells_main_back = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_gm["h_nw_tb_bot_line_main_back"], new UnityEngine.Vector3(posX, posY, wrk_int_3 - 3), UnityEngine.Quaternion.identity);
		vars.nw_tb_bot_line_spells_main_back.name = "vars.nw_tb_bot_line_spells_main_back";
		vars.nw_tb_bot_line_spells_main_back.tag = "NW_tb_bot_line_spells";
		vars.nw_tb_bot_line_spells_main_back.renderer.enabled = false;
		vars.nw_tb_bot_line_spells_main_text = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new UnityEngine.Vector3(posX, posY + 15, wrk_int_3 - 4), UnityEngine.Quaternion.identity);
		vars.nw_tb_bot_line_spells_main_text.name = "vars.nw_tb_bot_line_spells_main_text";
		vars.nw_tb_bot_line_spells_main_text.tag = "NW_tb_bot_line_spells";
		((UnityEngine.TextMesh)vars.nw_tb_bot_line_spells_main_text.GetComponent(typeof(UnityEngine.TextMesh))).fontSize = 250;
		((UnityEngine.TextMesh)vars.nw_tb_bot_line_spells_main_text.GetComponent(typeof(UnityEngine.TextMesh))).text = RuntimeServices.op_Addition(vars.nw_tb_bot_line_spells_main_text_lang, ":");
		vars.nw_tb_bot_line_spells_main_text.renderer.enabled = false;
		posX = (int)(vars.nw_tb_bot_line_spells.transform.position.x - 102);
		posY = (int)(vars.nw_tb_bot_line_spells.transform.position.y + 82);
		vars.nw_tb_bot_line_spells_btn_ok = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_gm["h_nw_tb_btn_ok"], new UnityEngine.Vector3(posX, posY, wrk_int_3), UnityEngine.Quaternion.identity);
		vars.nw_tb_bot_line_spells_btn_ok.name = "vars.nw_tb_bot_line_spells_btn_ok";
		vars.nw_tb_bot_line_spells_btn_ok.tag = "NW_tb_bot_line_spells";
		vars.nw_tb_bot_line_spells_btn_ok.renderer.enabled = false;
		index = 1;
		// lastSpellSlot ends as the highest slot index whose gui_sid is 0 or more, or 0 when none
		// qualifies.
		for (; index <= vars.gui_icon_spells_amount; index++)
		{
			if (vars.gui_sid[index] >= 0)
			{
				lastSpellSlot = index;
			}
		}
		// The spell panel is pushed right by 114 for each slot beyond lastSpellSlot, out of 4. For
		// example, lastSpellSlot 2 shifts it 228 right.
		posX = vars.PX + vars.SCREEN_WIDTH + (114 * (4 - lastSpellSlot));
		posY = vars.PY - vars.SCREEN_HEIGHT;
		wrk_int_3 = panelDepth;
		vars.gui_hero_panel_spells = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_fight["hero_panel_spells"], new UnityEngine.Vector3(posX, posY, wrk_int_3), UnityEngine.Quaternion.identity);
		vars.gui_hero_panel_spells.name = "vars.gui_hero_panel_spells";
		vars.gui_hero_panel_spells.tag = "Battlefield";
		index = 1;
		for (; index <= vars.gui_icon_spells_amount; index++)
		{
			if (vars.gui_sid[index] >= 0)
			{
				// Each icon steps 114 right from vars.PX + SCREEN_WIDTH/2 + 279 and gets the same
				// right shift as the panel, so the icons follow the panel.
				posX = ((vars.PX + vars.SCREEN_WIDTH / 2 + 279 + (114 * (index - 1))) + (114 * (4 - lastSpellSlot)));
				posY = vars.GUI_MAGIC_SPELL_Y;
				wrk_int_3 = panelDepth - 1;
				// A positive sid uses that spell's icon and 0 uses the empty spell slot icon.
				if (vars.gui_sid[index] > 0)
				{
					prefabName = RuntimeServices.op_Addition("h_fight_gui_s", vars.gui_sid[index]);
				}
				else if (vars.gui_sid[index] == 0)
				{
					prefabName = "h_fight_gui_icon_spell_empty";
				}
				vars.gui_icon_spell[index] = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_fight[prefabName], new UnityEngine.Vector3(posX, posY, wrk_int_3), UnityEngine.Quaternion.identity);
				vars.gui_icon_spell[index].name = RuntimeServices.op_Addition(RuntimeServices.op_Addition("vars.gui_icon_spell[", index), "]");
				vars.gui_icon_spell[index].tag = "Battlefield";
				fight_gui.gui_icon_spell_set_status(index);
				// Unlike the unit cost badge, the mana cost badge and its text are centred on the
				// icon's own x, with no half-height offset.
				vars.gui_icon_spell_mana_cost[index] = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_fight["back_number"], new UnityEngine.Vector3(posX, vars.PY - vars.SCREEN_HEIGHT - 6, wrk_int_3 - 1), UnityEngine.Quaternion.identity);
				vars.gui_icon_spell_mana_cost[index].name = RuntimeServices.op_Addition(RuntimeServices.op_Addition("vars.gui_icon_spell_mana_cost[", index), "]");
				vars.gui_icon_spell_mana_cost[index].tag = "Battlefield";
				vars.gui_icon_spell_mana_cost_text[index] = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new UnityEngine.Vector3(posX, (vars.PY - vars.SCREEN_HEIGHT) + 13, wrk_int_3 - 2), UnityEngine.Quaternion.identity);
				vars.gui_icon_spell_mana_cost_text[index].name = RuntimeServices.op_Addition(RuntimeServices.op_Addition("vars.gui_icon_spell_mana_cost_text[", index), "]");
				vars.gui_icon_spell_mana_cost_text[index].tag = "Battlefield";
				((UnityEngine.TextMesh)vars.gui_icon_spell_mana_cost_text[index].GetComponent(typeof(UnityEngine.TextMesh))).color = new UnityEngine.Color(0.47f, 0.62f, 0.9f, 1);
				((UnityEngine.TextMesh)vars.gui_icon_spell_mana_cost_text[index].GetComponent(typeof(UnityEngine.TextMesh))).fontSize = 260;
			}
		}
	}
	/// <summary>
	/// Builds the leadership and mana bars with their value texts, resets both values to their
	/// maximum, refreshes the bottom icons and writes the level title and description into the
	/// texts created by nw_tb_make.
	/// </summary>
	public static void nw_tb_fight_gui()
	{
		int posX = 0;
		int posY = 0;
		int posZ = 0;
		float manaX = 0;
		// All bar pieces are placed relative to the shared panel depth 190, from 1 to 5 below it,
		// so backgrounds, empty bars, full bars, the sphere and the texts keep a fixed z order.
		int panelDepth = 190;
		posX = (vars.PX + 87);
		posY = (vars.PY - vars.SCREEN_HEIGHT + 12);
		posZ = panelDepth - 1;
		vars.gui_hero_leadership_and_mana_back = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_fight["hero_leadership_and_mana_back"], new UnityEngine.Vector3(posX, posY, posZ), UnityEngine.Quaternion.identity);
		vars.gui_hero_leadership_and_mana_back.name = "vars.gui_hero_leadership_and_mana_back";
		vars.gui_hero_leadership_and_mana_back.tag = "Battlefield";
		posZ = panelDepth - 4;
		vars.gui_back_sphere = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_fight["back_sphere"], new UnityEngine.Vector3(posX, posY - 11, posZ), UnityEngine.Quaternion.identity);
		vars.gui_back_sphere.name = "vars.gui_back_sphere";
		vars.gui_back_sphere.tag = "Battlefield";
		posX = (int)(vars.gui_hero_leadership_and_mana_back.transform.position.x - 1);
		posY = (int)(vars.gui_hero_leadership_and_mana_back.transform.position.y + 79);
		posZ = panelDepth - 2;
		vars.gui_hero_1_leadership_empty = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_fight["hero_leadership_empty"], new UnityEngine.Vector3(posX, posY, posZ), UnityEngine.Quaternion.identity);
		vars.gui_hero_1_leadership_empty.name = "vars.gui_hero_1_leadership_empty";
		vars.gui_hero_1_leadership_empty.tag = "Battlefield";
		// The full leadership bar is shifted left by half of gui_hero_1_leadership_width plus 34
		// and rotated 180 degrees about z, so it extends from the opposite side of the empty bar.
		posX -= vars.gui_hero_1_leadership_width / 2 + 34;
		posZ = panelDepth - 3;
		vars.gui_hero_1_leadership_full = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_fight["hero_leadership_full"], new UnityEngine.Vector3(posX, posY, posZ), UnityEngine.Quaternion.identity);
		vars.gui_hero_1_leadership_full.name = "vars.gui_hero_1_leadership_full";
		vars.gui_hero_1_leadership_full.tag = "Battlefield";
		vars.gui_hero_1_leadership_full.transform.Rotate(new UnityEngine.Vector3(0, 0, 180));
		// manaX is a float so the 1.5 offset survives; an int coordinate would drop it. The full
		// mana bar then shifts right, mirroring the leadership bar.
		manaX = vars.gui_hero_leadership_and_mana_back.transform.position.x + 1.5f;
		posY = (int)(vars.gui_hero_leadership_and_mana_back.transform.position.y + 79);
		posZ = panelDepth - 2;
		vars.gui_hero_1_mana_empty = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_fight["hero_mana_empty"], new UnityEngine.Vector3(manaX, posY, posZ), UnityEngine.Quaternion.identity);
		vars.gui_hero_1_mana_empty.name = "vars.gui_hero_1_mana_empty";
		vars.gui_hero_1_mana_empty.tag = "Battlefield";
		manaX += vars.gui_hero_1_mana_width / 2 + 34;
		posZ = panelDepth - 3;
		vars.gui_hero_1_mana_full = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_fight["hero_mana_full"], new UnityEngine.Vector3(manaX, posY, posZ), UnityEngine.Quaternion.identity);
		vars.gui_hero_1_mana_full.name = "vars.gui_hero_1_mana_full";
		vars.gui_hero_1_mana_full.tag = "Battlefield";
		vars.gui_hero_1_mana_full.transform.Rotate(new UnityEngine.Vector3(0, 0, 180));
		// The value texts sit 72 below the empty bars. The increase texts sit 30 above the value
		// texts. The leadership texts are right-anchored and the mana texts left-anchored, so they
		// grow away from the centre.
		posX = (int)(vars.gui_hero_1_leadership_empty.transform.position.x - 8);
		posY = (int)(vars.gui_hero_1_leadership_empty.transform.position.y - 72);
		posZ = panelDepth - 5;
		vars.gui_hero_1_leadership_text = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new UnityEngine.Vector3(posX, posY - 3, posZ), UnityEngine.Quaternion.identity);
		vars.gui_hero_1_leadership_text.name = "vars.gui_hero_1_leadership_text";
		vars.gui_hero_1_leadership_text.tag = "Battlefield";
		((UnityEngine.TextMesh)vars.gui_hero_1_leadership_text.GetComponent(typeof(UnityEngine.TextMesh))).anchor = UnityEngine.TextAnchor.MiddleRight;
		((UnityEngine.TextMesh)vars.gui_hero_1_leadership_text.GetComponent(typeof(UnityEngine.TextMesh))).color = new UnityEngine.Color(1, 0.65f, 0.33f, 1);
		((UnityEngine.TextMesh)vars.gui_hero_1_leadership_text.GetComponent(typeof(UnityEngine.TextMesh))).fontSize = 320;
		vars.gui_hero_1_leadership_increase_text = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new UnityEngine.Vector3(posX, posY + 30, posZ), UnityEngine.Quaternion.identity);
		vars.gui_hero_1_leadership_increase_text.name = "vars.gui_hero_1_leadership_increase_text";
		vars.gui_hero_1_leadership_increase_text.tag = "Battlefield";
		((UnityEngine.TextMesh)vars.gui_hero_1_leadership_increase_text.GetComponent(typeof(UnityEngine.TextMesh))).anchor = UnityEngine.TextAnchor.MiddleRight;
		((UnityEngine.TextMesh)vars.gui_hero_1_leadership_increase_text.GetComponent(typeof(UnityEngine.TextMesh))).color = new UnityEngine.Color(1, 1, 0.7f, 1);
		((UnityEngine.TextMesh)vars.gui_hero_1_leadership_increase_text.GetComponent(typeof(UnityEngine.TextMesh))).fontSize = 200;
		posX = (int)(vars.gui_hero_1_mana_empty.transform.position.x + 8);
		vars.gui_hero_1_mana_text = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new UnityEngine.Vector3(posX, posY - 3, posZ), UnityEngine.Quaternion.identity);
		vars.gui_hero_1_mana_text.name = "vars.gui_hero_1_mana_text";
		vars.gui_hero_1_mana_text.tag = "Battlefield";
		((UnityEngine.TextMesh)vars.gui_hero_1_mana_text.GetComponent(typeof(UnityEngine.TextMesh))).anchor = UnityEngine.TextAnchor.MiddleLeft;
		((UnityEngine.TextMesh)vars.gui_hero_1_mana_text.GetComponent(typeof(UnityEngine.TextMesh))).color = new UnityEngine.Color(0.47f, 0.62f, 0.9f, 1);
		((UnityEngine.TextMesh)vars.gui_hero_1_mana_text.GetComponent(typeof(UnityEngine.TextMesh))).fontSize = 320;
		vars.gui_hero_1_mana_increase_text = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)vars.PRAR_main["h_text"], new UnityEngine.Vector3(posX, posY + 30, posZ), UnityEngine.Quaternion.identity);
		vars.gui_hero_1_mana_increase_text.name = "vars.gui_hero_1_mana_increase_text";
		vars.gui_hero_1_mana_increase_text.tag = "Battlefield";
		((UnityEngine.TextMesh)vars.gui_hero_1_mana_increase_text.GetComponent(typeof(UnityEngine.TextMesh))).anchor = UnityEngine.TextAnchor.MiddleLeft;
		((UnityEngine.TextMesh)vars.gui_hero_1_mana_increase_text.GetComponent(typeof(UnityEngine.TextMesh))).color = new UnityEngine.Color(0.8f, 0.9f, 1, 1);
		((UnityEngine.TextMesh)vars.gui_hero_1_mana_increase_text.GetComponent(typeof(UnityEngine.TextMesh))).fontSize = 200;
		// Current leadership and mana are reset to their maximums before the texts are written, so
		// the panel always opens showing full values.
		vars.hero_1_leadership = vars.hero_1_leadership_max;
		vars.hero_1_mana = vars.hero_1_mana_max;
		((UnityEngine.TextMesh)vars.gui_hero_1_leadership_text.GetComponent(typeof(UnityEngine.TextMesh))).text = RuntimeServices.op_Addition(vars.hero_1_leadership, string.Empty);
		((UnityEngine.TextMesh)vars.gui_hero_1_leadership_increase_text.GetComponent(typeof(UnityEngine.TextMesh))).text = RuntimeServices.op_Addition("+", vars.hero_1_leadership_increase);
		((UnityEngine.TextMesh)vars.gui_hero_1_mana_text.GetComponent(typeof(UnityEngine.TextMesh))).text = RuntimeServices.op_Addition(vars.hero_1_mana, string.Empty);
		((UnityEngine.TextMesh)vars.gui_hero_1_mana_increase_text.GetComponent(typeof(UnityEngine.TextMesh))).text = RuntimeServices.op_Addition(vars.hero_1_mana_increase, "+");
		// The bottom icons are refreshed after the panels and bars all exist.
		fight_gui.update_gui_icon_units();
		fight_gui.update_gui_icon_spells();
		vars.gm_circle_fight_select_status = 1;
		// The level text index is the selected circle. For a "unit" opponent above stage 1,
		// stage*100 is added. For example, circle 7 at stage 2 reads level_name[207] and
		// level_description[207].
		posX = vars.gm_circle_fight_select;
		if ((vars.gm_circle_fight_stage[vars.fight_level] > 1 && vars.level_hero_2_who[vars.fight_level] == "unit"))
		{
			posX += vars.gm_circle_fight_stage[vars.fight_level] * 100;
		}
		((UnityEngine.TextMesh)vars.nw_tb_main_text.GetComponent(typeof(UnityEngine.TextMesh))).text = vars.level_name[posX];
		((UnityEngine.TextMesh)vars.nw_tb_description_text.GetComponent(typeof(UnityEngine.TextMesh))).text = main.text_n(vars.level_description[posX], 95);
	}
	/// <summary>
	/// Runs only after nw_tb_make has built the lines. Each check compares a renderer's enabled
	/// flag with true, and only the lines currently shown have their markers recomputed.
	/// </summary>
	public static void nw_tb_update()
	{
		bool visible = true;
		int lineIndex = 0;
		int slotIndex = 0;
		if (vars.nw_tb_bot_line_units.renderer.enabled == visible)
		{
			// Each of the nine markers is first hidden, then shown if any hero slot holds the same
			// positive unit id and the army entry's status is positive. For example, if
			// nw_army_uid[3] and gui_uid[2] are both 5 and nw_army_icon_unit_status[3] is 1,
			// marker 3 shows. The break stops at the first match.
			lineIndex = 1;
			for (; lineIndex <= 9; lineIndex++)
			{
				vars.nw_tb_bot_line_units_icon_unit_selected[lineIndex].renderer.enabled = false;
				slotIndex = 1;
				for (; slotIndex <= vars.gui_icon_units_amount; slotIndex++)
				{
					if ((((vars.gui_uid[slotIndex] == vars.nw_army_uid[lineIndex] && vars.gui_uid[slotIndex] > 0) && vars.nw_army_icon_unit_status[lineIndex] > 0)))
					{
						vars.nw_tb_bot_line_units_icon_unit_selected[lineIndex].renderer.enabled = true;
						break;
					}
				}
			}
		}
		if (vars.nw_tb_bot_line_spells.renderer.enabled == visible)
		{
			// The spell line follows the same rule, matching nw_spells_sid against the hero's
			// gui_sid slots and requiring a positive sid and a positive spell status.
			lineIndex = 1;
			for (; lineIndex <= 9; lineIndex++)
			{
				vars.nw_tb_bot_line_spells_icon_spell_selected[lineIndex].renderer.enabled = false;
				slotIndex = 1;
				for (; slotIndex <= vars.gui_icon_spells_amount; slotIndex++)
				{
					if ((((vars.gui_sid[slotIndex] == vars.nw_spells_sid[lineIndex] && vars.gui_sid[slotIndex] > 0) && vars.nw_spells_icon_spell_status[lineIndex] > 0)))
					{
						vars.nw_tb_bot_line_spells_icon_spell_selected[lineIndex].renderer.enabled = true;
						break;
					}
				}
			}
		}
		// The bottom icons are refreshed on every call, whether or not either line is shown.
		fight_gui.update_gui_icon_units();
		fight_gui.update_gui_icon_spells();
	}
}
