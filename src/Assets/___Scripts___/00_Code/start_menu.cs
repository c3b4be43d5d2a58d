/*
 * Builds the start menu from prefabs in the vars dictionaries and keeps each object in shared vars
 * fields. start_menu_start resets click state, creates the side borders once and the title
 * backdrop, then builds either the menu or a transparent skip prompt depending on
 * sm_skip_text_status. start_menu_make removes the prompt, switches the music and creates four
 * account slots with delete buttons, text and shadows, plus language and credits buttons. Each
 * object's name string is what the click handler matches, and the Start_menu tag lets the whole
 * menu be destroyed at once.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class start_menu : MonoBehaviour
{

public static void start_menu_start()
{
	vars.ONGUI_STATUS = 0;
	int PX = 0;
	int PY = 0;
	int PZ = 0;
	
	vars.sm_btn_delete_id = 0;
	vars.sm_btn_delete_id_count = 0;
		
	//Border
	if (!vars.border_left)
	{
		// Runs only when border_left is missing (a null or destroyed object tests false), so
		// repeat calls don't stack borders; both borders sit 2 units outside the screen edges.
		PX = vars.PX;
		PY = vars.PY - vars.SCREEN_HEIGHT / 2;
		PZ = -6;
		vars.border_left = (GameObject)Instantiate(vars.PRAR_main["h_border"], new Vector3(PX - 2, PY - 0.8f, PZ - 2), Quaternion.identity);
		vars.border_left.name = "vars.border_left";
		vars.border_left.tag = "Border";
		PX = vars.PX + vars.SCREEN_WIDTH;
		vars.border_right = (GameObject)Instantiate(vars.PRAR_main["h_border_r"], new Vector3(PX + 2, PY - 0.8f, PZ - 2), Quaternion.identity);
		vars.border_right.name = "vars.border_right";
		vars.border_right.tag = "Border";
	}
	
	//SM
	PX = 0;
	PY = vars.PY - 190;
	PZ = 0;
	vars.sm_game_name_back = (GameObject)Instantiate(vars.PRAR_sm["h_sm_game_name_back"], new Vector3(PX - 15, PY, PZ - 1), Quaternion.identity);
	vars.sm_game_name_back.name = "vars.sm_game_name_back";
	vars.sm_game_name_back.tag = "Start_menu";
			
	// Status 2 means the prompt was already dismissed, so the menu is built at once; status 0
	// shows the prompt; any other value creates neither.
	if (vars.sm_skip_text_status == 2)
	{
		start_menu_make();
		heroes.heroes_stats_init();
	}
	else if (vars.sm_skip_text_status == 0)
	{
		PX = 0;
		PY = vars.PY - vars.SCREEN_HEIGHT + 27;
		PZ = (int)vars.sm_game_name_back.transform.position.z;
		vars.sm_skip_text = (GameObject)Instantiate(vars.PRAR_main["h_text"], new Vector3(PX, PY, PZ), Quaternion.identity);
		vars.sm_skip_text.name = "vars.sm_skip_text";
		vars.sm_skip_text.tag = "Start_menu";
		((TextMesh)vars.sm_skip_text.GetComponent(typeof(TextMesh))).text = vars.sm_skip_text_lang;
		((TextMesh)vars.sm_skip_text.GetComponent(typeof(TextMesh))).fontSize = 350;
		// Alpha starts at -1, so the 0.05-per-call fade-in in start_menu_update needs 20 calls
		// just to reach 0.
		int sm_skip_text_a = -1;
		Color sm_skip_text_color = ((TextMesh)vars.sm_skip_text.GetComponent(typeof(TextMesh))).renderer.material.color;
		sm_skip_text_color.a = sm_skip_text_a;
		((TextMesh)vars.sm_skip_text.GetComponent(typeof(TextMesh))).renderer.material.color = sm_skip_text_color;
	}
}

public static void start_menu_make()
{
	//Music
	main.as_stop_tag("Music");
	main.destroys_tag("Start");
	if (vars.MUSIC_STATUS == 1)
	{
		((AudioSource)vars.snd_music.GetComponent(typeof(AudioSource))).clip = (AudioClip)vars.PRAR_sound["h_snd_global_map"];
		((AudioSource)vars.snd_music.GetComponent(typeof(AudioSource))).volume = (float)vars.PRAR_sound_volume["h_snd_global_map"];
		((AudioSource)vars.snd_music.GetComponent(typeof(AudioSource))).Play();
		vars.snd_global_map_status = 1;
	}
	
	int PX = 0;
	int PY = 0;
	int PZ = 0;
	string txt = string.Empty;
	
	// Status 2 stops the prompt fade and makes a later start_menu_start build the menu directly;
	// sm_btns_status 1 enables button updates and click handling.
	vars.sm_skip_text_status = 2;
	Destroy(vars.sm_skip_text);
	vars.sm_btns_status = 1;
	
	//BG
	vars.sm_background = (GameObject)Instantiate(vars.PRAR_sm["h_sm_background"], new Vector3(0,0,0), Quaternion.identity);
	vars.sm_background.name = "vars.sm_background";
	vars.sm_background.tag = "Start_menu";
	
	//btns
	for(int j = 1; j <= 4; j++)
	{		
		// These are reset on each pass because the loop later overwrites them with the slot
		// position. Slots step 100 units down: slot 3 sits at y = vars.PY - 563, and its delete
		// button is 2 units lower.
		PX = 0;
		PY = vars.PY - 365;
		PZ = -1;
		vars.sm_btn_user_name[j] = (GameObject)Instantiate(vars.PRAR_sm["h_sm_btn_h0"], new Vector3(PX - 15, PY - 100 * (j-1) + 2, PZ), Quaternion.identity);
		vars.sm_btn_user_name[j].name = "vars.sm_btn_user_name[" + j + "]";
		vars.sm_btn_user_name[j].tag = "Start_menu";
		
		vars.sm_btn_delete[j] = (GameObject)Instantiate(vars.PRAR_sm["h_sm_btn_delete"], new Vector3(PX + 210, PY - 100 * (j-1), PZ), Quaternion.identity);
		vars.sm_btn_delete[j].name = "vars.sm_btn_delete[" + j + "]";
		vars.sm_btn_delete[j].tag = "Start_menu";
		
		// Slots with a hero id above 0 show the account name; empty slots show the empty-slot
		// text, with the delete button hidden but not removed.
		if (vars.account_hero_id[j] > 0)
		{
			txt = vars.account_name[j];
			vars.sm_btn_delete[j].renderer.enabled = true;
		}
		else
		{
			txt = vars.sm_empty_slot_text_lang;
			vars.sm_btn_delete[j].renderer.enabled = false;
		}

		PX = (int)vars.sm_btn_user_name[j].transform.position.x;
		PY = (int)vars.sm_btn_user_name[j].transform.position.y;
		PZ = (int)vars.sm_btn_user_name[j].transform.position.z;
		vars.sm_btn_user_name_txt[j] = (GameObject)Instantiate(vars.PRAR_main["h_text"], new Vector3(PX + 35, PY, PZ-2), Quaternion.identity);
		vars.sm_btn_user_name_txt[j].name = "vars.sm_btn_user_name_txt[" + j + "]";
		vars.sm_btn_user_name_txt[j].tag = "Start_menu";
		((TextMesh)vars.sm_btn_user_name_txt[j].GetComponent(typeof(TextMesh))).text = txt;
		((TextMesh)vars.sm_btn_user_name_txt[j].GetComponent(typeof(TextMesh))).fontSize = 430;
		((TextMesh)vars.sm_btn_user_name_txt[j].GetComponent(typeof(TextMesh))).color = new Color(0.2f, 0.11f, 0.07f, 1);
		
		vars.sm_btn_user_name_txt_shadow[j] = (GameObject)Instantiate(vars.PRAR_main["h_text"], new Vector3(PX + 35, PY - 2, PZ-1), Quaternion.identity);
		vars.sm_btn_user_name_txt_shadow[j].name = "vars.sm_btn_user_name_txt_shadow[" + j + "]";
		vars.sm_btn_user_name_txt_shadow[j].tag = "Start_menu";
		((TextMesh)vars.sm_btn_user_name_txt_shadow[j].GetComponent(typeof(TextMesh))).text = ((TextMesh)vars.sm_btn_user_name_txt[j].GetComponent(typeof(TextMesh))).text;
		((TextMesh)vars.sm_btn_user_name_txt_shadow[j].GetComponent(typeof(TextMesh))).fontSize = 430;
		((TextMesh)vars.sm_btn_user_name_txt_shadow[j].GetComponent(typeof(TextMesh))).color = new Color(0.97f, 0.94f, 0.68f, 1);
		
		vars.sm_btn_user_name_status[j] = 1;
		
		// The resting text y is kept so update_start_menu_buttons can drop the text 1 unit while
		// the slot is pressed and then restore it.
		vars.sm_btn_user_name_txt_y[j] =(int)vars.sm_btn_user_name_txt[j].transform.position.y;
	}

	// Both buttons sit 95 units inside the right edge, level with slots 1 and 3.
	PX = vars.PX + vars.SCREEN_WIDTH - 95;
	vars.sm_btn_language = (GameObject)Instantiate(vars.PRAR_sm["h_sm_btn_language_" + vars.LANG], new Vector3(PX, vars.sm_btn_user_name[1].transform.position.y, - 3), Quaternion.identity);
	vars.sm_btn_language.name = "vars.sm_btn_language";
	vars.sm_btn_language.tag = "Start_menu";
	
	vars.sm_btn_credits = (GameObject)Instantiate(vars.PRAR_sm["h_sm_btn_credits"], new Vector3(PX, vars.sm_btn_user_name[3].transform.position.y, - 3), Quaternion.identity);
	vars.sm_btn_credits.name = "vars.sm_btn_credits";
	vars.sm_btn_credits.tag = "Start_menu";
}

}
