/*
 * Builds a hero screen out of Unity prefabs and fills it with the first hero's stats.
 * nw_commander_make instantiates every piece from the vars.PRAR_main, vars.PRAR_gm and
 * vars.PRAR_nw lookups at positions offset from vars.PX and vars.PY. It keeps each object in a
 * static vars field so other code can reach it later. It then calls nw_commander_update to write
 * every label's text and nw_commander_exp_update to size the experience bar. Both of those read
 * objects that only make creates, so make must run first; either can then be called again to
 * refresh the screen after hero values change.
 */
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class nw_commander : MonoBehaviour
{
    /// <summary>
    /// Creates every object on the screen in a fixed order and then fills in its content. Each
    /// created object gets a name equal to its vars field name and the tag "NW_commander", except
    /// the two borders, which are tagged "Border". Calling this twice creates a second set of
    /// screen objects and overwrites the vars references to the first set.
    /// </summary>
    public static void nw_commander_make()
    {
        // Audio is stopped only when the status is exactly 1; any other value leaves Sound- and
        // Music-tagged audio as it is.
        if (((int) vars.nw_hero_lvl_up_make_status) == 1) {
            main.as_stop_tag("Sound");
            main.as_stop_tag("Music");
        }

        // pp_x, pp_y and pp_z work as a running cursor: most blocks reset them from PX/PY, but
        // some blocks step on from the previous value. Reordering blocks can therefore shift
        // positions.
        int pp_x = ((int) 0);
        int pp_y = ((int) 0);
        int pp_z = ((int) 0);
        // All four button flags are set to 1 every time the screen is built, overwriting whatever
        // value they held before.
        vars.nw_commander_btn_commander_status = ((int) 1);
        vars.nw_commander_btn_army_status = ((int) 1);
        vars.nw_commander_btn_cyclopedia_status = ((int) 1);
        vars.nw_commander_btn_back_status = ((int) 1);

        // The borders are built only when vars.border_left is missing; Unity treats a null or
        // destroyed object as false here. Borders that already exist are kept across rebuilds, and
        // border_right is only ever created together with border_left, so the single check covers
        // both.
        if (!vars.border_left) {
            pp_x = vars.PX;
            // Integer division: with SCREEN_HEIGHT 768, pp_y is PY - 384.
            pp_y = (vars.PY - vars.SCREEN_HEIGHT / 2);
            pp_z = ((int) -6);
            // The left border sits 2 units left of PX and 0.8 below pp_y, with z = -6 - 2 = -8.
            vars.border_left = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_main["h_border"]), new Vector3(((float) (pp_x - 2)), ((float) (pp_y - 0.8f)), ((float) (pp_z - 2))), Quaternion.identity);
            vars.border_left.name = "vars.border_left";
            vars.border_left.tag = "Border";
            // The right border mirrors the left one: its x is PX + SCREEN_WIDTH + 2 instead of PX
            // - 2.
            pp_x = vars.PX + ((int) vars.SCREEN_WIDTH);
            vars.border_right = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_main["h_border_r"]), new Vector3(((float) (pp_x + 2)), ((float) (pp_y - 0.8f)), ((float) (pp_z - 2))), Quaternion.identity);
            vars.border_right.name = "vars.border_right";
            vars.border_right.tag = "Border";
        }

        // The background is placed at the world origin rather than relative to PX/PY like every
        // other piece.
        vars.nw_commander_background = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_nw["h_nw_background"]), new Vector3(((float) 0), ((float) 0), ((float) 0)), Quaternion.identity);
        vars.nw_commander_background.name = "vars.nw_commander_background";
        vars.nw_commander_background.tag = "NW_commander";

        // The panel is centred horizontally on the screen, 1 unit above PY, at z -1.
        pp_x = vars.PX + ((int) (vars.SCREEN_WIDTH / 2));
        pp_y = vars.PY + ((int) 1);
        pp_z = ((int) 0);
        vars.nw_commander_menu_hero_panel = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_gm["menu_hero_panel"]), new Vector3(((float) pp_x), ((float) pp_y), ((float) (pp_z - 1))), Quaternion.identity);
        vars.nw_commander_menu_hero_panel.name = "vars.nw_commander_menu_hero_panel";
        vars.nw_commander_menu_hero_panel.tag = "NW_commander";
        // The button row starts at PX + 60 on vars.nw_btn_top_y. That y is shared by the three
        // buttons, the back button and the gold pieces until it is lowered for the gold text.
        pp_x = vars.PX + ((int) 60);
        pp_y = vars.nw_btn_top_y;

        vars.nw_commander_btn_commander = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_gm["btn_commander"]), new Vector3(((float) pp_x), ((float) pp_y), ((float) (pp_z - 2))), Quaternion.identity);
        vars.nw_commander_btn_commander.name = "vars.nw_commander_btn_commander";
        vars.nw_commander_btn_commander.tag = "NW_commander";
        // Each button label sits 134 right of and 37 below its button, with z one less than the
        // button's (-3 against -2).
        vars.gm_commander_text = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_main["h_text"]), new Vector3(((float) (pp_x + 134)), ((float) (pp_y - 37)), ((float) (pp_z - 2 - 1))), Quaternion.identity);
        vars.gm_commander_text.name = "vars.gm_commander_text";
        vars.gm_commander_text.tag = "NW_commander";
        ((TextMesh) vars.gm_commander_text.GetComponent(typeof(TextMesh))).text = vars.gm_commander_text_lang;
        ((TextMesh) vars.gm_commander_text.GetComponent(typeof(TextMesh))).fontSize = ((int) 430);
        ((TextMesh) vars.gm_commander_text.GetComponent(typeof(TextMesh))).color = new Color(((float) 0.2f), ((float) 0.18f), ((float) 0.08f), ((float) 1));

        // Buttons are spaced 270 apart, so they sit at PX + 60, PX + 330 and PX + 600.
        pp_x = pp_x + 270;
        vars.nw_commander_btn_army = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_gm["btn_commander"]), new Vector3(((float) pp_x), ((float) pp_y), ((float) (pp_z - 2))), Quaternion.identity);
        vars.nw_commander_btn_army.name = "vars.nw_commander_btn_army";
        vars.nw_commander_btn_army.tag = "NW_commander";
        vars.gm_army_text = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_main["h_text"]), new Vector3(((float) (pp_x + 134)), ((float) (pp_y - 37)), ((float) (pp_z - 2 - 1))), Quaternion.identity);
        vars.gm_army_text.name = "vars.gm_army_text";
        vars.gm_army_text.tag = "NW_commander";
        ((TextMesh) vars.gm_army_text.GetComponent(typeof(TextMesh))).text = vars.gm_army_text_lang;
        ((TextMesh) vars.gm_army_text.GetComponent(typeof(TextMesh))).fontSize = ((int) 430);
        ((TextMesh) vars.gm_army_text.GetComponent(typeof(TextMesh))).color = new Color(((float) 0.2f), ((float) 0.18f), ((float) 0.08f), ((float) 1));

        pp_x = pp_x + 270;
        // All three menu buttons share the btn_commander prefab; only their labels differ.
        vars.nw_commander_btn_cyclopedia = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_gm["btn_commander"]), new Vector3(((float) pp_x), ((float) pp_y), ((float) (pp_z - 2))), Quaternion.identity);
        vars.nw_commander_btn_cyclopedia.name = "vars.nw_commander_btn_cyclopedia";
        vars.nw_commander_btn_cyclopedia.tag = "NW_commander";
        vars.gm_cyclopedia_text = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_main["h_text"]), new Vector3(((float) (pp_x + 134)), ((float) (pp_y - 37)), ((float) (pp_z - 2 - 1))), Quaternion.identity);
        vars.gm_cyclopedia_text.name = "vars.gm_cyclopedia_text";
        vars.gm_cyclopedia_text.tag = "NW_commander";
        ((TextMesh) vars.gm_cyclopedia_text.GetComponent(typeof(TextMesh))).text = vars.gm_cyclopedia_text_lang;
        ((TextMesh) vars.gm_cyclopedia_text.GetComponent(typeof(TextMesh))).fontSize = ((int) 430);
        ((TextMesh) vars.gm_cyclopedia_text.GetComponent(typeof(TextMesh))).color = new Color(((float) 0.2f), ((float) 0.18f), ((float) 0.08f), ((float) 1));

        // The back button sits 51 units in from the right edge. Its label is placed 90 to its
        // left, unlike the +134 offset used for the other labels.
        pp_x = vars.PX + ((int) vars.SCREEN_WIDTH - 51);
        vars.nw_commander_btn_back = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_main["h_btn_back"]), new Vector3(((float) pp_x), ((float) pp_y), ((float) (pp_z - 2))), Quaternion.identity);
        vars.nw_commander_btn_back.name = "vars.nw_commander_btn_back";
        vars.nw_commander_btn_back.tag = "NW_commander";
        vars.main_back_text = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_main["h_text"]), new Vector3(((float) (pp_x - 90)), ((float) (pp_y - 37)), ((float) (pp_z - 2 - 1))), Quaternion.identity);
        vars.main_back_text.name = "vars.main_back_text";
        vars.main_back_text.tag = "NW_commander";
        ((TextMesh) vars.main_back_text.GetComponent(typeof(TextMesh))).text = vars.main_back_text_lang;
        ((TextMesh) vars.main_back_text.GetComponent(typeof(TextMesh))).fontSize = ((int) 430);
        ((TextMesh) vars.main_back_text.GetComponent(typeof(TextMesh))).color = new Color(((float) 0.2f), ((float) 0.18f), ((float) 0.08f), ((float) 1));

        // The gold group uses fixed offsets from PX: the backing at 888, the icon at 1052 and the
        // amount text at 1028.
        pp_x = vars.PX + ((int) 888);
        vars.nw_commander_back_gold = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_gm["back_gold"]), new Vector3(((float) pp_x), ((float) pp_y), ((float) (pp_z - 2))), Quaternion.identity);
        vars.nw_commander_back_gold.name = "vars.nw_commander_back_gold";
        vars.nw_commander_back_gold.tag = "NW_commander";

        pp_x = vars.PX + ((int) (888 + 164));
        vars.nw_commander_icon_gold = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_gm["icon_gold"]), new Vector3(((float) pp_x), ((float) pp_y), ((float) (pp_z - 2))), Quaternion.identity);
        vars.nw_commander_icon_gold.name = "vars.nw_commander_icon_gold";
        vars.nw_commander_icon_gold.tag = "NW_commander";

        pp_x = vars.PX + ((int) (888 + 140));
        // pp_y is lowered by 31 for the gold text only; the next block resets it.
        pp_y = pp_y - ((int) 31);
        // The MiddleRight anchor makes the amount end at x = PX + 1028, so longer numbers grow
        // leftward toward the backing instead of over the icon. The same text is written again by
        // nw_commander_update.
        vars.nw_commander_gold_text = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_main["h_text"]), new Vector3(((float) pp_x), ((float) pp_y), ((float) (pp_z - 3))), Quaternion.identity);
        vars.nw_commander_gold_text.name = "vars.nw_commander_gold_text";
        vars.nw_commander_gold_text.tag = "NW_commander";
        ((TextMesh) vars.nw_commander_gold_text.GetComponent(typeof(TextMesh))).anchor = TextAnchor.MiddleRight;
        ((TextMesh) vars.nw_commander_gold_text.GetComponent(typeof(TextMesh))).text = (vars.hero_1_gold + "");
        ((TextMesh) vars.nw_commander_gold_text.GetComponent(typeof(TextMesh))).fontSize = ((int) 600);

        pp_x = vars.PX + ((int) 63);
        pp_y = vars.PY - ((int) 100);
        // The portrait prefab key is built from hero_1_id: an id of 2 gives "portrait_hero_h2".
        // The same id also indexes the class and description tables in nw_commander_update.
        vars.nw_commander_hero_border = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_nw[("portrait_hero_h" + vars.hero_1_id)]), new Vector3(((float) pp_x), ((float) pp_y), ((float) (pp_z - 1))), Quaternion.identity);
        vars.nw_commander_hero_border.name = "vars.nw_commander_hero_border";
        vars.nw_commander_hero_border.tag = "NW_commander";
        // The portrait is enlarged 1.28 times in x and y, while z keeps scale 1.
        vars.nw_commander_hero_border.transform.localScale = new Vector3(((float) 1.28f), ((float) 1.28f), ((float) 1));

        // The hp, leadership and mana rows share one layout, 70 units apart at PY - 510, PY - 580
        // and PY - 650. Each row has an icon at PX + 75, its value text at PX + 345 and, where
        // present, its per-second text at PX + 215.
        pp_x = vars.PX + ((int) 75);
        pp_y = vars.PY - ((int) 510);
        vars.nw_commander_hp = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_nw["h_nw_commander_hp"]), new Vector3(((float) pp_x), ((float) pp_y), ((float) (pp_z - 1))), Quaternion.identity);
        vars.nw_commander_hp.name = "vars.nw_commander_hp";
        vars.nw_commander_hp.tag = "NW_commander";

        pp_x = vars.PX + ((int) 345);
        // Row value texts sit 37 below the row's icon; here that is PY - 547.
        pp_y = vars.PY - ((int) 510) - ((int) 37);
        vars.nw_commander_hp_text = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_main["h_text"]), new Vector3(((float) pp_x), ((float) pp_y), ((float) (pp_z - 2))), Quaternion.identity);
        vars.nw_commander_hp_text.name = "vars.nw_commander_hp_text";
        vars.nw_commander_hp_text.tag = "NW_commander";
        ((TextMesh) vars.nw_commander_hp_text.GetComponent(typeof(TextMesh))).anchor = TextAnchor.MiddleLeft;
        ((TextMesh) vars.nw_commander_hp_text.GetComponent(typeof(TextMesh))).alignment = TextAlignment.Left;
        ((TextMesh) vars.nw_commander_hp_text.GetComponent(typeof(TextMesh))).fontSize = ((int) 380);
        ((TextMesh) vars.nw_commander_hp_text.GetComponent(typeof(TextMesh))).color = new Color(((float) 1), ((float) 1), ((float) 1), ((float) 1));

        pp_x = vars.PX + ((int) 75);
        pp_y = vars.PY - ((int) 580);
        vars.nw_commander_leadership = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_nw["h_nw_commander_leadership"]), new Vector3(((float) pp_x), ((float) pp_y), ((float) (pp_z - 1))), Quaternion.identity);
        vars.nw_commander_leadership.name = "vars.nw_commander_leadership";
        vars.nw_commander_leadership.tag = "NW_commander";
        // The increase text sits 140 right of and 37 below the icon, at PX + 215.
        vars.nw_commander_leadership_increase_text = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_main["h_text"]), new Vector3(((float) (pp_x + 140)), ((float) (pp_y - 37)), ((float) (pp_z - 2))), Quaternion.identity);
        vars.nw_commander_leadership_increase_text.name = "vars.nw_commander_leadership_increase_text";
        vars.nw_commander_leadership_increase_text.tag = "NW_commander";
        ((TextMesh) vars.nw_commander_leadership_increase_text.GetComponent(typeof(TextMesh))).fontSize = ((int) 320);
        ((TextMesh) vars.nw_commander_leadership_increase_text.GetComponent(typeof(TextMesh))).color = new Color(((float) 1), ((float) 1), ((float) 1), ((float) 1));

        // pp_y still holds the leadership row's y from above; only x moves.
        pp_x = vars.PX + ((int) 345);
        vars.nw_commander_leadership_text = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_main["h_text"]), new Vector3(((float) pp_x), ((float) (pp_y - 37)), ((float) (pp_z - 2))), Quaternion.identity);
        vars.nw_commander_leadership_text.name = "vars.nw_commander_leadership_text";
        vars.nw_commander_leadership_text.tag = "NW_commander";
        ((TextMesh) vars.nw_commander_leadership_text.GetComponent(typeof(TextMesh))).anchor = TextAnchor.MiddleLeft;
        ((TextMesh) vars.nw_commander_leadership_text.GetComponent(typeof(TextMesh))).alignment = TextAlignment.Left;
        ((TextMesh) vars.nw_commander_leadership_text.GetComponent(typeof(TextMesh))).fontSize = ((int) 380);
        ((TextMesh) vars.nw_commander_leadership_text.GetComponent(typeof(TextMesh))).color = new Color(((float) 1), ((float) 1), ((float) 1), ((float) 1));

        // The mana row repeats the leadership layout 70 units lower.
        pp_x = vars.PX + ((int) 75);
        pp_y = vars.PY - ((int) 650);
        vars.nw_commander_mana = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_nw["h_nw_commander_mana"]), new Vector3(((float) pp_x), ((float) pp_y), ((float) (pp_z - 1))), Quaternion.identity);
        vars.nw_commander_mana.name = "vars.nw_commander_mana";
        vars.nw_commander_mana.tag = "NW_commander";
        vars.nw_commander_mana_increase_text = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_main["h_text"]), new Vector3(((float) (pp_x + 140)), ((float) (pp_y - 37)), ((float) (pp_z - 2))), Quaternion.identity);
        vars.nw_commander_mana_increase_text.name = "vars.nw_commander_mana_increase_text";
        vars.nw_commander_mana_increase_text.tag = "NW_commander";
        ((TextMesh) vars.nw_commander_mana_increase_text.GetComponent(typeof(TextMesh))).fontSize = ((int) 320);
        ((TextMesh) vars.nw_commander_mana_increase_text.GetComponent(typeof(TextMesh))).color = new Color(((float) 1), ((float) 1), ((float) 1), ((float) 1));

        pp_x = vars.PX + ((int) 345);
        vars.nw_commander_mana_text = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_main["h_text"]), new Vector3(((float) pp_x), ((float) (pp_y - 37)), ((float) (pp_z - 2))), Quaternion.identity);
        vars.nw_commander_mana_text.name = "vars.nw_commander_mana_text";
        vars.nw_commander_mana_text.tag = "NW_commander";
        ((TextMesh) vars.nw_commander_mana_text.GetComponent(typeof(TextMesh))).anchor = TextAnchor.MiddleLeft;
        ((TextMesh) vars.nw_commander_mana_text.GetComponent(typeof(TextMesh))).alignment = TextAlignment.Left;
        ((TextMesh) vars.nw_commander_mana_text.GetComponent(typeof(TextMesh))).fontSize = ((int) 380);
        ((TextMesh) vars.nw_commander_mana_text.GetComponent(typeof(TextMesh))).color = new Color(((float) 1), ((float) 1), ((float) 1), ((float) 1));

        // Together with top_h below, this panel is placed relative to the right edge, so it
        // follows SCREEN_WIDTH.
        pp_x = vars.PX + ((int) vars.SCREEN_WIDTH - 61);
        pp_y = vars.PY - ((int) 97);
        vars.nw_commander_back = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_nw["h_nw_commander_back"]), new Vector3(((float) pp_x), ((float) pp_y), ((float) (pp_z - 1))), Quaternion.identity);
        vars.nw_commander_back.name = "vars.nw_commander_back";
        vars.nw_commander_back.tag = "NW_commander";

        // The pp_y set here, PY - 139, is kept for the name and level texts, so all three share
        // one row.
        pp_x = vars.PX + ((int) vars.SCREEN_WIDTH - 78);
        pp_y = vars.PY - ((int) 139);
        vars.nw_commander_top_h = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_nw["h_nw_commander_top_h"]), new Vector3(((float) pp_x), ((float) pp_y), ((float) (pp_z - 2))), Quaternion.identity);
        vars.nw_commander_top_h.name = "vars.nw_commander_top_h";
        vars.nw_commander_top_h.tag = "NW_commander";
        // The name is left-anchored at PX + 480, so long names extend rightward.
        pp_x = vars.PX + ((int) 480);

        vars.nw_commander_name_text = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_main["h_text"]), new Vector3(((float) pp_x), ((float) pp_y), ((float) (pp_z - 3))), Quaternion.identity);
        vars.nw_commander_name_text.name = "vars.nw_commander_name_text";
        vars.nw_commander_name_text.tag = "NW_commander";
        ((TextMesh) vars.nw_commander_name_text.GetComponent(typeof(TextMesh))).anchor = TextAnchor.MiddleLeft;
        ((TextMesh) vars.nw_commander_name_text.GetComponent(typeof(TextMesh))).alignment = TextAlignment.Left;
        ((TextMesh) vars.nw_commander_name_text.GetComponent(typeof(TextMesh))).fontSize = ((int) 400);
        // The level label sits on the same row as the name at PX + 1165.
        pp_x = vars.PX + ((int) 1165);

        vars.nw_commander_lvl_text = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_main["h_text"]), new Vector3(((float) pp_x), ((float) pp_y), ((float) (pp_z - 3))), Quaternion.identity);
        vars.nw_commander_lvl_text.name = "vars.nw_commander_lvl_text";
        vars.nw_commander_lvl_text.tag = "NW_commander";
        ((TextMesh) vars.nw_commander_lvl_text.GetComponent(typeof(TextMesh))).fontSize = ((int) 400);

        pp_x = vars.PX + ((int) 480);
        // The cast binds to 179 only, so this is PY - 172. The UpperLeft anchor makes wrapped
        // description lines grow downward from that point.
        pp_y = vars.PY - ((int) 179 - 7);
        vars.nw_commander_description_text = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_main["h_text"]), new Vector3(((float) pp_x), ((float) pp_y), ((float) (pp_z - 2))), Quaternion.identity);
        vars.nw_commander_description_text.name = "vars.nw_commander_description_text";
        vars.nw_commander_description_text.tag = "NW_commander";
        ((TextMesh) vars.nw_commander_description_text.GetComponent(typeof(TextMesh))).anchor = TextAnchor.UpperLeft;
        ((TextMesh) vars.nw_commander_description_text.GetComponent(typeof(TextMesh))).alignment = TextAlignment.Left;
        ((TextMesh) vars.nw_commander_description_text.GetComponent(typeof(TextMesh))).fontSize = ((int) 300);
        ((TextMesh) vars.nw_commander_description_text.GetComponent(typeof(TextMesh))).color = new Color(((float) 0.26f), ((float) 0.22f), ((float) 0.2f), ((float) 1));

        // The four stat numbers share y = PY - 503. Their x values step through PX + 623, 820,
        // 1013 and 1195.
        pp_x = vars.PX + ((int) 623);
        pp_y = vars.PY - ((int) 503);
        vars.nw_commander_attack_text = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_main["h_text"]), new Vector3(((float) pp_x), ((float) pp_y), ((float) (pp_z - 2))), Quaternion.identity);
        vars.nw_commander_attack_text.name = "vars.nw_commander_attack_text";
        vars.nw_commander_attack_text.tag = "NW_commander";
        ((TextMesh) vars.nw_commander_attack_text.GetComponent(typeof(TextMesh))).fontSize = ((int) 550);
        ((TextMesh) vars.nw_commander_attack_text.GetComponent(typeof(TextMesh))).color = new Color(((float) 1), ((float) 1), ((float) 1), ((float) 1));

        pp_x = pp_x + 197;
        vars.nw_commander_defense_text = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_main["h_text"]), new Vector3(((float) pp_x), ((float) pp_y), ((float) (pp_z - 2))), Quaternion.identity);
        vars.nw_commander_defense_text.name = "vars.nw_commander_defense_text";
        vars.nw_commander_defense_text.tag = "NW_commander";
        ((TextMesh) vars.nw_commander_defense_text.GetComponent(typeof(TextMesh))).fontSize = ((int) 550);
        ((TextMesh) vars.nw_commander_defense_text.GetComponent(typeof(TextMesh))).color = new Color(((float) 1), ((float) 1), ((float) 1), ((float) 1));

        pp_x = pp_x + 193;
        vars.nw_commander_life_text = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_main["h_text"]), new Vector3(((float) pp_x), ((float) pp_y), ((float) (pp_z - 2))), Quaternion.identity);
        vars.nw_commander_life_text.name = "vars.nw_commander_life_text";
        vars.nw_commander_life_text.tag = "NW_commander";
        ((TextMesh) vars.nw_commander_life_text.GetComponent(typeof(TextMesh))).fontSize = ((int) 550);
        ((TextMesh) vars.nw_commander_life_text.GetComponent(typeof(TextMesh))).color = new Color(((float) 1), ((float) 1), ((float) 1), ((float) 1));

        pp_x = pp_x + 182;
        vars.nw_commander_power_text = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_main["h_text"]), new Vector3(((float) pp_x), ((float) pp_y), ((float) (pp_z - 2))), Quaternion.identity);
        vars.nw_commander_power_text.name = "vars.nw_commander_power_text";
        vars.nw_commander_power_text.tag = "NW_commander";
        ((TextMesh) vars.nw_commander_power_text.GetComponent(typeof(TextMesh))).fontSize = ((int) 550);
        ((TextMesh) vars.nw_commander_power_text.GetComponent(typeof(TextMesh))).color = new Color(((float) 1), ((float) 1), ((float) 1), ((float) 1));

        pp_x = vars.PX + ((int) 464);
        // The level badge is anchored to the bottom edge. With SCREEN_HEIGHT 768 it sits at PY -
        // 646.
        pp_y = vars.PY - ((int) vars.SCREEN_HEIGHT) + ((int) 122);
        vars.nw_commander_level = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_nw["h_nw_commander_level"]), new Vector3(((float) pp_x), ((float) pp_y), ((float) (pp_z - 3))), Quaternion.identity);
        vars.nw_commander_level.name = "vars.nw_commander_level";
        vars.nw_commander_level.tag = "NW_commander";

        // The level number is offset 43 right and 28 down from the badge, with z -4 so it has a
        // lower z than the badge's -3.
        vars.nw_commander_level_text = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_main["h_text"]), new Vector3(((float) (pp_x + 43)), ((float) (pp_y - 28)), ((float) (pp_z - 4))), Quaternion.identity);
        vars.nw_commander_level_text.name = "vars.nw_commander_level_text";
        vars.nw_commander_level_text.tag = "NW_commander";
        ((TextMesh) vars.nw_commander_level_text.GetComponent(typeof(TextMesh))).fontSize = ((int) 600);
        ((TextMesh) vars.nw_commander_level_text.GetComponent(typeof(TextMesh))).color = new Color(((float) 0.26f), ((float) 0.22f), ((float) 0.2f), ((float) 1));

        // The empty experience bar sits at PX + 853, 79 above the bottom edge. That x, 461 + 392,
        // is the same base nw_commander_exp_update uses to move the full bar.
        pp_x = vars.PX + ((int) 461 + 392);
        pp_y = vars.PY - ((int) vars.SCREEN_HEIGHT) + ((int) 125) - ((int) 46);
        vars.nw_commander_exp = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_nw["h_nw_commander_exp_empty"]), new Vector3(((float) pp_x), ((float) pp_y), ((float) (pp_z - 2))), Quaternion.identity);
        vars.nw_commander_exp.name = "vars.nw_commander_exp";
        vars.nw_commander_exp.tag = "NW_commander";

        // The full bar starts at the empty bar's position, 1 higher and at lower z.
        // nw_commander_exp_update then overwrites its x position and texture offset.
        vars.nw_commander_exp_full = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_nw["h_nw_commander_exp_full"]), new Vector3(((float) pp_x), ((float) (pp_y + 1)), ((float) (pp_z - 3))), Quaternion.identity);
        vars.nw_commander_exp_full.name = "vars.nw_commander_exp_full";
        vars.nw_commander_exp_full.tag = "NW_commander";

        // The experience text sits 30 right of the bar and 4 units higher.
        pp_x = vars.PX + ((int) 461 + 392 + 30);
        pp_y = vars.PY - ((int) vars.SCREEN_HEIGHT) + ((int) 125) - ((int) 42);
        vars.nw_commander_exp_text = (GameObject) GameObject.Instantiate(((GameObject) vars.PRAR_main["h_text"]), new Vector3(((float) pp_x), ((float) pp_y), ((float) (pp_z - 4))), Quaternion.identity);
        vars.nw_commander_exp_text.name = "vars.nw_commander_exp_text";
        vars.nw_commander_exp_text.tag = "NW_commander";
        ((TextMesh) vars.nw_commander_exp_text.GetComponent(typeof(TextMesh))).fontSize = ((int) 400);
        ((TextMesh) vars.nw_commander_exp_text.GetComponent(typeof(TextMesh))).color = new Color(((float) 1), ((float) 1), ((float) 1), ((float) 1));

        // The order matters: update writes into every text object created above, and exp_update
        // moves exp_full, so neither can run before these objects exist.
        nw_commander_update();
        nw_commander_exp_update();
    }

    /// <summary>
    /// Rewrites the text of every label from the current hero_1 values without creating anything,
    /// so it depends on objects left by nw_commander_make and can be called repeatedly. The class
    /// and description come from tables indexed by hero_1_id. The per-second lines read as "+" plus
    /// the increase, a slash and sec_text_lang. The experience line shows hero_1_exp over
    /// heroes_levels[hero_1_lvl], the same denominator that nw_commander_exp_update uses.
    /// </summary>
    public static void nw_commander_update()
    {
        string space = string.Empty;
        // The name line is hero name, separator and class. Under "ENG" a hero named N of class C
        // reads "N the C"; any other LANG value gives "N C".
        if (vars.LANG == "ENG") {
            space = " the ";
        } else {
            space = " ";
        }

        ((TextMesh) vars.nw_commander_gold_text.GetComponent(typeof(TextMesh))).text = (vars.hero_1_gold + "");
        ((TextMesh) vars.nw_commander_name_text.GetComponent(typeof(TextMesh))).text = ((vars.hero_1_name + space) + vars.hero_type_class[vars.hero_1_id]);
        ((TextMesh) vars.nw_commander_lvl_text.GetComponent(typeof(TextMesh))).text = ((vars.level_text_lang + " ") + vars.hero_1_lvl);
        ((TextMesh) vars.nw_commander_description_text.GetComponent(typeof(TextMesh))).text = main.text_n(((string) vars.hero_type_description[vars.hero_1_id]), ((int) 54));
        ((TextMesh) vars.nw_commander_hp_text.GetComponent(typeof(TextMesh))).text = (vars.hero_1_hp_max + "");
        ((TextMesh) vars.nw_commander_leadership_text.GetComponent(typeof(TextMesh))).text = (vars.hero_1_leadership_max + "");
        ((TextMesh) vars.nw_commander_leadership_increase_text.GetComponent(typeof(TextMesh))).text = (("+" + vars.hero_1_leadership_increase + "/") + vars.sec_text_lang);
        ((TextMesh) vars.nw_commander_mana_text.GetComponent(typeof(TextMesh))).text = (vars.hero_1_mana_max + "");
        ((TextMesh) vars.nw_commander_mana_increase_text.GetComponent(typeof(TextMesh))).text = (("+" + vars.hero_1_mana_increase + "/") + vars.sec_text_lang);
        ((TextMesh) vars.nw_commander_attack_text.GetComponent(typeof(TextMesh))).text = (vars.hero_1_attack + "");
        ((TextMesh) vars.nw_commander_defense_text.GetComponent(typeof(TextMesh))).text = (vars.hero_1_defense + "");
        ((TextMesh) vars.nw_commander_life_text.GetComponent(typeof(TextMesh))).text = (vars.hero_1_life + "");
        ((TextMesh) vars.nw_commander_power_text.GetComponent(typeof(TextMesh))).text = (vars.hero_1_power + "");
        ((TextMesh) vars.nw_commander_level_text.GetComponent(typeof(TextMesh))).text = (vars.hero_1_lvl + "");
        ((TextMesh) vars.nw_commander_exp_text.GetComponent(typeof(TextMesh))).text = ((vars.hero_1_exp + " / ") + vars.heroes_levels[vars.hero_1_lvl]);
    }

    /// <summary>
    /// Shows experience progress by sliding the full bar's texture and position together, driven by
    /// the fraction still missing. It works on vars.nw_commander_exp_full, so nw_commander_make
    /// must have created that object first.
    /// </summary>
    public static void nw_commander_exp_update()
    {
        float a = ((float) 0);
        float b = ((float) 0);
        float p = ((float) 0);

        // Both values are cast to float so the division below keeps its fraction instead of
        // truncating as integer division would.
        a = ((float) vars.hero_1_exp);
        // The requirement for the current level comes from heroes_levels at index hero_1_lvl, the
        // same value shown after the slash in the experience text.
        b = ((float) vars.heroes_levels[vars.hero_1_lvl]);

        // p is the share of the level not yet earned: 30 exp of a 120 requirement gives p = 1 -
        // 0.25 = 0.75. A requirement of 0 gives a float infinity or NaN rather than an exception.
        p = 1 - a / b;

        // Shifting the main texture by p slides the filled image sideways in step with the move
        // below. Renderer.material gives this renderer its own material instance, so other objects
        // using the same material are not changed.
        vars.nw_commander_exp_full.GetComponent<Renderer>().material.SetTextureOffset("_MainTex", new Vector2(((float) p), ((float) 0)));

        // The bar moves left by 783 per unit of p. At p = 0 it lines up with the empty bar at PX +
        // 853, and at p = 0.75 it is at PX + 853 - 587.25 = PX + 265.75. pp_x is a float here, so
        // fractional positions are kept.
        float pp_x = vars.PX + ((int) 461 + 392) - ((int) 783) * p;

        // transform.position returns a Vector3 struct, so only x is changed on a copy and the
        // whole vector is written back; y and z stay as nw_commander_make placed them.
        Vector3 pos = vars.nw_commander_exp_full.transform.position;
        pos.x = pp_x;
        vars.nw_commander_exp_full.transform.position = pos;
    }
}
