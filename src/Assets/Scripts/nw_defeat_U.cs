/*
 * Runs each frame while the defeat screen is up: it refreshes the resume button's look and clears
 * hero blood effects.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class nw_defeat_U : MonoBehaviour
{
public static void nw_defeat_update()
{
	update_nw_defeat_buttons();

	fight_heroes.heroes_bloods_destroy();
}

/// <summary>
/// Draws the "_omv" prefab's sprite for status 2 and the plain prefab's sprite for status 1. When
/// the mouse is not on the GUI, status returns to 1.
/// </summary>
public static void update_nw_defeat_buttons()
{
	var val = "";

	nw_defeat_button_set_status();



	val = "h_nw_victory_btn_resume";

	if(vars.nw_defeat_btn_resume_status == 2) vars.nw_defeat_btn_resume.GetComponent<SpriteRenderer>().sprite = vars.PRAR_fight[val + "_omv"].GetComponent<SpriteRenderer>().sprite;
	else if (vars.nw_defeat_btn_resume_status == 1) vars.nw_defeat_btn_resume.GetComponent<SpriteRenderer>().sprite = vars.PRAR_fight[val + ""].GetComponent<SpriteRenderer>().sprite;
}

public static void nw_defeat_button_set_status()
{
	if(vars.mouse_name_gui == "") vars.nw_defeat_btn_resume_status = 1;

}

}
