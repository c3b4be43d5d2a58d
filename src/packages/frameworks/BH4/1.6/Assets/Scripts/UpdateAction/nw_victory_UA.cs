/*
 * Handles mouse input on the victory screen with a zero-length 2D raycast at the cursor, which
 * acts as a point hit test. A press on the object named "vars.nw_victory_btn_resume" sets status 2
 * and claims mouse_name_gui. A release over it ends the fight as a victory and plays the click
 * sound through the round-robin pool.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class nw_victory_UA : MonoBehaviour
{
	public nw_victory_UA()
	{
	}

	public static void nw_victory_mouse_check()
	{
		RaycastHit2D raycastHit2D = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
		if (Input.GetMouseButtonDown(0) && (bool)raycastHit2D)
		{
			vars.mouse_name_gui = string.Empty;
			if (raycastHit2D.collider.gameObject.name == "vars.nw_victory_btn_resume")
			{
				vars.mouse_name_gui = "gui_button";
				vars.nw_victory_btn_resume_status = 2;
			}
		}
		// A release is matched only by position, so a press that began elsewhere still triggers
		// the button.
		if (Input.GetMouseButtonUp(0) && (bool)raycastHit2D)
		{
			vars.mouse_name_gui = string.Empty;
			if (raycastHit2D.collider.gameObject.name == "vars.nw_victory_btn_resume")
			{
				fight.fight_end("victory");
				if (vars.SOUND_STATUS == 1)
				{
					((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).clip = vars.PRAR_sound["h_snd_btn_omv"];
					((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).volume = vars.PRAR_sound_volume["h_snd_btn_omv"];
					((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).Play();
					vars.snd_sound_id++;
					if (vars.snd_sound_id > vars.snd_sound_max)
					{
						vars.snd_sound_id = 1;
					}
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
