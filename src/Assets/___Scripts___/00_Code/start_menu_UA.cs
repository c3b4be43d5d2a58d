/*
 * Handles start menu mouse input by raycasting at the pointer and comparing the hit object's name
 * with the names start_menu_make assigned. A press marks the hit button as pressed and sets
 * mouse_name_gui to gui_button. A later release acts on whatever object is under the pointer at
 * that moment, opens the chosen screen and plays a click sound.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class start_menu_UA : MonoBehaviour
{

public static void start_menu_mouse_check()
{
	int i = 0;
	string a = string.Empty;
	
	RaycastHit2D hit = Physics2D.Raycast( Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero );
	
	// Any release before the buttons exist skips the intro by building the menu.
	if (Input.GetMouseButtonUp(0) && vars.sm_btns_status == 0) start_menu.start_menu_make();
	
	if (vars.sm_btns_status == 1 && Input.GetMouseButtonDown(0) && hit)
	{
		// Cleared first so that a press on no button leaves it empty, which lets
		// start_menu_button_set_status reset all buttons.
		vars.mouse_name_gui = string.Empty;
		for(i = 1; i <= 4; i++)
		{
			if (hit.collider.gameObject.name == "vars.sm_btn_user_name[" + i + "]") 
			{
				vars.mouse_name_gui = "gui_button";
				vars.sm_btn_user_name_status[i] = 2;
			}
			else if (hit.collider.gameObject.name == "vars.sm_btn_delete[" + i + "]") 
			{
				vars.mouse_name_gui = "gui_button";
				vars.sm_btn_delete_status[i] = 2;
			}
		}

		if (hit.collider.gameObject.name == "vars.sm_btn_language") 
		{
			vars.mouse_name_gui = "gui_button";
			vars.sm_btn_language_status = 2;
		}
		else if (hit.collider.gameObject.name == "vars.sm_btn_credits") 
		{
			vars.mouse_name_gui = "gui_button";
			vars.sm_btn_credits_status = 2;
		}
	}
	else if (Input.GetMouseButtonUp(0) && hit && vars.sm_btns_status == 1 && vars.mouse_name_gui == "gui_button")
	{
		vars.mouse_name_gui = string.Empty;
		if (hit.collider.gameObject.name == "vars.sm_btn_user_name[1]" || hit.collider.gameObject.name == "vars.sm_btn_user_name[2]" || hit.collider.gameObject.name == "vars.sm_btn_user_name[3]" || hit.collider.gameObject.name == "vars.sm_btn_user_name[4]") 
		{
			main.destroys_tag("Start_menu");
			vars.START_MENU_STATUS = 0;
		}
		else if (hit.collider.gameObject.name == "vars.sm_btn_language") 
		{
			vars.START_MENU_STATUS = 0;
			vars.NW_LANGUAGES_STATUS = 1;
			nw_languages.nw_languages_make();
		}
		else if (hit.collider.gameObject.name == "vars.sm_btn_credits") 
		{
			vars.START_MENU_STATUS = 0;
			vars.NW_CREDITS_STATUS = 1;
			nw_credits.nw_credits_make();
		}
		
		vars.account_id = 0;
		for(i = 1; i <= 4; i++)
		{
			if (hit.collider.gameObject.name == "vars.sm_btn_user_name[" + i + "]") 
			{
				vars.account_id = i;
				break;
			}
			else if (hit.collider.gameObject.name == "vars.sm_btn_delete[" + i + "]") 
			{
				// Deletion needs three releases on the same delete button with no other delete
				// button in between: slot 2, 2, 2 counts 1, 2, 3 and deletes, while 2, 3, 2
				// restarts the count at each change.
				if (vars.sm_btn_delete_id == i) vars.sm_btn_delete_id_count++;
				else
				{
					vars.sm_btn_delete_id = i;
					vars.sm_btn_delete_id_count = 1;
				}
				if (vars.sm_btn_delete_id_count == 3)
				{
					// After deleting, accounts are reloaded and the slot is relabelled as empty
					// without rebuilding the menu.
					save.account_delete(i);
					save.accounts_load();
					a = vars.sm_empty_slot_text_lang;
					vars.sm_btn_delete[i].renderer.enabled = false;
					((TextMesh)vars.sm_btn_user_name_txt[i].GetComponent(typeof(TextMesh))).text = a;
					((TextMesh)vars.sm_btn_user_name_txt_shadow[i].GetComponent(typeof(TextMesh))).text = ((TextMesh)vars.sm_btn_user_name_txt[i].GetComponent(typeof(TextMesh))).text;
				}
				break;
			}
		}
		
		// An existing hero loads the account and opens the commander screen if a level-up is
		// pending, otherwise the global map; an empty slot opens account creation.
		if (vars.account_id > 0) 
			if (vars.account_hero_id[vars.account_id] > 0) 
			{	
				save.account_load(vars.account_id); 
				global_map.global_map_init();
				if (vars.nw_hero_lvl_up_make_status == 1)
				{
					nw_commander.nw_commander_make();
					vars.NW_COMMANDER_STATUS = 1;
				}
				else global_map.global_map_make();
			} 
			else
			{
				account_create.account_create_make();
				vars.ACCOUNT_CREATE_STATUS = 1;
			}
			
		if (vars.SOUND_STATUS == 1)
		{
			((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).clip = (AudioClip)vars.PRAR_sound["h_snd_btn_omv"];
			((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).volume = (float)vars.PRAR_sound_volume["h_snd_btn_omv"];
			((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).Play();
			// Sounds rotate through a pool of sources numbered from 1 to snd_sound_max; after
			// playing on source 5 with a max of 5, the id becomes 6 and wraps to 1.
			vars.snd_sound_id++;
			if (vars.snd_sound_id > vars.snd_sound_max) vars.snd_sound_id = 1;
		}
	}
}

}
