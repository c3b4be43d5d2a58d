/*
 * Keeps the unit cyclopedia screen's button and switcher sprites in step with shared status
 * fields, then hands the frame on to nw_cyclopedia_o.nw_cyclopedia_o_update. Each button status is
 * 1 for the normal sprite and 2 for the "_omv" pressed sprite; nw_cyclopedia_o_UA raises a status
 * to 2 on mouse-down, and nw_cyclopedia_o_button_set_status drops all of them back to 1 once
 * mouse_name_gui is empty again. All state lives in static fields on vars, and sprites are copied
 * from template objects looked up by name in PRAR_gm, PRAR_nw or PRAR_main.
 */
using UnityEngine; using Boo.Lang.Runtime; using UnityScript.Lang;

public class nw_cyclopedia_o_U : MonoBehaviour {
    public static void nw_cyclopedia_o_update() {

        // Button sprites are refreshed before the screen's own update runs in the same frame.
        update_nw_cyclopedia_o_buttons();
        nw_cyclopedia_o.nw_cyclopedia_o_update();

    }

    /// <summary>
    /// For each button, picks the sprite from its status and its name prefix; a status other than 1
    /// or 2 leaves the current sprite in place.
    /// </summary>
    public static void update_nw_cyclopedia_o_buttons() {

        int i = 0;

        string prefix = "";

        // Statuses are reset first, so a release that cleared mouse_name_gui shows the normal
        // sprites in this same frame.
        nw_cyclopedia_o_button_set_status();

        prefix = "btn_commander";
        // The pressed variant's key is the prefix plus "_omv", for example "btn_commander_omv";
        // the normal one is the bare prefix.
        if (vars.nw_cyclopedia_o_btn_cyclopedia_status == 2) ((SpriteRenderer)vars.nw_cyclopedia_o_btn_cyclopedia.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_gm[RuntimeServices.op_Addition(prefix, "_omv")].GetComponent(typeof(SpriteRenderer))).sprite;
        else if (vars.nw_cyclopedia_o_btn_cyclopedia_status == 1) ((SpriteRenderer)vars.nw_cyclopedia_o_btn_cyclopedia.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_gm[RuntimeServices.op_Addition(prefix, "")].GetComponent(typeof(SpriteRenderer))).sprite;

        prefix = "h_nw_cyclopedia_btn_cyclopedia_h";
        if (vars.nw_cyclopedia_o_btn_cyclopedia_h_status == 2) ((SpriteRenderer)vars.nw_cyclopedia_o_btn_cyclopedia_h.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw[RuntimeServices.op_Addition(prefix, "_omv")].GetComponent(typeof(SpriteRenderer))).sprite;
        else if (vars.nw_cyclopedia_o_btn_cyclopedia_h_status == 1) ((SpriteRenderer)vars.nw_cyclopedia_o_btn_cyclopedia_h.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw[RuntimeServices.op_Addition(prefix, "")].GetComponent(typeof(SpriteRenderer))).sprite;

        prefix = "h_nw_cyclopedia_btn_cyclopedia_o";
        if (vars.nw_cyclopedia_o_btn_cyclopedia_o_status == 2) ((SpriteRenderer)vars.nw_cyclopedia_o_btn_cyclopedia_o.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw[RuntimeServices.op_Addition(prefix, "_omv")].GetComponent(typeof(SpriteRenderer))).sprite;
        else if (vars.nw_cyclopedia_o_btn_cyclopedia_o_status == 1) ((SpriteRenderer)vars.nw_cyclopedia_o_btn_cyclopedia_o.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw[RuntimeServices.op_Addition(prefix, "")].GetComponent(typeof(SpriteRenderer))).sprite;
        
        prefix = "h_nw_cyclopedia_btn_cyclopedia_m";
        if (vars.nw_cyclopedia_o_btn_cyclopedia_m_status == 2) ((SpriteRenderer)vars.nw_cyclopedia_o_btn_cyclopedia_m.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw[RuntimeServices.op_Addition(prefix, "_omv")].GetComponent(typeof(SpriteRenderer))).sprite;
        else if (vars.nw_cyclopedia_o_btn_cyclopedia_m_status == 1) ((SpriteRenderer)vars.nw_cyclopedia_o_btn_cyclopedia_m.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw[RuntimeServices.op_Addition(prefix, "")].GetComponent(typeof(SpriteRenderer))).sprite;

        // The back button takes its sprites from PRAR_main rather than PRAR_nw.
        prefix = "h_btn_back";
        if (vars.nw_cyclopedia_o_btn_back_status == 2) ((SpriteRenderer)vars.nw_cyclopedia_o_btn_back.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_main[RuntimeServices.op_Addition(prefix, "_omv")].GetComponent(typeof(SpriteRenderer))).sprite;
        else if (vars.nw_cyclopedia_o_btn_back_status == 1) ((SpriteRenderer)vars.nw_cyclopedia_o_btn_back.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_main[RuntimeServices.op_Addition(prefix, "")].GetComponent(typeof(SpriteRenderer))).sprite;

        prefix = "cyclopedia_switcher";
        // Only switcher values 0 and 1 are drawn here; any other value leaves the switcher sprite,
        // label text and label position as they were.
        if (vars.nw_cyclopedia_unit_u_status == 1) {

            ((SpriteRenderer)vars.nw_cyclopedia_o_switcher.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw[RuntimeServices.op_Addition(prefix, "_u")].GetComponent(typeof(SpriteRenderer))).sprite;
            ((TextMesh)vars.nw_cyclopedia_normal_elite_text.GetComponent(typeof(TextMesh))).text = vars.nw_elite_text_lang;

            // The label's x is PX plus 243, so with PX at 100 it sits at 343; the value is
            // truncated to int.
            i = (int)(vars.PX+656-428+15);

            // A position is a struct, so it is copied, changed and assigned back for the move to
            // take effect.
            Vector3 pos = vars.nw_cyclopedia_normal_elite_text.transform.position;
            pos.x = i;

            vars.nw_cyclopedia_normal_elite_text.transform.position = pos;

        }
        else if (vars.nw_cyclopedia_unit_u_status == 0) {

            ((SpriteRenderer)vars.nw_cyclopedia_o_switcher.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw[RuntimeServices.op_Addition(prefix, "")].GetComponent(typeof(SpriteRenderer))).sprite;
            ((TextMesh)vars.nw_cyclopedia_normal_elite_text.GetComponent(typeof(TextMesh))).text = vars.nw_normal_text_lang;

            // The normal label sits 25 units left of the elite one, at PX plus 218, for example
            // 318 when PX is 100.
            i = (int)(vars.PX+656-428-10);

            Vector3 pos = vars.nw_cyclopedia_normal_elite_text.transform.position;
            pos.x = i;

            vars.nw_cyclopedia_normal_elite_text.transform.position = pos;

        }

    }

    /// <summary>
    /// Statuses return to 1 only while mouse_name_gui is empty, so a pressed sprite stays shown for
    /// as long as the press lasts; the switcher has no status of its own.
    /// </summary>
    public static void nw_cyclopedia_o_button_set_status() {

        if (vars.mouse_name_gui == "") {

            vars.nw_cyclopedia_o_btn_cyclopedia_status = 1;
            vars.nw_cyclopedia_o_btn_cyclopedia_h_status = 1;
            vars.nw_cyclopedia_o_btn_cyclopedia_o_status = 1;
            vars.nw_cyclopedia_o_btn_cyclopedia_m_status = 1;

            vars.nw_cyclopedia_o_btn_back_status = 1;
            
        }

    }
}
