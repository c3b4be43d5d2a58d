/*
 * Swaps the continue button's sprite by its state: state 2 uses the prefab with the "_omv" suffix
 * and state 1 uses the plain prefab. Before each swap, the state is reset to 1 whenever no GUI
 * press is being held.
 */
using System;
using UnityEngine;




[Serializable]
public class nw_tutorial_U : MonoBehaviour
{
	public nw_tutorial_U()
	{
	}

	public static void nw_tutorial_update()
	{
		update_nw_tutorial_buttons();
	}

	public static void update_nw_tutorial_buttons()
	{
		string buttonName = string.Empty;
		// Must run before the sprite choice. While the mouse handler holds "gui_button", state 2
		// survives and the pressed sprite stays.
		nw_tutorial_button_set_status();
		buttonName = "h_nw_tutorial_btn_continue";
		if (vars.nw_tutorial_btn_continue_status == 2)
		{
			((SpriteRenderer)vars.nw_tutorial_btn_continue.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)((GameObject)vars.PRAR_nw[buttonName + "_omv"]).GetComponent(typeof(SpriteRenderer))).sprite;
		}
		else if (vars.nw_tutorial_btn_continue_status == 1)
		{
			((SpriteRenderer)vars.nw_tutorial_btn_continue.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)((GameObject)vars.PRAR_nw[buttonName + string.Empty]).GetComponent(typeof(SpriteRenderer))).sprite;
		}
	}

	/// <summary>
	/// Only lowers the state and never sets 2. State 2 comes from the mouse handler.
	/// </summary>
	public static void nw_tutorial_button_set_status()
	{
		if (vars.mouse_name_gui == string.Empty)
		{
			vars.nw_tutorial_btn_continue_status = 1;
		}
	}

	public override void Main()
	{
	}
}
