/*
 * Turns left-button presses and releases over the commander screen into button states and screen
 * changes. One 2D raycast from the mouse position finds the object under the cursor, and that
 * object is matched against the literal names the buttons were given when created. A press marks
 * the button with status 2 and sets vars.mouse_name_gui, which nw_commander_U reads to keep the
 * pressed sprite. The release clears that value, closes the commander screen unless the commander
 * button was hit, opens the chosen screen and plays a click sound.
 */
using System;
[Serializable]
public class nw_commander_UA : UnityEngine.MonoBehaviour
{
    public nw_commander_UA ()
    {
    }

    public static void nw_commander_mouse_check ()
    {
        UnityEngine.RaycastHit2D loc_hit;
        // Vector2.zero as the direction turns this into a point test at the cursor's world
        // position.
        loc_hit = UnityEngine.Physics2D.Raycast((UnityEngine.Vector2) UnityEngine.Camera.main.ScreenToWorldPoint(UnityEngine.Input.mousePosition), UnityEngine.Vector2.zero);
        // Presses are ignored while nw_hero_lvl_up_make_status is not 0. Any press on a hit object
        // clears mouse_name_gui first, so a press on something other than a button leaves no
        // button pressed.
        if (UnityEngine.Input.GetMouseButtonDown(0) && ((bool) loc_hit) && vars.nw_hero_lvl_up_make_status == 0)
        {
            vars.mouse_name_gui = System.String.Empty;
            if (loc_hit.collider.gameObject.name == "vars.nw_commander_btn_commander")
            {
                vars.mouse_name_gui = "gui_button";
                vars.nw_commander_btn_commander_status = 2;
            }
            else
            {
                if (loc_hit.collider.gameObject.name == "vars.nw_commander_btn_army")
                {
                    vars.mouse_name_gui = "gui_button";
                    vars.nw_commander_btn_army_status = 2;
                }
                else
                {
                    if (loc_hit.collider.gameObject.name == "vars.nw_commander_btn_cyclopedia")
                    {
                        vars.mouse_name_gui = "gui_button";
                        vars.nw_commander_btn_cyclopedia_status = 2;
                    }
                    else
                    {
                        if (loc_hit.collider.gameObject.name == "vars.nw_commander_btn_back")
                        {
                            vars.mouse_name_gui = "gui_button";
                            vars.nw_commander_btn_back_status = 2;
                        }
                    }
                }
            }
        }
        // The release acts on whichever button is under the cursor at that moment, not the one
        // pressed: pressing army and releasing over back goes back.
        if (UnityEngine.Input.GetMouseButtonUp(0) && ((bool) loc_hit) && vars.mouse_name_gui == "gui_button")
        {
            vars.mouse_name_gui = System.String.Empty;
            if ((loc_hit.collider.gameObject.name == "vars.nw_commander_btn_back" || loc_hit.collider.gameObject.name == "vars.nw_commander_btn_commander") || loc_hit.collider.gameObject.name == "vars.nw_commander_btn_army" || loc_hit.collider.gameObject.name == "vars.nw_commander_btn_cyclopedia")
            {
                // Releasing on the commander button keeps the screen open and only plays the
                // sound.
                if (loc_hit.collider.gameObject.name != "vars.nw_commander_btn_commander")
                {
                    main.destroys_tag("NW_commander");
                    vars.NW_COMMANDER_STATUS = 0;
                }
            }
            if (loc_hit.collider.gameObject.name == "vars.nw_commander_btn_back")
            {
                // The back target depends on nw_cyclopedia_wherefrom. The value "fight" removes
                // objects tagged Border and resumes the fight; any other value rebuilds the global
                // map.
                if (vars.nw_cyclopedia_wherefrom == "fight")
                {
                    main.destroys_tag("Border");
                    vars.FIGHT_STATUS = 1;
                }
                else
                {
                    global_map.global_map_make();
                    vars.GLOBAL_MAP_STATUS = 1;
                }
            }
            else
            {
                if (loc_hit.collider.gameObject.name == "vars.nw_commander_btn_army")
                {
                    nw_army.nw_army_make();
                    vars.NW_ARMY_STATUS = 1;
                }
                else
                {
                    if (loc_hit.collider.gameObject.name == "vars.nw_commander_btn_cyclopedia")
                    {
                        nw_cyclopedia.nw_cyclopedia_make();
                        vars.NW_CYCLOPEDIA_STATUS = 1;
                    }
                }
            }
            // Uses the same round-robin over sound slots 1 to snd_sound_max as the level-up sound.
            if (vars.SOUND_STATUS == 1)
            {
                vars.snd_sound[vars.snd_sound_id].GetComponent<UnityEngine.AudioSource>().clip = vars.PRAR_sound["h_snd_btn_omv"];
                vars.snd_sound[vars.snd_sound_id].GetComponent<UnityEngine.AudioSource>().volume = vars.PRAR_sound_volume["h_snd_btn_omv"];
                vars.snd_sound[vars.snd_sound_id].GetComponent<UnityEngine.AudioSource>().Play();
                vars.snd_sound_id++;
                if (vars.snd_sound_id > vars.snd_sound_max)
                {
                    vars.snd_sound_id = 1;
                }
            }
        }
        return;
    }

    public virtual void Main ()
    {
        return;
    }
}
