/*
 * Handles mouse input on the army screen in two phases. Pressing the left button over a 2D
 * collider matches the hit object's name against the unit icons and the screen buttons. A button
 * press marks vars.mouse_name_gui as "gui_button" and sets that button's status to 2, which the
 * sprite refresh in nw_army_U then displays. Releasing while that mark is set clears it, closes
 * the screen where needed, opens the chosen screen and plays a click sound. Dispatch depends
 * entirely on GameObject names such as "vars.nw_army_btn_back".
 */
using UnityEngine;
using System;

[Serializable]
public class nw_army_UA : MonoBehaviour
{
    public static void nw_army_mouse_check()
    {
        int i = 0;
        
        Ray BS = Camera.main.ScreenPointToRay(Input.mousePosition);
        // A ray along Vector2.zero returns only the collider at the cursor's world point. With no
        // collider there, the hit converts to false and neither phase runs.
        RaycastHit2D BS_hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition),Vector2.zero);
        if (Input.GetMouseButtonDown (0) && BS_hit)
        {
            // The mark is cleared on every press, so a click that misses all buttons lets the
            // statuses reset to 1.
            vars.mouse_name_gui = String.Empty;
            i = 1;
            // Icons are numbered 1 to 9, and only an icon with a status above 0 responds. The
            // first match stops the loop: a hit on "vars.nw_army_icon_unit[3]" calls
            // nw_army_unit_update with the hero's race id and 3.
            for (; i<=9; i++)
            {
                if (BS_hit.collider.gameObject.name == "vars.nw_army_icon_unit[" + i + "]" && vars.nw_army_icon_unit_status[i] >0 )
                {
                    nw_army.nw_army_unit_update(vars.hero_1_race_id,i);
                    break;
                }
            }
            
            #region button_commander
            if (BS_hit.collider.gameObject.name == "vars.nw_army_btn_commander")
            {
                vars.mouse_name_gui = "gui_button";
                vars.nw_army_btn_commander_status = 2;
            }
            #endregion
            
            #region button_army
            else if (BS_hit.collider.gameObject.name == "vars.nw_army_btn_army")
            {
                vars.mouse_name_gui = "gui_button";
                vars.nw_army_btn_army_status = 2;
            }
            #endregion
            
            #region button_cyclopedia
            else if (BS_hit.collider.gameObject.name == "vars.nw_army_btn_cyclopedia")
            {
                vars.mouse_name_gui = "gui_button";
                vars.nw_army_btn_cyclopedia_status = 2;
            }
            #endregion
            
            #region button_back
            else if (BS_hit.collider.gameObject.name == "vars.nw_army_btn_back")
            {
                vars.mouse_name_gui = "gui_button";
                vars.nw_army_btn_back_status = 2;
            }
            #endregion
            
            #region button_upgrade
            else if (BS_hit.collider.gameObject.name == "vars.nw_army_btn_upgrade" && vars.nw_cyclopedia_wherefrom != "fight")
            {
                vars.mouse_name_gui = "gui_button";
                vars.nw_army_btn_upgrade_status = 2;
            }
            #endregion
        }
        
        // Release acts on whatever object is under the cursor at that moment. Pressing one button
        // and releasing over another therefore fires the second one.
        if (Input.GetMouseButtonUp(0) && BS_hit && vars.mouse_name_gui == "gui_button")
        {
            vars.mouse_name_gui = String.Empty;
            
            if (BS_hit.collider.gameObject.name == "vars.nw_army_btn_back" || 
                BS_hit.collider.gameObject.name == "vars.nw_army_btn_commander" || 
                BS_hit.collider.gameObject.name == "vars.nw_army_btn_army" ||
                BS_hit.collider.gameObject.name == "vars.nw_army_btn_cyclopedia")
            {
                // The army button keeps the screen open. Back, commander and cyclopedia destroy
                // every object tagged NW_army before switching screens.
                if (BS_hit.collider.gameObject.name != "vars.nw_army_btn_army")
                {
                    main.destroys_tag("NW_army");
                    vars.NW_ARMY_STATUS = 0;
                }
            }
            
            #region button_back
            if (BS_hit.collider.gameObject.name == "vars.nw_army_btn_back")
            {
                // Back depends on where the screen was opened from. Otherwise the global map is
                // rebuilt; from a fight, the Border-tagged objects are removed and
                // vars.FIGHT_STATUS is set to 1.
                if (vars.nw_cyclopedia_wherefrom != "fight")
                {
                    global_map.global_map_make();
                    vars.GLOBAL_MAP_STATUS = 1;
                }
                else
                {
                    main.destroys_tag("Border");
                    vars.FIGHT_STATUS = 1;
                }
            }
            #endregion
            
            #region button_command
            else if (BS_hit.collider.gameObject.name == "vars.nw_army_btn_commander")
            {
                nw_commander.nw_commander_make();
                vars.NW_COMMANDER_STATUS = 1;
            }
            #endregion
            
            #region button_cyclopedia
            else if (BS_hit.collider.gameObject.name == "vars.nw_army_btn_cyclopedia")
            {
                nw_cyclopedia.nw_cyclopedia_make();
                vars.NW_CYCLOPEDIA_STATUS = 1;
            }
            #endregion
            
            #region button_upgrades
            else if (BS_hit.collider.gameObject.name == "vars.nw_army_btn_upgrade" && vars.nw_cyclopedia_wherefrom != "fight")
            {
                // Upgrade clears the army status but does not destroy the NW_army objects here.
                vars.NW_ARMY_STATUS = 0;
                nw_unit_upgrade.nw_unit_upgrade_make();
            }
            #endregion
            
            #region game_sound
            // Click sounds rotate through a pool indexed from 1 to snd_sound_max inclusive. With a
            // max of 4, index 4 plays, the index becomes 5 and then wraps to 1.
            if (vars.SOUND_STATUS == 1)
            {
                vars.snd_sound[vars.snd_sound_id].GetComponent<AudioSource>().clip = vars.PRAR_sound["h_snd_btn_omv"];
                vars.snd_sound[vars.snd_sound_id].GetComponent<AudioSource>().volume = vars.PRAR_sound_volume["h_snd_btn_omv"];
                vars.snd_sound[vars.snd_sound_id].GetComponent<AudioSource>().Play();
                
                vars.snd_sound_id++;
                
                if (vars.snd_sound_id > vars.snd_sound_max)
                    vars.snd_sound_id = 1;
            }
            #endregion
        }
    }
}
