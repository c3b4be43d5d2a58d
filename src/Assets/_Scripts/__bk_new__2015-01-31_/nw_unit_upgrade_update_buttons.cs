/*
 * Each call refreshes the sprites of the unit upgrade agree and cancel buttons from their status
 * values. Statuses first fall back to 1 when no press is in progress. Status 2 then shows the
 * "_omv" sprite and status 1 the base sprite, so the pressed look lasts only while mouse_name_gui
 * holds the press marker. Any other status leaves the sprite unchanged.
 */
using System;

/// <summary>
/// Nw_unit_upgrade_U.
/// </summary>
[Serializable]
public class nw_unit_upgrade_U : UnityEngine.MonoBehaviour
{
	public static void nw_unit_upgrade_update () { nw_unit_upgrade_U.update_nw_unit_upgrade_buttons (); }
	public static void update_nw_unit_upgrade_buttons ()
	{
		string wtxt = string.Empty;
		
		// Must run before the sprite choice, or a finished press would keep showing the pressed
		// sprite.
		nw_unit_upgrade_button_set_status ();
		
		wtxt = "h_nw_hero_lvl_up_btn_agree";
		// Prefab keys are built by suffix, for example "h_nw_hero_lvl_up_btn_agree_omv" for the
		// pressed sprite.
		if (vars.nw_unit_upgrade_btn_agree_status == 2) {
			((UnityEngine.SpriteRenderer)vars.nw_unit_upgrade_btn_agree.GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = ((UnityEngine.SpriteRenderer)vars.PRAR_nw[(System.Object)wtxt+"_omv"].GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite;
		} else if (vars.nw_unit_upgrade_btn_agree_status == 1) {
			((UnityEngine.SpriteRenderer)vars.nw_unit_upgrade_btn_agree.GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = ((UnityEngine.SpriteRenderer)vars.PRAR_nw[(System.Object)wtxt+string.Empty].GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite;
		}
		
		wtxt = "h_nw_hero_lvl_up_btn_cancel";
		if (vars.nw_unit_upgrade_btn_cancel_status == 2) {
			((UnityEngine.SpriteRenderer)vars.nw_unit_upgrade_btn_cancel.GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = ((UnityEngine.SpriteRenderer)vars.PRAR_nw[(System.Object)wtxt+"_omv"].GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite;
		} else if (vars.nw_unit_upgrade_btn_cancel_status == 1) {
			((UnityEngine.SpriteRenderer)vars.nw_unit_upgrade_btn_cancel.GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite = ((UnityEngine.SpriteRenderer)vars.PRAR_nw[(System.Object)wtxt+string.Empty].GetComponent(typeof(UnityEngine.SpriteRenderer))).sprite;
		}
	}
	public static void nw_unit_upgrade_button_set_status ()
	{
		if (vars.mouse_name_gui == string.Empty) {
			vars.nw_unit_upgrade_btn_agree_status = 1;
			vars.nw_unit_upgrade_btn_cancel_status = 1;
		}
	}
}
