/*
 * Handles mouse input on the shop screen. It finds the 2D collider under the cursor and matches
 * its object name against the names nw_shop_make assigns. A press on a button marks it as status 2
 * and sets vars.mouse_name_gui, which nw_shop_U reads for highlighting. A release acts only if a
 * press began on a button.
 */
using UnityEngine;

[System.Serializable]
public class nw_shop_UA : MonoBehaviour
{

    public static void nw_shop_mouse_check()
    {
        int i = 0;
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        // A zero-direction ray cast at the cursor's world point returns whichever 2D collider
        // contains that point.
        RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

        if (Input.GetMouseButtonDown(0) && hit)
        {
            vars.mouse_name_gui = string.Empty;
            // A click on a card's background counts the same as a click on its buy button, and
            // both highlight the buy button.
            for (i = 1; i <= 4; i++) if (hit.collider.gameObject.name == "vars.nw_shop_btn_buy[" + i + "]" || hit.collider.gameObject.name == "vars.nw_shop_bg[" + i + "]")
            {
                    vars.mouse_name_gui = "gui_button";
                    vars.nw_shop_btn_buy_status[i] = 2;
            }
            if (hit.collider.gameObject.name == "vars.nw_shop_btn_back")
            {
                vars.mouse_name_gui = "gui_button";
                vars.nw_shop_btn_back_status = 2;
            }
        }

        // The action is chosen by the collider under the release point. For example, pressing buy
        // 1 and releasing over the back button leaves the shop.
        if (Input.GetMouseButtonUp(0) && hit && vars.mouse_name_gui == "gui_button")
        {
            // Clearing this lets the next nw_shop_button_set_status call return all buttons to
            // status 1.
            vars.mouse_name_gui = string.Empty;
            if (hit.collider.gameObject.name == "vars.nw_shop_btn_back")
            {
                // Removes every NW_shop object first, then switches the status flags and builds
                // the global map in its place.
                main.destroys_tag("NW_shop");

                vars.NW_SHOP_STATUS = 0;
                global_map.global_map_make ();
                vars.GLOBAL_MAP_STATUS = 1;
            }

            if (hit.collider.gameObject.name == "vars.nw_shop_btn_buy[1]" || hit.collider.gameObject.name == "vars.nw_shop_btn_buy[2]" || hit.collider.gameObject.name == "vars.nw_shop_btn_buy[3]" || hit.collider.gameObject.name == "vars.nw_shop_bg[1]" || hit.collider.gameObject.name == "vars.nw_shop_bg[2]" || hit.collider.gameObject.name == "vars.nw_shop_bg[3]")
            {
                if (hit.collider.gameObject.name == "vars.nw_shop_btn_buy[1]" || hit.collider.gameObject.name == "vars.nw_shop_bg[1]") jscs.buy (1500);
                else if (hit.collider.gameObject.name == "vars.nw_shop_btn_buy[2]" || hit.collider.gameObject.name == "vars.nw_shop_bg[2]") jscs.buy (4500);
                else if (hit.collider.gameObject.name == "vars.nw_shop_btn_buy[3]" || hit.collider.gameObject.name == "vars.nw_shop_bg[3]") jscs.buy (10000);
            }

            // The button sound plays on any release that follows a button press. Sources are used
            // in rotation: snd_sound_id runs from 1 up to snd_sound_max, then wraps back to 1.
            if (vars.SOUND_STATUS == 1)
            {
                ((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent (typeof(AudioSource))).clip = vars.PRAR_sound ["h_snd_btn_omv"];
                ((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent (typeof(AudioSource))).volume = vars.PRAR_sound_volume ["h_snd_btn_omv"];
                ((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent (typeof(AudioSource))).Play ();
                vars.snd_sound_id++;
                if (vars.snd_sound_id > vars.snd_sound_max) vars.snd_sound_id = 1;
            }
        }
    }

	// main
	public override void Main()
	{
	}

}
