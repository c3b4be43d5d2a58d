/*
 * Redraws the cyclopedia screen's buttons on each update from shared state in vars, then hands off
 * to nw_cyclopedia_h.nw_cyclopedia_h_update. Button statuses are first reset to 1 unless a GUI
 * press is in progress, so a button keeps status 2 only while mouse_name_gui holds a press. Each
 * status then picks either the pressed ("_omv") sprite or the plain sprite from a prefab
 * dictionary. The unit switcher's sprite, label text and label x position follow
 * nw_cyclopedia_unit_u_status.
 */
using UnityEngine;
[System.Serializable]
public class nw_cyclopedia_h_U : MonoBehaviour {

public static void nw_cyclopedia_h_update ()
{
update_nw_cyclopedia_h_buttons ();
nw_cyclopedia_h.nw_cyclopedia_h_update ();
}


/// <summary>
/// For each button, status 2 shows the "_omv" variant and status 1 shows the plain sprite. Any
/// other status leaves the current sprite untouched. The sprite is copied from the SpriteRenderer
/// of the same-named object in PRAR_gm, PRAR_nw or PRAR_main.
/// </summary>
public static void update_nw_cyclopedia_h_buttons ()
{
	string sprite_name = string.Empty;
	
	// This must run first, because it decides whether the statuses set by the mouse handler
	// survive into this redraw.
	nw_cyclopedia_h_button_set_status ();
	
	// This button reuses the commander button's art from PRAR_gm instead of a sprite named after
	// the cyclopedia.
	sprite_name = "btn_commander";
	if (vars.nw_cyclopedia_h_btn_cyclopedia_status == 2) vars.nw_cyclopedia_h_btn_cyclopedia.GetComponent<SpriteRenderer> ().sprite = (vars.PRAR_gm [sprite_name + "_omv"].GetComponent<SpriteRenderer> ()).sprite; else if (vars.nw_cyclopedia_h_btn_cyclopedia_status == 1) vars.nw_cyclopedia_h_btn_cyclopedia.GetComponent<SpriteRenderer> ().sprite = (vars.PRAR_gm [sprite_name].GetComponent<SpriteRenderer> ()).sprite;

	sprite_name = "h_nw_cyclopedia_btn_cyclopedia_h";
        if (vars.nw_cyclopedia_h_btn_cyclopedia_h_status == 2) vars.nw_cyclopedia_h_btn_cyclopedia_h.GetComponent<SpriteRenderer> ().sprite = (vars.PRAR_nw [sprite_name + "_omv"].GetComponent<SpriteRenderer> ()).sprite; else if (vars.nw_cyclopedia_h_btn_cyclopedia_h_status == 1) vars.nw_cyclopedia_h_btn_cyclopedia_h.GetComponent<SpriteRenderer> ().sprite = (vars.PRAR_nw [sprite_name].GetComponent<SpriteRenderer> ()).sprite;

	sprite_name = "h_nw_cyclopedia_btn_cyclopedia_o";
        if (vars.nw_cyclopedia_h_btn_cyclopedia_o_status == 2) vars.nw_cyclopedia_h_btn_cyclopedia_o.GetComponent<SpriteRenderer> ().sprite = (vars.PRAR_nw [sprite_name + "_omv"].GetComponent<SpriteRenderer> ()).sprite; else if (vars.nw_cyclopedia_h_btn_cyclopedia_o_status == 1) vars.nw_cyclopedia_h_btn_cyclopedia_o.GetComponent<SpriteRenderer> ().sprite = (vars.PRAR_nw [sprite_name].GetComponent<SpriteRenderer> ()).sprite;
	
	sprite_name = "h_nw_cyclopedia_btn_cyclopedia_m";
        if (vars.nw_cyclopedia_h_btn_cyclopedia_m_status == 2) vars.nw_cyclopedia_h_btn_cyclopedia_m.GetComponent<SpriteRenderer> ().sprite = (vars.PRAR_nw [sprite_name + "_omv"].GetComponent<SpriteRenderer> ()).sprite; else if (vars.nw_cyclopedia_h_btn_cyclopedia_m_status == 1) vars.nw_cyclopedia_h_btn_cyclopedia_m.GetComponent<SpriteRenderer> ().sprite = (vars.PRAR_nw [sprite_name].GetComponent<SpriteRenderer> ()).sprite;

	// The back button's art comes from PRAR_main, not from PRAR_nw.
	sprite_name = "h_btn_back";
        if (vars.nw_cyclopedia_h_btn_back_status == 2) vars.nw_cyclopedia_h_btn_back.GetComponent<SpriteRenderer> ().sprite = (vars.PRAR_main[ sprite_name + "_omv"].GetComponent<SpriteRenderer> ()).sprite; else if (vars.nw_cyclopedia_h_btn_back_status == 1) vars.nw_cyclopedia_h_btn_back.GetComponent<SpriteRenderer> ().sprite = (vars.PRAR_main [sprite_name].GetComponent<SpriteRenderer> ()).sprite;
	
	sprite_name = "cyclopedia_switcher";
        // Only statuses 0 and 1 change the switcher. Other values, such as 10 and 11 set by the
        // switcher click, leave the sprite, text and position as they were.
        if (vars.nw_cyclopedia_unit_u_status == 1) {
            vars.nw_cyclopedia_h_switcher.GetComponent<SpriteRenderer> ().sprite = (vars.PRAR_nw [sprite_name + "_u"].GetComponent<SpriteRenderer> ()).sprite;
            vars.nw_cyclopedia_normal_elite_text.GetComponent<TextMesh> ().text = vars.nw_elite_text_lang;
            // With PX = 0 the elite label sits at x = 656 - 428 + 15 = 243, which is 25 units
            // right of the normal label's 218; y and z are kept.
            int x = vars.PX + 656 - 428 + 15;
            // Vector3 is a struct, so the position is copied, its x is changed, and the whole
            // value is assigned back; assigning transform.position.x directly would not compile.
            Vector3 pos = vars.nw_cyclopedia_normal_elite_text.transform.position;
            pos.x = x;
            vars.nw_cyclopedia_normal_elite_text.transform.position = pos;
        } else if (vars.nw_cyclopedia_unit_u_status == 0) {
            vars.nw_cyclopedia_h_switcher.GetComponent<SpriteRenderer> ().sprite = (vars.PRAR_nw [sprite_name].GetComponent<SpriteRenderer> ()).sprite;
            vars.nw_cyclopedia_normal_elite_text.GetComponent<TextMesh> ().text = vars.nw_normal_text_lang;
            int x = vars.PX + 656 - 428 - 10;
            Vector3 pos = vars.nw_cyclopedia_normal_elite_text.transform.position;
            pos.x = x;
            vars.nw_cyclopedia_normal_elite_text.transform.position = pos;
        }

}

/// <summary>
/// All five buttons go back to plain status 1 only when no GUI press is held (mouse_name_gui is
/// empty), so during a press the pressed button stays at 2. The switcher has no status here.
/// </summary>
public static void nw_cyclopedia_h_button_set_status ()
{
        if (vars.mouse_name_gui == string.Empty)
        {
            vars.nw_cyclopedia_h_btn_cyclopedia_status = 1;
            vars.nw_cyclopedia_h_btn_cyclopedia_h_status = 1;
            vars.nw_cyclopedia_h_btn_cyclopedia_o_status = 1;
            vars.nw_cyclopedia_h_btn_cyclopedia_m_status = 1;
            vars.nw_cyclopedia_h_btn_back_status = 1;
        }
}
}
