/*
 * Refreshes the unit-upgrade panel on each call. Button statuses are reset and the sprites swapped
 * first, then nw_unit_upgrade_choose recomputes the stat figures. The statuses live in shared vars
 * fields: 1 selects the plain prefab sprite, 2 the prefab named with the _omv suffix, and any
 * other value leaves the sprite as it is.
 */
using UnityEngine;

public class nw_unit_upgrade_choose_U : MonoBehaviour {
	
	public static void nw_unit_upgrade_choose_update(){
			
			// Both steps write into objects created by nw_unit_upgrade_choose_make, so that method
			// must have run first.
			update_nw_unit_upgrade_choose_buttons();
			nw_unit_upgrade_choose.nw_unit_upgrade_choose_update();
	
	} 
	
	public static void update_nw_unit_upgrade_choose_buttons(){
		
		int S=0;
		string newPath="";
		
		// Statuses are reset before the sprites are picked. A status of 2 set elsewhere is kept
		// only while mouse_name_gui is non-empty.
		nw_unit_upgrade_choose_button_set_status();
		
		
		// кнопка ОК
		newPath="h_nw_hero_lvl_up_btn_agree";
		// Sprites are copied from the renderers of the prefabs in PRAR_nw, so changing those
		// prefabs changes what the buttons show.
		if(vars.nw_unit_upgrade_choose_btn_agree_status==2)((SpriteRenderer)vars.nw_unit_upgrade_choose_btn_agree.GetComponent(typeof(SpriteRenderer))).sprite=((SpriteRenderer)vars.PRAR_nw[newPath+"_omv"].GetComponent(typeof(SpriteRenderer))).sprite;
		else if(vars.nw_unit_upgrade_choose_btn_agree_status==1)((SpriteRenderer)vars.nw_unit_upgrade_choose_btn_agree.GetComponent(typeof(SpriteRenderer))).sprite=((SpriteRenderer)vars.PRAR_nw[newPath+""].GetComponent(typeof(SpriteRenderer))).sprite;

		// кнопка ОТМЕНА
		newPath="h_nw_hero_lvl_up_btn_cancel";
		if(vars.nw_unit_upgrade_choose_btn_cancel_status==2)((SpriteRenderer)vars.nw_unit_upgrade_choose_btn_cancel.GetComponent(typeof(SpriteRenderer))).sprite=((SpriteRenderer)vars.PRAR_nw[newPath+"_omv"].GetComponent(typeof(SpriteRenderer))).sprite;
		else if(vars.nw_unit_upgrade_choose_btn_cancel_status==1)((SpriteRenderer)vars.nw_unit_upgrade_choose_btn_cancel.GetComponent(typeof(SpriteRenderer))).sprite=((SpriteRenderer)vars.PRAR_nw[newPath+""].GetComponent(typeof(SpriteRenderer))).sprite;

		// All three plus buttons draw from the same prefab pair and differ only by their own
		// status field.
		newPath="h_nw_hero_lvl_up_w_plus";
		if(vars.nw_unit_upgrade_choose_attack_plus_status==2)((SpriteRenderer)vars.nw_unit_upgrade_choose_attack_plus.GetComponent(typeof(SpriteRenderer))).sprite=((SpriteRenderer)vars.PRAR_nw[newPath+"_omv"].GetComponent(typeof(SpriteRenderer))).sprite;
		else if(vars.nw_unit_upgrade_choose_attack_plus_status==1)((SpriteRenderer)vars.nw_unit_upgrade_choose_attack_plus.GetComponent(typeof(SpriteRenderer))).sprite=((SpriteRenderer)vars.PRAR_nw[newPath+""].GetComponent(typeof(SpriteRenderer))).sprite;
		
		newPath="h_nw_hero_lvl_up_w_plus";
		if(vars.nw_unit_upgrade_choose_defense_plus_status==2)((SpriteRenderer)vars.nw_unit_upgrade_choose_defense_plus.GetComponent(typeof(SpriteRenderer))).sprite=((SpriteRenderer)vars.PRAR_nw[newPath+"_omv"].GetComponent(typeof(SpriteRenderer))).sprite;
		else if(vars.nw_unit_upgrade_choose_defense_plus_status==1)((SpriteRenderer)vars.nw_unit_upgrade_choose_defense_plus.GetComponent(typeof(SpriteRenderer))).sprite=((SpriteRenderer)vars.PRAR_nw[newPath+""].GetComponent(typeof(SpriteRenderer))).sprite;
		
		newPath="h_nw_hero_lvl_up_w_plus";
		if(vars.nw_unit_upgrade_choose_life_plus_status==2)((SpriteRenderer)vars.nw_unit_upgrade_choose_life_plus.GetComponent(typeof(SpriteRenderer))).sprite=((SpriteRenderer)vars.PRAR_nw[newPath+"_omv"].GetComponent(typeof(SpriteRenderer))).sprite;
		else if(vars.nw_unit_upgrade_choose_life_plus_status==1)((SpriteRenderer)vars.nw_unit_upgrade_choose_life_plus.GetComponent(typeof(SpriteRenderer))).sprite=((SpriteRenderer)vars.PRAR_nw[newPath+""].GetComponent(typeof(SpriteRenderer))).sprite;
	
	}
	
	/// <summary>
	/// Puts all five panel buttons back to status 1 when mouse_name_gui is empty. With any other
	/// value it changes nothing.
	/// </summary>
	public static void nw_unit_upgrade_choose_button_set_status(){
		
		
		
		
		if(vars.mouse_name_gui=="" ){
			
			vars.nw_unit_upgrade_choose_btn_agree_status=1;
			vars.nw_unit_upgrade_choose_btn_cancel_status=1;
			
			vars.nw_unit_upgrade_choose_attack_plus_status=1;
			vars.nw_unit_upgrade_choose_defense_plus_status=1;
			vars.nw_unit_upgrade_choose_life_plus_status=1;
			
			
			
		}
		
	}
	
}
