/*
 * Drives the game loop from one MonoBehaviour. Start caps the frame rate and runs startup. Update
 * first handles a pending shop purchase, then lets status flags in vars pick the screen to update
 * and mouse-check: the first active flag in a fixed priority order wins, while languages and
 * credits run alongside. FixedUpdate counts steps, plays idle hero animations, fires scheduled
 * spells, adds leadership and mana once per whole second, and starts the victory or defeat screens
 * at their timestamps. Static helpers act on every object with a tag, wrap text and format times.
 */
using Boo.Lang.Runtime;
using System;
using System.Collections;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class main : MonoBehaviour
{
    public main()
    {
    }

    public virtual void Start()
    {
        Application.targetFrameRate = 30;
        main_start.main_start_init();
    }

    public virtual void Update()
    {
        // A positive SV_buy is added to gold and reset to 0 at once, so the same purchase is not
        // credited again next frame; the shop objects are removed, the global map is shown and the
        // account saved.
        if (vars.NW_SHOP_STATUS == 1 && PlayerPrefs.GetInt("SV_buy") > 0) {
            vars.hero_1_gold +=  PlayerPrefs.GetInt("SV_buy");
            PlayerPrefs.SetInt("SV_buy", 0);
            destroys_tag("NW_shop");
            vars.NW_SHOP_STATUS = 0;
            global_map.global_map_make();
            vars.GLOBAL_MAP_STATUS = 1;
            save.account_save();
        }
        // These two are separate ifs, so they run in addition to whatever screen the chain below
        // selects.
        if (vars.NW_LANGUAGES_STATUS == 1) {
            nw_languages_U.nw_languages_update();
            nw_languages_UA.nw_languages_mouse_check();
        }
        if (vars.NW_CREDITS_STATUS == 1) {
            nw_credits_U.nw_credits_update();
            nw_credits_UA.nw_credits_mouse_check();
        }
        // Only the first flag equal to 1 in this order is served each frame; for example
        // END_STATUS takes priority over every later screen.
        if (vars.END_STATUS == 1) {
            end_U.end_update();
            end_UA.end_mouse_check();
        } else if (vars.NW_TUTORIAL_STATUS == 1) {
            nw_tutorial_U.nw_tutorial_update();
            nw_tutorial_UA.nw_tutorial_mouse_check();
        } else if (vars.START_STATUS == 1) {
            main_start_U.main_start_update();
            main_start_UA.main_start_mouse_check();
        } else if (vars.START_MENU_STATUS == 1) {
            start_menu_U.start_menu_update();
            start_menu_UA.start_menu_mouse_check();
        } else if (vars.ACCOUNT_CREATE_STATUS == 1) {
            account_create_U.account_create_update();
            account_create_UA.account_create_mouse_check();
        } else if (vars.ACCOUNT_CREATE_CHOOSE_STATUS == 1) {
            account_create_choose_U.account_create_choose_update();
            account_create_choose_UA.account_create_choose_mouse_check();
        } else if (vars.ACCOUNT_CREATE_FINISH_STATUS == 1) {
            account_create_finish_U.account_create_finish_update();
            account_create_finish_UA.account_create_finish_mouse_check();
        } else if (vars.GLOBAL_MAP_STATUS == 1) {
            global_map_U.global_map_update();
            global_map_UA.global_map_mouse_check();
        } else if (vars.NW_TB_STATUS == 1) {
            nw_tb_U.nw_tb_update();
            nw_tb_UA.nw_tb_mouse_check();
        } else if (vars.NW_COMMANDER_STATUS == 1) {
            nw_commander_U.nw_commander_update();
            nw_commander_UA.nw_commander_mouse_check();
        } else if (vars.NW_HERO_LVL_UP_STATUS == 1) {
            nw_hero_lvl_up_U.nw_hero_lvl_up_update();
            nw_hero_lvl_up_UA.nw_hero_lvl_up_mouse_check();
        } else if (vars.NW_ARMY_STATUS == 1) {
            nw_army_U.nw_army_update();
            nw_army_UA.nw_army_mouse_check();
        } else if (vars.NW_UNIT_UPGRADE_STATUS == 1) {
            nw_unit_upgrade_U.nw_unit_upgrade_update();
            nw_unit_upgrade_UA.nw_unit_upgrade_mouse_check();
        } else if (vars.NW_UNIT_UPGRADE_CHOOSE_STATUS == 1) {
            nw_unit_upgrade_choose_U.nw_unit_upgrade_choose_update();
            nw_unit_upgrade_choose_UA.nw_unit_upgrade_choose_mouse_check();
        } else if (vars.NW_CYCLOPEDIA_STATUS == 1) {
            nw_cyclopedia_U.nw_cyclopedia_update();
            nw_cyclopedia_UA.nw_cyclopedia_mouse_check();
        } else if (vars.NW_CYCLOPEDIA_H_STATUS == 1) {
            nw_cyclopedia_h_U.nw_cyclopedia_h_update();
            nw_cyclopedia_h_UA.nw_cyclopedia_h_mouse_check();
        } else if (vars.NW_CYCLOPEDIA_O_STATUS == 1) {
            nw_cyclopedia_o_U.nw_cyclopedia_o_update();
            nw_cyclopedia_o_UA.nw_cyclopedia_o_mouse_check();
        } else if (vars.NW_CYCLOPEDIA_M_STATUS == 1) {
            nw_cyclopedia_m_U.nw_cyclopedia_m_update();
            nw_cyclopedia_m_UA.nw_cyclopedia_m_mouse_check();
        } else if (vars.NW_SHOP_STATUS == 1) {
            nw_shop_U.nw_shop_update();
            nw_shop_UA.nw_shop_mouse_check();
        } else if (vars.FIGHT_STATUS == 1 && vars.NW_TUTORIAL_STATUS != 1) {
            fight_U.fight_update();
            fight_UA.fight_mouse_check();
        } else if (vars.NW_MENU_STATUS == 1) {
            nw_menu_U.nw_menu_update();
            nw_menu_UA.nw_menu_mouse_check();
        } else if (vars.NW_VICTORY_STATUS == 1) {
            nw_victory_U.nw_victory_update();
            nw_victory_UA.nw_victory_mouse_check();
        } else if (vars.NW_DEFEAT_STATUS == 1) {
            nw_defeat_U.nw_defeat_update();
            nw_defeat_UA.nw_defeat_mouse_check();
        }
    }

    /// <summary>
    /// TIME counts fixed steps, while DELTA_TIME sums real seconds so that whole-second ticks can
    /// be taken from it below.
    /// </summary>
    public virtual void FixedUpdate()
    {
        int n = 0;
        int iter_01 = 0;
        int random_num = 0;
        float bal_stage = 0;
        float mod_leadership = 0;
        string hero_action_mod = string.Empty;
        int ehit_mod_01 = 0;
        float rang_y_max = 0;
        Vector3 spell_pos = Vector3.zero;
        vars.TIME += 1;
        vars.DELTA_TIME += Time.deltaTime;
        if (vars.FIGHT_STATUS == 1) {
            vars.TIME_FIGHT += 1;
            // Current leadership and mana are cut back to their maxima on every step, so any
            // overshoot lasts at most until the next step.
            if (vars.hero_1_leadership > vars.hero_1_leadership_max) vars.hero_1_leadership = vars.hero_1_leadership_max;
            if (vars.hero_1_mana > vars.hero_1_mana_max) vars.hero_1_mana = vars.hero_1_mana_max;
            if (vars.hero_2_leadership > vars.hero_2_leadership_max) vars.hero_2_leadership = vars.hero_2_leadership_max;
            if (vars.hero_2_mana > vars.hero_2_mana_max) vars.hero_2_mana = vars.hero_2_mana_max;
            // Random.Range with ints excludes the upper bound, so this draws 1 to 8: hero 1 plays
            // "static" 1 time in 8, "static_breath" 6 in 8 and "static_leg" 1 in 8.
            if (vars.TIME_FIGHT > vars.gui_hero_1_what_ts) {
                random_num = UnityEngine.Random.Range(1, 9);
                if (random_num <= 1) hero_action_mod = "static";
                else if (random_num <= 7) hero_action_mod="static_breath";
                else if (random_num == 8) hero_action_mod = "static_leg";
                fight_heroes.hero_action("hero_1", hero_action_mod);
            }
            if (vars.TIME_FIGHT > vars.gui_hero_2_what_ts) {
                if (vars.hero_2_who == "hero") {
                    // Hero 2 as a hero: "static" 3 in 8, "static_breath" 4 in 8, "static_leg" 1 in
                    // 8; as a unit: "wait" 3 in 8, otherwise "static_breath".
                    random_num = UnityEngine.Random.Range(1, 9);
                    if (random_num <= 3) hero_action_mod = "static";
                    else if (random_num <= 7) hero_action_mod = "static_breath";
                    else if (random_num == 8) hero_action_mod = "static_leg";
                    fight_heroes.hero_action("hero_2", hero_action_mod);
                } else if (vars.hero_2_who == "unit") {
                    random_num = UnityEngine.Random.Range(1, 9);
                    if (random_num <= 3) hero_action_mod = "wait";
                    else if (random_num <= 8) hero_action_mod = "static_breath";
                    fight_heroes.hero_action("hero_2", hero_action_mod);
                } else if (vars.hero_2_who == "elite") {
                    // Elites are timed in whole seconds: they act only once the elite start time
                    // is reached and at least one second after the last elite action. Range(1, 4)
                    // draws 1 to 3, so "static" comes 1 time in 3.
                    if (vars.STIME_FIGHT >= vars.elite_fight_start_ts && vars.STIME_FIGHT >= vars.elite_action_ts + 1) {
                        random_num = UnityEngine.Random.Range(1, 4);
                        if (random_num == 1) hero_action_mod = "static";
                        else hero_action_mod = "static_breath";
                        fight_elite_action.elite_action(hero_action_mod);
                    }
                }
            }
            n = 1;
            // Slots run from 1 to spell_1_lid inclusive, and a start time above 0 marks a pending
            // spell. Once the fight counter passes it, the spell is moved 60 right and 15 up from
            // hero 1, marked active, and its start time zeroed so it fires only once.
            for(; n <= vars.spell_1_lid; n++) {
                if (vars.spell_1_ts_start[n] > 0 && vars.TIME_FIGHT > vars.spell_1_ts_start[n]) {
                    spell_pos = vars.spell_1[n].transform.position;
                    spell_pos.x = vars.hero_1.transform.position.x + 60;
                    spell_pos.y = vars.hero_1.transform.position.y + 15;
                    vars.spell_1[n].transform.position = spell_pos;
                    vars.spell_1_status[n] = 1;
                    vars.mouse_name_unit_2 = "unit_2_magic_hit";
                    if (vars.SOUND_STATUS == 1) {
                        ((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).clip = vars.PRAR_sound["h_snd_s1"];
                        ((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).volume = vars.PRAR_sound_volume["h_snd_s1"];
                        ((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).Play();
                        // snd_sound is used as a ring of sources numbered 1 to snd_sound_max. With
                        // a max of 5, the next sound after source 5 plays on source 1.
                        vars.snd_sound_id++;
                        if (vars.snd_sound_id > vars.snd_sound_max) vars.snd_sound_id = 1;
                    }
                    vars.spell_1_ts_start[n] = 0;
                }
            }
            n = 1;
            // Hero 2 spells are placed left of hero 2 by type. Types 13 and 14 move nothing but
            // deal damage directly instead.
            for(; n <= vars.spell_2_lid; n++) {
                if (vars.spell_2_ts_start[n] > 0 && vars.TIME_FIGHT > vars.spell_2_ts_start[n]) {
                    if (vars.spell_2_type[n] == 1) {
                        spell_pos = vars.spell_2[n].transform.position;
                        spell_pos.x = vars.hero_2.transform.position.x - 70;
                        spell_pos.y = vars.hero_2.transform.position.y - 15;
                        vars.spell_2[n].transform.position = spell_pos;
                    } else if (vars.spell_2_type[n] == 5) {
                        spell_pos = vars.spell_2[n].transform.position;
                        // Type 5 lands 162 left of and 115 below hero 2; type 15 below lands 245
                        // left and 55 below.
                        spell_pos.x = vars.hero_2.transform.position.x - 70 - 120 + 28;
                        spell_pos.y = vars.hero_2.transform.position.y - 15 - 100;
                        vars.spell_2[n].transform.position = spell_pos;
                    } else if (vars.spell_2_type[n] == 13) {
                        // Type 13 hits the one unit stored for this slot, and only if it is still
                        // alive. Damage is elite bite minus the unit's defense, floored at 0: bite
                        // 10 against defense 12 deals 0.
                        if (vars.unit_1_status[vars.spell_2_unit_1_id[n]] > 0) {
                            ehit_mod_01 = vars.elite_attack_bite - vars.unit_1_defense[vars.spell_2_unit_1_id[n]];
                            if (ehit_mod_01 < 0) ehit_mod_01 = 0;
                            fight_units_attack.unit_damage(string.Empty, 0, "unit_1_magic", vars.spell_2_unit_1_id[n], ehit_mod_01);
                            vars.spell_2_ts[n] = vars.TIME_FIGHT;
                        }
                    } else if (vars.spell_2_type[n] == 14) {
                        // Type 14 hits every living unit_1 with elite leg attack minus that unit's
                        // defense, again floored at 0.
                        iter_01 = 1;
                        for(; iter_01 <= vars.unit_1_lid; iter_01++) {
                            if (vars.unit_1_status[iter_01] > 0) {
                                ehit_mod_01 = vars.elite_attack_leg - vars.unit_1_defense[iter_01];
                                if (ehit_mod_01 < 0) ehit_mod_01 = 0;
                                fight_units_attack.unit_damage(string.Empty, 0, "unit_1_magic", iter_01, ehit_mod_01);
                                vars.spell_2_ts[n] = vars.TIME_FIGHT;
                            }
                        }
                    } else if (vars.spell_2_type[n] == 15) {
                        spell_pos = vars.spell_2[n].transform.position;
                        spell_pos.x = vars.hero_2.transform.position.x - 70 - 120 - 55;
                        spell_pos.y = vars.hero_2.transform.position.y - 15 - 40;
                        vars.spell_2[n].transform.position = spell_pos;
                    }
                    // Every type is marked active, including the damage-only types 13 and 14.
                    vars.spell_2_status[n] = 1;
                    if (vars.SOUND_STATUS == 1) {
                        // Damage-only types 13 and 14 play no cast sound.
                        if (vars.spell_2_type[n] != 13 && vars.spell_2_type[n] != 14) {
                            ((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).clip =vars.PRAR_sound["h_snd_s1"];
                            ((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).volume = vars.PRAR_sound_volume["h_snd_s1"];
                            ((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).Play();
                            vars.snd_sound_id++;
                            if (vars.snd_sound_id > vars.snd_sound_max) vars.snd_sound_id = 1;
                        }
                    }
                    vars.spell_2_ts_start[n] = 0;
                }
            }
        }
        // Subtracting 1 rather than zeroing keeps the fractional remainder. At most one second is
        // taken per step, so a backlog of two or more seconds is worked off over the following
        // steps. DELTA_TIME_STATUS is 1 only while this block runs.
        if (vars.DELTA_TIME >= 1) {
            vars.STIME += 1;
            vars.DELTA_TIME -= 1;
            vars.DELTA_TIME_STATUS = 1;
            if (vars.FIGHT_STATUS == 1) {
                if (vars.NW_TUTORIAL_STATUS != 1) {
                    vars.STIME_FIGHT += 1;
                    // The stage multiplies regen: 1 by default, 2 in "Middlegame", 3 in "Endgame".
                    // Example: increase 1, Middlegame, modifier 0 adds 2 leadership to hero 1 per
                    // second, before the result goes through math.myRound(…, 1) and is capped at
                    // the maximum.
                    if (vars.fight_stage == "Middlegame") n = 2;
                    else if (vars.fight_stage == "Endgame") n = 3;
                    else n = 1;
                    mod_leadership = fight_units_ability.hero_leadership_increase_mod("hero_1");
                    // rang_y_max is reused to hold the mana modifier.
                    rang_y_max = fight_units_ability.hero_mana_increase_mod("hero_1");
                    vars.hero_1_leadership += vars.hero_1_leadership_increase * n + mod_leadership;
                    vars.hero_1_leadership = math.myRound(vars.hero_1_leadership, 1);
                    if (vars.hero_1_leadership > vars.hero_1_leadership_max) vars.hero_1_leadership = vars.hero_1_leadership_max;
                    vars.hero_1_mana += vars.hero_1_mana_increase * n + rang_y_max;
                    vars.hero_1_mana = math.myRound(vars.hero_1_mana, 1);
                    if (vars.hero_1_mana > vars.hero_1_mana_max) vars.hero_1_mana = vars.hero_1_mana_max;
                    mod_leadership = fight_units_ability.hero_leadership_increase_mod("hero_2");
                    rang_y_max = fight_units_ability.hero_mana_increase_mod("hero_2");
                    // Hero 2 scales by balance.stage_number(n) instead of n directly.
                    bal_stage = balance.stage_number(n);
                    vars.hero_2_leadership += vars.hero_2_leadership_increase * bal_stage + mod_leadership;
                    vars.hero_2_leadership = math.myRound(vars.hero_2_leadership, 1);
                    if (vars.hero_2_leadership > vars.hero_2_leadership_max) vars.hero_2_leadership = vars.hero_2_leadership_max;
                    vars.hero_2_mana += vars.hero_2_mana_increase * bal_stage + rang_y_max;
                    vars.hero_2_mana = math.myRound(vars.hero_2_mana, 1);
                    if (vars.hero_2_mana > vars.hero_2_mana_max) vars.hero_2_mana = vars.hero_2_mana_max;
                    fight_units_ability_update.units_ability_update();
                    if (vars.hero_2_who == "elite") {
                        // Counts seconds that are more than 2 after the elite start and more than
                        // 1 after the last elite action.
                        if (vars.STIME_FIGHT > vars.elite_fight_start_ts + 2 && vars.STIME_FIGHT > vars.elite_action_ts + 1) vars.elite_gs_timer++;
                    }
                }
            }
        }
        vars.DELTA_TIME_STATUS = 0;
        // When TIME comes within TIME_SPEED steps of the victory timestamp, the end poses are set
        // once by clearing the flag. Once TIME passes the timestamp, nw_victory_make runs. The
        // defeat block below mirrors this with the roles swapped.
        if (vars.nw_victory_init_status == 1 && vars.nw_victory_init_ts > 0 && vars.TIME > vars.nw_victory_init_ts - vars.TIME_SPEED) {
            fight_heroes.hero_action("hero_1", "static_breath");
            fight_heroes.hero_action("hero_2", "dead");
            vars.nw_victory_init_status = 0;
        } else if (vars.nw_victory_init_ts > 0 && vars.TIME > vars.nw_victory_init_ts) nw_victory.nw_victory_make();
        if (vars.nw_defeat_init_status == 1 && vars.nw_defeat_init_ts > 0 && vars.TIME > vars.nw_defeat_init_ts - vars.TIME_SPEED) {
            fight_heroes.hero_action("hero_2", "static_breath");
            fight_heroes.hero_action("hero_1", "dead");
            vars.nw_defeat_init_status = 0;
        } else if (vars.nw_defeat_init_ts > 0 && vars.TIME > vars.nw_defeat_init_ts) nw_defeat.nw_defeat_make();
    }

    /// <summary>
    /// what is coerced to a tag string, and every object found with that tag is destroyed.
    /// </summary>
    public static void destroys_tag(object what)
    {
        UnityScript.Lang.Array go = new UnityScript.Lang.Array();
        object e = null;
        go = ((UnityScript.Lang.Array)(System.Array)GameObject.FindGameObjectsWithTag((string)RuntimeServices.Coerce(what, typeof(string))));
        IEnumerator enumerator_e = go.GetEnumerator();
        while (enumerator_e.MoveNext()) {
            e = enumerator_e.Current;
            UnityEngine.Object projtile = null;
            projtile = (UnityEngine.Object)e;
            UnityEngine.Object.Destroy(projtile);
        }
    }

    /// <summary>
    /// Sets Renderer.enabled on every object with the tag to what_2 unboxed as a bool; each object
    /// needs a Renderer.
    /// </summary>
    public static void visible_tag(object what, object what_2)
    {
        UnityScript.Lang.Array go = new UnityScript.Lang.Array();
        object e = null;
        GameObject go_2 = null;
        go = ((UnityScript.Lang.Array)(System.Array)GameObject.FindGameObjectsWithTag((string)RuntimeServices.Coerce(what, typeof(string))));
        IEnumerator enumerator_e = go.GetEnumerator();
        while (enumerator_e.MoveNext()) {
            e = enumerator_e.Current;
            go_2 = ((GameObject)(e));
            go_2.GetComponent<Renderer>().enabled = RuntimeServices.UnboxBoolean(what_2);
        }
    }

    /// <summary>
    /// Stops the AudioSource on every object with the tag; each object needs one.
    /// </summary>
    public static void as_stop_tag(object what)
    {
        UnityScript.Lang.Array go = new UnityScript.Lang.Array();
        object e = null;
        GameObject go_2 = null;
        go = ((UnityScript.Lang.Array)(System.Array)GameObject.FindGameObjectsWithTag((string)RuntimeServices.Coerce(what, typeof(string))));
        IEnumerator enumerator_e = go.GetEnumerator();
        while (enumerator_e.MoveNext()) {
            e = enumerator_e.Current;
            go_2 = ((GameObject)(e));
            ((AudioSource)go_2.GetComponent(typeof(AudioSource))).Stop();
        }
    }

    /// <summary>
    /// Greedy wrap on spaces; length is the current line's characters, counting one trailing space
    /// per word. A newline is added before a word once length + word + 1 reaches size_n. Example,
    /// size 10, "aaaa bbbb cc": aaaa gives length 5, bbbb gives 10/10 = 1 so it breaks, cc gives
    /// 8/10 = 0, result "aaaa \nbbbb cc ". A first word of size_n - 1 or more characters gets a
    /// leading newline, and a size_n of 0 throws on division.
    /// </summary>
    public static string text_n(string text, int size_n)
    {
        string[] words = text.Split(new char[] { ' ' });
        int i = 0;
        int length = 0;
        int word_length = 0;
        int ratio;
        string str = string.Empty;
        for (i = 0; i < words.Length; i++) {
            // A token that is exactly "\n" resets the line length and is appended with no
            // following space.
            if (words[i] == "\n") {
                length = 0;
                str = str + words[i] + string.Empty;
            } else {
                word_length = words[i].Length;
                ratio = (length + word_length + 1) / size_n;
                if (ratio >= 1) {
                    str = str + "\n";
                    length = 0;
                }
                str = str + words[i] + " ";
                length += word_length + 1;
            }
        }
        return str;
    }

    /// <summary>
    /// time / 60 is integer division, so n holds whole minutes and time is left with the seconds,
    /// padded to two digits: 125 gives "2:05".
    /// </summary>
    public static string time_m_s_text(int time)
    {
        float n = time / 60;
        string text = string.Empty;
        time = (int)(time - n * 60);
        if (time >= 10) text = n + ":" + time;
        else text = n + ":0" + time;
        return text;
    }

    public static void alert(object what) => Debug.Log(vars.TIME + ": [" + what + "]");
}
