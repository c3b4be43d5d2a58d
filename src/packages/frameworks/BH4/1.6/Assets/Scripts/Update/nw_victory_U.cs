/*
 * Refreshes the victory screen each update and clears the heroes' blood effects. The resume button
 * drops back to normal whenever no GUI element is held (mouse_name_gui empty). It shows the "_omv"
 * sprite at status 2 and the base sprite at status 1.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class nw_victory_U : MonoBehaviour
{
	public nw_victory_U()
	{
	}

	public static void nw_victory_update()
	{
		update_nw_victory_buttons();
		fight_heroes.heroes_bloods_destroy();
	}

	public static void update_nw_victory_buttons()
	{
		string text = string.Empty;
		// The status reset must come before the sprite swap, so a released press shows the normal
		// sprite in the same update.
		nw_victory_button_set_status();
		text = "h_nw_victory_btn_resume";
		if (vars.nw_victory_btn_resume_status == 2)
		{
			((SpriteRenderer)vars.nw_victory_btn_resume.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_fight[RuntimeServices.op_Addition(text, "_omv")].GetComponent(typeof(SpriteRenderer))).sprite;
		}
		else if (vars.nw_victory_btn_resume_status == 1)
		{
			((SpriteRenderer)vars.nw_victory_btn_resume.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_fight[RuntimeServices.op_Addition(text, string.Empty)].GetComponent(typeof(SpriteRenderer))).sprite;
		}
	}

	public static void nw_victory_button_set_status()
	{
		if (vars.mouse_name_gui == string.Empty)
		{
			vars.nw_victory_btn_resume_status = 1;
		}
	}

	public virtual void Main()
	{
	}
}
