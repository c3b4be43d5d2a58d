/*
 * Refreshes the credits screen's back button on each call. While no press is held
 * (vars.mouse_name_gui is empty) its status falls back to 1. Status 2 then shows the "_omv" sprite
 * and status 1 the plain one from vars.PRAR_main.
 */
using System;
[Serializable]
public class nw_credits_U : UnityEngine.MonoBehaviour
{
    public nw_credits_U ()
    {
    }

    public static void nw_credits_update ()
    {
        nw_credits_U.update_nw_credits_buttons();
        return;
    }

    public static void update_nw_credits_buttons ()
    {
        string loc_name;
        nw_credits_U.nw_credits_button_set_status();
        loc_name = "h_btn_back";
        if (vars.nw_credits_btn_back_status == 2)
        {
            vars.nw_credits_btn_back.GetComponent<UnityEngine.SpriteRenderer>().sprite = vars.PRAR_main[loc_name + "_omv"].GetComponent<UnityEngine.SpriteRenderer>().sprite;
        }
        else
        {
            if (vars.nw_credits_btn_back_status == 1)
            {
                // Appending String.Empty leaves the key as "h_btn_back".
                vars.nw_credits_btn_back.GetComponent<UnityEngine.SpriteRenderer>().sprite = vars.PRAR_main[loc_name + System.String.Empty].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            }
        }
        return;
    }

    public static void nw_credits_button_set_status ()
    {
        if (vars.mouse_name_gui == System.String.Empty)
        {
            vars.nw_credits_btn_back_status = 1;
        }
        return;
    }

    public virtual void Main ()
    {
        return;
    }
}
