/*
 * Drives the start menu's per-call visuals: it refreshes button sprites, animates the skip prompt
 * and opens the menu on a timer. Until STIME reaches 5, and once TIME is 25, the prompt pulses
 * between alpha 0.1 and 1.2, with sm_skip_text_status 0 fading in and 1 fading out; status 2 stops
 * it. Button sprites follow per-button status values, 1 for normal and 2 for pressed, which
 * start_menu_UA sets on mouse down and start_menu_button_set_status resets when no press is
 * active.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class start_menu_U : MonoBehaviour
{

public static void start_menu_update()
{
	update_start_menu_buttons();
	//'logo'
	if (vars.STIME >= 5 && vars.sm_skip_text_status != 2)
	{
		//++++start menu
		vars.sm_skip_text_status = 2;
		// Once STIME reaches 5 the prompt is hidden with alpha 0, and status 2 ends the pulse.
		int a = 0;
		Color b = ((TextMesh)vars.sm_skip_text.GetComponent(typeof(TextMesh))).renderer.material.color;
		b.a = a;
		((TextMesh)vars.sm_skip_text.GetComponent(typeof(TextMesh))).renderer.material.color = b;
	}
	else if (vars.TIME >= 25 && vars.sm_skip_text_status != 2)
	{
		if (vars.sm_skip_text_status == 0)
		{
			//++++start menu
			float a = ((TextMesh)vars.sm_skip_text.GetComponent(typeof(TextMesh))).renderer.material.color.a + 0.05f;
			Color b = ((TextMesh)vars.sm_skip_text.GetComponent(typeof(TextMesh))).renderer.material.color;
			b.a = a;
			((TextMesh)vars.sm_skip_text.GetComponent(typeof(TextMesh))).renderer.material.color = b;
			// Fading in from 0.1 to 1.2 takes about 22 calls at +0.05; alpha is then pinned to 1.2
			// and the direction flips.
			if (((TextMesh)vars.sm_skip_text.GetComponent(typeof(TextMesh))).renderer.material.color.a >= 1.2f)
			{
				//++++start menu
				vars.sm_skip_text_status = 1;
				a = 1.2f;
				b = ((TextMesh)vars.sm_skip_text.GetComponent(typeof(TextMesh))).renderer.material.color;
				b.a = a;
				((TextMesh)vars.sm_skip_text.GetComponent(typeof(TextMesh))).renderer.material.color = b;
			}
		}
		else if (vars.sm_skip_text_status == 1)
		{
			//++++start menu
			float a = ((TextMesh)vars.sm_skip_text.GetComponent(typeof(TextMesh))).renderer.material.color.a - 0.04f;
			Color b = ((TextMesh)vars.sm_skip_text.GetComponent(typeof(TextMesh))).renderer.material.color;
			b.a = a;
			((TextMesh)vars.sm_skip_text.GetComponent(typeof(TextMesh))).renderer.material.color = b;
			// Fading out from 1.2 to 0.1 takes about 28 calls at -0.04 before alpha is pinned to
			// 0.1 and the direction flips back.
			if (((TextMesh)vars.sm_skip_text.GetComponent(typeof(TextMesh))).renderer.material.color.a <= 0.1f)
			{
				//++++start menu
				vars.sm_skip_text_status = 0;
				a = 0.1f;
				b = ((TextMesh)vars.sm_skip_text.GetComponent(typeof(TextMesh))).renderer.material.color;
				b.a = a;
				((TextMesh)vars.sm_skip_text.GetComponent(typeof(TextMesh))).renderer.material.color = b;
			}
		}
	}
	// After STIME passes 53 with vid_start_status 1, the menu is built automatically; the flag is
	// cleared first so this happens once per setting of the flag.
	if (vars.STIME > 53 && vars.vid_start_status == 1)
	{
		//++++start menu 
		vars.vid_start_status = 0;
		start_menu.start_menu_make();
	}
}

public static void update_start_menu_buttons()
{
	int i = 0;
	string b = string.Empty;
	
	// Does nothing until start_menu_make sets sm_btns_status to 1, because the buttons touched
	// here are created there.
	if (vars.sm_btns_status == 1)
	{
		start_menu_button_set_status();
	
		for(i = 1; i <= 4; i++)
		{
			// The sprite key follows the hero id, so an empty slot (id 0) uses h_sm_btn_h0, the
			// same prefab the slot was made from; the pressed state appends _omv.
			b = "h_sm_btn_h" + vars.account_hero_id[i];
			//User name
			if (vars.sm_btn_user_name_status[i] == 2)
			{
				((SpriteRenderer)vars.sm_btn_user_name[i].GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_sm[b + "_omv"].GetComponent(typeof(SpriteRenderer))).sprite;
				// Pressed: the text drops 1 unit and the shadow sits 3 below the resting y;
				// resting 100 gives text 99 and shadow 97, and releasing restores 100 and 98.
				int text_y = vars.sm_btn_user_name_txt_y[i] - 1;
				Vector3 text_pos = vars.sm_btn_user_name_txt[i].transform.position;
				text_pos.y = text_y;
				vars.sm_btn_user_name_txt[i].transform.position = text_pos;
				int shadow_y = vars.sm_btn_user_name_txt_y[i] - 2 - 1;
				Vector3 shadow_pos = vars.sm_btn_user_name_txt_shadow[i].transform.position;
				shadow_pos.y = shadow_y;
				vars.sm_btn_user_name_txt_shadow[i].transform.position = shadow_pos;
			}
			else if (vars.sm_btn_user_name_status[i] == 1)
			{
				((SpriteRenderer)vars.sm_btn_user_name[i].GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_sm[b + ""].GetComponent(typeof(SpriteRenderer))).sprite;
				int text_y = vars.sm_btn_user_name_txt_y[i];
				Vector3 text_pos = vars.sm_btn_user_name_txt[i].transform.position;
				text_pos.y = text_y;
				vars.sm_btn_user_name_txt[i].transform.position = text_pos;
				int shadow_y = vars.sm_btn_user_name_txt_y[i] - 2;
				Vector3 shadow_pos = vars.sm_btn_user_name_txt_shadow[i].transform.position;
				shadow_pos.y = shadow_y;
				vars.sm_btn_user_name_txt_shadow[i].transform.position = shadow_pos;
			}

			//Delete btn
			b = "h_sm_btn_delete";
			if (vars.sm_btn_delete_status[i] == 2)
			{
				((SpriteRenderer)vars.sm_btn_delete[i].GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_sm[b + "_omv"].GetComponent(typeof(SpriteRenderer))).sprite;
			}
			else if (vars.sm_btn_delete_status[i] == 1)
			{
				((SpriteRenderer)vars.sm_btn_delete[i].GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_sm[b + ""].GetComponent(typeof(SpriteRenderer))).sprite;
			}
		}

		//Language btn
		b = "h_sm_btn_language_" + vars.LANG;
		if (vars.sm_btn_language_status == 2)
		{
			((SpriteRenderer)vars.sm_btn_language.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_sm[b + "_omv"].GetComponent(typeof(SpriteRenderer))).sprite;
		}
		else if (vars.sm_btn_language_status == 1)
		{
			((SpriteRenderer)vars.sm_btn_language.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_sm[b + ""].GetComponent(typeof(SpriteRenderer))).sprite;
		}

		//Credits btn
		b = "h_sm_btn_credits";
		if (vars.sm_btn_credits_status == 2)
		{
			((SpriteRenderer)vars.sm_btn_credits.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_sm[b + "_omv"].GetComponent(typeof(SpriteRenderer))).sprite;
		}
		else if (vars.sm_btn_credits_status == 1)
		{
			((SpriteRenderer)vars.sm_btn_credits.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_sm[b + ""].GetComponent(typeof(SpriteRenderer))).sprite;
		}
	}
}

/// <summary>
/// Resets every button to status 1 only when mouse_name_gui is empty; while start_menu_UA holds it
/// at gui_button during a press, pressed states stay.
/// </summary>
public static void start_menu_button_set_status()
{
	if (vars.mouse_name_gui == string.Empty)
	{
		vars.sm_btn_user_name_status[1] = 1;
		vars.sm_btn_user_name_status[2] = 1;
		vars.sm_btn_user_name_status[3] = 1;
		vars.sm_btn_user_name_status[4] = 1;
		vars.sm_btn_delete_status[1] = 1;
		vars.sm_btn_delete_status[2] = 1;
		vars.sm_btn_delete_status[3] = 1;
		vars.sm_btn_delete_status[4] = 1;
		vars.sm_btn_language_status = 1;
		vars.sm_btn_credits_status = 1;
	}
}

}
