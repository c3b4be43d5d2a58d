/*
 * Drives the per-call refresh of the commander screen: button sprites follow their status values,
 * and while a hero level-up animation runs, experience is counted up toward a stored target. The
 * mouse handler in nw_commander_UA sets a button's status to 2 and sets vars.mouse_name_gui on a
 * press. Once mouse_name_gui is empty again, every status here falls back to 1 and the plain
 * sprite returns. The experience step ends in one of three ways: a timed hand-off to the army
 * screen, a switch to the level-up screen, or the end screen when the game is over.
 */
using System;
[Serializable]
public class nw_commander_U : UnityEngine.MonoBehaviour
{
    public nw_commander_U ()
    {
    }

    /// <summary>
    /// Button sprites are refreshed on every call. The experience animation and the two
    /// nw_commander refresh calls run only while nw_hero_lvl_up_make_status is 1, and
    /// nw_commander_UA also ignores presses during that time.
    /// </summary>
    public static void nw_commander_update ()
    {
        nw_commander_U.update_nw_commander_buttons();
        if (vars.nw_hero_lvl_up_make_status == 1)
        {
            nw_commander_U.update_nw_commander_exp();
            nw_commander.nw_commander_exp_update();
            nw_commander.nw_commander_update();
        }
        return;
    }

    /// <summary>
    /// Statuses are reset first. Then status 2 maps to the sprite of the "_omv" prefab and status 1
    /// to the plain one, and any other value leaves the sprite unchanged. The three main buttons
    /// read from vars.PRAR_gm and the back button from vars.PRAR_main.
    /// </summary>
    public static void update_nw_commander_buttons ()
    {
        string loc_name;
        nw_commander_U.nw_commander_button_set_status();
        loc_name = "btn_commander";
        if (vars.nw_commander_btn_commander_status == 2)
        {
            vars.nw_commander_btn_commander.GetComponent<UnityEngine.SpriteRenderer>().sprite = vars.PRAR_gm[loc_name + "_omv"].GetComponent<UnityEngine.SpriteRenderer>().sprite;
        }
        else
        {
            if (vars.nw_commander_btn_commander_status == 1)
            {
                vars.nw_commander_btn_commander.GetComponent<UnityEngine.SpriteRenderer>().sprite = vars.PRAR_gm[loc_name].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            }
        }
        loc_name = "btn_commander";
        if (vars.nw_commander_btn_army_status == 2)
        {
            vars.nw_commander_btn_army.GetComponent<UnityEngine.SpriteRenderer>().sprite = vars.PRAR_gm[loc_name + "_omv"].GetComponent<UnityEngine.SpriteRenderer>().sprite;
        }
        else
        {
            if (vars.nw_commander_btn_army_status == 1)
            {
                vars.nw_commander_btn_army.GetComponent<UnityEngine.SpriteRenderer>().sprite = vars.PRAR_gm[loc_name].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            }
        }
        loc_name = "btn_commander";
        if (vars.nw_commander_btn_cyclopedia_status == 2)
        {
            vars.nw_commander_btn_cyclopedia.GetComponent<UnityEngine.SpriteRenderer>().sprite = vars.PRAR_gm[loc_name + "_omv"].GetComponent<UnityEngine.SpriteRenderer>().sprite;
        }
        else
        {
            if (vars.nw_commander_btn_cyclopedia_status == 1)
            {
                vars.nw_commander_btn_cyclopedia.GetComponent<UnityEngine.SpriteRenderer>().sprite = vars.PRAR_gm[loc_name].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            }
        }
        loc_name = "h_btn_back";
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(vars.nw_commander_btn_back_status, 2))
        {
            vars.nw_commander_btn_back.GetComponent<UnityEngine.SpriteRenderer>().sprite = vars.PRAR_main[loc_name + "_omv"].GetComponent<UnityEngine.SpriteRenderer>().sprite;
        }
        else
        {
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(vars.nw_commander_btn_back_status, 1))
            {
                vars.nw_commander_btn_back.GetComponent<UnityEngine.SpriteRenderer>().sprite = vars.PRAR_main[loc_name].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            }
        }
        return;
    }

    /// <summary>
    /// Statuses are reset only while no press is held, so a button pressed in nw_commander_UA keeps
    /// status 2 until the release clears vars.mouse_name_gui.
    /// </summary>
    public static void nw_commander_button_set_status ()
    {
        if (vars.mouse_name_gui == System.String.Empty)
        {
            vars.nw_commander_btn_commander_status = 1;
            vars.nw_commander_btn_army_status = 1;
            vars.nw_commander_btn_cyclopedia_status = 1;
            vars.nw_commander_btn_back_status = 1;
        }
        return;
    }

    /// <summary>
    /// While no timestamp is set, each call adds 8 times the hero level, so at level 3 experience
    /// climbs by 24 per call. Once it passes wrk_hero_1_exp_memory plus wrk_hero_1_exp, or reaches
    /// heroes_levels[hero_1_lvl], it is pinned to that sum, both work values are cleared and the
    /// hand-off time becomes vars.TIME + 75.
    /// </summary>
    public static void update_nw_commander_exp ()
    {
        if (vars.nw_commander_exp_ts == 0)
        {
            vars.hero_1_exp = vars.hero_1_exp + 8 * vars.hero_1_lvl;
            if (vars.hero_1_exp > (vars.wrk_hero_1_exp_memory + vars.wrk_hero_1_exp) || vars.hero_1_exp >= vars.heroes_levels[vars.hero_1_lvl])
            {
                vars.hero_1_exp = vars.wrk_hero_1_exp_memory + vars.wrk_hero_1_exp;
                vars.wrk_hero_1_exp_memory = 0;
                vars.wrk_hero_1_exp = 0;
                vars.nw_commander_exp_ts = vars.TIME + 75;
            }
        }
        // After that time passes, the animation ends: the account is saved, the commander screen
        // is torn down and the army screen is built in its place.
        if (vars.nw_commander_exp_ts > 0 && vars.TIME > vars.nw_commander_exp_ts)
        {
            vars.nw_hero_lvl_up_make_status = 0;
            vars.nw_commander_exp_ts = 0;
            save.account_save();
            main.destroys_tag("NW_commander");
            vars.NW_COMMANDER_STATUS = 0;
            nw_army.nw_army_make();
            vars.NW_ARMY_STATUS = 1;
        }
        // This check runs on every call, including right after the pin above. For example, with a
        // threshold of 200 and a pinned sum of 230, control goes straight into the level-up
        // screen, and its make_status of 2 stops further animation calls.
        if (vars.hero_1_exp >= vars.heroes_levels[vars.hero_1_lvl])
        {
            nw_hero_lvl_up.nw_hero_lvl_up_levels();
            vars.nw_hero_lvl_up_make_status = 2;
            vars.NW_COMMANDER_STATUS = 0;
            nw_hero_lvl_up.nw_hero_lvl_up_make();
            if (vars.SOUND_STATUS == 1)
            {
                main.as_stop_tag("Sound");
            }
            if (vars.SOUND_STATUS == 1)
            {
                vars.snd_sound[vars.snd_sound_id].GetComponent<UnityEngine.AudioSource>().clip = vars.PRAR_sound["h_snd_unit_upgrade"];
                vars.snd_sound[vars.snd_sound_id].GetComponent<UnityEngine.AudioSource>().volume = vars.PRAR_sound_volume["h_snd_unit_upgrade"];
                vars.snd_sound[vars.snd_sound_id].GetComponent<UnityEngine.AudioSource>().Play();
                // Sound slots are used round-robin from 1 to snd_sound_max. With a max of 4, id 4
                // becomes 5 and then wraps to 1.
                vars.snd_sound_id++;
                if (vars.snd_sound_id > vars.snd_sound_max)
                {
                    vars.snd_sound_id = 1;
                }
            }
        }
        else
        {
            // If there is no level-up and the game has finished, the commander screen is replaced
            // with the end screen.
            if (vars.GAME_END_STATUS == 1)
            {
                main.destroys_tag("NW_commander");
                vars.NW_COMMANDER_STATUS = 0;
                end.end_make();
                vars.END_STATUS = 1;
            }
        }
        return;
    }

    public virtual void Main ()
    {
        return;
    }
}
