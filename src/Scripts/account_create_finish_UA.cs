/*
 * Handles mouse input for the back and next buttons on the screen that finishes account creation.
 * A 2D raycast at the cursor finds the button. Pressing a button marks it and records that a
 * button press is in progress. Releasing after such a press removes the Account_create objects and
 * then leads to one of two places. Back returns to the choose screen. Next gives the new account
 * its first unit, spell and fight progress, saves it, and opens the global map or commander
 * screen.
 */
using System;
using UnityEngine;

[System.Serializable]
public class account_create_finish_UA : MonoBehaviour
{
    public static void account_create_finish_mouse_check()
    {
        int a = 0;
        Ray _ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        // A zero-length ray at the cursor's world point, so _hit is whichever 2D collider lies
        // under the mouse and is false when nothing is there.
        RaycastHit2D _hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

        if (Input.GetMouseButtonDown(0))
        {
            if (_hit)
            {
                // Any press over a collider clears the flag, so a later release only acts if this
                // press landed on one of the two buttons.
                vars.mouse_name_gui = "";

                if (_hit.collider.gameObject.name == "vars.ac_btn_back")
                {
                    vars.mouse_name_gui = "gui_button";
                    vars.ac_btn_back_status = 2;
                }
                else if (_hit.collider.gameObject.name == "vars.ac_btn_next")
                {
                    vars.mouse_name_gui = "gui_button";
                    vars.ac_btn_next_status = 2;
                }
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            if (_hit)
            {
                // The release acts only after a press on a button, and it may fall over a
                // different collider than the press did.
                if (vars.mouse_name_gui == "gui_button")
                {
                    vars.mouse_name_gui = "";

                    if (_hit.collider.gameObject.name == "vars.ac_btn_back" || _hit.collider.gameObject.name == "vars.ac_btn_next")
                    {
                        // Either button tears down this screen before the next screen is built.
                        main.destroys_tag("Account_create");
                        vars.ACCOUNT_CREATE_FINISH_STATUS = 0;
                    }

                    if (_hit.collider.gameObject.name == "vars.ac_btn_back")
                    {
                        account_create_choose.account_create_choose_make();
                        vars.ACCOUNT_CREATE_CHOOSE_STATUS = 1;
                    }
                    else if (_hit.collider.gameObject.name == "vars.ac_btn_next")
                    {
                        //add 1 UID
                        vars.gui_uid[1] = 1;
                        vars.nw_army_icon_unit_status[1] = 1;
                        vars.gui_icon_unit_status[1] = 1;

                        //add 1 SID
                        vars.gui_sid[1] = 1;
                        vars.nw_spells_icon_spell_status[1] = 1;
                        vars.gui_icon_spell_status[1] = 1;
                        
                        //circle 1 is unlocked
                        for (a = 1; a <= vars.gm_fights; a++)
                        {
                            if (a <= 1)
                            {
                                vars.gm_circle_fight_value[a] = 0;
                                vars.gm_circle_fight_stage[a] = 1;
                            }
                            else
                            {
                                vars.gm_circle_fight_value[a] = -1;
                            }
                        }
                        vars.TT_id_stage = 1;
                        vars.TT_id_number = 1;
                        // Saving happens after the starting unit, spell and fight data are set, so
                        // the stored account includes them.
                        save.account_save();
                        global_map.global_map_init();
                        
                        if (vars.nw_hero_lvl_up_make_status == 1)
                        {
                            nw_commander.nw_commander_make();
                            vars.NW_COMMANDER_STATUS = 1;
                        }
                        else
                        {
                            global_map.global_map_make();
                        }
                    }
                    // The click sound plays for any release that follows a button press, even one
                    // over another collider.
                    if (vars.SOUND_STATUS == 1)
                    {
                        vars.snd_sound[vars.snd_sound_id].GetComponent <AudioSource>().clip = vars.PRAR_sound["h_snd_btn_omv"];
                        vars.snd_sound[vars.snd_sound_id].GetComponent <AudioSource>().volume = vars.PRAR_sound_volume["h_snd_btn_omv"];
                        vars.snd_sound[vars.snd_sound_id].GetComponent < AudioSource>().Play();
                        // Sound slots are used in turn from 1 to snd_sound_max inclusive. With a
                        // max of 4, for example, slot 4 is followed by slot 1.
                        vars.snd_sound_id += 1;
                        if (vars.snd_sound_id > vars.snd_sound_max)
                            vars.snd_sound_id = 1;
                    }
                }
            }
        }

    }
}
