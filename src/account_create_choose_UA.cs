/*
 * Handles left-button clicks on the account-creation choice screen by hit-testing the cursor
 * against 2D colliders and matching the hit object's name. A press sets the matched button's
 * status to 2 and sets vars.mouse_name_gui to "gui_button". A release acts only if that flag is
 * set, and then clears it. Releasing on back or next tears down this screen and opens the previous
 * or the finish screen, releasing on a choice button stores hero_1_id, and any acted-on release
 * plays a click sound when sound is on.
 */
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class account_create_choose_UA : MonoBehaviour
{
    public static void account_create_choose_mouse_check()
    {
        int count = 0;
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        // A ray with zero direction reports only the collider containing the cursor's world point,
        // so hit is false when the cursor is over empty space.
        RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

        if (Input.GetMouseButtonDown(0) && hit)
        {
            // Cleared first so that only a press landing on a known button leaves the "gui_button"
            // flag that the release branch requires.
            vars.mouse_name_gui = "";
            if ((hit.collider.gameObject.name == "vars.ac_btn_back"))
            {
                vars.mouse_name_gui = "gui_button";
                vars.ac_btn_back_status = 2;
            }
            else
            {
                if ((hit.collider.gameObject.name == "vars.ac_btn_next"))
                {
                    vars.mouse_name_gui = "gui_button";
                    vars.ac_btn_next_status = 2;
                }
            }
            count = 1;
            while (count <= 2)
            {
                // Names are matched literally, e.g. count 2 builds the string
                // "vars.ac_btn_difficulty[2]"; a match sets DIFFICULTY to 1 or 2 at press time,
                // not on release.
                if ((hit.collider.gameObject.name == RuntimeServices.op_Addition(RuntimeServices.op_Addition("vars.ac_btn_difficulty[", count), "]")))
                {
                    vars.mouse_name_gui = "gui_button";
                    vars.ac_btn_difficulty_status[count] = 2;
                    vars.DIFFICULTY = count;
                }
                count++;
            }
            count = 1;
            while (count <= 4)
            {
                if ((hit.collider.gameObject.name == RuntimeServices.op_Addition(RuntimeServices.op_Addition("vars.ac_btn_choose[", count), "]")))
                {
                    vars.mouse_name_gui = "gui_button";
                    vars.ac_btn_choose_status[count] = 2;
                    break;
                }
                count++;
            }
        }
        // The button under the cursor at release decides the action, so pressing one button and
        // releasing on another runs the second button's action.
        if (Input.GetMouseButtonUp(0) && hit && vars.mouse_name_gui == "gui_button")
        {
            vars.mouse_name_gui = "";
            if ((hit.collider.gameObject.name == "vars.ac_btn_back") || (hit.collider.gameObject.name == "vars.ac_btn_next"))
            {
                // Both navigation buttons remove every object tagged Account_create and zero this
                // screen's status before the next screen is built.
                main.destroys_tag("Account_create");
                vars.ACCOUNT_CREATE_CHOOSE_STATUS = 0;
            }
            if ((hit.collider.gameObject.name == "vars.ac_btn_back"))
            {
                account_create.account_create_make();
                vars.ACCOUNT_CREATE_STATUS = 1;
            }
            else
            {
                if ((hit.collider.gameObject.name == "vars.ac_btn_next"))
                {
                    account_create_finish.account_create_finish_make();
                    vars.ACCOUNT_CREATE_FINISH_STATUS = 1;
                }
            }
            count = 1;
            while (count <= 4)
            {
                if ((hit.collider.gameObject.name == RuntimeServices.op_Addition(RuntimeServices.op_Addition("vars.ac_btn_choose[", count), "]")))
                {
                    // hero_1_id takes the choice index, from 1 to 4.
                    vars.hero_1_id = count;
                    break;
                }
                count++;
            }
            if (vars.SOUND_STATUS == 1)
            {
                ((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).clip = (AudioClip)vars.PRAR_sound["h_snd_btn_omv"];
                ((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).volume = System.Convert.ToSingle(vars.PRAR_sound_volume["h_snd_btn_omv"]);
                ((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).Play();
                // Sound sources are used round-robin: with snd_sound_max at 4, ids run 1, 2, 3, 4
                // and then wrap back to 1, never 0.
                vars.snd_sound_id++;
                if (vars.snd_sound_id > vars.snd_sound_max)
                    vars.snd_sound_id = 1;
            }
        }
    }
}
