/*
 * Builds the cyclopedia screen by instantiating prefabs from the shared PRAR_* dictionaries and
 * storing each instance in a vars field. Every object is named after its vars field, which is the
 * string the mouse checks compare against. Each is also tagged NW_cyclopedia so the screen can be
 * found as one group; only the edge borders get the separate Border tag. Positions are offsets
 * from the PX, PY origin and the screen size, and z values layer the panel, buttons and labels.
 * The button statuses start at 1 here, and nw_cyclopedia_U later turns them into sprites.
 */
using UnityEngine;

[System.Serializable]
public class nw_cyclopedia : MonoBehaviour {

    //
    // -----------------------------------------------------
    // Функция создания лаб. энциклопедии
    // -----------------------------------------------------
    //
    public static void nw_cyclopedia_make() {
	// x, y and z are ints, so every position on this screen is in whole units, and PX, PY and the
	// SCREEN_* values must be integral for these assignments to compile.
	var x=0; var y=0; var z=0;
		// Status 1 selects the plain sprite in the update routine. Only the four top-row buttons
		// are started here; the three card statuses are not touched.
		vars.nw_cyclopedia_btn_army_status=1;
		vars.nw_cyclopedia_btn_commander_status=1;
		vars.nw_cyclopedia_btn_cyclopedia_status=1;
		vars.nw_cyclopedia_btn_back_status=1;
		// Unity's implicit bool test is false for a null or destroyed object. The borders are
		// built only when none exists, so returning to this screen does not stack duplicates.
		if (!vars.border_left){
			x=vars.PX;
			// This integer division truncates: a SCREEN_HEIGHT of 1081 gives 540, so y becomes
			// PY-540.
			y=vars.PY-(vars.SCREEN_HEIGHT/2);
			z=-6;
			// The borders sit 2 units outside the left and right screen edges at z -8, well apart
			// from the 0 to -3 range used by the rest of the screen.
			vars.border_left=Object.Instantiate(vars.PRAR_main["h_border"],new Vector3(x-2,y-0.8f,z-2),Quaternion.identity) as GameObject;
			vars.border_left.name="vars.border_left";
			vars.border_left.tag="Border";

			x=vars.PX+vars.SCREEN_WIDTH;
			vars.border_right=Object.Instantiate(vars.PRAR_main["h_border_r"],new Vector3(x+2,y-0.8f,z-2),Quaternion.identity) as GameObject;
			vars.border_right.name="vars.border_right";
			vars.border_right.tag="Border";
		}
		// The background is placed at the world origin, not offset from PX, PY like the other
		// objects.
		vars.nw_cyclopedia_background=Object.Instantiate(vars.PRAR_nw["h_nw_background"],new Vector3(0,0,0),Quaternion.identity) as GameObject;
		vars.nw_cyclopedia_background.name="vars.nw_cyclopedia_background";
		vars.nw_cyclopedia_background.tag="NW_cyclopedia";

		x=vars.PX+(vars.SCREEN_WIDTH/2);
		y=vars.PY+1;
		z=0;
		// From here on z is 0, so the panel sits at -1, the buttons at -2 and their labels at -3,
		// one unit apart per layer.
		vars.nw_cyclopedia_menu_hero_panel=Object.Instantiate(vars.PRAR_gm["menu_hero_panel"],new Vector3(x,y,z-1),Quaternion.identity) as GameObject;
		vars.nw_cyclopedia_menu_hero_panel.name="vars.nw_cyclopedia_menu_hero_panel";
		vars.nw_cyclopedia_menu_hero_panel.tag="NW_cyclopedia";
		
		x=vars.PX+60;
		y=vars.nw_btn_top_y;
		vars.nw_cyclopedia_btn_commander=Object.Instantiate(vars.PRAR_gm["btn_commander"],new Vector3(x,y,z-2),Quaternion.identity) as GameObject;
		vars.nw_cyclopedia_btn_commander.name="vars.nw_cyclopedia_btn_commander";
		vars.nw_cyclopedia_btn_commander.tag="NW_cyclopedia";
		
		// Each top label sits 134 right of and 37 below its button's position. All four top labels
		// share this font size and dark brown colour.
		vars.gm_commander_text=Object.Instantiate(vars.PRAR_main["h_text"],new Vector3(x+134,y-37,z-2-1),Quaternion.identity) as GameObject;
		vars.gm_commander_text.name="vars.gm_commander_text";
		vars.gm_commander_text.tag="NW_cyclopedia";
		(vars.gm_commander_text.GetComponent(typeof(TextMesh))as TextMesh).text=vars.gm_commander_text_lang;
		(vars.gm_commander_text.GetComponent(typeof(TextMesh))as TextMesh).fontSize=430;
		(vars.gm_commander_text.GetComponent(typeof(TextMesh))as TextMesh).color=new Color(0.2f,0.18f,0.08f,1);

		// The three top buttons share the btn_commander prefab and stand 270 apart, at PX+60,
		// PX+330 and PX+600.
		x+=270;
		vars.nw_cyclopedia_btn_army=Object.Instantiate(vars.PRAR_gm["btn_commander"],new Vector3(x,y,z-2),Quaternion.identity) as GameObject;
		vars.nw_cyclopedia_btn_army.name="vars.nw_cyclopedia_btn_army";
		vars.nw_cyclopedia_btn_army.tag="NW_cyclopedia";
		
		vars.gm_army_text=Object.Instantiate(vars.PRAR_main["h_text"],new Vector3(x+134,y-37,z-2-1),Quaternion.identity) as GameObject;
		vars.gm_army_text.name="vars.gm_army_text";
		vars.gm_army_text.tag="NW_cyclopedia";
		(vars.gm_army_text.GetComponent(typeof(TextMesh))as TextMesh).text=vars.gm_army_text_lang;
		(vars.gm_army_text.GetComponent(typeof(TextMesh))as TextMesh).fontSize=430;
		(vars.gm_army_text.GetComponent(typeof(TextMesh))as TextMesh).color=new Color(0.2f,0.18f,0.08f,1);

		x+=270;
		vars.nw_cyclopedia_btn_cyclopedia=Object.Instantiate(vars.PRAR_gm["btn_commander"],new Vector3(x,y,z-2),Quaternion.identity) as GameObject;
		vars.nw_cyclopedia_btn_cyclopedia.name="vars.nw_cyclopedia_btn_cyclopedia";
		vars.nw_cyclopedia_btn_cyclopedia.tag="NW_cyclopedia";
		
		vars.gm_cyclopedia_text=Object.Instantiate(vars.PRAR_main["h_text"],new Vector3(x+134,y-37,z-2-1),Quaternion.identity) as GameObject;
		vars.gm_cyclopedia_text.name="vars.gm_cyclopedia_text";
		vars.gm_cyclopedia_text.tag="NW_cyclopedia";
		(vars.gm_cyclopedia_text.GetComponent(typeof(TextMesh))as TextMesh).text=vars.gm_cyclopedia_text_lang;
		(vars.gm_cyclopedia_text.GetComponent(typeof(TextMesh))as TextMesh).fontSize=430;
		(vars.gm_cyclopedia_text.GetComponent(typeof(TextMesh))as TextMesh).color=new Color(0.2f,0.18f,0.08f,1);

		// The back button is placed 51 in from the right screen edge, and its label sits 90
		// further left.
		x=vars.PX+vars.SCREEN_WIDTH-51;
		vars.nw_cyclopedia_btn_back=Object.Instantiate(vars.PRAR_main["h_btn_back"],new Vector3(x,y,z-2),Quaternion.identity) as GameObject;
		vars.nw_cyclopedia_btn_back.name="vars.nw_cyclopedia_btn_back";
		vars.nw_cyclopedia_btn_back.tag="NW_cyclopedia";
		
		vars.main_back_text=Object.Instantiate(vars.PRAR_main["h_text"],new Vector3(x-90,y-37,z-2-1),Quaternion.identity) as GameObject;
		vars.main_back_text.name="vars.main_back_text";
		vars.main_back_text.tag="NW_cyclopedia";
		(vars.main_back_text.GetComponent(typeof(TextMesh))as TextMesh).text=vars.main_back_text_lang;
		(vars.main_back_text.GetComponent(typeof(TextMesh))as TextMesh).fontSize=430;
		(vars.main_back_text.GetComponent(typeof(TextMesh))as TextMesh).color=new Color(0.2f,0.18f,0.08f,1);

		x=vars.PX+888;
		vars.nw_cyclopedia_back_gold=Object.Instantiate(vars.PRAR_gm["back_gold"],new Vector3(x,y,z-2),Quaternion.identity) as GameObject;
		vars.nw_cyclopedia_back_gold.name="vars.nw_cyclopedia_back_gold";
		vars.nw_cyclopedia_back_gold.tag="NW_cyclopedia";
		
		x=vars.PX+888+164;
		vars.nw_cyclopedia_icon_gold=Object.Instantiate(vars.PRAR_gm["icon_gold"],new Vector3(x,y,z-2),Quaternion.identity) as GameObject;
		vars.nw_cyclopedia_icon_gold.name="vars.nw_cyclopedia_icon_gold";
		vars.nw_cyclopedia_icon_gold.tag="NW_cyclopedia";
		
		// The gold amount is right-anchored at PX+1028, so its digits end 24 left of the icon at
		// PX+1052 and grow leftward as the number lengthens. It also sits 31 below the button row.
		x=vars.PX+888+140;
		y-=31;
		vars.nw_cyclopedia_gold_text=Object.Instantiate(vars.PRAR_main["h_text"],new Vector3(x,y,z-2-1),Quaternion.identity) as GameObject;
		vars.nw_cyclopedia_gold_text.name="vars.nw_cyclopedia_gold_text";
		vars.nw_cyclopedia_gold_text.tag="NW_cyclopedia";
		(vars.nw_cyclopedia_gold_text.GetComponent(typeof(TextMesh))as TextMesh).anchor=TextAnchor.MiddleRight;
		(vars.nw_cyclopedia_gold_text.GetComponent(typeof(TextMesh))as TextMesh).text=vars.hero_1_gold+"";
		(vars.nw_cyclopedia_gold_text.GetComponent(typeof(TextMesh))as TextMesh).fontSize=600;

		// The bottom row holds three cards 410 below PY, spaced 420 apart at PX+265, PX+685 and
		// PX+1105, each with a caption 205 below it.
		x=vars.PX+265;
		y=vars.PY-410;
		vars.nw_cyclopedia_btn_cyclopedia_h=Object.Instantiate(vars.PRAR_nw["cyclopedia_btn_cyclopedia_h"],new Vector3(x,y,z-1),Quaternion.identity) as GameObject;
		vars.nw_cyclopedia_btn_cyclopedia_h.name="vars.nw_cyclopedia_btn_cyclopedia_h";
		vars.nw_cyclopedia_btn_cyclopedia_h.tag="NW_cyclopedia";
		
		// The caption's z of -1.1 is a tenth of a unit lower than its card's -1, stacking it ahead
		// of the card.
		vars.nw_cyclopedia_humans_army_text=Object.Instantiate(vars.PRAR_main["h_text"],new Vector3(x,y-205,z-1-0.1f),Quaternion.identity) as GameObject;
		vars.nw_cyclopedia_humans_army_text.name="vars.nw_cyclopedia_humans_army_text";
		vars.nw_cyclopedia_humans_army_text.tag="NW_cyclopedia";
		(vars.nw_cyclopedia_humans_army_text.GetComponent(typeof(TextMesh))as TextMesh).text=vars.nw_cyclopedia_humans_army_text_lang;
		(vars.nw_cyclopedia_humans_army_text.GetComponent(typeof(TextMesh))as TextMesh).fontSize=500;
		(vars.nw_cyclopedia_humans_army_text.GetComponent(typeof(TextMesh))as TextMesh).color=new Color(1,1,1,1);

		x=vars.PX+685;
		vars.nw_cyclopedia_btn_cyclopedia_o=Object.Instantiate(vars.PRAR_nw["cyclopedia_btn_cyclopedia_o"],new Vector3(x,y,z-1),Quaternion.identity) as GameObject;
		vars.nw_cyclopedia_btn_cyclopedia_o.name="vars.nw_cyclopedia_btn_cyclopedia_o";
		vars.nw_cyclopedia_btn_cyclopedia_o.tag="NW_cyclopedia";
		
		vars.nw_cyclopedia_orcs_army_text=Object.Instantiate(vars.PRAR_main["h_text"],new Vector3(x,y-205,z-1-0.1f),Quaternion.identity) as GameObject;
		vars.nw_cyclopedia_orcs_army_text.name="vars.nw_cyclopedia_orcs_army_text";
		vars.nw_cyclopedia_orcs_army_text.tag="NW_cyclopedia";
		(vars.nw_cyclopedia_orcs_army_text.GetComponent(typeof(TextMesh))as TextMesh).text=vars.nw_cyclopedia_orcs_army_text_lang;
		(vars.nw_cyclopedia_orcs_army_text.GetComponent(typeof(TextMesh))as TextMesh).fontSize=500;
		(vars.nw_cyclopedia_orcs_army_text.GetComponent(typeof(TextMesh))as TextMesh).color=new Color(1,1,1,1);

		x=vars.PX+1105;
		vars.nw_cyclopedia_btn_cyclopedia_m=Object.Instantiate(vars.PRAR_nw["cyclopedia_btn_cyclopedia_m"],new Vector3(x,y,z-1),Quaternion.identity) as GameObject;
		vars.nw_cyclopedia_btn_cyclopedia_m.name="vars.nw_cyclopedia_btn_cyclopedia_m";
		vars.nw_cyclopedia_btn_cyclopedia_m.tag="NW_cyclopedia";
		
		vars.nw_cyclopedia_spells_text=Object.Instantiate(vars.PRAR_main["h_text"],new Vector3(x,y-205,z-1-0.1f),Quaternion.identity) as GameObject;
		vars.nw_cyclopedia_spells_text.name="vars.nw_cyclopedia_spells_text";
		vars.nw_cyclopedia_spells_text.tag="NW_cyclopedia";
		(vars.nw_cyclopedia_spells_text.GetComponent(typeof(TextMesh))as TextMesh).text=vars.nw_cyclopedia_spells_text_lang;
		(vars.nw_cyclopedia_spells_text.GetComponent(typeof(TextMesh))as TextMesh).fontSize=500;
		(vars.nw_cyclopedia_spells_text.GetComponent(typeof(TextMesh))as TextMesh).color=new Color(1,1,1,1);
    }
}
