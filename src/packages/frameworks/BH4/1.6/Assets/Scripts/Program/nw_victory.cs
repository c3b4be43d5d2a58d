/*
 * Builds the post-fight victory screen and applies the win's rewards and map progress.
 * nw_victory_init runs first: it silences audio, clears the fight menu, plays the closing hero
 * animations and stores a deadline in nw_victory_init_ts. nw_victory_make then zeroes that
 * deadline and plays the victory sound. It lays out an overlay of panels, texts and a resume
 * button, credits gold, stages experience, clears leftover units and spells, advances the circle
 * progress for vars.fight_level and saves the account. Every object it creates is tagged
 * "NW_victory" and named after the vars field that holds it, which the input handler relies on.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class nw_victory : MonoBehaviour
{
	public nw_victory()
	{
	}

	/// <summary>
	/// Ends the fight visually before the panel exists; all of its effects go to shared state in
	/// vars and to static helpers on other classes.
	/// </summary>
	public static void nw_victory_init()
	{
		main.as_stop_tag("Sound");
		main.as_stop_tag("Music");
		UnityEngine.Object.Destroy(vars.fight_stage_text);
		main.destroys_tag("NW_menu");
		vars.NW_MENU_STATUS = 0;
		vars.FIGHT_STATUS = 0;
		fight_heroes.hero_action("hero_2", "death");
		fight_heroes.hero_action("hero_1", "exclamation");
		// An elite opponent doubles the wait: with TIME_SPEED 1 the deadline is TIME + 4 instead
		// of TIME + 2.
		if (vars.hero_2_who != "elite")
		{
			vars.nw_victory_init_ts = vars.TIME + 2 * vars.TIME_SPEED;
		}
		else
		{
			vars.nw_victory_init_ts = vars.TIME + 4 * vars.TIME_SPEED;
		}
		// The deadline and this flag are the method's only outputs; nw_victory_make resets the
		// deadline to 0 when it builds the panel.
		vars.nw_victory_init_status = 1;
	}

	/// <summary>
	/// Does the whole win in one pass. The reward tiers read gm_circle_fight_value before the
	/// progress step at the end changes it, so rewards reflect the circle state the fight was
	/// played at.
	/// </summary>
	public static void nw_victory_make()
	{
		int index = 0;
		int value = 0;
		int posY = 0;
		int posZ = 0;
		int count = 0;
		string text = string.Empty;
		int nextCircle = 0;
		int goldBonus = 0;
		int expFactor = 0;
		int goldFactor = 0;
		if (vars.fight_level == 4 && (double)vars.gm_circle_fight_value[vars.fight_level] != 1.0)
		{
			vars.TT_id_stage = 5;
			vars.TT_id_number = 11;
		}
		vars.nw_victory_init_ts = 0;
		vars.NW_VICTORY_STATUS = 1;
		// Plays the clip on the next AudioSource of a round-robin pool: snd_sound_id advances
		// after each play and wraps back to 1, not 0, once it passes snd_sound_max.
		if (vars.SOUND_STATUS == 1)
		{
			((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).clip = vars.PRAR_sound["h_snd_victory"];
			((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).volume = vars.PRAR_sound_volume["h_snd_victory"];
			((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).Play();
			vars.snd_sound_id++;
			if (vars.snd_sound_id > vars.snd_sound_max)
			{
				vars.snd_sound_id = 1;
			}
		}
		// 1 is the normal button look; 2 is the pressed look, set by the mouse handler.
		vars.nw_victory_btn_resume_status = 1;
		index = vars.fight_level;
		// Maps fight_level to experience and gold multipliers. Up to level 4 both equal the level.
		// After that, levels 8, 12 and 16 get gold factor 4 and the others get 3, while the
		// experience factor drops by one per finished block of four: level 6 gives 5, level 12
		// gives 10, level 16 gives 13. A level above 16 leaves both factors at 0, so only the gold
		// bonus can be earned.
		if (index <= 4)
		{
			expFactor = index;
			goldFactor = index;
		}
		else if (index < 8)
		{
			expFactor = checked(index - 1);
			goldFactor = 3;
		}
		else if (index == 8)
		{
			expFactor = checked(index - 1);
			goldFactor = 4;
		}
		else if (index < 12)
		{
			expFactor = checked(index - 2);
			goldFactor = 3;
		}
		else if (index == 12)
		{
			expFactor = checked(index - 2);
			goldFactor = 4;
		}
		else if (index < 16)
		{
			expFactor = checked(index - 3);
			goldFactor = 3;
		}
		else if (index == 16)
		{
			expFactor = checked(index - 3);
			goldFactor = 4;
		}
		// A full-screen black backdrop at 0.9 alpha goes first; the later objects use stepped z
		// values (-1, -1.1, -2, -2.1, -4) to layer over it and over each other.
		vars.nw_victory_shadow = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_bg_black"], new Vector3(0f, 0f, 0f), Quaternion.identity);
		vars.nw_victory_shadow.name = "vars.nw_victory_shadow";
		vars.nw_victory_shadow.tag = "NW_victory";
		float shadowAlpha = 0.9f;
		Color color = vars.nw_victory_shadow.renderer.material.color;
		color.a = shadowAlpha;
		vars.nw_victory_shadow.renderer.material.color = color;
		posZ = 0;
		vars.nw_victory_back = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_fight["h_nw_victory_back"], new Vector3(0f, 0f, (float)checked(posZ - 1)), Quaternion.identity);
		vars.nw_victory_back.name = "vars.nw_victory_back";
		vars.nw_victory_back.tag = "NW_victory";
		// value and posY are still 0 here, so the title sits at (0, 128) at z -1.1, just off the
		// back panel.
		vars.nw_victory_text = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3((float)value, (float)posY + 128f, (float)checked(posZ - 1) - 0.1f), Quaternion.identity);
		vars.nw_victory_text.name = "vars.nw_victory_text";
		vars.nw_victory_text.tag = "NW_victory";
		((TextMesh)vars.nw_victory_text.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(vars.nw_victory_text_lang, "!");
		((TextMesh)vars.nw_victory_text.GetComponent(typeof(TextMesh))).fontSize = 430;
		((TextMesh)vars.nw_victory_text.GetComponent(typeof(TextMesh))).color = new Color(1f, 0.94f, 0.69f, 1f);
		value = 0;
		// All lower rows are placed relative to the base PY - SCREEN_HEIGHT / 2. The resume button
		// sits 258 below that base, and its caption is at the same spot, 0.1 further along z.
		posY = checked(checked(vars.PY - vars.SCREEN_HEIGHT / 2) - 258);
		posZ = -2;
		vars.nw_victory_btn_resume = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_fight["h_nw_victory_btn_resume"], new Vector3((float)value, (float)posY, (float)posZ), Quaternion.identity);
		vars.nw_victory_btn_resume.name = "vars.nw_victory_btn_resume";
		vars.nw_victory_btn_resume.tag = "NW_victory";
		vars.nw_tt_next_text = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3((float)value, (float)posY, (float)posZ - 0.1f), Quaternion.identity);
		vars.nw_tt_next_text.name = "vars.nw_tt_next_text";
		vars.nw_tt_next_text.tag = "NW_victory";
		((TextMesh)vars.nw_tt_next_text.GetComponent(typeof(TextMesh))).text = vars.nw_tt_next_text_lang;
		((TextMesh)vars.nw_tt_next_text.GetComponent(typeof(TextMesh))).fontSize = 430;
		((TextMesh)vars.nw_tt_next_text.GetComponent(typeof(TextMesh))).color = new Color(0.2f, 0.18f, 0.08f, 1f);
		// Each statistic row pairs a left-anchored label at x -140 with a right-anchored value at
		// x 135, both at z -4. Rows step down by 50, from base + 80 (time) to base - 120
		// (experience).
		value = -140;
		posY = checked(checked(vars.PY - vars.SCREEN_HEIGHT / 2) + 80);
		vars.nw_victory_time_spent_text = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3((float)value, (float)posY, checked((float)posZ - 2f)), Quaternion.identity);
		vars.nw_victory_time_spent_text.name = "vars.nw_victory_time_spent_text";
		vars.nw_victory_time_spent_text.tag = "NW_victory";
		((TextMesh)vars.nw_victory_time_spent_text.GetComponent(typeof(TextMesh))).anchor = TextAnchor.UpperLeft;
		((TextMesh)vars.nw_victory_time_spent_text.GetComponent(typeof(TextMesh))).alignment = TextAlignment.Left;
		((TextMesh)vars.nw_victory_time_spent_text.GetComponent(typeof(TextMesh))).fontSize = 300;
		((TextMesh)vars.nw_victory_time_spent_text.GetComponent(typeof(TextMesh))).color = new Color(1f, 0.94f, 0.69f, 1f);
		((TextMesh)vars.nw_victory_time_spent_text.GetComponent(typeof(TextMesh))).text = vars.nw_v_d_time_spent_text_lang;
		// The fight duration comes from STIME_FIGHT, formatted as minutes and seconds text by
		// main.time_m_s_text.
		text = main.time_m_s_text(vars.STIME_FIGHT);
		value = 135;
		vars.nw_victory_time_spent_value_text = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3((float)value, (float)posY, checked((float)posZ - 2f)), Quaternion.identity);
		vars.nw_victory_time_spent_value_text.name = "vars.nw_victory_time_spent_value_text";
		vars.nw_victory_time_spent_value_text.tag = "NW_victory";
		((TextMesh)vars.nw_victory_time_spent_value_text.GetComponent(typeof(TextMesh))).anchor = TextAnchor.UpperRight;
		((TextMesh)vars.nw_victory_time_spent_value_text.GetComponent(typeof(TextMesh))).alignment = TextAlignment.Right;
		((TextMesh)vars.nw_victory_time_spent_value_text.GetComponent(typeof(TextMesh))).fontSize = 300;
		((TextMesh)vars.nw_victory_time_spent_value_text.GetComponent(typeof(TextMesh))).color = new Color(1f, 0.94f, 0.69f, 1f);
		((TextMesh)vars.nw_victory_time_spent_value_text.GetComponent(typeof(TextMesh))).text = text;
		value = -140;
		posY = checked(checked(vars.PY - vars.SCREEN_HEIGHT / 2) + 30);
		vars.nw_victory_units_killed_text = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3((float)value, (float)posY, checked((float)posZ - 2f)), Quaternion.identity);
		vars.nw_victory_units_killed_text.name = "vars.nw_victory_units_killed_text";
		vars.nw_victory_units_killed_text.tag = "NW_victory";
		((TextMesh)vars.nw_victory_units_killed_text.GetComponent(typeof(TextMesh))).anchor = TextAnchor.UpperLeft;
		((TextMesh)vars.nw_victory_units_killed_text.GetComponent(typeof(TextMesh))).alignment = TextAlignment.Left;
		((TextMesh)vars.nw_victory_units_killed_text.GetComponent(typeof(TextMesh))).fontSize = 300;
		((TextMesh)vars.nw_victory_units_killed_text.GetComponent(typeof(TextMesh))).color = new Color(1f, 0.94f, 0.69f, 1f);
		((TextMesh)vars.nw_victory_units_killed_text.GetComponent(typeof(TextMesh))).text = vars.nw_v_d_units_killed_text_lang;
		// Counts become text by adding an empty string through the Boo runtime addition helper.
		count = vars.fight_units_killed;
		value = 135;
		vars.nw_victory_units_killed_value_text = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3((float)value, (float)posY, checked((float)posZ - 2f)), Quaternion.identity);
		vars.nw_victory_units_killed_value_text.name = "vars.nw_victory_units_killed_value_text";
		vars.nw_victory_units_killed_value_text.tag = "NW_victory";
		((TextMesh)vars.nw_victory_units_killed_value_text.GetComponent(typeof(TextMesh))).anchor = TextAnchor.UpperRight;
		((TextMesh)vars.nw_victory_units_killed_value_text.GetComponent(typeof(TextMesh))).alignment = TextAlignment.Right;
		((TextMesh)vars.nw_victory_units_killed_value_text.GetComponent(typeof(TextMesh))).fontSize = 300;
		((TextMesh)vars.nw_victory_units_killed_value_text.GetComponent(typeof(TextMesh))).color = new Color(1f, 0.94f, 0.69f, 1f);
		((TextMesh)vars.nw_victory_units_killed_value_text.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(count, string.Empty);
		value = -140;
		posY = checked(checked(vars.PY - vars.SCREEN_HEIGHT / 2) - 20);
		vars.nw_victory_units_lost_text = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3((float)value, (float)posY, checked((float)posZ - 2f)), Quaternion.identity);
		vars.nw_victory_units_lost_text.name = "vars.nw_victory_units_lost_text";
		vars.nw_victory_units_lost_text.tag = "NW_victory";
		((TextMesh)vars.nw_victory_units_lost_text.GetComponent(typeof(TextMesh))).anchor = TextAnchor.UpperLeft;
		((TextMesh)vars.nw_victory_units_lost_text.GetComponent(typeof(TextMesh))).alignment = TextAlignment.Left;
		((TextMesh)vars.nw_victory_units_lost_text.GetComponent(typeof(TextMesh))).fontSize = 300;
		((TextMesh)vars.nw_victory_units_lost_text.GetComponent(typeof(TextMesh))).color = new Color(1f, 0.94f, 0.69f, 1f);
		((TextMesh)vars.nw_victory_units_lost_text.GetComponent(typeof(TextMesh))).text = vars.nw_v_d_units_lost_text_lang;
		count = vars.fight_units_lost;
		value = 135;
		vars.nw_victory_units_lost_value_text = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3((float)value, (float)posY, checked((float)posZ - 2f)), Quaternion.identity);
		vars.nw_victory_units_lost_value_text.name = "vars.nw_victory_units_lost_value_text";
		vars.nw_victory_units_lost_value_text.tag = "NW_victory";
		((TextMesh)vars.nw_victory_units_lost_value_text.GetComponent(typeof(TextMesh))).anchor = TextAnchor.UpperRight;
		((TextMesh)vars.nw_victory_units_lost_value_text.GetComponent(typeof(TextMesh))).alignment = TextAlignment.Right;
		((TextMesh)vars.nw_victory_units_lost_value_text.GetComponent(typeof(TextMesh))).fontSize = 300;
		((TextMesh)vars.nw_victory_units_lost_value_text.GetComponent(typeof(TextMesh))).color = new Color(1f, 0.94f, 0.69f, 1f);
		((TextMesh)vars.nw_victory_units_lost_value_text.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(count, string.Empty);
		value = -140;
		posY = checked(checked(vars.PY - vars.SCREEN_HEIGHT / 2) - 70);
		vars.nw_victory_gold_earned_text = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3((float)value, (float)posY, checked((float)posZ - 2f)), Quaternion.identity);
		vars.nw_victory_gold_earned_text.name = "vars.nw_victory_gold_earned_text";
		vars.nw_victory_gold_earned_text.tag = "NW_victory";
		((TextMesh)vars.nw_victory_gold_earned_text.GetComponent(typeof(TextMesh))).anchor = TextAnchor.UpperLeft;
		((TextMesh)vars.nw_victory_gold_earned_text.GetComponent(typeof(TextMesh))).alignment = TextAlignment.Left;
		((TextMesh)vars.nw_victory_gold_earned_text.GetComponent(typeof(TextMesh))).fontSize = 300;
		((TextMesh)vars.nw_victory_gold_earned_text.GetComponent(typeof(TextMesh))).color = new Color(1f, 0.94f, 0.69f, 1f);
		((TextMesh)vars.nw_victory_gold_earned_text.GetComponent(typeof(TextMesh))).text = vars.nw_v_d_gold_earned_text_lang;
		// Grants a 100 gold bonus on a unit circle at value 2 or on a hero or elite circle at
		// value 0. The label then gets " +" and the localized bonus word before its colon.
		if ((vars.level_hero_2_who[vars.fight_level] == "unit" && (double)vars.gm_circle_fight_value[vars.fight_level] == 2.0) || ((vars.level_hero_2_who[vars.fight_level] == "hero" || vars.level_hero_2_who[vars.fight_level] == "elite") && (double)vars.gm_circle_fight_value[vars.fight_level] == 0.0))
		{
			goldBonus = 100;
			((TextMesh)vars.nw_victory_gold_earned_text.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(((TextMesh)vars.nw_victory_gold_earned_text.GetComponent(typeof(TextMesh))).text, RuntimeServices.op_Addition(RuntimeServices.op_Addition(" +", vars.bonus_text_lang), ":"));
		}
		else
		{
			((TextMesh)vars.nw_victory_gold_earned_text.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(((TextMesh)vars.nw_victory_gold_earned_text.GetComponent(typeof(TextMesh))).text, ":");
		}
		value = 135;
		vars.nw_victory_gold_earned_value_text = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3((float)value, (float)posY, checked((float)posZ - 2f)), Quaternion.identity);
		vars.nw_victory_gold_earned_value_text.name = "vars.nw_victory_gold_earned_value_text";
		vars.nw_victory_gold_earned_value_text.tag = "NW_victory";
		((TextMesh)vars.nw_victory_gold_earned_value_text.GetComponent(typeof(TextMesh))).anchor = TextAnchor.UpperRight;
		((TextMesh)vars.nw_victory_gold_earned_value_text.GetComponent(typeof(TextMesh))).alignment = TextAlignment.Right;
		((TextMesh)vars.nw_victory_gold_earned_value_text.GetComponent(typeof(TextMesh))).fontSize = 300;
		((TextMesh)vars.nw_victory_gold_earned_value_text.GetComponent(typeof(TextMesh))).color = new Color(1f, 0.94f, 0.69f, 1f);
		value = -140;
		posY = checked(checked(vars.PY - vars.SCREEN_HEIGHT / 2) - 120);
		vars.nw_victory_exp_earned_text = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3((float)value, (float)posY, checked((float)posZ - 2f)), Quaternion.identity);
		vars.nw_victory_exp_earned_text.name = "vars.nw_victory_exp_earned_text";
		vars.nw_victory_exp_earned_text.tag = "NW_victory";
		((TextMesh)vars.nw_victory_exp_earned_text.GetComponent(typeof(TextMesh))).anchor = TextAnchor.UpperLeft;
		((TextMesh)vars.nw_victory_exp_earned_text.GetComponent(typeof(TextMesh))).alignment = TextAlignment.Left;
		((TextMesh)vars.nw_victory_exp_earned_text.GetComponent(typeof(TextMesh))).fontSize = 300;
		((TextMesh)vars.nw_victory_exp_earned_text.GetComponent(typeof(TextMesh))).color = new Color(1f, 0.94f, 0.69f, 1f);
		((TextMesh)vars.nw_victory_exp_earned_text.GetComponent(typeof(TextMesh))).text = vars.nw_v_d_exp_earned_text_lang;
		// Base gold tiers: 50 for a unit circle below value 3 or a hero or elite circle at value
		// 0. Otherwise it is 5 when this level is within 3 of gm_circle_fight_max_open, and 1 in
		// every other case.
		if ((vars.level_hero_2_who[vars.fight_level] == "unit" && (double)vars.gm_circle_fight_value[vars.fight_level] < 3.0) || ((vars.level_hero_2_who[vars.fight_level] == "hero" || vars.level_hero_2_who[vars.fight_level] == "elite") && (double)vars.gm_circle_fight_value[vars.fight_level] == 0.0))
		{
			value = 50;
		}
		else if (checked(vars.gm_circle_fight_max_open - vars.fight_level) <= 3)
		{
			value = 5;
		}
		else
		{
			value = 1;
		}
		// Gold is credited at once. Example: a level 8 unit fight at value 2 gives 50 * 4 + 100 =
		// 300. A later replay of level 2, more than 3 below max_open, gives 1 * 2 = 2.
		value = checked(value * goldFactor);
		value += goldBonus;
		vars.hero_1_gold += value;
		((TextMesh)vars.nw_victory_gold_earned_value_text.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition("+", value);
		value = 135;
		vars.nw_victory_exp_earned_value_text = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3((float)value, (float)posY, checked((float)posZ - 2f)), Quaternion.identity);
		vars.nw_victory_exp_earned_value_text.name = "vars.nw_victory_exp_earned_value_text";
		vars.nw_victory_exp_earned_value_text.tag = "NW_victory";
		((TextMesh)vars.nw_victory_exp_earned_value_text.GetComponent(typeof(TextMesh))).anchor = TextAnchor.UpperRight;
		((TextMesh)vars.nw_victory_exp_earned_value_text.GetComponent(typeof(TextMesh))).alignment = TextAlignment.Right;
		((TextMesh)vars.nw_victory_exp_earned_value_text.GetComponent(typeof(TextMesh))).fontSize = 300;
		((TextMesh)vars.nw_victory_exp_earned_value_text.GetComponent(typeof(TextMesh))).color = new Color(1f, 0.94f, 0.69f, 1f);
		// The experience tiers use the same conditions as gold, with bases 100, 10 and 1 and no
		// bonus.
		if ((vars.level_hero_2_who[vars.fight_level] == "unit" && (double)vars.gm_circle_fight_value[vars.fight_level] < 3.0) || ((vars.level_hero_2_who[vars.fight_level] == "hero" || vars.level_hero_2_who[vars.fight_level] == "elite") && (double)vars.gm_circle_fight_value[vars.fight_level] == 0.0))
		{
			value = 100;
		}
		else if (checked(vars.gm_circle_fight_max_open - vars.fight_level) <= 3)
		{
			value = 10;
		}
		else
		{
			value = 1;
		}
		// Experience is staged, not added to hero_1_exp: the gain goes to wrk_hero_1_exp and the
		// current total is kept in wrk_hero_1_exp_memory. Example: a level 8 unit fight at value 2
		// gives 3 * 100 * 7 = 2100. The label below recomputes the same product, so both
		// expressions must change together.
		vars.wrk_hero_1_exp = checked(3 * value * expFactor);
		vars.wrk_hero_1_exp_memory = vars.hero_1_exp;
		((TextMesh)vars.nw_victory_exp_earned_value_text.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition("+", checked(3 * value * expFactor));
		value = 0;
		posY = checked(checked(vars.PY - vars.SCREEN_HEIGHT / 2) + 250);
		posZ = -2;
		// The sprite key is "h_nw_victory_stars_" plus the constant 3, so the panel shows the
		// three-star sprite on every win.
		vars.nw_victory_stars = (GameObject)UnityEngine.Object.Instantiate(vars.PRAR_fight[RuntimeServices.op_Addition("h_nw_victory_stars_", 3)], new Vector3((float)value, (float)posY, (float)posZ), Quaternion.identity);
		vars.nw_victory_stars.name = "vars.nw_victory_stars";
		vars.nw_victory_stars.tag = "NW_victory";
		// The id lists are 1-based and include the last id (lid). Every unit on either side whose
		// status is nonzero goes through the normal death routine.
		index = 1;
		while (index <= vars.unit_1_lid)
		{
			if (vars.unit_1_status[index] != 0)
			{
				fight_units_death.unit_death("unit_1", index);
			}
			index = checked(index + 1);
		}
		index = 1;
		while (index <= vars.unit_2_lid)
		{
			if (vars.unit_2_status[index] != 0)
			{
				fight_units_death.unit_death("unit_2", index);
			}
			index = checked(index + 1);
		}
		// Spells are checked only on side 1, and only those with a positive status are destroyed.
		index = 1;
		while (index <= vars.spell_1_lid)
		{
			if (vars.spell_1_status[index] > 0)
			{
				fight_magic.spell_destroy("spell_1", index);
			}
			index = checked(index + 1);
		}
		vars.nw_commander_exp_ts = 0;
		vars.nw_hero_lvl_up_make_status = 1;
		// While the selected circle is 10 or lower, unlocks the unit tied to this level if its id
		// is above 0. The GUI table and the army table are indexed through different lookups,
		// gui_uid_closed_levels and uid_closed_levels.
		if (vars.gm_circle_fight_select <= 10 && vars.uid_closed_levels[vars.fight_level] > 0)
		{
			vars.gui_icon_unit_status[vars.gui_uid_closed_levels[vars.fight_level]] = 1;
			vars.nw_army_icon_unit_status[vars.uid_closed_levels[vars.fight_level]] = 1;
		}
		// The progress update runs in a checked context, so overflow in this arithmetic throws an
		// OverflowException instead of wrapping.
		checked
		{
			index = vars.fight_level;
			vars.gm_circle_fight_stage[index] = vars.gm_circle_fight_stage[index] + 1;
			// A unit circle needs repeated wins. Each win raises its stage by one and the value
			// becomes stage - 1, until the stage would pass 3. Example: stage 2 becomes 3 with
			// value 2; the next win makes stage 4, which is clamped to 3 with value 3, and the
			// circle is finished.
			if (vars.level_hero_2_who[index] == "unit")
			{
				if ((double)vars.gm_circle_fight_stage[index] > 3.0)
				{
					nextCircle = 1;
					vars.gm_circle_fight_stage[index] = 3;
					vars.gm_circle_fight_value[vars.fight_level] = vars.gm_circle_fight_stage[index];
				}
				else
				{
					vars.gm_circle_fight_value[vars.fight_level] = vars.gm_circle_fight_stage[index] - 1;
				}
			}
			else
			{
				// A hero or elite circle finishes in one win, leaving stage and value at 1.
				nextCircle = 1;
				vars.gm_circle_fight_stage[index] = 1;
				vars.gm_circle_fight_value[vars.fight_level] = vars.gm_circle_fight_stage[index];
			}
			// A finished circle moves the selection on by one, capped at 16. If the next circle
			// has no progress yet (value 0 or below), it is set to stage 1 and value 0, so its
			// first win lands in the top reward tier.
			if (nextCircle == 1)
			{
				vars.gm_circle_fight_select++;
				if (vars.gm_circle_fight_select > 16)
				{
					vars.gm_circle_fight_select = 16;
				}
				else if ((double)vars.gm_circle_fight_value[vars.gm_circle_fight_select] <= 0.0)
				{
					vars.gm_circle_fight_stage[vars.gm_circle_fight_select] = 1;
					vars.gm_circle_fight_value[vars.gm_circle_fight_select] = 0;
				}
			}
			// For circles 1-4, this enables both the spell icon and the GUI spell icon; when the
			// circle is newly opened (one past gm_circle_fight_max_open), its spell goes into the
			// GUI slot of the same number. For circles 5-9, only the spell icon is enabled, and a
			// newly opened circle overwrites GUI slot 4.
			if (vars.gm_circle_fight_select <= 4)
			{
				vars.nw_spells_icon_spell_status[vars.gm_circle_fight_select] = 1;
				if (vars.gm_circle_fight_select == vars.gm_circle_fight_max_open + 1)
				{
					vars.gui_sid[vars.gm_circle_fight_select] = vars.gm_circle_fight_select;
				}
				vars.gui_icon_spell_status[vars.gm_circle_fight_select] = 1;
			}
			else if (vars.gm_circle_fight_select <= 9)
			{
				vars.nw_spells_icon_spell_status[vars.gm_circle_fight_select] = 1;
				if (vars.gm_circle_fight_select == vars.gm_circle_fight_max_open + 1)
				{
					vars.gui_sid[4] = vars.gm_circle_fight_select;
				}
			}
			// Saving runs last, after gold and circle progress have been written.
			save.account_save();
		}
	}

	public virtual void Main()
	{
	}
}
