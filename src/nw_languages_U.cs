/*
 * nw_languages_update only reaches nw_languages_button_set_status, whose check on an empty
 * mouse_name_gui has an empty body.
 */
using UnityEngine;

public class nw_languages_U : MonoBehaviour {
	public static void nw_languages_update()  {
		update_nw_languages_buttons();
	}

	public static void update_nw_languages_buttons()  {
		string pr;
		pr = "";
		//set a status;
		nw_languages_button_set_status();
	}

	public static void nw_languages_button_set_status()  {
		if(vars.mouse_name_gui == "")  {
		}
	}
}
