/*
 * Advances one step of a running battle from shared state held in `vars`. It animates the camera
 * shake and spell cleanup while an elite opponent arrives, and fades overlay sprites. It then runs
 * the GUI, unit, blood, magic and button subsystems in a fixed order and chooses the enemy's next
 * spell or elite action. It also spawns enemy units on a random timer and switches the fight stage
 * at seconds 90 and 300, showing and fading a stage banner. `fight_update` calls
 * `update_fight_buttons`, which first runs `fight_button_set_status` so the menu sprite matches
 * the status set in that same call.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class fight_U : MonoBehaviour
{
	/// <summary>
	/// Reads and writes only static `vars` fields. Fades step by fixed amounts per call, so their
	/// real-time speed depends on how often this runs. `STIME_FIGHT` is compared with `==` and `%`,
	/// so each per-second event fires on every call made during that second.
	/// </summary>
	public static void fight_update() {
		int _0_var = 0;
		// Holds a rotation sign (-1 or 1) for the camera shake, then is reused later as the
		// divisor for the enemy hero's spell timing.
		int _1_dir = 0;
		int _2_gs_status = 0;
		float _3_rti = 0;
		// Elite arrival shake. Each step rotates the camera toward the opposite side of zero z, so
		// it wobbles. Strength depends on the second: 0.1 from 2, 0.2 from 3, 0.25 at 5 and after
		// 7, 1.0 during 6 to 7. It stops once `elite_fight_start_ts` is reached.
		if (vars.hero_2_who == "elite" && vars.elite_incoming_status == 1) {
			// Tested before the timed bands, so reaching the start time always wins: the z
			// component is zeroed instead of rotating.
			if (vars.STIME_FIGHT >= vars.elite_fight_start_ts) {
				int _5_z;
				Quaternion _6_rotate;
				_5_z = 0;
				_6_rotate = Camera.main.transform.rotation;
				_6_rotate.z = _5_z;
				Camera.main.transform.rotation = _6_rotate;
			}
			else if (vars.STIME_FIGHT >= 6 && vars.STIME_FIGHT <= 7) {
				if (!(Camera.main.transform.rotation.z < 0)) {
					_1_dir = -1;
				}
				else {
					_1_dir = 1;
				}
				Camera.main.transform.Rotate(0, 0, _1_dir * 1.0f);
			}
			else if (vars.STIME_FIGHT >= 5) {
				if (!(Camera.main.transform.rotation.z < 0)) {
					_1_dir = -1;
				}
				else {
					_1_dir = 1;
				}
				Camera.main.transform.Rotate(0, 0, _1_dir * 0.25f);
			}
			else if (vars.STIME_FIGHT >= 3) {
				if (!(Camera.main.transform.rotation.z < 0)) {
					_1_dir = -1;
				}
				else {
					_1_dir = 1;
				}
				Camera.main.transform.Rotate(0, 0, _1_dir * 0.2f);
			}
			else if (vars.STIME_FIGHT >= 2) {
				if (!(Camera.main.transform.rotation.z < 0)) {
					_1_dir = -1;
				}
				else {
					_1_dir = 1;
				}
				Camera.main.transform.Rotate(0, 0, _1_dir * 0.1f);
			}
			// At the start time the elite is set to its idle animation and status 0, which hands
			// control to the branch below on later calls.
			if (vars.STIME_FIGHT >= vars.elite_fight_start_ts) {
				((Animator)GameObject.Find(vars.hero_2.name).GetComponent(typeof(Animator))).Play("static_breath");
				vars.elite_incoming_status = 0;
			}
		}
		else if (vars.hero_2_who == "elite" && vars.elite_incoming_status == 0 && vars.STIME_FIGHT >= vars.elite_fight_start_ts) {
			int _7_status;
			_7_status = 0;
			// Spell slots run from 1 to `spell_2_lid` inclusive. Status 1 stays set if any active
			// type 14 spell exists.
			for (_0_var = 1; _0_var <= vars.spell_2_lid; _0_var++) {
				if (vars.spell_2_type[_0_var] == 14 && vars.spell_2_status[_0_var] == 1) {
					_7_status = 1;
					break;
				}
			}
			if (_7_status == 1) {
				for (_0_var = 1; _0_var <= vars.spell_2_lid; _0_var++) {
					// Destroys at most one active type 14 spell, the first aged 40 or more
					// `TIME_FIGHT` units, and then stops the shake.
					if (vars.spell_2_type[_0_var] == 14 && vars.spell_2_status[_0_var] == 1 && vars.spell_2_ts[_0_var] + 40 <= vars.TIME_FIGHT) {
						fight_magic.spell_destroy("spell_2", _0_var);
						_7_status = 0;
						break;
					}
				}
			}
			// While a type 14 spell is active the camera keeps the full 1.0 wobble; otherwise z is
			// snapped back to 0.
			if (_7_status == 1) {
				if (!(Camera.main.transform.rotation.z < 0)) {
					_1_dir = -1;
				}
				else {
					_1_dir = 1;
				}
				Camera.main.transform.Rotate(0, 0, _1_dir * 1.0f);
			}
			else {
				int _8_z;
				Quaternion _9_rotate;
				_8_z = 0;
				_9_rotate = Camera.main.transform.rotation;
				_9_rotate.z = _8_z;
				Camera.main.transform.rotation = _9_rotate;
			}
			// Destroys only the first active type 13 spell found per call; others are removed on
			// later calls.
			for (_0_var = 1; _0_var <= vars.spell_2_lid; _0_var++) {
				if (vars.spell_2_type[_0_var] == 13 && vars.spell_2_status[_0_var] == 1) {
					fight_magic.spell_destroy("spell_2", _0_var);
					break;
				}
			}
		}
		// Fades `gui_dark` by 0.02 alpha per call, so from 1.0 it is destroyed after 50 calls and
		// its status cleared.
		if (vars.gui_dark_status == 1) {
			Color _10_color;
			_10_color = vars.gui_dark.renderer.material.color;
			_10_color.a = vars.gui_dark.renderer.material.color.a - 0.02f;
			vars.gui_dark.renderer.material.color = _10_color;
			if (!(vars.gui_dark.renderer.material.color.a > 0)) {
				UnityEngine.Object.Destroy(vars.gui_dark);
				vars.gui_dark_status = 0;
			}
		}
		if (vars.blood_window_full_status == 1) {
			// Two-speed fade: 0.003 per call while alpha is at least 0.9, then 0.03. From 1.0 this
			// is about 34 slow calls, then about 30 fast ones before destruction.
			if (!(vars.blood_window_full.renderer.material.color.a < 0.9f)) {
				Color _11_color;
				_11_color = vars.blood_window_full.renderer.material.color;
				_11_color.a = vars.blood_window_full.renderer.material.color.a - 0.003f;
				vars.blood_window_full.renderer.material.color = _11_color;
			}
			else {
				Color _12_color;
				_12_color = vars.blood_window_full.renderer.material.color;
				_12_color.a = vars.blood_window_full.renderer.material.color.a - 0.03f;
				vars.blood_window_full.renderer.material.color = _12_color;
			}
			if (!(vars.blood_window_full.renderer.material.color.a > 0)) {
				UnityEngine.Object.Destroy(vars.blood_window_full);
				vars.blood_window_full_status = 0;
			}
		}
		// Subsystems run in this fixed order, so each sees the state left by those before it in
		// the same call.
		fight_gui.update_gui();
		fight_gui.update_gui_icon_units();
		fight_gui.update_gui_icon_spells();
		fight_gui.update_hero_stats_panel();
		fight.update_texts_dynamic();
		fight_units_stacks.units_stacks();
		fight_units_properties.units_properties();
		fight_units_move.units_start_move();
		fight_units_move.units_move();
		fight_units_move.units_end_move();
		fight_units_attack.units_attack();
		fight_units_z.units_zid_sort();
		fight_units_bloods.units_bloods_update();
		fight_units_bloods.units_bloods_destroy();
		fight_heroes.heroes_bloods_update();
		fight_heroes.heroes_bloods_destroy();
		// Sets the divisor for the spell cadence: Middlegame 3, Endgame 2, otherwise 4. A later
		// stage casts more often.
		if (vars.fight_stage == "Middlegame") {
			_1_dir = 3;
		}
		else if (vars.fight_stage == "Endgame") {
			_1_dir = 2;
		}
		else {
			_1_dir = 4;
		}
		if (vars.hero_2_who != "elite") {
			// A non-elite enemy hero casts on seconds divisible by the divisor, and only after
			// `hero_2_spell_ts`. In Middlegame that means 90, 93, 96 and so on.
			if (vars.STIME_FIGHT % _1_dir == 0 && vars.STIME_FIGHT > vars.hero_2_spell_ts) fight_hero_2_magic.hero_2_magic();
		}
		else if (vars.STIME_FIGHT > vars.elite_fight_start_ts + 2 && vars.STIME_FIGHT > vars.elite_action_ts + 1) {
			_0_var = ai.ai_magic_unit_1_id();
			_2_gs_status = 0;
			// Sets 1 if the chosen player unit is at or left of screen centre plus 60, and 2 if it
			// is past that line. It stays 0 when no unit id is returned.
			if (_0_var > 0) {
				if (!(vars.unit_1[_0_var].transform.position.x > vars.PX + vars.SCREEN_WIDTH / 2 + 60)) {
					_2_gs_status = 1;
				}
				else if (!(vars.unit_1[_0_var].transform.position.x <= vars.PX + vars.SCREEN_WIDTH / 2 + 60)) {
					_2_gs_status = 2;
				}
			}
			// `&&` binds tighter than `||`. A great spell fires either when 60 seconds have passed
			// since the last one and the elite is not in status 5, or when `elite_gs_timer`
			// reaches 8, whatever the status. The timer is reset after it.
			if (vars.STIME_FIGHT > vars.elite_gs_ts + 60 && vars.elite_status != 5 || vars.elite_gs_timer >= 8) {
				fight_elite_action.elite_action("great_spell");
				vars.elite_gs_timer = 0;
			}
			else if (vars.STIME_FIGHT > vars.elite_roar_ts + 4 && vars.elite_status != 2 && _2_gs_status == 1) fight_elite_action.elite_action("roar");
			else if (vars.STIME_FIGHT > vars.elite_bite_ts + 3 && vars.elite_status != 3 && _2_gs_status == 2) fight_elite_action.elite_action("bite");
			else if (vars.STIME_FIGHT > vars.elite_leg_ts + 30 && vars.elite_status != 4) fight_elite_action.elite_action("leg");
		}
		fight_magic.update_magic();
		update_fight_buttons();
		if (vars.STIME_FIGHT >= vars.STIME_FIGHT_UNIT_2_MAKE) {
			fight_units.unit_2_spawn();
			// With integer bounds `Random.Range` excludes its maximum, so the +1 makes max
			// reachable. For example, min 5 and max 8 at second 100 schedule the next spawn at 105
			// to 108.
			_3_rti = UnityEngine.Random.Range(vars.fight_unit_2_make_ts_min, vars.fight_unit_2_make_ts_max + 1);
			vars.STIME_FIGHT_UNIT_2_MAKE = (int)(vars.STIME_FIGHT + _3_rti);
		}
		if (vars.STIME_FIGHT == 90) {
			vars.fight_stage = "Middlegame";
			// Arms the tutorial step so that the check at the end of this method fires it once
			// `TIME` passes `TT_st`.
			if (vars.HINTS_STATUS == 1 && vars.TT_id_stage == 3 && vars.TT_id_number == 65) vars.TT_st = vars.TIME + 1;
		}
		else if (vars.STIME_FIGHT == 300) vars.fight_stage = "Endgame";
		// The stage banner is only used while `gm_circle_fight_max_open` is 4 or less. Otherwise
		// its text is emptied every call.
		if (vars.gm_circle_fight_max_open <= 4) {
			if (vars.LANG == "RUS") {
				if (vars.STIME_FIGHT == 0) vars.fight_stage_info_text_lang = "ДЕБЮТ\n(Прирост лидерства и маны = 100%)";
				else if (vars.STIME_FIGHT == 90) vars.fight_stage_info_text_lang = "МИТТЕЛЬШПИЛЬ\n(Прирост лидерства и маны = 200%)";
				else if (vars.STIME_FIGHT == 300) vars.fight_stage_info_text_lang = "ЭНДШПИЛЬ\n(Прирост лидерства и маны = 300%)";
			}
			else if (vars.LANG == "ENG") {
				if (vars.STIME_FIGHT == 0) vars.fight_stage_info_text_lang = "DEBUT\n(Leadership and mana increase = 100%)";
				else if (vars.STIME_FIGHT == 90) vars.fight_stage_info_text_lang = "MIDDLEGAME\n(Leadership and mana increase = 200%)";
				else if (vars.STIME_FIGHT == 300) vars.fight_stage_info_text_lang = "ENDGAME\n(Leadership and mana increase = 300%)";
			}
			// Banner timeline for each stage: during its first two seconds it is shown at size 280
			// and full alpha. It holds until second 5, then fades 0.01 per call until alpha
			// reaches 0, ending by second 25. The shadow always copies the main text's alpha.
			if (0 <= vars.STIME_FIGHT && vars.STIME_FIGHT <= 1) {
				((TextMesh)vars.fight_stage_info_text.GetComponent(typeof(TextMesh))).fontSize = 280;
				Color _13_color;
				_13_color = ((TextMesh)vars.fight_stage_info_text.GetComponent(typeof(TextMesh))).renderer.material.color;
				_13_color.a = 1;
				((Component)(TextMesh)vars.fight_stage_info_text.GetComponent(typeof(TextMesh))).renderer.material.color = _13_color;
				Color _14_shadow_color;
				_14_shadow_color = ((TextMesh)vars.fight_stage_info_text_shadow.GetComponent(typeof(TextMesh))).renderer.material.color;
				_14_shadow_color.a = ((TextMesh)vars.fight_stage_info_text.GetComponent(typeof(TextMesh))).renderer.material.color.a;
				((Component)(TextMesh)vars.fight_stage_info_text_shadow.GetComponent(typeof(TextMesh))).renderer.material.color = _14_shadow_color;
			}
			else if (5 <= vars.STIME_FIGHT && vars.STIME_FIGHT <= 25) {
				if (!(((TextMesh)vars.fight_stage_info_text.GetComponent(typeof(TextMesh))).renderer.material.color.a <= 0)) {
					Color _15_color;
					_15_color = ((TextMesh)vars.fight_stage_info_text.GetComponent(typeof(TextMesh))).renderer.material.color;
					_15_color.a = ((TextMesh)vars.fight_stage_info_text.GetComponent(typeof(TextMesh))).renderer.material.color.a - 0.01f;
					((Component)(TextMesh)vars.fight_stage_info_text.GetComponent(typeof(TextMesh))).renderer.material.color = _15_color;
					Color _16_shadow_color;
					_16_shadow_color = ((TextMesh)vars.fight_stage_info_text_shadow.GetComponent(typeof(TextMesh))).renderer.material.color;
					_16_shadow_color.a = ((TextMesh)vars.fight_stage_info_text.GetComponent(typeof(TextMesh))).renderer.material.color.a;
					((Component)(TextMesh)vars.fight_stage_info_text_shadow.GetComponent(typeof(TextMesh))).renderer.material.color = _16_shadow_color;
				}
			}
			else if (vars.STIME_FIGHT >= 90 && vars.STIME_FIGHT <= 91) {
				((TextMesh)vars.fight_stage_info_text.GetComponent(typeof(TextMesh))).fontSize = 280;
				Color _17_color;
				_17_color = ((TextMesh)vars.fight_stage_info_text.GetComponent(typeof(TextMesh))).renderer.material.color;
				_17_color.a = 1;
				((Component)(TextMesh)vars.fight_stage_info_text.GetComponent(typeof(TextMesh))).renderer.material.color = _17_color;
				Color _18_shadow_color;
				_18_shadow_color = ((TextMesh)vars.fight_stage_info_text_shadow.GetComponent(typeof(TextMesh))).renderer.material.color;
				_18_shadow_color.a = ((TextMesh)vars.fight_stage_info_text.GetComponent(typeof(TextMesh))).renderer.material.color.a;
				((Component)(TextMesh)vars.fight_stage_info_text_shadow.GetComponent(typeof(TextMesh))).renderer.material.color = _18_shadow_color;
			}
			else if (95 <= vars.STIME_FIGHT && vars.STIME_FIGHT <= 115) {
				if (!(((TextMesh)vars.fight_stage_info_text.GetComponent(typeof(TextMesh))).renderer.material.color.a <= 0)) {
					Color _19_color;
					_19_color = ((TextMesh)vars.fight_stage_info_text.GetComponent(typeof(TextMesh))).renderer.material.color;
					_19_color.a = ((TextMesh)vars.fight_stage_info_text.GetComponent(typeof(TextMesh))).renderer.material.color.a - 0.01f;
					((Component)(TextMesh)vars.fight_stage_info_text.GetComponent(typeof(TextMesh))).renderer.material.color = _19_color;
					Color _20_shadow_color;
					_20_shadow_color = ((TextMesh)vars.fight_stage_info_text_shadow.GetComponent(typeof(TextMesh))).renderer.material.color;
					_20_shadow_color.a = ((TextMesh)vars.fight_stage_info_text.GetComponent(typeof(TextMesh))).renderer.material.color.a;
					((Component)(TextMesh)vars.fight_stage_info_text_shadow.GetComponent(typeof(TextMesh))).renderer.material.color = _20_shadow_color;
				}
			}
			else if (vars.STIME_FIGHT >= 300 && vars.STIME_FIGHT <= 301) {
				((TextMesh)vars.fight_stage_info_text.GetComponent(typeof(TextMesh))).fontSize = 280;
				Color _21_color;
				_21_color = ((TextMesh)vars.fight_stage_info_text.GetComponent(typeof(TextMesh))).renderer.material.color;
				_21_color.a = 1;
				((Component)(TextMesh)vars.fight_stage_info_text.GetComponent(typeof(TextMesh))).renderer.material.color = _21_color;
				Color _22_shadow_color;
				_22_shadow_color = ((TextMesh)vars.fight_stage_info_text_shadow.GetComponent(typeof(TextMesh))).renderer.material.color;
				_22_shadow_color.a = ((TextMesh)vars.fight_stage_info_text.GetComponent(typeof(TextMesh))).renderer.material.color.a;
				((Component)(TextMesh)vars.fight_stage_info_text_shadow.GetComponent(typeof(TextMesh))).renderer.material.color = _22_shadow_color;
			}
			else if (305 <= vars.STIME_FIGHT && vars.STIME_FIGHT <= 325) {
				if (!(((TextMesh)vars.fight_stage_info_text.GetComponent(typeof(TextMesh))).renderer.material.color.a <= 0)) {
					Color _23_color;
					_23_color = ((TextMesh)vars.fight_stage_info_text.GetComponent(typeof(TextMesh))).renderer.material.color;
					_23_color.a = ((TextMesh)vars.fight_stage_info_text.GetComponent(typeof(TextMesh))).renderer.material.color.a - 0.01f;
					((Component)(TextMesh)vars.fight_stage_info_text.GetComponent(typeof(TextMesh))).renderer.material.color = _23_color;
					Color _24_shadow_color;
					_24_shadow_color = ((TextMesh)vars.fight_stage_info_text_shadow.GetComponent(typeof(TextMesh))).renderer.material.color;
					_24_shadow_color.a = ((TextMesh)vars.fight_stage_info_text.GetComponent(typeof(TextMesh))).renderer.material.color.a;
					((Component)(TextMesh)vars.fight_stage_info_text_shadow.GetComponent(typeof(TextMesh))).renderer.material.color = _24_shadow_color;
				}
			}
		}
		else vars.fight_stage_info_text_lang = string.Empty;
		// At second 300 against a `hero` opponent, every source tagged Music is stopped. The
		// second fight track is played only if music is enabled.
		if (vars.level_hero_2_who[vars.fight_level] == "hero" && vars.STIME_FIGHT == 300) {
			main.as_stop_tag("Music");
			if (vars.MUSIC_STATUS == 1) {
				((AudioSource)vars.snd_music.GetComponent(typeof(AudioSource))).clip = (AudioClip)vars.PRAR_sound["h_snd_fight_2"];
				((AudioSource)vars.snd_music.GetComponent(typeof(AudioSource))).volume = System.Convert.ToSingle(vars.PRAR_sound_volume["h_snd_fight_2"]);
				((AudioSource)vars.snd_music.GetComponent(typeof(AudioSource))).Play();
			}
		}
		// At second 90, unit icons with status -1 become available. Each gets a stack amount of 1
		// and its amount and leadership-cost labels are shown.
		if (vars.STIME_FIGHT == 90) {
			for (_0_var = 1; _0_var <= vars.gui_icon_units_amount; _0_var++) {
				if (vars.gui_icon_unit_status[_0_var] == -1) {
					vars.gui_icon_unit_status[_0_var] = 0;
					vars.gui_icon_unit_stack_amount[_0_var] = 1;
					vars.gui_icon_unit_stack_amount_bg[_0_var].renderer.enabled = true;
					vars.gui_icon_unit_stack_amount_text[_0_var].renderer.enabled = true;
					vars.gui_icon_unit_leadership_cost[_0_var].renderer.enabled = true;
					vars.gui_icon_unit_leadership_cost_text[_0_var].renderer.enabled = true;
				}
			}
		}
		((TextMesh)vars.fight_stage_text.GetComponent(typeof(TextMesh))).text = main.time_m_s_text(vars.STIME_FIGHT);
		((TextMesh)vars.fight_stage_info_text.GetComponent(typeof(TextMesh))).text = vars.fight_stage_info_text_lang;
		((TextMesh)vars.fight_stage_info_text_shadow.GetComponent(typeof(TextMesh))).text = vars.fight_stage_info_text_lang;
		// The slider's top value is how many of the selected unit the current leadership can buy.
		// For example, leadership 25 and cost 10 give 2.
		if (vars.gui_icon_unit_slider_status > 0) {
			vars.gui_icon_unit_slider_amount_top = (int)Mathf.Floor(vars.hero_1_leadership / vars.gui_icon_unit_leadership[vars.gui_unit_selected]);
			((TextMesh)vars.gui_icon_unit_slider_amount_text_top.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition((object)vars.gui_icon_unit_slider_amount_top, string.Empty);
		}
		// Drops the player's spell target once that unit's status is 0 or less, or 100 or more.
		// Telekinesis is cleared and stamped with the current fight time.
		if (vars.spell_1_who == "unit_1") {
			if (vars.unit_1_status[vars.spell_1_unit_id] <= 0 || vars.unit_1_status[vars.spell_1_unit_id] >= 100) {
				vars.spell_1_who = string.Empty;
				vars.spell_1_unit_id = 0;
				vars.spell_1_telekinesis_status = 0;
				vars.spell_1_telekinesis_ts = vars.TIME_FIGHT;
			}
		}
		else if (vars.spell_1_who == "unit_2") if (vars.unit_2_status[vars.spell_1_unit_id] <= 0 || vars.unit_2_status[vars.spell_1_unit_id] >= 100) {
				vars.spell_1_who = string.Empty;
				vars.spell_1_unit_id = 0;
				vars.spell_1_telekinesis_status = 0;
				vars.spell_1_telekinesis_ts = vars.TIME_FIGHT;
			}
		// Fires the pending tutorial step once `TIME` reaches `TT_st`.
		if (vars.HINTS_STATUS == 1 && vars.TT_st > 0 && vars.TIME >= vars.TT_st) nw_tutorial.nw_tutorial_make(vars.TT_id_stage, vars.TT_id_number, 0);
	}
	
	/// <summary>
	/// Runs the status reset first so the sprite chosen below reflects this call. Status 2 shows
	/// the `_omv` sprite and status 1 the plain one; any other value leaves the sprite unchanged.
	/// </summary>
	public static void update_fight_buttons() {
		string _0_btn_name = string.Empty;
		fight_button_set_status();
		_0_btn_name = "btn_menu_battlefield";
		if (vars.gui_btn_menu_status == 2) {
			((SpriteRenderer)vars.gui_btn_menu.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)((SpriteRenderer)vars.PRAR_fight[_0_btn_name + "_omv"].GetComponent(typeof(SpriteRenderer))).sprite;
		}
		else if (vars.gui_btn_menu_status == 1) {
			((SpriteRenderer)vars.gui_btn_menu.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)((SpriteRenderer)vars.PRAR_fight[_0_btn_name].GetComponent(typeof(SpriteRenderer))).sprite;
		}
	}

	/// <summary>
	/// Only ever resets to 1, when `mouse_name_gui` is empty. A status of 2 therefore lasts only
	/// while that name is non-empty.
	/// </summary>
	public static void fight_button_set_status() {
		if (vars.mouse_name_gui == string.Empty) vars.gui_btn_menu_status = 1;
	}
}
