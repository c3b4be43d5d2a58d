/*
 * Builds the shop screen by instantiating prefabs from the vars.PRAR_* dictionaries and storing
 * each instance in a vars field: a background, a header with the commander button, a back button
 * and the player's gold, then three offer cards. Each object is named after the vars field that
 * holds it and tagged NW_shop. nw_shop_UA compares the name of the collider under the mouse with
 * these strings, so the names are part of the click logic. The tag lets the back button remove the
 * whole screen with one main.destroys_tag call. nw_shop_U later swaps the sprites of the back and
 * buy buttons in place.
 */
using UnityEngine;

[System.Serializable]
public class nw_shop : MonoBehaviour
{

    public nw_shop()
    {
    }


	/// <summary>
	/// Positions are fixed offsets from vars.PX and vars.PY. The z value steps down by layer, from
	/// 0 for the backdrop to about -4.1 for button labels, so each element sits at a smaller z than
	/// whatever lies under it.
	/// </summary>
	public static void  nw_shop_make (){
		int i = 0;
		int x = 0;
		int y = 0;
		int z = 0;
		// Reused scratch string: each card fills it first with the set name, then the gold amount,
		// then the price.
		string buy_text_tmp = string.Empty;

		// Only the background is placed at the world origin rather than relative to PX/PY.
		vars.nw_commander_background = (GameObject)Instantiate (vars.PRAR_nw ["h_nw_background"], new Vector3 (0, 0, 0), Quaternion.identity);
		vars.nw_commander_background.name = "vars.nw_commander_background";
		vars.nw_commander_background.tag = "NW_shop";
		
		x = vars.PX + vars.SCREEN_WIDTH / 2;
		y = vars.PY + 1;
		z = 0;
		// Centred horizontally, at PX + SCREEN_WIDTH / 2, and one unit below PY.
		vars.nw_commander_menu_hero_panel = (GameObject)Instantiate (vars.PRAR_gm ["menu_hero_panel"], new Vector3 (x, y, z - 1), Quaternion.identity);
		vars.nw_commander_menu_hero_panel.name = "vars.nw_commander_menu_hero_panel";
		vars.nw_commander_menu_hero_panel.tag = "NW_shop";
		
		x = vars.PX + 60;
		y = vars.nw_btn_top_y;
		vars.nw_commander_btn_commander = (GameObject)Instantiate (vars.PRAR_gm ["btn_commander_omv"], new Vector3 (x, y, z - 2), Quaternion.identity);
		vars.nw_commander_btn_commander.name = "vars.nw_commander_btn_commander";
		vars.nw_commander_btn_commander.tag = "NW_shop";
		// The label sits 134 right of and 37 below the button's origin, at z - 3, one step in
		// front of the button.
		vars.gm_commander_text = (GameObject)Instantiate (vars.PRAR_main ["h_text"], new Vector3 (x + 134, y - 37, z - 2 - 1), Quaternion.identity);
		vars.gm_commander_text.name = "vars.gm_commander_text";
		vars.gm_commander_text.tag = "NW_shop";
		((TextMesh)vars.gm_commander_text.GetComponent (typeof(TextMesh))).text = vars.nw_v_d_gold_earned_text_lang;
		((TextMesh)vars.gm_commander_text.GetComponent (typeof(TextMesh))).fontSize = 500;
		((TextMesh)vars.gm_commander_text.GetComponent (typeof(TextMesh))).color = new Color (0.2f, 0.18f, 0.08f, 1);
		
		// The back button is placed 51 units in from the right end of the SCREEN_WIDTH span, on
		// the same row as the commander button.
		x = vars.PX + vars.SCREEN_WIDTH - 51;
		vars.nw_shop_btn_back = (GameObject)Instantiate (vars.PRAR_main ["h_btn_back"], new Vector3 (x, y, z - 2), Quaternion.identity);
		vars.nw_shop_btn_back.name = "vars.nw_shop_btn_back";
		vars.nw_shop_btn_back.tag = "NW_shop";
		// The label is offset 90 to the left of the back button. The button's own name,
		// "vars.nw_shop_btn_back", is the string nw_shop_UA checks to leave the shop.
		vars.main_back_text = (GameObject)Instantiate (vars.PRAR_main ["h_text"], new Vector3 (x - 90, y - 37, z - 2 - 1), Quaternion.identity);
		vars.main_back_text.name = "vars.main_back_text";
		vars.main_back_text.tag = "NW_shop";
		((TextMesh)vars.main_back_text.GetComponent (typeof(TextMesh))).text = vars.main_back_text_lang;
		((TextMesh)vars.main_back_text.GetComponent (typeof(TextMesh))).fontSize = 430;
		((TextMesh)vars.main_back_text.GetComponent (typeof(TextMesh))).color = new Color (0.2f, 0.18f, 0.08f, 1);
		
		x = vars.PX + 888;
		vars.nw_commander_back_gold = (GameObject)Instantiate (vars.PRAR_gm ["back_gold"], new Vector3 (x, y, z - 2), Quaternion.identity);
		vars.nw_commander_back_gold.name = "vars.nw_commander_back_gold";
		vars.nw_commander_back_gold.tag = "NW_shop";
		
		// The gold icon sits 164 right of the gold backing, and the gold text 140 right of it,
		// just left of the icon.
		x = vars.PX + 888 + 164;
		vars.nw_commander_icon_gold = (GameObject)Instantiate (vars.PRAR_gm ["icon_gold"], new Vector3 (x, y, z - 2), Quaternion.identity);
		vars.nw_commander_icon_gold.name = "vars.nw_commander_icon_gold";
		vars.nw_commander_icon_gold.tag = "NW_shop";
		
		// Combined with the MiddleRight anchor, the number ends at this x and grows to the left as
		// the amount gains digits. The text is taken from vars.hero_1_gold once, when the screen
		// is built.
		x = vars.PX + 888 + 140;
		// Drops the text 31 below the header row; y stays at this value until the card loop resets
		// it.
		y -= 31;
		vars.nw_commander_gold_text = (GameObject)Instantiate (vars.PRAR_main ["h_text"], new Vector3 (x, y, z - 3), Quaternion.identity);
		vars.nw_commander_gold_text.name = "vars.nw_commander_gold_text";
		vars.nw_commander_gold_text.tag = "NW_shop";
		((TextMesh)vars.nw_commander_gold_text.GetComponent (typeof(TextMesh))).anchor = TextAnchor.MiddleRight;
		((TextMesh)vars.nw_commander_gold_text.GetComponent (typeof(TextMesh))).text = vars.hero_1_gold + string.Empty;
		((TextMesh)vars.nw_commander_gold_text.GetComponent (typeof(TextMesh))).fontSize = 600;

		// Cards are indexed 1 to 3, so every per-card array in vars needs at least four slots, and
		// slot 0 is never filled here.
		for (i=1; i<=3; i++) {
			// The cards are spaced 400 apart around the screen centre. i=1 gives PX +
			// SCREEN_WIDTH/2 - 400, i=2 gives the centre, and i=3 gives the centre + 400. The
			// integer division drops half a unit when the width is odd.
			x = vars.PX + vars.SCREEN_WIDTH / 2 + (i - 2) * 400;
			y = vars.PY - vars.SCREEN_HEIGHT / 2 - 30;
			if (i == 1) buy_text_tmp = vars.nw_shop_small_set_text_lang;
			else if (i == 2) buy_text_tmp = vars.nw_shop_average_set_text_lang;
			else if (i == 3) buy_text_tmp = vars.nw_shop_large_set_text_lang;
			// The set title floats 250 above the card centre.
			vars.nw_shop_set_text[i] = (GameObject)Instantiate (vars.PRAR_main ["h_text"], new Vector3 (x, y + 250, z - 4), Quaternion.identity);
			vars.nw_shop_set_text[i].name = "vars.nw_shop_set_text[" + i + "]";
			vars.nw_shop_set_text[i].tag = "NW_shop";
			((TextMesh)vars.nw_shop_set_text[i].GetComponent (typeof(TextMesh))).text = buy_text_tmp;
			((TextMesh)vars.nw_shop_set_text[i].GetComponent (typeof(TextMesh))).fontSize = 380;
			((TextMesh)vars.nw_shop_set_text[i].GetComponent (typeof(TextMesh))).color = new Color (1, 1, 1, 1);

			vars.nw_shop_bg[i] = (GameObject)Instantiate (vars.PRAR_nw ["h_nw_shop_bg"], new Vector3 (x, y, z - 2), Quaternion.identity);
			vars.nw_shop_bg[i].name = "vars.nw_shop_bg[" + i + "]";
			vars.nw_shop_bg[i].tag = "NW_shop";

			// The prefab key is built from the index, so keys "h_nw_shop_1_bg" to "h_nw_shop_3_bg"
			// must exist in PRAR_nw.
			vars.nw_shop_gold_icon[i] = (GameObject)Instantiate (vars.PRAR_nw ["h_nw_shop_" + i + "_bg"], new Vector3 (x, y + 60, z - 3), Quaternion.identity);
			vars.nw_shop_gold_icon[i].name = "vars.nw_shop_gold_icon[" + i + "]";
			vars.nw_shop_gold_icon[i].tag = "NW_shop";
			// These shown amounts match the values nw_shop_UA passes to jscs.buy for the same card
			// (1500, 4500, 10000). Changing one side needs the other changed too.
			if (i == 1) buy_text_tmp = "1500";
			else if (i == 2) buy_text_tmp = "4500";
			else if (i == 3) buy_text_tmp = "10 000";
			vars.nw_shop_gold_text[i] = (GameObject)Instantiate (vars.PRAR_main ["h_text"], new Vector3 (x, y - 118, z - 4), Quaternion.identity);
			vars.nw_shop_gold_text[i].name = "vars.nw_shop_gold_text[" + i + "]";
			vars.nw_shop_gold_text[i].tag = "NW_shop";
			((TextMesh)vars.nw_shop_gold_text[i].GetComponent (typeof(TextMesh))).text = buy_text_tmp;
			((TextMesh)vars.nw_shop_gold_text[i].GetComponent (typeof(TextMesh))).fontSize = 430;
			((TextMesh)vars.nw_shop_gold_text[i].GetComponent (typeof(TextMesh))).color = new Color (0.2f, 0.18f, 0.08f, 1);

			// The button uses the PRAR_ac key "h_ac_btn_choose". nw_shop_U swaps it with the
			// "_omv" variant of that same key. The name "vars.nw_shop_btn_buy[i]" is matched on
			// click.
			vars.nw_shop_btn_buy[i] = (GameObject)Instantiate (vars.PRAR_ac ["h_ac_btn_choose"], new Vector3 (x, y - 205, z - 4), Quaternion.identity);
			vars.nw_shop_btn_buy[i].name = "vars.nw_shop_btn_buy[" + i + "]";
			vars.nw_shop_btn_buy[i].tag = "NW_shop";
			
			// Same x and y as the buy button, but 0.1 lower in z, so the label draws over the
			// button.
			vars.nw_shop_buy_text[i] = (GameObject)Instantiate (vars.PRAR_main ["h_text"], new Vector3 (x, y - 205, z - 4 - 0.1f), Quaternion.identity);
			vars.nw_shop_buy_text[i].name = "vars.nw_shop_buy_text[" + i + "]";
			vars.nw_shop_buy_text[i].tag = "NW_shop";
			((TextMesh)vars.nw_shop_buy_text[i].GetComponent (typeof(TextMesh))).text = vars.nw_shop_buy_text_lang;
			((TextMesh)vars.nw_shop_buy_text[i].GetComponent (typeof(TextMesh))).fontSize = 430;
			((TextMesh)vars.nw_shop_buy_text[i].GetComponent (typeof(TextMesh))).color = new Color (0.2f, 0.18f, 0.08f, 1);
			
			// The price backing sits at z - 1, a layer below the card background at z - 2.
			vars.nw_shop_price_bg[i] = (GameObject)Instantiate (vars.PRAR_nw ["h_nw_shop_price_bg"], new Vector3 (x, y - 200, z - 1), Quaternion.identity);
			vars.nw_shop_price_bg[i].name = "vars.nw_shop_price_bg[" + i + "]";
			vars.nw_shop_price_bg[i].tag = "NW_shop";
			// The prices are fixed display strings that no code here reads back.
			if (i == 1) buy_text_tmp = "1,99 $";
			else if (i == 2) buy_text_tmp = "3,99 $";
			else if (i == 3) buy_text_tmp = "6,99 $";
			// The price text sits 65 below the price backing's centre.
			vars.nw_shop_price_text[i] = (GameObject)Instantiate (vars.PRAR_main ["h_text"], new Vector3 (x, y - 265, z - 4 - 0.1f), Quaternion.identity);
			vars.nw_shop_price_text[i].name = "vars.nw_shop_price_text[" + i + "]";
			vars.nw_shop_price_text[i].tag = "NW_shop";
			((TextMesh)vars.nw_shop_price_text[i].GetComponent (typeof(TextMesh))).text = buy_text_tmp;
			((TextMesh)vars.nw_shop_price_text[i].GetComponent (typeof(TextMesh))).fontSize = 380;
			((TextMesh)vars.nw_shop_price_text[i].GetComponent (typeof(TextMesh))).color = new Color (0.2f, 0.18f, 0.08f, 1);
		}
	}

	// main
	public override void Main()
	{
	}

}
