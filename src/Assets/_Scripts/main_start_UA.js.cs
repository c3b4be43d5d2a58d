/*
 * When the left mouse button is released, this builds the start menu, but only while
 * sm_btns_status is 0 and video status is 3.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[System.Serializable]
public class main_start_UA : MonoBehaviour
{
	public static void main_start_mouse_check()
	{
		if(Input.GetMouseButtonUp(0) && vars.sm_btns_status == 0 && vars.start_video_status == 3)
		{
			start_menu.start_menu_make();
		}
	}
	
	public new void Main()
	{
	}
}
