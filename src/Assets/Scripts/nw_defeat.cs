/*
 * Turns a lost fight into a defeat screen in two steps. nw_defeat_init ends the fight: it stops
 * audio, clears the fight menu, zeroes the fight status flags and plays the heroes' final
 * animations. It then stores a timestamp and sets nw_defeat_init_status to 1. nw_defeat_make
 * clears that timestamp, sets NW_DEFEAT_STATUS and builds the screen: a dimmed backdrop, a panel,
 * a title, a resume button, a skull and five stat rows. It finishes by killing every live unit,
 * destroying side 1's spells and moving the hint tutorial to stage 9.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class nw_defeat : MonoBehaviour
{
/// <summary>
/// Ends combat right away but leaves the defeat screen for nw_defeat_make, so the hero animations
/// can play first.
/// </summary>
public static void nw_defeat_init()
{
	main.as_stop_tag("Sound");

	main.as_stop_tag("Music");

	// For the "elite" opponent only, the camera rotation's z component is set to 0 and the rest of
	// the quaternion is left as it is.
	if(vars.hero_2_who == "elite")
	{
		Quaternion rot = Camera.main.transform.rotation;
		rot.z = 0;
		Camera.main.transform.rotation = rot;
	}

	// Destroys the stage caption and every object tagged "NW_menu". Setting both status flags to 0
	// stops the menu and fight logic that check them.
	UnityEngine.Object.Destroy(vars.fight_stage_text);

	main.destroys_tag("NW_menu");

	vars.NW_MENU_STATUS = 0;

	vars.FIGHT_STATUS = 0;

	// Hero 1 always dies. Hero 2 roars if it is "elite" and shows an exclamation otherwise.
	fight_heroes.hero_action("hero_1","death");

	if(vars.hero_2_who != "elite") fight_heroes.hero_action("hero_2","exclamation");
	else fight_heroes.hero_action("hero_2","roar");

	// The deadline is two TIME_SPEED units after the current TIME. With TIME = 10 and TIME_SPEED =
	// 1.5, nw_defeat_init_ts becomes 13.
	vars.nw_defeat_init_ts = vars.TIME + 2*vars.TIME_SPEED;

	vars.nw_defeat_init_status = 1;
}

/// <summary>
/// Builds the defeat screen. Every object is named after the vars field that holds it, and most are
/// tagged "NW_defeat". The mouse handler finds the resume button by that exact name, so the name
/// and the check must stay the same.
/// </summary>
public static void nw_defeat_make()
{
	// Zeroing the timestamp and setting NW_DEFEAT_STATUS to 1 means the screen is built once per
	// defeat.
	vars.nw_defeat_init_ts = 0;

	vars.NW_DEFEAT_STATUS = 1;


	// Sounds play from a rotating pool of AudioSources numbered 1 to snd_sound_max. After each
	// play the index moves forward and wraps from snd_sound_max back to 1, so with a max of 4 the
	// order is 4, then 1.
	if(vars.SOUND_STATUS == 1)
	{
		vars.snd_sound[vars.snd_sound_id].GetComponent<AudioSource>().clip = vars.PRAR_sound["h_snd_defeat"];

		vars.snd_sound[vars.snd_sound_id].GetComponent<AudioSource>().volume = vars.PRAR_sound_volume["h_snd_defeat"];

		vars.snd_sound[vars.snd_sound_id].GetComponent<AudioSource>().Play();

		vars.snd_sound_id ++;

		if(vars.snd_sound_id > vars.snd_sound_max) vars.snd_sound_id = 1;
	}

	var px = 0;
	var py = 0;
	var pz = 0;
	var pos = 0;
	var num = 0;
	var val = "";

	// Status 1 is the button's normal sprite, and status 2 is its pressed sprite, which
	// nw_defeat_U draws.
	vars.nw_defeat_btn_resume_status = 1;




	// A full-screen black sprite at 90% alpha dims the battlefield behind the screen. Its material
	// colour is copied, changed and written back because Color is a struct.
	vars.nw_defeat_shadow = (GameObject)GameObject.Instantiate(vars.PRAR_main["h_bg_black"] , new Vector3(0 , 0 , 0) , Quaternion.identity);
	vars.nw_defeat_shadow.name = "vars.nw_defeat_shadow";
	vars.nw_defeat_shadow.tag = "NW_defeat";

	float pa;

	pa = 0.9f;

	Color x = vars.nw_defeat_shadow.renderer.material.color;
	pa = x.a = pa;
	vars.nw_defeat_shadow.renderer.material.color = x;



	pz = 0;

	// Each layer gets a smaller z so the layers draw in order: backdrop 0, panel -1, title -1.1,
	// button -2, button label -2.1, stat rows -4. The button label is 0.1 less than the button.
	vars.nw_defeat_back = (GameObject)GameObject.Instantiate(vars.PRAR_fight["h_nw_victory_back"] , new Vector3(0 , 0 , pz - 1) , Quaternion.identity);
	vars.nw_defeat_back.name = "vars.nw_defeat_back";
	vars.nw_defeat_back.tag = "NW_defeat";


	// The title is the localized defeat word plus "!", placed 128 units above the origin. Unlike
	// the other objects it is tagged "NW_victory".
	vars.nw_defeat_text = (GameObject)GameObject.Instantiate(vars.PRAR_main["h_text"] , new Vector3(px , py + 128 , pz - 1 - 0.1f) , Quaternion.identity);
	vars.nw_defeat_text.name = "vars.nw_defeat_text";
	vars.nw_defeat_text.tag = "NW_victory";

	vars.nw_defeat_text.GetComponent<TextMesh>().text = vars.nw_defeat_text_lang + "!";

	vars.nw_defeat_text.GetComponent<TextMesh>().fontSize = 430;

	vars.nw_defeat_text.GetComponent<TextMesh>().color = new Color(1 , 0.94f , 0.69f , 1);



	// The button, the skull and the stat rows are placed relative to vars.PY - SCREEN_HEIGHT/2. If
	// that base is 0, the button sits at -258 and the skull at 255.
	py = vars.PY - vars.SCREEN_HEIGHT/2 - 258;

	pz = -2;


	vars.nw_defeat_btn_resume = (GameObject)GameObject.Instantiate(vars.PRAR_fight["h_nw_victory_btn_resume"] , new Vector3(px , py , pz) , Quaternion.identity);
	vars.nw_defeat_btn_resume.name = "vars.nw_defeat_btn_resume";
	vars.nw_defeat_btn_resume.tag = "NW_defeat";

	// The button label shares the button's x and y and sits 0.1 closer in z. Its dark colour
	// contrasts with the light text used elsewhere.
	vars.nw_tt_next_text = (GameObject)GameObject.Instantiate(vars.PRAR_main["h_text"] , new Vector3(px , py , pz - 0.1f) , Quaternion.identity);
	vars.nw_tt_next_text.name = "vars.nw_tt_next_text";
	vars.nw_tt_next_text.tag = "NW_defeat";

	vars.nw_tt_next_text.GetComponent<TextMesh>().text = vars.nw_tt_next_text_lang;

	vars.nw_tt_next_text.GetComponent<TextMesh>().fontSize = 430;

	vars.nw_tt_next_text.GetComponent<TextMesh>().color = new Color(0.2f , 0.18f , 0.08f , 1);



	py = vars.PY - vars.SCREEN_HEIGHT/2 + 255;


	vars.nw_defeat_icon_skull = (GameObject)GameObject.Instantiate(vars.PRAR_fight["h_nw_defeat_skull"] , new Vector3(px , py , pz) , Quaternion.identity);
	vars.nw_defeat_icon_skull.name = "vars.nw_defeat_icon_skull";
	vars.nw_defeat_icon_skull.tag = "NW_defeat";



	// Each stat row has a left-anchored label at x -140 and a right-anchored value at x 135, so
	// the columns line up at both edges. The rows sit 50 units apart at base +80, +30, -20, -70
	// and -120.
	px = -140;

	py = vars.PY - vars.SCREEN_HEIGHT/2 + 80;


	vars.nw_defeat_time_spent_text = (GameObject)GameObject.Instantiate(vars.PRAR_main["h_text"] , new Vector3(px , py , pz - 2) , Quaternion.identity);
	vars.nw_defeat_time_spent_text.name = "vars.nw_defeat_time_spent_text";
	vars.nw_defeat_time_spent_text.tag = "NW_defeat";

	vars.nw_defeat_time_spent_text.GetComponent<TextMesh>().anchor = TextAnchor.UpperLeft;
	vars.nw_defeat_time_spent_text.GetComponent<TextMesh>().alignment = TextAlignment.Left;

	vars.nw_defeat_time_spent_text.GetComponent<TextMesh>().fontSize = 300;

	vars.nw_defeat_time_spent_text.GetComponent<TextMesh>().color = new Color(1 , 0.94f , 0.69f , 1);

	vars.nw_defeat_time_spent_text.GetComponent<TextMesh>().text = vars.nw_v_d_time_spent_text_lang;

	// The fight's elapsed time, STIME_FIGHT, is formatted by main.time_m_s_text as the value for
	// the first row.
	val = main.time_m_s_text(vars.STIME_FIGHT);


	px = 135;

	vars.nw_defeat_time_spent_value_text = (GameObject)GameObject.Instantiate(vars.PRAR_main["h_text"] , new Vector3(px , py , pz - 2) , Quaternion.identity);
	vars.nw_defeat_time_spent_value_text.name = "vars.nw_defeat_time_spent_value_text";
	vars.nw_defeat_time_spent_value_text.tag = "NW_defeat";

	vars.nw_defeat_time_spent_value_text.GetComponent<TextMesh>().anchor = TextAnchor.UpperRight;
	vars.nw_defeat_time_spent_value_text.GetComponent<TextMesh>().alignment = TextAlignment.Right;

	vars.nw_defeat_time_spent_value_text.GetComponent<TextMesh>().fontSize = 300;

	vars.nw_defeat_time_spent_value_text.GetComponent<TextMesh>().color = new Color(1 , 0.94f , 0.69f , 1);

	vars.nw_defeat_time_spent_value_text.GetComponent<TextMesh>().text = val;



	px = -140;

	py = vars.PY - vars.SCREEN_HEIGHT/2 + 30;


	vars.nw_defeat_units_killed_text = (GameObject)GameObject.Instantiate(vars.PRAR_main["h_text"] , new Vector3(px , py , pz - 2) , Quaternion.identity);
	vars.nw_defeat_units_killed_text.name = "vars.nw_defeat_units_killed_text";
	vars.nw_defeat_units_killed_text.tag = "NW_defeat";

	vars.nw_defeat_units_killed_text.GetComponent<TextMesh>().anchor = TextAnchor.UpperLeft;
	vars.nw_defeat_units_killed_text.GetComponent<TextMesh>().alignment = TextAlignment.Left;

	vars.nw_defeat_units_killed_text.GetComponent<TextMesh>().fontSize = 300;

	vars.nw_defeat_units_killed_text.GetComponent<TextMesh>().color = new Color(1 , 0.94f , 0.69f , 1);

	vars.nw_defeat_units_killed_text.GetComponent<TextMesh>().text = vars.nw_v_d_units_killed_text_lang;

	// Kills and losses come straight from the fight counters and are turned into text by appending
	// an empty string.
	num = vars.fight_units_killed;


	px = 135;

	vars.nw_defeat_units_killed_value_text = (GameObject)GameObject.Instantiate(vars.PRAR_main["h_text"] , new Vector3(px , py , pz - 2) , Quaternion.identity);
	vars.nw_defeat_units_killed_value_text.name = "vars.nw_defeat_units_killed_value_text";
	vars.nw_defeat_units_killed_value_text.tag = "NW_defeat";

	vars.nw_defeat_units_killed_value_text.GetComponent<TextMesh>().anchor = TextAnchor.UpperRight;
	vars.nw_defeat_units_killed_value_text.GetComponent<TextMesh>().alignment = TextAlignment.Right;

	vars.nw_defeat_units_killed_value_text.GetComponent<TextMesh>().fontSize = 300;

	vars.nw_defeat_units_killed_value_text.GetComponent<TextMesh>().color = new Color(1 , 0.94f , 0.69f , 1);

	vars.nw_defeat_units_killed_value_text.GetComponent<TextMesh>().text = num + "";



	px = -140;

	py = vars.PY - vars.SCREEN_HEIGHT/2 - 20;


	vars.nw_defeat_units_lost_text = (GameObject)GameObject.Instantiate(vars.PRAR_main["h_text"] , new Vector3(px , py , pz - 2) , Quaternion.identity);
	vars.nw_defeat_units_lost_text.name = "vars.nw_defeat_units_lost_text";
	vars.nw_defeat_units_lost_text.tag = "NW_defeat";

	vars.nw_defeat_units_lost_text.GetComponent<TextMesh>().anchor = TextAnchor.UpperLeft;
	vars.nw_defeat_units_lost_text.GetComponent<TextMesh>().alignment = TextAlignment.Left;

	vars.nw_defeat_units_lost_text.GetComponent<TextMesh>().fontSize = 300;

	vars.nw_defeat_units_lost_text.GetComponent<TextMesh>().color = new Color(1 , 0.94f , 0.69f , 1);

	vars.nw_defeat_units_lost_text.GetComponent<TextMesh>().text = vars.nw_v_d_units_lost_text_lang;

	num = vars.fight_units_lost;


	px = 135;

	vars.nw_defeat_units_lost_value_text = (GameObject)GameObject.Instantiate(vars.PRAR_main["h_text"] , new Vector3(px , py , pz - 2) , Quaternion.identity);
	vars.nw_defeat_units_lost_value_text.name = "vars.nw_defeat_units_lost_value_text";
	vars.nw_defeat_units_lost_value_text.tag = "NW_defeat";

	vars.nw_defeat_units_lost_value_text.GetComponent<TextMesh>().anchor = TextAnchor.UpperRight;
	vars.nw_defeat_units_lost_value_text.GetComponent<TextMesh>().alignment = TextAlignment.Right;

	vars.nw_defeat_units_lost_value_text.GetComponent<TextMesh>().fontSize = 300;

	vars.nw_defeat_units_lost_value_text.GetComponent<TextMesh>().color = new Color(1 , 0.94f , 0.69f , 1);

	vars.nw_defeat_units_lost_value_text.GetComponent<TextMesh>().text = num + "";


	px = -140;

	py = vars.PY - vars.SCREEN_HEIGHT/2 - 70;


	vars.nw_defeat_gold_earned_text = (GameObject)GameObject.Instantiate(vars.PRAR_main["h_text"] , new Vector3(px , py , pz - 2) , Quaternion.identity);
	vars.nw_defeat_gold_earned_text.name = "vars.nw_defeat_gold_earned_text";
	vars.nw_defeat_gold_earned_text.tag = "NW_defeat";

	vars.nw_defeat_gold_earned_text.GetComponent<TextMesh>().anchor = TextAnchor.UpperLeft;
	vars.nw_defeat_gold_earned_text.GetComponent<TextMesh>().alignment = TextAlignment.Left;

	vars.nw_defeat_gold_earned_text.GetComponent<TextMesh>().fontSize = 300;

	vars.nw_defeat_gold_earned_text.GetComponent<TextMesh>().color = new Color(1 , 0.94f , 0.69f , 1);

	vars.nw_defeat_gold_earned_text.GetComponent<TextMesh>().text = vars.nw_v_d_gold_earned_text_lang;


	px = 135;

	vars.nw_defeat_gold_earned_value_text = (GameObject)GameObject.Instantiate(vars.PRAR_main["h_text"] , new Vector3(px , py , pz - 2) , Quaternion.identity);
	vars.nw_defeat_gold_earned_value_text.name = "vars.nw_defeat_gold_earned_value_text";
	vars.nw_defeat_gold_earned_value_text.tag = "NW_defeat";

	vars.nw_defeat_gold_earned_value_text.GetComponent<TextMesh>().anchor = TextAnchor.UpperRight;
	vars.nw_defeat_gold_earned_value_text.GetComponent<TextMesh>().alignment = TextAlignment.Right;

	vars.nw_defeat_gold_earned_value_text.GetComponent<TextMesh>().fontSize = 300;

	vars.nw_defeat_gold_earned_value_text.GetComponent<TextMesh>().color = new Color(1 , 0.94f , 0.69f , 1);

	// A defeat awards nothing, so gold shows a literal "0". Experience, set below, does the same.
	vars.nw_defeat_gold_earned_value_text.GetComponent<TextMesh>().text = "0";


	px = -140;

	py = vars.PY - vars.SCREEN_HEIGHT/2 - 120;


	vars.nw_defeat_exp_earned_text = (GameObject)GameObject.Instantiate(vars.PRAR_main["h_text"] , new Vector3(px , py , pz - 2) , Quaternion.identity);
	vars.nw_defeat_exp_earned_text.name = "vars.nw_defeat_exp_earned_text";
	vars.nw_defeat_exp_earned_text.tag = "NW_defeat";

	vars.nw_defeat_exp_earned_text.GetComponent<TextMesh>().anchor = TextAnchor.UpperLeft;
	vars.nw_defeat_exp_earned_text.GetComponent<TextMesh>().alignment = TextAlignment.Left;

	vars.nw_defeat_exp_earned_text.GetComponent<TextMesh>().fontSize = 300;

	vars.nw_defeat_exp_earned_text.GetComponent<TextMesh>().color = new Color(1 , 0.94f , 0.69f , 1);

	vars.nw_defeat_exp_earned_text.GetComponent<TextMesh>().text = vars.nw_v_d_exp_earned_text_lang;


	px = 135;

	vars.nw_defeat_exp_earned_value_text = (GameObject)GameObject.Instantiate(vars.PRAR_main["h_text"] , new Vector3(px , py , pz - 2) , Quaternion.identity);
	vars.nw_defeat_exp_earned_value_text.name = "vars.nw_defeat_exp_earned_value_text";
	vars.nw_defeat_exp_earned_value_text.tag = "NW_defeat";

	vars.nw_defeat_exp_earned_value_text.GetComponent<TextMesh>().anchor = TextAnchor.UpperRight;
	vars.nw_defeat_exp_earned_value_text.GetComponent<TextMesh>().alignment = TextAlignment.Right;

	vars.nw_defeat_exp_earned_value_text.GetComponent<TextMesh>().fontSize = 300;

	vars.nw_defeat_exp_earned_value_text.GetComponent<TextMesh>().color = new Color(1 , 0.94f , 0.69f , 1);

	vars.nw_defeat_exp_earned_value_text.GetComponent<TextMesh>().text = "0";



	// If a GUI slot index is recorded as closed, its uid and icon status are set to -1. Index 0 or
	// below means no slot is recorded.
	if(vars.wrk_gui_uid_closed > 0)
	{
		vars.gui_uid[vars.wrk_gui_uid_closed] = -1;

		vars.gui_icon_unit_status[vars.wrk_gui_uid_closed] = -1;
	}

	//destroy all units
	pos = 1;

	// Units are indexed from 1 up to each side's lid. Every slot with a non-zero status goes
	// through unit_death, so nothing is left on the field behind the screen.
	while(pos <= vars.unit_1_lid)
	{
		if(vars.unit_1_status[pos] != 0)
		{
			fight_units_death.unit_death("unit_1" , pos);
		}

		pos ++;
	}

	pos = 1;

	while(pos <= vars.unit_2_lid)
	{
		if(vars.unit_2_status[pos] != 0)
		{
			fight_units_death.unit_death("unit_2" , pos);
		}

		pos ++;
	}

	//destroy all spells
	pos = 1;

	// Only side 1's spells are cleared, and only those whose status is positive.
	while(pos <= vars.spell_1_lid)
	{
		if(vars.spell_1_status[pos] > 0)
		{
			fight_magic.spell_destroy("spell_1" , pos);
		}

		pos ++;
	}

	// With hints on, the tutorial jumps to stage 9, step 1. The stage check stops a later call
	// from resetting the step if stage 9 is already active.
	if(vars.HINTS_STATUS == 1 && vars.TT_id_stage != 9) 
	{
		vars.TT_id_stage = 9;
		vars.TT_id_number = 1;
	}
}


}
