/*
 * Handles mouse clicks on the credits screen through shared vars state. A press on the back button
 * marks it pressed, and a later release over it removes every NW_credits-tagged object and
 * switches to the start menu. Presses on the two logo objects open web pages.
 */
using UnityEngine;

[System.Serializable]
public class nw_credits_UA : MonoBehaviour {

    //
    // -----------------------------------------------------
    // Функция проверки попадания мыши по объектам (делегата)
    // -----------------------------------------------------
    //
    public static void nw_credits_mouse_check() {
        var cr= Camera.main.ScreenPointToRay(Input.mousePosition);
        // A zero direction makes the raycast test only the collider under the cursor's world
        // point.
        RaycastHit2D hit= Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition),Vector2.zero);
        if (Input.GetMouseButtonDown(0) && hit){
            vars.mouse_name_gui = string.Empty;
            if (hit.collider.gameObject.name == "vars.nw_credits_btn_back"){
                vars.mouse_name_gui = "gui_button";
                vars.nw_credits_btn_back_status = 2;
            }
            if (hit.collider.gameObject.name == "vars.logo_zenvetor") Application.OpenURL("http://studio.example/");
            else if (hit.collider.gameObject.name == "vars.logo_gs") Application.OpenURL("http://publisher.example/");
        }
        
        // A release counts only after a back-button press has set mouse_name_gui, so a press and
        // release must both land on the button to leave the screen.
        if (Input.GetMouseButtonUp(0) && hit && vars.mouse_name_gui == "gui_button"){
            vars.mouse_name_gui = string.Empty;
            if (hit.collider.gameObject.name == "vars.nw_credits_btn_back"){
                main.destroys_tag("NW_credits");
                vars.NW_CREDITS_STATUS = 0;
                vars.START_MENU_STATUS = 1;
            }

            // The click sound plays on any release that follows a back-button press, even one that
            // ends off the button.
            if (vars.SOUND_STATUS == 1){
                (vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource)) as AudioSource).clip = vars.PRAR_sound["h_snd_btn_omv"];
                (vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource)) as AudioSource).volume = vars.PRAR_sound_volume["h_snd_btn_omv"];
                (vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource)) as AudioSource).Play();
                
                vars.snd_sound_id++;
                // Sound slots cycle from 1 to snd_sound_max. With a max of 4, id 4 becomes 5 and
                // then wraps back to 1.
                if (vars.snd_sound_id > vars.snd_sound_max) vars.snd_sound_id = 1;
            }
        }
    }
}
