/*
 * Handles clicks on the end screen's menu button. A press over it records a GUI press and sets the
 * button status to pressed. A release over it tears down the "END" objects, clears the end flags,
 * saves and reloads accounts, and reopens the start menu.
 */
using UnityEngine;
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[System.Serializable]
public class end_UA : MonoBehaviour
{
	public end_UA()
	{
	}
	
	public static  void end_mouse_check()
	{
		Ray mouse_ray = (Camera.main as Camera).ScreenPointToRay(Input.mousePosition);
		// A 2D raycast with zero direction tests only the point itself, so hit is the collider
		// under the cursor, if there is one.
		RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
		if ((Input.GetMouseButtonDown(0)) && ((bool)hit))
		{
			vars.mouse_name_gui = "";
			if ((((Component)hit.collider).gameObject as GameObject).name == "vars.end_btn_menu")
			{
				vars.mouse_name_gui = "gui_button";
				vars.end_btn_menu_status = (int)2;
			}
			
		}
		
		// This branch runs only when the press began on the button; a release over no collider
		// leaves mouse_name_gui still set.
		if ((Input.GetMouseButtonUp(0)) && ((bool)hit) && (vars.mouse_name_gui == "gui_button"))
		{
			vars.mouse_name_gui = "";
			if ((((Component)hit.collider).gameObject as GameObject).name == "vars.end_btn_menu")
			{
				main.destroys_tag((string)"END");
				vars.END_STATUS = (int)0;
				vars.GAME_END_STATUS = (int)0;
				save.account_save();
				save.accounts_load();
				start_menu.start_menu_start();
				vars.START_MENU_STATUS = (int)1;
			}
			
			// The click sound plays on any release over a collider that follows a press on the
			// button, not only on a release over the button itself.
			if ((int)vars.SOUND_STATUS == 1)
			{
				((AudioSource)((GameObject)vars.snd_sound[RuntimeServices.UnboxInt32((object)vars.snd_sound_id)]).GetComponent(typeof(AudioSource))).clip = (AudioClip)vars.PRAR_sound[(string)"h_snd_btn_omv"];
				((AudioSource)((GameObject)vars.snd_sound[RuntimeServices.UnboxInt32((object)vars.snd_sound_id)]).GetComponent(typeof(AudioSource))).volume = (float)vars.PRAR_sound_volume[(string)"h_snd_btn_omv"];
				((AudioSource)((GameObject)vars.snd_sound[RuntimeServices.UnboxInt32((object)vars.snd_sound_id)]).GetComponent(typeof(AudioSource))).Play();
				// Sound sources are used round-robin from 1 to snd_sound_max: with a max of 4, id
				// 4 becomes 5 and wraps back to 1.
				vars.snd_sound_id = (int)(vars.snd_sound_id + 1);
				if ((int)vars.snd_sound_id > vars.snd_sound_max)
				{
					vars.snd_sound_id = (int)1;
				}
				
			}
			
		}
		
	}
	public virtual void Main()
	{
	}
	

}
