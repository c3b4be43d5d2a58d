/*
 * Refreshes the shop's back and buy button sprites from their status values.
 * nw_shop_button_set_status first resets every status to 1 when no button press is active. Status
 * 2 then shows the prefab's "_omv" sprite, and status 1 shows its plain sprite.
 */
using UnityEngine;

[System.Serializable]
public class nw_shop_U : MonoBehaviour
{

    public static void nw_shop_update()
    {
        update_nw_shop_buttons();
    }

    public static void update_nw_shop_buttons()
    {
        int i = 0;
        string txxx = string.Empty;

        // Must run before the sprites are chosen, so buttons released since the last call fall
        // back to status 1.
        nw_shop_button_set_status();

        txxx = "h_btn_back";
        // The sprite is copied from the matching prefab in PRAR_main. Any status other than 1 or 2
        // leaves the current sprite as it is.
        if (vars.nw_shop_btn_back_status == 2) ((SpriteRenderer)vars.nw_shop_btn_back.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)((SpriteRenderer)vars.PRAR_main[txxx + "_omv"].GetComponent(typeof(SpriteRenderer))).sprite;
        else if (vars.nw_shop_btn_back_status == 1) ((SpriteRenderer)vars.nw_shop_btn_back.GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)((SpriteRenderer)vars.PRAR_main[txxx].GetComponent(typeof(SpriteRenderer))).sprite;

        for (i = 1; i <= 3; i++)
        {
            txxx = "h_ac_btn_choose";
            if (vars.nw_shop_btn_buy_status[i] == 2) ((SpriteRenderer)vars.nw_shop_btn_buy[i].GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)((SpriteRenderer)vars.PRAR_ac[txxx + "_omv"].GetComponent(typeof(SpriteRenderer))).sprite;
            else if (vars.nw_shop_btn_buy_status[i] == 1) ((SpriteRenderer)vars.nw_shop_btn_buy[i].GetComponent(typeof(SpriteRenderer))).sprite = (Sprite)((SpriteRenderer)vars.PRAR_ac[txxx].GetComponent(typeof(SpriteRenderer))).sprite;
        }
    }

    public static void nw_shop_button_set_status()
    {
        // nw_shop_UA sets mouse_name_gui to "gui_button" while a press on a shop button is in
        // progress. That keeps the status-2 highlight until the mouse is released.
        if (vars.mouse_name_gui == string.Empty)
        {
            vars.nw_shop_btn_back_status = 1;
            vars.nw_shop_btn_buy_status[1] = 1;
            vars.nw_shop_btn_buy_status[2] = 1;
            vars.nw_shop_btn_buy_status[3] = 1;
        }
    }

	// main
	public override void Main()
	{
	}

}
