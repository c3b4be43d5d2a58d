/*
 * Handles clicks on the defeat screen. A zero-direction 2D raycast tests only the point under the
 * cursor.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class nw_defeat_UA : MonoBehaviour
{
public static void nw_defeat_mouse_check()
{
	RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition) , Vector2.zero);

	// On press, the resume button is marked as the active GUI element and shows its pressed state.
	if(Input.GetMouseButtonDown(0)  &&  hit)
	{
		vars.mouse_name_gui = "";

		if(hit.collider.gameObject.name == "vars.nw_defeat_btn_resume") 
		{
			vars.mouse_name_gui = "gui_button";
			vars.nw_defeat_btn_resume_status = 2;
		}
	}


	// On release over the button, the fight ends as a defeat and a click sound plays from the
	// sound pool. Clearing mouse_name_gui lets the next update set the sprite back to normal.
	if(Input.GetMouseButtonUp(0)  &&  hit)
	{
		vars.mouse_name_gui = "";

		if(hit.collider.gameObject.name == "vars.nw_defeat_btn_resume") 
		{
			fight.fight_end("defeat");


			if(vars.SOUND_STATUS == 1)
			{
				vars.snd_sound[vars.snd_sound_id].GetComponent<AudioSource>().clip = vars.PRAR_sound["h_snd_btn_omv"];

				vars.snd_sound[vars.snd_sound_id].GetComponent<AudioSource>().volume = vars.PRAR_sound_volume["h_snd_btn_omv"];

				vars.snd_sound[vars.snd_sound_id].GetComponent<AudioSource>().Play();

				vars.snd_sound_id ++;
				if(vars.snd_sound_id > vars.snd_sound_max) vars.snd_sound_id = 1;
			}
		}
	}
}

}
