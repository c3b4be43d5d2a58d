/*
 * Handles mouse input on a cyclopedia menu screen, using a 2D raycast at the cursor to find the
 * clicked object by its name. A press on a spell icon updates that spell if it is open. A press on
 * one of five buttons marks it pressed and sets a shared flag. The release then closes the screen
 * and opens the chosen one, and plays a click sound. All state lives in static fields of vars, so
 * this is meant to be called every frame.
 */
using UnityEngine;
using Boo.Lang.Runtime;
public class nw_cyclopedia_m_UA:MonoBehaviour
{
	public static void nw_cyclopedia_m_mouse_check ()
	{
		int i= 0;
		Ray ray=Camera.main.ScreenPointToRay(Input.mousePosition);
		// With a zero direction the ray only tests the point under the cursor, so hit is false
		// when nothing is there.
		RaycastHit2D hit=Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition),Vector2.zero);
		if(Input.GetMouseButtonDown(0) && hit)
		{
			// Clearing the flag first means a press on anything but the five buttons leaves it
			// empty, so the release branch does nothing.
			vars.mouse_name_gui=string.Empty;
	        for (i = 1; i <= 9; i++)
	        if (hit.collider.gameObject.name == RuntimeServices.op_Addition(RuntimeServices.op_Addition("vars.nw_cyclopedia_m_icon_spell[", i), "]"))
	        {
                if (i <= vars.spell_number_max_open)
                    nw_cyclopedia_m.nw_cyclopedia_m_spell_update(i);
	          break;
	        }
			if(hit.collider.gameObject.name=="vars.nw_cyclopedia_m_btn_cyclopedia")
            {
                vars.mouse_name_gui ="gui_button";
                // Status 2 marks the button as pressed; this method never resets it.
                vars.nw_cyclopedia_m_btn_cyclopedia_status=2;
            }
			if(hit.collider.gameObject.name=="vars.nw_cyclopedia_m_btn_cyclopedia_h")
            {
                vars.mouse_name_gui ="gui_button";
                vars.nw_cyclopedia_m_btn_cyclopedia_h_status=2;
            }
			if(hit.collider.gameObject.name=="vars.nw_cyclopedia_m_btn_cyclopedia_o")
            {
                vars.mouse_name_gui="gui_button";
                vars.nw_cyclopedia_m_btn_cyclopedia_o_status=2;
            }
			if(hit.collider.gameObject.name=="vars.nw_cyclopedia_m_btn_cyclopedia_m")
            {
                vars.mouse_name_gui="gui_button";
                vars.nw_cyclopedia_m_btn_cyclopedia_m_status=2;
            }
			if(hit.collider.gameObject.name=="vars.nw_cyclopedia_m_btn_back")
            {
                vars.mouse_name_gui="gui_button";
                vars.nw_cyclopedia_m_btn_back_status=2;
            }
		}
		// Only the press must be on a button; the release may be over any collider, and it still
		// clears the flag and plays the sound.
		if(Input.GetMouseButtonUp(0) && hit && vars.mouse_name_gui=="gui_button")
        {
            vars.mouse_name_gui=string.Empty;
            if(hit.collider.gameObject.name=="vars.nw_cyclopedia_m_btn_back" || hit.collider.gameObject.name=="vars.nw_cyclopedia_m_btn_cyclopedia" || hit.collider.gameObject.name=="vars.nw_cyclopedia_m_btn_cyclopedia_h" || hit.collider.gameObject.name=="vars.nw_cyclopedia_m_btn_cyclopedia_o" || hit.collider.gameObject.name=="vars.nw_cyclopedia_m_btn_cyclopedia_m")
            if(hit.collider.gameObject.name!="vars.nw_cyclopedia_m_btn_cyclopedia_m")
            {
              main.destroys_tag("NW_cyclopedia_m");
              vars.NW_CYCLOPEDIA_M_STATUS=0;
            }
            if(hit.collider.gameObject.name=="vars.nw_cyclopedia_m_btn_back")
            if(vars.nw_cyclopedia_wherefrom!="fight")
            {
              global_map.global_map_make();
              vars.GLOBAL_MAP_STATUS=1;
            }
            else
            {
              main.destroys_tag("Border");
              vars.FIGHT_STATUS=1;
            }
            else
            if(hit.collider.gameObject.name=="vars.nw_cyclopedia_m_btn_cyclopedia")
            {
                nw_cyclopedia.nw_cyclopedia_make();
                vars.NW_CYCLOPEDIA_STATUS=1;
            }
            else
            if(hit.collider.gameObject.name=="vars.nw_cyclopedia_m_btn_cyclopedia_h")
            {
                nw_cyclopedia_h.nw_cyclopedia_h_make();
                vars.NW_CYCLOPEDIA_H_STATUS=1;
            }
            else
            if(hit.collider.gameObject.name=="vars.nw_cyclopedia_m_btn_cyclopedia_o")
            {
                nw_cyclopedia_o.nw_cyclopedia_o_make();
                vars.NW_CYCLOPEDIA_O_STATUS=1;
            }
        	if(vars.SOUND_STATUS==1)
            {
{
        					AudioSource tempVar_237=(AudioSource)(vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource)));
        					tempVar_237.clip=vars.PRAR_sound["h_snd_btn_omv"];
        					AudioSource tempVar_239=(AudioSource)(vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource)));
        					tempVar_239.volume=vars.PRAR_sound_volume["h_snd_btn_omv"];
        					((AudioSource)(vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource)))).Play();
        					vars.snd_sound_id++;
        					// For example, with snd_sound_max 4, id 4 plays, becomes 5 and wraps
        					// to 1.
        					if(vars.snd_sound_id>vars.snd_sound_max) vars.snd_sound_id=1;
        }
        	}
        }
	}
}
