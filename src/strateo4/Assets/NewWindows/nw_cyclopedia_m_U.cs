/*
 * Keeps the five buttons of the cyclopedia magic page on the right sprite each time
 * nw_cyclopedia_m_update runs. It first resets every button status in vars to 1 when
 * vars.mouse_name_gui is empty. It then maps each status to a sprite: 2 to the prefab's _omv
 * variant, 1 to the plain prefab. Nothing in this file sets a status to 2.
 */
using UnityEngine;

[System.Serializable]
public class nw_cyclopedia_m_U : MonoBehaviour {

public static void  nw_cyclopedia_m_update (){
update_nw_cyclopedia_m_buttons();
}

/// <summary>
/// The reset happens before the sprite choice, so a status of 2 left from an earlier call reverts
/// to the plain sprite as soon as mouse_name_gui is empty.
/// </summary>
public static void update_nw_cyclopedia_m_buttons (){
string _popup;
nw_cyclopedia_m_button_set_status();

_popup = "btn_commander";
// Any status other than 1 or 2 leaves the sprite unchanged. The commander prefab comes from
// vars.PRAR_gm, the three others from PRAR_nw and the back button from PRAR_main, matching the
// tables make took them from.
if (vars.nw_cyclopedia_m_btn_cyclopedia_status == 2) ((SpriteRenderer)vars.nw_cyclopedia_m_btn_cyclopedia.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_gm[_popup+"_omv"].GetComponent(typeof(SpriteRenderer))).sprite; else if (vars.nw_cyclopedia_m_btn_cyclopedia_status == 1) ((SpriteRenderer)vars.nw_cyclopedia_m_btn_cyclopedia.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_gm[_popup+""].GetComponent(typeof(SpriteRenderer))).sprite; 

_popup = "h_nw_cyclopedia_btn_cyclopedia_h";
if (vars.nw_cyclopedia_m_btn_cyclopedia_h_status == 2) ((SpriteRenderer)vars.nw_cyclopedia_m_btn_cyclopedia_h.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw[_popup+"_omv"].GetComponent(typeof(SpriteRenderer))).sprite; else if (vars.nw_cyclopedia_m_btn_cyclopedia_h_status == 1) ((SpriteRenderer)vars.nw_cyclopedia_m_btn_cyclopedia_h.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw[_popup+""].GetComponent(typeof(SpriteRenderer))).sprite; 

_popup = "h_nw_cyclopedia_btn_cyclopedia_o";
if (vars.nw_cyclopedia_m_btn_cyclopedia_o_status == 2) ((SpriteRenderer)vars.nw_cyclopedia_m_btn_cyclopedia_o.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw[_popup+"_omv"].GetComponent(typeof(SpriteRenderer))).sprite; else if (vars.nw_cyclopedia_m_btn_cyclopedia_o_status == 1) ((SpriteRenderer)vars.nw_cyclopedia_m_btn_cyclopedia_o.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw[_popup+""].GetComponent(typeof(SpriteRenderer))).sprite; 

_popup = "h_nw_cyclopedia_btn_cyclopedia_m";
if (vars.nw_cyclopedia_m_btn_cyclopedia_m_status == 2) ((SpriteRenderer)vars.nw_cyclopedia_m_btn_cyclopedia_m.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw[_popup+"_omv"].GetComponent(typeof(SpriteRenderer))).sprite; else if (vars.nw_cyclopedia_m_btn_cyclopedia_m_status == 1) ((SpriteRenderer)vars.nw_cyclopedia_m_btn_cyclopedia_m.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw[_popup+""].GetComponent(typeof(SpriteRenderer))).sprite; 

_popup = "h_btn_back";
if (vars.nw_cyclopedia_m_btn_back_status == 2) ((SpriteRenderer)vars.nw_cyclopedia_m_btn_back.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_main[_popup+"_omv"].GetComponent(typeof(SpriteRenderer))).sprite; else if (vars.nw_cyclopedia_m_btn_back_status == 1) 	((SpriteRenderer)vars.nw_cyclopedia_m_btn_back.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_main[_popup+""].GetComponent(typeof(SpriteRenderer))).sprite; 
}

public static void  nw_cyclopedia_m_button_set_status (){
// An empty vars.mouse_name_gui clears all five statuses to normal. Otherwise the statuses are left
// untouched, including any 2 set elsewhere.
if (vars.mouse_name_gui == "") {
vars.nw_cyclopedia_m_btn_cyclopedia_status = 1;
vars.nw_cyclopedia_m_btn_cyclopedia_h_status = 1;
vars.nw_cyclopedia_m_btn_cyclopedia_o_status = 1;
vars.nw_cyclopedia_m_btn_cyclopedia_m_status = 1;
vars.nw_cyclopedia_m_btn_back_status = 1;
}
}
}
