/*
 * Builds the unit-upgrade panel for the selected army unit and fills in its attack, defense and
 * life figures. nw_unit_upgrade_choose_make sets the open flag, resets the pending increments and
 * spawns the panel objects from the PRAR_main and PRAR_nw prefab tables into vars fields. It then
 * calls nw_unit_upgrade_choose_update once, so the numbers appear immediately. The update method
 * reads only shared vars state and writes into the text objects that make created. It can
 * therefore be called again after the pending increments change, but only after make has run.
 */
using UnityEngine;

public class nw_unit_upgrade_choose : MonoBehaviour {
	 
	public static void nw_unit_upgrade_choose_make(){
		// Marks the panel as open in shared state before any of its objects are built.
		vars.NW_UNIT_UPGRADE_CHOOSE_STATUS = 1;
		
		int VX=0;
		int VY=0;
		int VZ=0;
		int i=0;
		
		// Table index that combines race and unit. With hero_1_race_id 2 and unit uid 7 the index
		// is 207. Race blocks stay apart only while uid is below 100. The update method recomputes
		// the same index from the same fields.
		i= vars.hero_1_race_id*100 + vars.nw_army_uid[vars.nw_army_unit_select];
		// Copied from the race-and-unit table into the shared work slot. Nothing else in this file
		// reads it.
		vars.wrk_amount = vars.unit_type_hero_upgrade_amount[i];
		
		vars.wrk_cost_full=0;
		
		// These are the pending increments for this panel. Update adds them to the hero's values,
		// so starting them at zero shows the unit's current figures.
		vars.nw_unit_upgrade_wrk_attack =0;
		vars.nw_unit_upgrade_wrk_defense =0;
		vars.nw_unit_upgrade_wrk_life =0;

		// Depth base for the panel. Each later layer sits further along negative z (shadow -5,
		// back -6, title -6.1, buttons -7, button labels -7.1, stat rows -8), so the layers stack
		// in a fixed order.
		VZ= -5;
		vars.nw_unit_upgrade_choose_shadow = (GameObject)Instantiate(vars.PRAR_main["h_bg_black"], new Vector3(0, 0, VZ), Quaternion.identity);
		vars.nw_unit_upgrade_choose_shadow.name="vars.nw_unit_upgrade_choose_shadow";
		vars.nw_unit_upgrade_choose_shadow.tag="NW_unit_upgrade_choose";
		
		// The shadow is made 90% opaque by copying the material colour, changing alpha and writing
		// the colour back. Color is a struct, so its alpha can't be set through the property
		// directly.
		float	newAlpha=0.9f;
		Color	tempColor=vars.nw_unit_upgrade_choose_shadow.renderer.material.color;
				tempColor.a=newAlpha;
		vars.nw_unit_upgrade_choose_shadow.renderer.material.color=tempColor;
		
		
		vars.nw_unit_upgrade_choose_back = (GameObject)Instantiate(vars.PRAR_nw["h_nw_unit_upgrade_choose_back"], new Vector3(0, 0, VZ-1), Quaternion.identity);
		vars.nw_unit_upgrade_choose_back.name="vars.nw_unit_upgrade_choose_back";
		vars.nw_unit_upgrade_choose_back.tag="NW_unit_upgrade_choose";
		
		//NW_choose text
		vars.nw_choose_text = (GameObject)Instantiate(vars.PRAR_main["h_text"], new Vector3(VX+2, VY+138, VZ-1-0.1f), Quaternion.identity);
		// The title was placed while VX and VY were still 0. Its position (2, 138) therefore does
		// not follow PX or the screen size the way the later objects do.
		vars.nw_choose_text.name="vars.nw_choose_text";
		vars.nw_choose_text.tag="NW_unit_upgrade_choose";
		((TextMesh)vars.nw_choose_text.GetComponent(typeof(TextMesh))).text=vars.nw_choose_text_lang+':';
		((TextMesh)vars.nw_choose_text.GetComponent(typeof(TextMesh))).fontSize=430;
		((TextMesh)vars.nw_choose_text.GetComponent(typeof(TextMesh))).color=new Color(0.2f, 0.18f, 0.08f, 1);



		// From here, positions are measured from PX plus half the screen width. Cancel sits 300
		// left of that point and agree sits 300 right, both 250 below PY minus half the screen
		// height.
		VX = vars.PX +vars.SCREEN_WIDTH /2-300;
		VY = vars.PY -vars.SCREEN_HEIGHT /2-250;
		
		vars.nw_unit_upgrade_choose_btn_cancel = (GameObject)Instantiate(vars.PRAR_nw["h_nw_hero_lvl_up_btn_cancel"], new Vector3(VX, VY, VZ-2), Quaternion.identity);
		vars.nw_unit_upgrade_choose_btn_cancel.name="vars.nw_unit_upgrade_choose_btn_cancel";
		vars.nw_unit_upgrade_choose_btn_cancel.tag="NW_unit_upgrade_choose";
		
		vars.nw_unit_upgrade_cancel_text = (GameObject)Instantiate(vars.PRAR_main["h_text"], new Vector3(VX, VY, VZ-2-0.1f), Quaternion.identity);
		vars.nw_unit_upgrade_cancel_text.name="vars.nw_unit_upgrade_cancel_text";
		vars.nw_unit_upgrade_cancel_text.tag="NW_unit_upgrade_choose";
		((TextMesh)vars.nw_unit_upgrade_cancel_text.GetComponent(typeof(TextMesh))).text=vars.nw_unit_upgrade_cancel_text_lang;
		((TextMesh)vars.nw_unit_upgrade_cancel_text.GetComponent(typeof(TextMesh))).fontSize=430;
		((TextMesh)vars.nw_unit_upgrade_cancel_text.GetComponent(typeof(TextMesh))).color=new Color(0.2f, 0.18f, 0.08f, 1);
		
		VX = vars.PX +vars.SCREEN_WIDTH /2+300;
		
		vars.nw_unit_upgrade_choose_btn_agree = (GameObject)Instantiate(vars.PRAR_nw["h_nw_hero_lvl_up_btn_agree"], new Vector3(VX, VY, VZ-2), Quaternion.identity);
		vars.nw_unit_upgrade_choose_btn_agree.name="vars.nw_unit_upgrade_choose_btn_agree";
		vars.nw_unit_upgrade_choose_btn_agree.tag="NW_unit_upgrade_choose";
		
		// The agree button starts at 20% alpha. The sprite swaps in nw_unit_upgrade_choose_U
		// change only the sprite, not this material colour.
		newAlpha=0.2f;
		tempColor=vars.nw_unit_upgrade_choose_btn_agree.renderer.material.color;
		tempColor.a=newAlpha;
		vars.nw_unit_upgrade_choose_btn_agree.renderer.material.color=tempColor;
		
		
		
		vars.nw_unit_upgrade_agree_text = (GameObject)Instantiate(vars.PRAR_main["h_text"], new Vector3(VX, VY, VZ-2-0.1f), Quaternion.identity);
		vars.nw_unit_upgrade_agree_text.name="vars.nw_unit_upgrade_agree_text";
		vars.nw_unit_upgrade_agree_text.tag="NW_unit_upgrade_choose";
		((TextMesh)vars.nw_unit_upgrade_agree_text.GetComponent(typeof(TextMesh))).text=vars.nw_unit_upgrade_agree_text_lang;
		((TextMesh)vars.nw_unit_upgrade_agree_text.GetComponent(typeof(TextMesh))).fontSize=430;
		((TextMesh)vars.nw_unit_upgrade_agree_text.GetComponent(typeof(TextMesh))).color=new Color(0.2f, 0.18f, 0.08f, 1);
		
		// In the stat row, the attack column sits 420 left of centre, defense 13 left and life 356
		// right. Each column has a white value text, a plus button 110 to its right (113 for life)
		// and a green step text 75 under the plus button. Attack and defense also get a red text
		// 75 under the value.
		VX = vars.PX +vars.SCREEN_WIDTH /2-420;
		VY = vars.PY -vars.SCREEN_HEIGHT /2-25;
		
	
		vars.nw_unit_upgrade_choose_attack_text = (GameObject)Instantiate(vars.PRAR_main["h_text"], new Vector3(VX, VY, VZ-3), Quaternion.identity);
		vars.nw_unit_upgrade_choose_attack_text.name="vars.nw_unit_upgrade_choose_attack_text";
		vars.nw_unit_upgrade_choose_attack_text.tag="NW_unit_upgrade_choose";
		((TextMesh)vars.nw_unit_upgrade_choose_attack_text.GetComponent(typeof(TextMesh))).fontSize=550;
		((TextMesh)vars.nw_unit_upgrade_choose_attack_text.GetComponent(typeof(TextMesh))).color=new Color(1, 1, 1, 1);
		
		vars.nw_unit_upgrade_choose_attack_float_text = (GameObject)Instantiate(vars.PRAR_main["h_text"], new Vector3(VX, VY-75, VZ-3), Quaternion.identity);
		vars.nw_unit_upgrade_choose_attack_float_text.name="vars.nw_unit_upgrade_choose_attack_float_text";
		vars.nw_unit_upgrade_choose_attack_float_text.tag="NW_unit_upgrade_choose";
		((TextMesh)vars.nw_unit_upgrade_choose_attack_float_text.GetComponent(typeof(TextMesh))).fontSize=350;
		((TextMesh)vars.nw_unit_upgrade_choose_attack_float_text.GetComponent(typeof(TextMesh))).color=new Color(1, 0.1f, 0.1f, 1);
		
		vars.nw_unit_upgrade_choose_attack_plus = (GameObject)Instantiate(vars.PRAR_nw["h_nw_hero_lvl_up_w_plus"], new Vector3(VX+110, VY, VZ-3), Quaternion.identity);
		vars.nw_unit_upgrade_choose_attack_plus.name="vars.nw_unit_upgrade_choose_attack_plus";
		vars.nw_unit_upgrade_choose_attack_plus.tag="NW_unit_upgrade_choose";
		
		// The step text shows the grade coefficient for this race and unit, prefixed with '+'.
		// This is what each unit of pending increment adds in update.
		vars.nw_unit_upgrade_choose_attack_how_text = (GameObject)Instantiate(vars.PRAR_main["h_text"], new Vector3(VX+110, VY-75, VZ-3), Quaternion.identity);
		vars.nw_unit_upgrade_choose_attack_how_text.name="vars.nw_unit_upgrade_choose_attack_how_text";
		vars.nw_unit_upgrade_choose_attack_how_text.tag="NW_unit_upgrade_choose";
		((TextMesh)vars.nw_unit_upgrade_choose_attack_how_text.GetComponent(typeof(TextMesh))).fontSize=350;
		((TextMesh)vars.nw_unit_upgrade_choose_attack_how_text.GetComponent(typeof(TextMesh))).color=new Color(0.3f, 0.9f, 0.3f, 1);
		
		((TextMesh)vars.nw_unit_upgrade_choose_attack_how_text.GetComponent(typeof(TextMesh))).text="+"+vars.unit_type_grade_coefficient[i];
		
		
		
		VX = vars.PX +vars.SCREEN_WIDTH /2-13;
		
		vars.nw_unit_upgrade_choose_defense_text = (GameObject)Instantiate(vars.PRAR_main["h_text"], new Vector3(VX, VY, VZ-3), Quaternion.identity);
		vars.nw_unit_upgrade_choose_defense_text.name="vars.nw_unit_upgrade_choose_defense_text";
		vars.nw_unit_upgrade_choose_defense_text.tag="NW_unit_upgrade_choose";
		((TextMesh)vars.nw_unit_upgrade_choose_defense_text.GetComponent(typeof(TextMesh))).fontSize=550;
		((TextMesh)vars.nw_unit_upgrade_choose_defense_text.GetComponent(typeof(TextMesh))).color=new Color(1, 1, 1, 1);
		
		vars.nw_unit_upgrade_choose_defense_float_text = (GameObject)Instantiate(vars.PRAR_main["h_text"], new Vector3(VX, VY-75, VZ-3), Quaternion.identity);
		vars.nw_unit_upgrade_choose_defense_float_text.name="vars.nw_unit_upgrade_choose_defense_float_text";
		vars.nw_unit_upgrade_choose_defense_float_text.tag="NW_unit_upgrade_choose";
		((TextMesh)vars.nw_unit_upgrade_choose_defense_float_text.GetComponent(typeof(TextMesh))).fontSize=350;
		((TextMesh)vars.nw_unit_upgrade_choose_defense_float_text.GetComponent(typeof(TextMesh))).color=new Color(1, 0.1f, 0.1f, 1);
		
		
		
		vars.nw_unit_upgrade_choose_defense_plus = (GameObject)Instantiate(vars.PRAR_nw["h_nw_hero_lvl_up_w_plus"], new Vector3(VX+110, VY, VZ-3), Quaternion.identity);
		vars.nw_unit_upgrade_choose_defense_plus.name="vars.nw_unit_upgrade_choose_defense_plus";
		vars.nw_unit_upgrade_choose_defense_plus.tag="NW_unit_upgrade_choose";
		
		vars.nw_unit_upgrade_choose_defense_how_text = (GameObject)Instantiate(vars.PRAR_main["h_text"], new Vector3(VX+110, VY-75, VZ-3), Quaternion.identity);
		vars.nw_unit_upgrade_choose_defense_how_text.name="vars.nw_unit_upgrade_choose_defense_how_text";
		vars.nw_unit_upgrade_choose_defense_how_text.tag="NW_unit_upgrade_choose";
		((TextMesh)vars.nw_unit_upgrade_choose_defense_how_text.GetComponent(typeof(TextMesh))).fontSize=350;
		((TextMesh)vars.nw_unit_upgrade_choose_defense_how_text.GetComponent(typeof(TextMesh))).color=new Color(0.3f, 0.9f, 0.3f, 1);
		
		((TextMesh)vars.nw_unit_upgrade_choose_defense_how_text.GetComponent(typeof(TextMesh))).text="+"+vars.unit_type_grade_coefficient[i];
		
		
		// The life column has no red text, which matches update: it truncates life without showing
		// the unrounded value.
		VX = vars.PX +vars.SCREEN_WIDTH /2+356;
		
		vars.nw_unit_upgrade_choose_life_text = (GameObject)Instantiate(vars.PRAR_main["h_text"], new Vector3(VX, VY, VZ-3), Quaternion.identity);
		vars.nw_unit_upgrade_choose_life_text.name="vars.nw_unit_upgrade_choose_life_text";
		vars.nw_unit_upgrade_choose_life_text.tag="NW_unit_upgrade_choose";
		((TextMesh)vars.nw_unit_upgrade_choose_life_text.GetComponent(typeof(TextMesh))).fontSize=550;
		((TextMesh)vars.nw_unit_upgrade_choose_life_text.GetComponent(typeof(TextMesh))).color=new Color(1, 1, 1, 1);
		
		
		vars.nw_unit_upgrade_choose_life_plus = (GameObject)Instantiate(vars.PRAR_nw["h_nw_hero_lvl_up_w_plus"], new Vector3(VX+113, VY, VZ-3), Quaternion.identity);
		vars.nw_unit_upgrade_choose_life_plus.name="vars.nw_unit_upgrade_choose_life_plus";
		vars.nw_unit_upgrade_choose_life_plus.tag="NW_unit_upgrade_choose";
		
		// The life step uses unit_grade_coefficient_life indexed by the unit uid alone, not by the
		// race-and-unit index i.
		vars.nw_unit_upgrade_choose_life_how_text = (GameObject)Instantiate(vars.PRAR_main["h_text"], new Vector3(VX+113, VY-75, VZ-3), Quaternion.identity);
		vars.nw_unit_upgrade_choose_life_how_text.name="vars.nw_unit_upgrade_choose_life_how_text";
		vars.nw_unit_upgrade_choose_life_how_text.tag="NW_unit_upgrade_choose";
		((TextMesh)vars.nw_unit_upgrade_choose_life_how_text.GetComponent(typeof(TextMesh))).fontSize=350;
		((TextMesh)vars.nw_unit_upgrade_choose_life_how_text.GetComponent(typeof(TextMesh))).color=new Color(0.3f, 0.9f, 0.3f, 1);
		
		((TextMesh)vars.nw_unit_upgrade_choose_life_how_text.GetComponent(typeof(TextMesh))).text="+"+vars.unit_grade_coefficient_life[vars.nw_army_uid[vars.nw_army_unit_select]];
		
		//GUI_nw_army_gold
		
		VX = (int)vars.nw_army_gold_text.transform.position.x;
		// The gold text is positioned from the existing gold readout and placed 80 below it. VZ is
		// overwritten here, so it shares the readout's depth rather than the panel's. The int
		// casts truncate any fractional coordinates.
		VY = (int)vars.nw_army_gold_text.transform.position.y;
		VZ = (int)vars.nw_army_gold_text.transform.position.z;
		
		
		// Right-anchored, so the text extends leftward from its point. Neither make nor update
		// sets its text.
		vars.nw_unit_upgrade_gold_minus_text = (GameObject)Instantiate(vars.PRAR_main["h_text"], new Vector3(VX, VY-80, VZ), Quaternion.identity);
		vars.nw_unit_upgrade_gold_minus_text.name="vars.nw_unit_upgrade_gold_minus_text";
		vars.nw_unit_upgrade_gold_minus_text.tag="NW_unit_upgrade_choose";
		((TextMesh)vars.nw_unit_upgrade_gold_minus_text.GetComponent(typeof(TextMesh))).anchor=TextAnchor.MiddleRight;
		((TextMesh)vars.nw_unit_upgrade_gold_minus_text.GetComponent(typeof(TextMesh))).fontSize=600;

	
		
		// Fills in the value texts now. This call needs every object above to exist already.
		nw_unit_upgrade_choose_update();
	}
	
	/// <summary>
	/// Recomputes the three stat figures from shared state and writes them into the texts built by
	/// make. Call it again whenever the pending increments change.
	/// </summary>
	public static void nw_unit_upgrade_choose_update(){
		
		int VX=0;
		int VY=0;
		int VZ=0;
		float wrk_count=0;
		float wrk_2=0;
		string wrk_add_text ="";
		int i=0;
		
		i=vars.hero_1_race_id*100 + vars.nw_army_uid[vars.nw_army_unit_select ];
		
		VX= vars.unit_type_attack[i];
		wrk_2= vars.unit_type_grade_coefficient[i];
		// Attack = base + (hero attack + hero-upgrade bonus + pending increment) * coefficient.
		// For example, base 10, hero 3, bonus 0, pending 0 and coefficient 0.5 give 11.5.
		wrk_count= VX + (vars.hero_1_attack+vars.unit_type_attack_hero_upgrade[i]+vars.nw_unit_upgrade_wrk_attack)*wrk_2;
		// The cast truncates toward zero, so 11.5 becomes 11 for the main figure.
		VX=(int)wrk_count;
		
		// A fractional result puts "(11) = 11.5  " into the red line. A whole result clears that
		// line, so text from an earlier call doesn't linger.
		if(wrk_count%1!=0) wrk_add_text = "("+VX+") = "+wrk_count+"  "; else wrk_add_text = "";
		
		((TextMesh)vars.nw_unit_upgrade_choose_attack_text.GetComponent(typeof(TextMesh))).text=VX+"";
		((TextMesh)vars.nw_unit_upgrade_choose_attack_float_text.GetComponent(typeof(TextMesh))).text=wrk_add_text;
		
		
		VX= vars.unit_type_defense[i];
		wrk_2= vars.unit_type_grade_coefficient[i];
		// Defense uses the same formula and display rule as attack, with its own base and bonus
		// tables.
		wrk_count= VX + (vars.hero_1_defense+vars.unit_type_defense_hero_upgrade[i]+vars.nw_unit_upgrade_wrk_defense)*wrk_2;
		VX=(int)wrk_count;
		
		if(wrk_count%1!=0) wrk_add_text = "("+VX+") = "+wrk_count+"  "; else wrk_add_text = "";
		
		((TextMesh)vars.nw_unit_upgrade_choose_defense_text.GetComponent(typeof(TextMesh))).text=VX+"";
		((TextMesh)vars.nw_unit_upgrade_choose_defense_float_text.GetComponent(typeof(TextMesh))).text=wrk_add_text;
		
		
		VX= vars.unit_type_life[i];
		wrk_2= vars.unit_grade_coefficient_life[vars.nw_army_uid[vars.nw_army_unit_select ]];
		// Life is truncated straight away with no fractional display. Its coefficient comes from
		// the uid-only table, unlike attack and defense.
		VX= (int)( VX + (vars.hero_1_life+vars.unit_type_life_hero_upgrade[i]+vars.nw_unit_upgrade_wrk_life)*wrk_2);
		
		((TextMesh)vars.nw_unit_upgrade_choose_life_text.GetComponent(typeof(TextMesh))).text=VX+"";

	}
	
	
}
