/*
 * Handles mouse clicks on the cyclopedia screen's buttons, matching each button by its game object
 * name. A press on a button marks it pressed in the shared vars state and records that a GUI
 * button press is pending. A release acts only when that press is pending: it closes this screen,
 * opens the screen the button leads to, and plays a click sound from a rotating pool of sources.
 */
using UnityEngine;

[System.Serializable]
public class nw_cyclopedia_UA : MonoBehaviour {

	public static void nw_cyclopedia_mouse_check(){
		// A zero direction makes the ray test only the cursor's world point, so the hit is
		// whichever collider lies under the mouse, or none.
		RaycastHit2D hit2D					= Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
		
		if (Input.GetMouseButtonDown(0) && hit2D) {
			// Clearing first means a press on anything other than a listed button leaves no
			// pending press, so the following release is ignored.
			vars.mouse_name_gui				= "";
			
			if(       hit2D.collider.gameObject.name == "vars.nw_cyclopedia_btn_commander"){
				
				vars.mouse_name_gui 		= "gui_button";
				vars.nw_cyclopedia_btn_commander_status = 2;
				
			}else if( hit2D.collider.gameObject.name == "vars.nw_cyclopedia_btn_army"){
				
				vars.mouse_name_gui 		= "gui_button";
				vars.nw_cyclopedia_btn_army_status = 2;
				
			}else if( hit2D.collider.gameObject.name == "vars.nw_cyclopedia_btn_cyclopedia"){
				
				vars.mouse_name_gui 		= "gui_button";
				vars.nw_cyclopedia_btn_cyclopedia_status = 2;
				
			}else if( hit2D.collider.gameObject.name == "vars.nw_cyclopedia_btn_back"){
				
				vars.mouse_name_gui 		= "gui_button";
				vars.nw_cyclopedia_btn_back_status = 2;
				
			}else if( hit2D.collider.gameObject.name == "vars.nw_cyclopedia_btn_cyclopedia_h"){
				
				vars.mouse_name_gui 		= "gui_button";
				vars.nw_cyclopedia_btn_cyclopedia_h_status = 2;
				
			}else if( hit2D.collider.gameObject.name == "vars.nw_cyclopedia_btn_cyclopedia_o"){
				
				vars.mouse_name_gui 		= "gui_button";
				vars.nw_cyclopedia_btn_cyclopedia_o_status = 2;
				
			}else if( hit2D.collider.gameObject.name == "vars.nw_cyclopedia_btn_cyclopedia_m"){
				
				vars.mouse_name_gui 		= "gui_button";
				vars.nw_cyclopedia_btn_cyclopedia_m_status = 2;
				
			}
		}
		
		//------------------------------------------------------------
		
		if (Input.GetMouseButtonUp(0)&& hit2D && vars.mouse_name_gui == "gui_button") {
			// Clearing consumes the pending press so one click acts once. The release is judged by
			// the collider under the cursor now, so pressing one button and releasing over another
			// acts on the second.
			vars.mouse_name_gui				= "";
			
			// Releasing on any listed button except the cyclopedia one destroys this screen's
			// objects and clears its status. The cyclopedia button leaves the screen open and
			// triggers nothing else.
			if(
				( hit2D.collider.gameObject.name == "vars.nw_cyclopedia_btn_back") ||
				( hit2D.collider.gameObject.name == "vars.nw_cyclopedia_btn_commander") ||
				( hit2D.collider.gameObject.name == "vars.nw_cyclopedia_btn_army") ||
				( hit2D.collider.gameObject.name == "vars.nw_cyclopedia_btn_cyclopedia") ||
				( hit2D.collider.gameObject.name == "vars.nw_cyclopedia_btn_cyclopedia_h") ||
				( hit2D.collider.gameObject.name == "vars.nw_cyclopedia_btn_cyclopedia_o") ||
				( hit2D.collider.gameObject.name == "vars.nw_cyclopedia_btn_cyclopedia_m") 
			)
				if(hit2D.collider.gameObject.name != "vars.nw_cyclopedia_btn_cyclopedia") {
					main.destroys_tag("NW_cyclopedia");
					vars.NW_CYCLOPEDIA_STATUS = 0;
				}
			
					
			// Back returns to whichever view opened the screen. From "fight" it removes the Border
			// objects and resumes the fight; from anywhere else it rebuilds the global map.
			if( hit2D.collider.gameObject.name == "vars.nw_cyclopedia_btn_back"){
				
				if(vars.nw_cyclopedia_wherefrom != "fight"){
					global_map.global_map_make();
					vars.GLOBAL_MAP_STATUS			= 1;
				}else{
					main.destroys_tag("Border");
					vars.FIGHT_STATUS = 1;
				}
				
			}else if( hit2D.collider.gameObject.name == "vars.nw_cyclopedia_btn_commander"){
				
				nw_commander.nw_commander_make();
				vars.NW_COMMANDER_STATUS		= 1;
				
			}else if( hit2D.collider.gameObject.name == "vars.nw_cyclopedia_btn_army"){
				
				nw_army.nw_army_make();
				vars.NW_ARMY_STATUS		= 1;
				
			}else if( hit2D.collider.gameObject.name == "vars.nw_cyclopedia_btn_cyclopedia_h"){
				
				nw_cyclopedia_h.nw_cyclopedia_h_make();
				vars.NW_CYCLOPEDIA_H_STATUS		= 1;
				
			}else if( hit2D.collider.gameObject.name == "vars.nw_cyclopedia_btn_cyclopedia_o"){
				
				nw_cyclopedia_o.nw_cyclopedia_o_make();
				vars.NW_CYCLOPEDIA_O_STATUS		= 1;
				
			}else if( hit2D.collider.gameObject.name == "vars.nw_cyclopedia_btn_cyclopedia_m"){
				
				nw_cyclopedia_m.nw_cyclopedia_m_make();
				vars.NW_CYCLOPEDIA_M_STATUS		= 1;
				
			}
			

			// The click sound plays for any release that passed the check above, even one over a
			// collider that is not a button.
			if(vars.SOUND_STATUS == 1){
				
				((AudioSource) vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).clip			= vars.PRAR_sound["h_snd_btn_omv"];
				((AudioSource) vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).volume		= vars.PRAR_sound_volume["h_snd_btn_omv"];
				((AudioSource) vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).Play();
				
				vars.snd_sound_id						+= 1;
				// With snd_sound_max 5, ids run 1, 2, 3, 4, 5 and then wrap back to 1.
				if(vars.snd_sound_id > vars.snd_sound_max) vars.snd_sound_id					= 1;
			}
			
			
		}

		
	}
}
