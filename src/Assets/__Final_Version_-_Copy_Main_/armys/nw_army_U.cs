/*
 * Refreshes the army screen's five button sprites on each update, then hands off to
 * nw_army.nw_army_update. Button state lives in shared vars fields. A status of 2 shows the
 * pressed "_omv" sprite and 1 shows the normal sprite. nw_army_button_set_status drops every
 * status back to 1 whenever no GUI press is in progress, which is signalled by an empty
 * vars.mouse_name_gui.
 */
using UnityEngine;
using System;

[Serializable]
public class nw_army_U : MonoBehaviour
{
    public static void nw_army_update()
    {
        // Sprites are refreshed before the rest of the screen updates, so this frame's press state
        // is what gets drawn.
        update_nw_army_buttons();
        nw_army.nw_army_update();
    }
    
    public static void update_nw_army_buttons()
    {
        String name_temp = string.Empty;
        
        // Statuses are reset first, so a button released since the last update returns to status 1
        // here and gets its normal sprite below in the same pass.
        nw_army_button_set_status();
        
        name_temp = "btn_commander";
        // Sprites are copied from prefab lookups keyed by name, and status 2 appends "_omv", so
        // "btn_commander" becomes "btn_commander_omv". Any status other than 1 or 2 leaves the
        // current sprite as it is.
        if (vars.nw_army_btn_commander_status == 2)
            vars.nw_army_btn_commander.GetComponent<SpriteRenderer>().sprite = vars.PRAR_gm[name_temp+"_omv"].GetComponent<SpriteRenderer>().sprite;
        else if (vars.nw_army_btn_commander_status == 1)
            vars.nw_army_btn_commander.GetComponent<SpriteRenderer>().sprite = vars.PRAR_gm[name_temp+""].GetComponent<SpriteRenderer>().sprite;
        
        // The army button reads the same "btn_commander" keys as the commander button.
        name_temp = "btn_commander";
        if (vars.nw_army_btn_army_status == 2)
            vars.nw_army_btn_army.GetComponent<SpriteRenderer>().sprite = vars.PRAR_gm[name_temp+"_omv"].GetComponent<SpriteRenderer>().sprite;
        else if (vars.nw_army_btn_army_status == 1)
            vars.nw_army_btn_army.GetComponent<SpriteRenderer>().sprite = vars.PRAR_gm[name_temp+""].GetComponent<SpriteRenderer>().sprite;
        
        name_temp = "btn_commander";
        if (vars.nw_army_btn_cyclopedia_status == 2)
            vars.nw_army_btn_cyclopedia.GetComponent<SpriteRenderer>().sprite = vars.PRAR_gm[name_temp+"_omv"].GetComponent<SpriteRenderer>().sprite;
        else if (vars.nw_army_btn_cyclopedia_status == 1)
            vars.nw_army_btn_cyclopedia.GetComponent<SpriteRenderer>().sprite = vars.PRAR_gm[name_temp+""].GetComponent<SpriteRenderer>().sprite;
        
        // The back and upgrade buttons take their sprites from other lookup tables, vars.PRAR_main
        // and vars.PRAR_nw, instead of vars.PRAR_gm.
        name_temp = "h_btn_back";
        if (vars.nw_army_btn_back_status == 2)
            vars.nw_army_btn_back.GetComponent<SpriteRenderer>().sprite = vars.PRAR_main[name_temp+"_omv"].GetComponent<SpriteRenderer>().sprite;
        else if (vars.nw_army_btn_back_status == 1)
            vars.nw_army_btn_back.GetComponent<SpriteRenderer>().sprite = vars.PRAR_main[name_temp+""].GetComponent<SpriteRenderer>().sprite;
        
        name_temp = "h_nw_army_btn_upgrade";
        if (vars.nw_army_btn_upgrade_status == 2)
            vars.nw_army_btn_upgrade.GetComponent<SpriteRenderer>().sprite = vars.PRAR_nw[name_temp+"_omv"].GetComponent<SpriteRenderer>().sprite;
        else if (vars.nw_army_btn_upgrade_status == 1)
            vars.nw_army_btn_upgrade.GetComponent<SpriteRenderer>().sprite = vars.PRAR_nw[name_temp+""].GetComponent<SpriteRenderer>().sprite;
    }
    
    public static void nw_army_button_set_status()
    {
        // While a press is held, vars.mouse_name_gui is "gui_button", so nothing is reset and the
        // pressed button keeps status 2 until the mouse-up handler clears the name.
        if (vars.mouse_name_gui == String.Empty)
        {
            vars.nw_army_btn_commander_status = 1;
            vars.nw_army_btn_army_status = 1;
            vars.nw_army_btn_cyclopedia_status = 1;
            vars.nw_army_btn_back_status = 1;
            vars.nw_army_btn_upgrade_status = 1;
        }
    }
}
