/*
 * Handles left clicks on the cyclopedia screen by raycasting at the cursor and matching the name
 * of the object that was hit. A press either selects an unlocked unit icon or marks a button as
 * pressed (status 2, mouse_name_gui set to "gui_button"), which update_nw_cyclopedia_h_buttons
 * then draws. A release that follows such a press clears mouse_name_gui and acts on the object
 * under the cursor at release: it closes this screen, opens another screen, or toggles the
 * normal/elite switcher, then plays a click sound.
 */
using UnityEngine;
[System.Serializable]
public class nw_cyclopedia_h_UA : MonoBehaviour {

public static void nw_cyclopedia_h_mouse_check ()
{
int i = 0;
// A zero direction makes this a point test, so hits is the collider under the cursor; its implicit
// bool is false when nothing is there.
RaycastHit2D hits = Physics2D.Raycast (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);
if (Input.GetMouseButtonDown (0) && hits) {
		// Each press first clears the GUI marker, so a press that lands on no button leaves it
		// empty and the following release does nothing.
		vars.mouse_name_gui = string.Empty;

		// Icons are matched by object name with indices 1 to 9, and the loop stops at the first
		// match. Icons above unit_lvl_h_max_open are ignored: with 4 open, clicking icon 6 selects
		// nothing.
		for (i = 1; i <= 9; i++)
            if (hits.collider.gameObject.name == ("vars.nw_cyclopedia_h_icon_unit[" + i + "]"))
            {
                if (i <= vars.unit_lvl_h_max_open) nw_cyclopedia_h.nw_cyclopedia_h_unit_update("h", i);
                break;
            }
            

        // These marks make the next redraw show the pressed sprite. The switcher only sets the
        // marker and has no pressed sprite.
        if (hits.collider.gameObject.name == "vars.nw_cyclopedia_h_btn_cyclopedia") {
			vars.mouse_name_gui = "gui_button";
			vars.nw_cyclopedia_h_btn_cyclopedia_status = 2;
		}
        if (hits.collider.gameObject.name == "vars.nw_cyclopedia_h_btn_cyclopedia_h") {
            vars.mouse_name_gui = "gui_button";
            vars.nw_cyclopedia_h_btn_cyclopedia_h_status = 2;
        }
        if (hits.collider.gameObject.name == "vars.nw_cyclopedia_h_btn_cyclopedia_o") {
            vars.mouse_name_gui = "gui_button";
            vars.nw_cyclopedia_h_btn_cyclopedia_o_status = 2;
        }
        if (hits.collider.gameObject.name == "vars.nw_cyclopedia_h_btn_cyclopedia_m") {
            vars.mouse_name_gui = "gui_button";
            vars.nw_cyclopedia_h_btn_cyclopedia_m_status = 2;
        } else if (hits.collider.gameObject.name == "vars.nw_cyclopedia_h_btn_back") {
			vars.mouse_name_gui = "gui_button";
			vars.nw_cyclopedia_h_btn_back_status = 2;
		} else if (hits.collider.gameObject.name == "vars.nw_cyclopedia_h_switcher") vars.mouse_name_gui = "gui_button";
}
// This acts only if the press began on a button and the release is over a collider. The object
// under the release decides the action, so pressing one button and releasing over another triggers
// the other.
if (Input.GetMouseButtonUp (0) && hits && vars.mouse_name_gui == "gui_button") {
		// Clearing the marker lets nw_cyclopedia_h_button_set_status reset every button to plain
		// on the next update.
		vars.mouse_name_gui = string.Empty;
		
		// Every navigation button except cyclopedia_h removes this screen's tagged objects and
		// clears its status. Cyclopedia_h leaves the screen as it is and has no action below.
		if (hits.collider.gameObject.name == "vars.nw_cyclopedia_h_btn_back" 
			|| hits.collider.gameObject.name == "vars.nw_cyclopedia_h_btn_cyclopedia"
            || hits.collider.gameObject.name == "vars.nw_cyclopedia_h_btn_cyclopedia_h"
            || hits.collider.gameObject.name == "vars.nw_cyclopedia_h_btn_cyclopedia_o"
            || hits.collider.gameObject.name == "vars.nw_cyclopedia_h_btn_cyclopedia_m"
            ) if (hits.collider.gameObject.name != "vars.nw_cyclopedia_h_btn_cyclopedia_h") {
            main.destroys_tag ("NW_cyclopedia_h");
            vars.NW_CYCLOPEDIA_H_STATUS = 0;
        }

        // Back rebuilds the global map unless nw_cyclopedia_wherefrom is "fight". In that case it
        // removes the "Border"-tagged objects and sets the fight status back to 1.
        if (hits.collider.gameObject.name == "vars.nw_cyclopedia_h_btn_back") if (vars.nw_cyclopedia_wherefrom != "fight") {
            global_map.global_map_make();
            vars.GLOBAL_MAP_STATUS = 1;
        } else {
            main.destroys_tag("Border");
            vars.FIGHT_STATUS = 1;
        } else if (hits.collider.gameObject.name == "vars.nw_cyclopedia_h_btn_cyclopedia") {
            nw_cyclopedia.nw_cyclopedia_make ();
            vars.NW_CYCLOPEDIA_STATUS = 1;
        }
        else if (hits.collider.gameObject.name == "vars.nw_cyclopedia_h_btn_cyclopedia_o") {
            nw_cyclopedia_o.nw_cyclopedia_o_make ();
            vars.NW_CYCLOPEDIA_O_STATUS = 1;
        }
        else if (hits.collider.gameObject.name == "vars.nw_cyclopedia_h_btn_cyclopedia_m") {
            nw_cyclopedia_m.nw_cyclopedia_m_make();
            vars.NW_CYCLOPEDIA_M_STATUS = 1;
        }
        else if (hits.collider.gameObject.name == "vars.nw_cyclopedia_h_switcher") {
            // A value of 0 becomes 11 and 1 becomes 10, and any other value is left alone. The
            // currently selected unit is then redrawn with the new value.
            if (vars.nw_cyclopedia_unit_u_status == 0) vars.nw_cyclopedia_unit_u_status = 11; else if (vars.nw_cyclopedia_unit_u_status == 1) vars.nw_cyclopedia_unit_u_status = 10;
            nw_cyclopedia_h.nw_cyclopedia_h_unit_update("h", vars.nw_cyclopedia_h_unit_selected);
        }

        

// The click sound plays on every release that is acted on, including the switcher and
// cyclopedia_h. Each click uses the next audio source from the snd_sound pool.
if (vars.SOUND_STATUS == 1) {
    ((AudioSource)vars.snd_sound [vars.snd_sound_id].GetComponent (typeof(AudioSource))).clip = vars.PRAR_sound ["h_snd_btn_omv"];
    ((AudioSource)vars.snd_sound [vars.snd_sound_id].GetComponent (typeof(AudioSource))).volume = vars.PRAR_sound_volume ["h_snd_btn_omv"];
    ((AudioSource)vars.snd_sound [vars.snd_sound_id].GetComponent (typeof(AudioSource))).Play ();

    // The index wraps from above snd_sound_max back to 1, so sources 1 to snd_sound_max are used
    // in turn and index 0 is skipped.
    vars.snd_sound_id++;
    if (vars.snd_sound_id > vars.snd_sound_max) vars.snd_sound_id = 1;
}
}
}
}
