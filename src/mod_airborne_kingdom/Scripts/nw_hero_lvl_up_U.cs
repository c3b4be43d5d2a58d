/*
 * Drives the hero level-up panel. Each call refreshes the sprites of the agree, cancel and six
 * stat plus buttons from their status codes, dims plus buttons whose circle group is empty, then
 * calls nw_hero_lvl_up.nw_hero_lvl_up_update. Once the panel is active and a stage marked
 * make_status 2 reaches its time stamp, it destroys three level-up display objects, turns the
 * panel's renderers back on and resets make_status to 0. All state is kept in static fields of
 * vars, and sprites and sounds are looked up by string key in the PRAR_nw and PRAR_sound tables.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class nw_hero_lvl_up_U : MonoBehaviour
{
    public nw_hero_lvl_up_U()
    {
    }

    /// <summary>
    /// Runs the button, plus and level-up sub-steps in a fixed order, then handles the timed
    /// teardown of the level-up display.
    /// </summary>
    public static void nw_hero_lvl_up_update()
    {
        int num;
        // Runs before the pluses step so that button sprites are chosen from statuses that have
        // just been reset when the mouse is over nothing.
        update_nw_hero_lvl_up_buttons();
        update_nw_hero_lvl_up_pluses();
        nw_hero_lvl_up.nw_hero_lvl_up_update();
        // Teardown needs three things at once: the panel is active (status 1), a level-up stage is
        // pending (make_status 2), and vars.TIME has reached nw_hero_lvl_up_ts. While TIME is
        // still below the stamp, nothing below runs and a later call is needed.
        if (vars.NW_HERO_LVL_UP_STATUS == 1 && vars.nw_hero_lvl_up_make_status == 2 && vars.TIME >= vars.nw_hero_lvl_up_ts)
        {
            // Music starts only when music is enabled and snd_global_map_status is still 0.
            // Setting that flag to 1 keeps a later teardown from restarting the same clip.
            if (vars.MUSIC_STATUS == 1 && vars.snd_global_map_status == 0)
            {
                ((AudioSource)vars.snd_music.GetComponent(typeof(AudioSource))).clip = (AudioClip)vars.PRAR_sound["h_snd_global_map"];
                ((AudioSource)vars.snd_music.GetComponent(typeof(AudioSource))).volume = (float)vars.PRAR_sound_volume["h_snd_global_map"];
                ((AudioSource)vars.snd_music.GetComponent(typeof(AudioSource))).Play();
                vars.snd_global_map_status = 1;
            }
            // Clearing make_status stops this block from running again on the next call. It also
            // lets update_nw_hero_lvl_up_pluses raise the agree button back to full opacity.
            vars.nw_hero_lvl_up_make_status = 0;
            // These three objects are destroyed rather than hidden. Showing them again means
            // creating new ones.
            UnityEngine.Object.Destroy(vars.nw_hero_lvl_up_main);
            UnityEngine.Object.Destroy(vars.nw_hero_lvl_up_level_text);
            UnityEngine.Object.Destroy(vars.nw_hero_lvl_up_lvl_up_text);
            ((Renderer)vars.nw_hero_lvl_up_back.renderer).enabled = true;
            ((Renderer)vars.nw_choose_text.renderer).enabled = true;
            // Both circle loops count from 1 up to and including the working count. With a count
            // of 3, circles 1, 2 and 3 are shown. With 0, none are shown, and index 0 is never
            // touched.
            num = 1;
            while (num <= vars.nw_hero_lvl_up_w_circle_lid_wrk)
            {
                ((Renderer)vars.nw_hero_lvl_up_w_circle[num].renderer).enabled = true;
                num++;
            }
            num = 1;
            while (num <= vars.nw_hero_lvl_up_m_circle_lid_wrk)
            {
                ((Renderer)vars.nw_hero_lvl_up_m_circle[num].renderer).enabled = true;
                num++;
            }
            ((Renderer)vars.nw_hero_lvl_up_attack_text.renderer).enabled = true;
            ((Renderer)vars.nw_hero_lvl_up_attack_how_text.renderer).enabled = true;
            ((Renderer)vars.nw_hero_lvl_up_attack_plus.renderer).enabled = true;
            ((Renderer)vars.nw_hero_lvl_up_defense_text.renderer).enabled = true;
            ((Renderer)vars.nw_hero_lvl_up_defense_how_text.renderer).enabled = true;
            ((Renderer)vars.nw_hero_lvl_up_defense_plus.renderer).enabled = true;
            ((Renderer)vars.nw_hero_lvl_up_leadership_text.renderer).enabled = true;
            ((Renderer)vars.nw_hero_lvl_up_leadership_how_text.renderer).enabled = true;
            ((Renderer)vars.nw_hero_lvl_up_leadership_plus.renderer).enabled = true;
            ((Renderer)vars.nw_hero_lvl_up_life_text.renderer).enabled = true;
            ((Renderer)vars.nw_hero_lvl_up_life_how_text.renderer).enabled = true;
            ((Renderer)vars.nw_hero_lvl_up_life_plus.renderer).enabled = true;
            ((Renderer)vars.nw_hero_lvl_up_power_text.renderer).enabled = true;
            ((Renderer)vars.nw_hero_lvl_up_power_how_text.renderer).enabled = true;
            ((Renderer)vars.nw_hero_lvl_up_power_plus.renderer).enabled = true;
            ((Renderer)vars.nw_hero_lvl_up_mana_text.renderer).enabled = true;
            ((Renderer)vars.nw_hero_lvl_up_mana_how_text.renderer).enabled = true;
            ((Renderer)vars.nw_hero_lvl_up_mana_plus.renderer).enabled = true;
            ((Renderer)vars.nw_hero_lvl_up_btn_cancel.renderer).enabled = true;
            // The cancel button is made visible but drawn at alpha 0.2.
            float single = 0.2f;
            Color color = vars.nw_hero_lvl_up_btn_cancel.renderer.material.color;
            color.a = single;
            vars.nw_hero_lvl_up_btn_cancel.renderer.material.color = color;
            ((Renderer)vars.nw_unit_upgrade_cancel_text.renderer).enabled = true;
            ((Renderer)vars.nw_hero_lvl_up_btn_agree.renderer).enabled = true;
            // The agree button is also drawn at alpha 0.2. Since make_status is now 0, on the next
            // call with both circle counts at 0 the pluses step sets its alpha to 1. If either
            // count is above 0, it stays at 0.2 as far as this code goes.
            single = 0.2f;
            Color color2 = vars.nw_hero_lvl_up_btn_agree.renderer.material.color;
            color2.a = single;
            vars.nw_hero_lvl_up_btn_agree.renderer.material.color = color2;
            ((Renderer)vars.nw_unit_upgrade_agree_text.renderer).enabled = true;
        }
    }

    /// <summary>
    /// Picks each of the eight buttons' sprites from its status code. Status 2 takes the key with
    /// "_omv" appended, status 1 takes the bare key, and any other value leaves the current sprite
    /// in place.
    /// </summary>
    public static void update_nw_hero_lvl_up_buttons()
    {
        // This initial value is always overwritten before use.
        string str = string.Empty;
        // Must come first. It may reset every status to 1 before the sprite choices below read
        // them.
        nw_hero_lvl_up_button_set_status();
        str = "h_nw_hero_lvl_up_btn_agree";
        // With status 2 the lookup key becomes "h_nw_hero_lvl_up_btn_agree_omv". Appending
        // string.Empty in the status 1 branch leaves the bare key.
        if (vars.nw_hero_lvl_up_btn_agree_status == 2)
        {
            ((SpriteRenderer)vars.nw_hero_lvl_up_btn_agree.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw[RuntimeServices.op_Addition(str, "_omv")].GetComponent(typeof(SpriteRenderer))).sprite;
        }
        else
        {
            if (vars.nw_hero_lvl_up_btn_agree_status == 1)
            {
                ((SpriteRenderer)vars.nw_hero_lvl_up_btn_agree.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw[RuntimeServices.op_Addition(str, string.Empty)].GetComponent(typeof(SpriteRenderer))).sprite;
            }
        }
        str = "h_nw_hero_lvl_up_btn_cancel";
        if (vars.nw_hero_lvl_up_btn_cancel_status == 2)
        {
            ((SpriteRenderer)vars.nw_hero_lvl_up_btn_cancel.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw[RuntimeServices.op_Addition(str, "_omv")].GetComponent(typeof(SpriteRenderer))).sprite;
        }
        else
        {
            if (vars.nw_hero_lvl_up_btn_cancel_status == 1)
            {
                ((SpriteRenderer)vars.nw_hero_lvl_up_btn_cancel.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw[RuntimeServices.op_Addition(str, string.Empty)].GetComponent(typeof(SpriteRenderer))).sprite;
            }
        }
        // Attack, defense and leadership all use the same "w_plus" key. One pair of PRAR_nw
        // entries supplies the sprites for all three.
        str = "h_nw_hero_lvl_up_w_plus";
        if (vars.nw_hero_lvl_up_attack_plus_status == 2)
        {
            ((SpriteRenderer)vars.nw_hero_lvl_up_attack_plus.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw[RuntimeServices.op_Addition(str, "_omv")].GetComponent(typeof(SpriteRenderer))).sprite;
        }
        else
        {
            if (vars.nw_hero_lvl_up_attack_plus_status == 1)
            {
                ((SpriteRenderer)vars.nw_hero_lvl_up_attack_plus.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw[RuntimeServices.op_Addition(str, string.Empty)].GetComponent(typeof(SpriteRenderer))).sprite;
            }
        }
        str = "h_nw_hero_lvl_up_w_plus";
        if (vars.nw_hero_lvl_up_defense_plus_status == 2)
        {
            ((SpriteRenderer)vars.nw_hero_lvl_up_defense_plus.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw[RuntimeServices.op_Addition(str, "_omv")].GetComponent(typeof(SpriteRenderer))).sprite;
        }
        else
        {
            if (vars.nw_hero_lvl_up_defense_plus_status == 1)
            {
                ((SpriteRenderer)vars.nw_hero_lvl_up_defense_plus.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw[RuntimeServices.op_Addition(str, string.Empty)].GetComponent(typeof(SpriteRenderer))).sprite;
            }
        }
        str = "h_nw_hero_lvl_up_w_plus";
        if (vars.nw_hero_lvl_up_leadership_plus_status == 2)
        {
            ((SpriteRenderer)vars.nw_hero_lvl_up_leadership_plus.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw[RuntimeServices.op_Addition(str, "_omv")].GetComponent(typeof(SpriteRenderer))).sprite;
        }
        else
        {
            if (vars.nw_hero_lvl_up_leadership_plus_status == 1)
            {
                ((SpriteRenderer)vars.nw_hero_lvl_up_leadership_plus.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw[RuntimeServices.op_Addition(str, string.Empty)].GetComponent(typeof(SpriteRenderer))).sprite;
            }
        }
        // Life, power and mana likewise share the "m_plus" key pair.
        str = "h_nw_hero_lvl_up_m_plus";
        if (vars.nw_hero_lvl_up_life_plus_status == 2)
        {
            ((SpriteRenderer)vars.nw_hero_lvl_up_life_plus.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw[RuntimeServices.op_Addition(str, "_omv")].GetComponent(typeof(SpriteRenderer))).sprite;
        }
        else
        {
            if (vars.nw_hero_lvl_up_life_plus_status == 1)
            {
                ((SpriteRenderer)vars.nw_hero_lvl_up_life_plus.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw[RuntimeServices.op_Addition(str, string.Empty)].GetComponent(typeof(SpriteRenderer))).sprite;
            }
        }
        str = "h_nw_hero_lvl_up_m_plus";
        if (vars.nw_hero_lvl_up_power_plus_status == 2)
        {
            ((SpriteRenderer)vars.nw_hero_lvl_up_power_plus.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw[RuntimeServices.op_Addition(str, "_omv")].GetComponent(typeof(SpriteRenderer))).sprite;
        }
        else
        {
            if (vars.nw_hero_lvl_up_power_plus_status == 1)
            {
                ((SpriteRenderer)vars.nw_hero_lvl_up_power_plus.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw[RuntimeServices.op_Addition(str, string.Empty)].GetComponent(typeof(SpriteRenderer))).sprite;
            }
        }
        str = "h_nw_hero_lvl_up_m_plus";
        if (vars.nw_hero_lvl_up_mana_plus_status == 2)
        {
            ((SpriteRenderer)vars.nw_hero_lvl_up_mana_plus.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw[RuntimeServices.op_Addition(str, "_omv")].GetComponent(typeof(SpriteRenderer))).sprite;
        }
        else
        {
            if (vars.nw_hero_lvl_up_mana_plus_status == 1)
            {
                ((SpriteRenderer)vars.nw_hero_lvl_up_mana_plus.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw[RuntimeServices.op_Addition(str, string.Empty)].GetComponent(typeof(SpriteRenderer))).sprite;
            }
        }
    }

    /// <summary>
    /// Resets all eight statuses to 1 only when vars.mouse_name_gui is empty. When it names
    /// something, the statuses are left as they were set elsewhere, so a status 2 survives into the
    /// sprite choice.
    /// </summary>
    public static void nw_hero_lvl_up_button_set_status()
    {
        if (!(vars.mouse_name_gui == string.Empty))
        {
            return;
        }
        vars.nw_hero_lvl_up_btn_agree_status = 1;
        vars.nw_hero_lvl_up_btn_cancel_status = 1;
        vars.nw_hero_lvl_up_attack_plus_status = 1;
        vars.nw_hero_lvl_up_defense_plus_status = 1;
        vars.nw_hero_lvl_up_leadership_plus_status = 1;
        vars.nw_hero_lvl_up_life_plus_status = 1;
        vars.nw_hero_lvl_up_power_plus_status = 1;
        vars.nw_hero_lvl_up_mana_plus_status = 1;
    }

    /// <summary>
    /// Dims a group's three plus buttons to alpha 0.2 when that group's circle count is 0. It
    /// enables the agree button when nothing is pending. This method only ever lowers the pluses'
    /// alpha and never raises it.
    /// </summary>
    public static void update_nw_hero_lvl_up_pluses()
    {
        // A w circle count of 0 dims attack, defense and leadership. The count itself is not
        // changed here.
        if (vars.nw_hero_lvl_up_w_circle_lid_wrk == 0)
        {
            float single = 0.2f;
            Color color = vars.nw_hero_lvl_up_attack_plus.renderer.material.color;
            color.a = single;
            vars.nw_hero_lvl_up_attack_plus.renderer.material.color = color;
            float single3 = 0.2f;
            Color color2 = vars.nw_hero_lvl_up_defense_plus.renderer.material.color;
            color2.a = single3;
            vars.nw_hero_lvl_up_defense_plus.renderer.material.color = color2;
            float single6 = 0.2f;
            Color color4 = vars.nw_hero_lvl_up_leadership_plus.renderer.material.color;
            color4.a = single6;
            vars.nw_hero_lvl_up_leadership_plus.renderer.material.color = color4;
        }
        // An m circle count of 0 dims life, power and mana.
        if (vars.nw_hero_lvl_up_m_circle_lid_wrk == 0)
        {
            float single9 = 0.2f;
            Color color6 = vars.nw_hero_lvl_up_life_plus.renderer.material.color;
            color6.a = single9;
            vars.nw_hero_lvl_up_life_plus.renderer.material.color = color6;
            float single12 = 0.2f;
            Color color8 = vars.nw_hero_lvl_up_power_plus.renderer.material.color;
            color8.a = single12;
            vars.nw_hero_lvl_up_power_plus.renderer.material.color = color8;
            float single15 = 0.2f;
            Color color10 = vars.nw_hero_lvl_up_mana_plus.renderer.material.color;
            color10.a = single15;
            vars.nw_hero_lvl_up_mana_plus.renderer.material.color = color10;
        }
        // The agree button goes to full opacity only when no stage is pending and both counts are
        // 0. For example, w = 0 and m = 2 leaves its alpha unchanged.
        if (vars.nw_hero_lvl_up_make_status == 0 && vars.nw_hero_lvl_up_w_circle_lid_wrk == 0 && vars.nw_hero_lvl_up_m_circle_lid_wrk == 0)
        {
            int num6 = 1;
            Color color12 = vars.nw_hero_lvl_up_btn_agree.renderer.material.color;
            // The integer 1 becomes alpha 1.0, which is fully opaque.
            color12.a = (float)num6;
            vars.nw_hero_lvl_up_btn_agree.renderer.material.color = color12;
        }
    }
}
