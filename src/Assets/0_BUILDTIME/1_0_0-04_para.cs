/*
 * Keeps the end-screen menu button's sprite in step with its status each frame. Status 2 shows the
 * prefab variant whose name has "_omv" appended, and status 1 shows the plain prefab's sprite. The
 * status falls back to 1 whenever no GUI press is active.
 */
using UnityEngine;
using System;
using Boo.Lang;
using UnityScript.Lang;

[System.Serializable]
public class end_U : MonoBehaviour
{
	public end_U()
	{
	}
	
	public static void end_update()
	{
		update_end_buttons();
	}
	
	public static  void update_end_buttons()
	{
		string prar_name = default(string);
		end_button_set_status();
		prar_name = "h_sm_btn_empty";
		if ((int)vars.end_btn_menu_status == 2)
		{
			((SpriteRenderer)((GameObject)vars.end_btn_menu).GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)((GameObject)vars.PRAR_sm[(string)Boo.Lang.Runtime.RuntimeServices.op_Addition((object)prar_name, (string)"_omv")]).GetComponent(typeof(SpriteRenderer))).sprite;
		}
		else if ((int)vars.end_btn_menu_status == 1)
		{
			((SpriteRenderer)((GameObject)vars.end_btn_menu).GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)((GameObject)vars.PRAR_sm[(string)Boo.Lang.Runtime.RuntimeServices.op_Addition((object)prar_name, (string)"")]).GetComponent(typeof(SpriteRenderer))).sprite;
		}
		
	}
	
	/// <summary>
	/// mouse_name_gui is empty except between a press on the button and its release, so this
	/// returns the button to its normal look; any other value leaves the status untouched.
	/// </summary>
	public static  void end_button_set_status()
	{
		if (vars.mouse_name_gui == "")
		{
			vars.end_btn_menu_status = (int)1;
		}
		
	}
	public virtual void Main()
	{
	}
	
}
