/*
 * Handles clicks on the language overlay. A press on either button sets the gui_button flag, and a
 * press on button 2 switches LANG between RUS and ENG at once. The release stores LANG, reloads
 * data and texts, rebuilds the start menu and removes the overlay.
 */
using UnityEngine;

public class nw_languages_UA : MonoBehaviour {
	public static void nw_languages_mouse_check()  {
		Ray r;
		RaycastHit2D hit;
		r = Camera.main.ScreenPointToRay(Input.mousePosition);
		hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
		//###check the click;
		if(Input.GetMouseButtonDown(0) && hit) {
			vars.mouse_name_gui = "";
			// Buttons are matched by their instance names, and break stops after the first match.
			for(int i0 = 1; i0 <= 2; i0 += 1)  {
				if(hit.collider.gameObject.name == "vars.nw_languages_btn_language[" + i0 + "]")  {
					//###ENTER;
					vars.mouse_name_gui = "gui_button";
					if(vars.LANG == "RUS" && i0 == 2)  {
						vars.LANG = "ENG";
					}
					else if(vars.LANG == "ENG" && i0 == 2)  {
						vars.LANG = "RUS";
					}
					break;
				}
			}
		}
		//###UP;
		if(Input.GetMouseButtonUp(0) && hit && vars.mouse_name_gui == "gui_button")  {
			vars.mouse_name_gui = "";
			// The choice is kept under the SV_LANG key of PlayerPrefs; pressing button 1 saves and
			// closes without changing LANG.
			PlayerPrefs.SetString("SV_LANG", vars.LANG);
			bd.bd_update();
			bd_lang.bd_lang_texts();
			main.destroys_tag("Start_menu");
			start_menu.start_menu_start();
			main.destroys_tag("NW_languages");
			vars.NW_LANGUAGES_STATUS = 0;
			vars.START_MENU_STATUS = 1;
			//###UP END;
			if(vars.SOUND_STATUS == 1)  {
				vars.snd_sound[vars.snd_sound_id].GetComponent<AudioSource>().clip = vars.PRAR_sound["h_snd_btn_omv"];
				vars.snd_sound[vars.snd_sound_id].GetComponent<AudioSource>().volume = vars.PRAR_sound_volume["h_snd_btn_omv"];
				vars.snd_sound[vars.snd_sound_id].GetComponent<AudioSource>().Play();
				vars.snd_sound_id = vars.snd_sound_id + 1;
				if(vars.snd_sound_id > vars.snd_sound_max)  {
					vars.snd_sound_id = 1;
				}
			}
		}
	}
}
