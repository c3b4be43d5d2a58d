/*
 * Refreshes the back and next button sprites on the account-creation finish screen from their
 * status values each time it runs. Statuses are first reset to 1 unless a GUI press is pending;
 * then status 2 selects the "_omv" sprite variant and status 1 selects the plain one.
 */
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class account_create_finish_U : MonoBehaviour
{
    public static void account_create_finish_update() => update_account_create_finish_buttons();

    public static void update_account_create_finish_buttons()
    {
        string name = "";
        account_create_finish_button_set_status();
        name = "h_btn_back";
        // Back sprites come from PRAR_main while next sprites come from PRAR_ac; a status other
        // than 1 or 2 leaves the current sprite unchanged.
        if (vars.ac_btn_back_status == 2)
            ((SpriteRenderer)vars.ac_btn_back.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)((GameObject)vars.PRAR_main[RuntimeServices.op_Addition(name, "_omv")]).GetComponent(typeof(SpriteRenderer))).sprite;
        else if (vars.ac_btn_back_status == 1)
            ((SpriteRenderer)vars.ac_btn_back.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)((GameObject)vars.PRAR_main[RuntimeServices.op_Addition(name, "")]).GetComponent(typeof(SpriteRenderer))).sprite;
        name = "h_ac_btn_next";
        if (vars.ac_btn_next_status == 2)
            ((SpriteRenderer)vars.ac_btn_next.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)((GameObject)vars.PRAR_ac[RuntimeServices.op_Addition(name , "_omv")]).GetComponent(typeof(SpriteRenderer))).sprite;
        else if (vars.ac_btn_next_status == 1)
            ((SpriteRenderer)vars.ac_btn_next.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)((GameObject)vars.PRAR_ac[RuntimeServices.op_Addition(name, "")]).GetComponent(typeof(SpriteRenderer))).sprite;
    }

    public static void account_create_finish_button_set_status()
    {
        // A press sets mouse_name_gui to "gui_button" along with status 2, so skipping the reset
        // while the flag is non-empty keeps the pressed sprite until the release clears the flag.
        if (vars.mouse_name_gui == "")
        {
            vars.ac_btn_back_status = 1;
            vars.ac_btn_next_status = 1;
        }
    }
}
