/*
 * Handles mouse input for the settings menu. A left-button press over a menu object either toggles
 * music, sound or hints at once and saves the account, or marks a button as held (status 2) for
 * nw_menu_U to draw. Both set vars.mouse_name_gui to gui_button, which the release branch
 * requires; on release the object under the cursor decides whether to start defeat, close the menu
 * or open the cyclopedia, and a click sound plays.
 */
using UnityEngine;
using System.Timers;

[System.Serializable]
public class nw_menu_UA : MonoBehaviour
{
    public nw_menu_UA()
    {
    }

    public static void nw_menu_mouse_check()
    {
        //Create a ray from camera to mouse position on screen
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

        //Create a raycast that looks for collisions at the mouse position in the direction the camera is facing   
        RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

        // A 2D raycast with zero direction at the cursor's world position acts as a point test;
        // hit converts to false when no collider is there, so such clicks do nothing.
        if (Input.GetMouseButtonDown(0) && hit)
        {
            // Cleared first so a press on an object that is not a menu item leaves no gui_button
            // mark and its release is ignored.
            vars.mouse_name_gui = string.Empty;

            if (((GameObject)((Component)hit.collider).gameObject).name == "vars.nw_menu_switcher_music")
            {
                vars.mouse_name_gui = "gui_button";

                if (vars.MUSIC_STATUS == 1)
                {
                    vars.MUSIC_STATUS = 0;
                    main.as_stop_tag("Music");
                }
                else
                    if (vars.MUSIC_STATUS == 0)
                    {
                        vars.MUSIC_STATUS = 1;



// The last else below pairs with this nw_menu_wherefrom check, so outside a fight the global-map
// track plays. In a fight h_snd_fight_2 plays when hero_2_who is elite or when the level's
// level_hero_2_who entry is hero and STIME_FIGHT is at least 300: hero at 299 gets h_snd_fight, at
// 300 h_snd_fight_2.
if(vars.nw_menu_wherefrom == "fight")
                        if (vars.hero_2_who == "elite")
                        {
                            ((AudioSource)vars.snd_music.GetComponent(typeof(AudioSource))).clip = (AudioClip)vars.PRAR_sound["h_snd_fight_2"];
                            ((AudioSource)vars.snd_music.GetComponent(typeof(AudioSource))).Play();
                        }
                        else
                        if ((string)vars.level_hero_2_who[vars.fight_level] == "hero" && vars.STIME_FIGHT >= 300)
                        {
                            ((AudioSource)vars.snd_music.GetComponent(typeof(AudioSource))).clip = (AudioClip)vars.PRAR_sound["h_snd_fight_2"];
                            ((AudioSource)vars.snd_music.GetComponent(typeof(AudioSource))).Play();
                        }
                        else
                        {
                            ((AudioSource)vars.snd_music.GetComponent(typeof(AudioSource))).clip = (AudioClip)vars.PRAR_sound["h_snd_fight"];
                            ((AudioSource)vars.snd_music.GetComponent(typeof(AudioSource))).Play();
                        }        
else
{
    ((AudioSource)vars.snd_music.GetComponent(typeof(AudioSource))).clip = (AudioClip)vars.PRAR_sound["h_snd_global_map"];
    ((AudioSource)vars.snd_music.GetComponent(typeof(AudioSource))).Play();

    vars.snd_global_map_status = 1;
}
                    }

                // Each toggle is saved right after it changes, on press rather than release.
                save.account_save();
            }
            else
                if (((GameObject)((Component)hit.collider).gameObject).name == "vars.nw_menu_switcher_sound")
                {
                    vars.mouse_name_gui = "gui_button";

                    if (vars.SOUND_STATUS == 1)
                        vars.SOUND_STATUS = 0;
                    else
                        if (vars.SOUND_STATUS == 0)
                            vars.SOUND_STATUS = 1;

                    save.account_save();
                }
                else
                    if (((GameObject)((Component)hit.collider).gameObject).name == "vars.nw_menu_switcher_hints")
                    {
                        vars.mouse_name_gui = "gui_button";

                        if (vars.HINTS_STATUS == 1)
                            vars.HINTS_STATUS = 0;
                        else
                            if (vars.HINTS_STATUS == 0)
                                vars.HINTS_STATUS = 1;

                        save.account_save();
                    }
                    else
                        if (((GameObject)((Component)hit.collider).gameObject).name == "vars.nw_menu_btn_retreat" && vars.nw_menu_wherefrom == "fight")
                        {
                            // Retreat and cyclopedia count only in a fight because outside one
                            // nw_menu_make hides them by renderer alone, leaving them in the
                            // scene.
                            vars.mouse_name_gui = "gui_button";

                            vars.nw_menu_btn_retreat_status = 2;
                        }
                        else
                            if (((GameObject)((Component)hit.collider).gameObject).name == "vars.nw_menu_btn_back")
                            {
                                vars.mouse_name_gui = "gui_button";

                                vars.nw_menu_btn_back_status = 2;
                            }
                            else
                                if (((GameObject)((Component)hit.collider).gameObject).name == "vars.nw_menu_btn_cyclopedia" && vars.nw_menu_wherefrom == "fight")
                                {
                                    vars.mouse_name_gui = "gui_button";

                                    vars.nw_menu_btn_cyclopedia_status = 2;
                                }
                                else
                                    if (((GameObject)((Component)hit.collider).gameObject).name == "vars.nw_menu_btn_win" && vars.nw_menu_wherefrom == "fight")
                                    {
                                        vars.mouse_name_gui = "gui_button";
                                    }
        }

        // Release acts only after a menu press and over a collider; clearing the mark means the
        // next release needs a new press and lets nw_menu_U reset button statuses.
        if (Input.GetMouseButtonUp(0) && hit && vars.mouse_name_gui == "gui_button")
        {
            vars.mouse_name_gui = string.Empty;

            if (((GameObject)((Component)hit.collider).gameObject).name == "vars.nw_menu_btn_retreat" && vars.nw_menu_wherefrom == "fight")
            {
                nw_defeat.nw_defeat_init();
            }
            else
                if (((GameObject)((Component)hit.collider).gameObject).name == "vars.nw_menu_btn_back")
                {
                    // Closing the menu clears NW_MENU_STATUS and hands control back to the fight
                    // or global-map status that nw_menu_wherefrom names.
                    main.destroys_tag("NW_menu");

                    vars.NW_MENU_STATUS = 0;

                    if (vars.nw_menu_wherefrom == "fight")
                        vars.FIGHT_STATUS = 1;
                    else
                        vars.GLOBAL_MAP_STATUS = 1;
                }
                else
                    if (((GameObject)((Component)hit.collider).gameObject).name == "vars.nw_menu_btn_cyclopedia" && vars.nw_menu_wherefrom == "fight")
                    {
                        main.destroys_tag("NW_menu");

                        vars.NW_MENU_STATUS = 0;

                        // The return target is set before nw_cyclopedia_make runs, and
                        // NW_CYCLOPEDIA_STATUS is raised only after it.
                        vars.nw_cyclopedia_wherefrom = "fight";

                        nw_cyclopedia.nw_cyclopedia_make();

                        vars.NW_CYCLOPEDIA_STATUS = 1;
                    }
                    else
                        if (((GameObject)((Component)hit.collider).gameObject).name == "vars.nw_menu_btn_win" && vars.nw_menu_wherefrom == "fight")
                        {
                        }

            // The click sound plays on every accepted release, toggles included, through a pool of
            // sound sources: snd_sound_id moves to the next one and wraps past snd_sound_max to 1,
            // so with a max of 4 the ids run 3, 4, 1.
            if (vars.SOUND_STATUS == 1)
            {
                ((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).clip = (AudioClip)vars.PRAR_sound["h_snd_btn_omv"];
                ((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).volume = (float)vars.PRAR_sound_volume["h_snd_btn_omv"];
                ((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).Play();

                vars.snd_sound_id++;

                if (vars.snd_sound_id > vars.snd_sound_max)
                    vars.snd_sound_id = 1;
            }                
        }
    }

    public virtual void Main()
    {
    }
}
