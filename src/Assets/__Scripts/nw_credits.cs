/*
 * Builds the credits screen in one pass: a nearly opaque black backdrop, a back button with its
 * label, a title, two logo rows and a two-column list of roles and names. Every object is stored
 * in a vars field or array and tagged "NW_credits", so the whole screen can be found by that one
 * tag. After creation, nw_credits_U only swaps the back button's sprite. Positions are offsets
 * from vars.PX and vars.PY, with columns placed around the screen centre PX + SCREEN_WIDTH / 2.
 * Text comes from the *_lang fields in vars, except for the two site strings set inline.
 */
using System;
[Serializable]
public class nw_credits : UnityEngine.MonoBehaviour
{
    public nw_credits ()
    {
    }

    public static void nw_credits_make ()
    {
        int loc_i;
        int loc_x;
        int loc_y;
        int loc_z;
        // The backdrop sits at z -5. Every other object uses a lower z (-6, or -8 for the back
        // label), so no item shares the backdrop's depth.
        loc_z = -5;
        vars.nw_credits_shadow = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(vars.PRAR_main["h_bg_black"], new UnityEngine.Vector3(0, 0, loc_z), UnityEngine.Quaternion.identity);
        vars.nw_credits_shadow.name = "vars.nw_credits_shadow";
        vars.nw_credits_shadow.tag = "NW_credits";
        // Keeps the prefab's colour channels and sets alpha to 0.95.
        vars.nw_credits_shadow.renderer.material.color = new UnityEngine.Color(vars.nw_credits_shadow.renderer.material.color.r, vars.nw_credits_shadow.renderer.material.color.g, vars.nw_credits_shadow.renderer.material.color.b, 1f - 0.05f);
        // The back button sits near the right edge, 51 units in from PX + SCREEN_WIDTH and 3 below
        // PY. Its label is offset a further 90 left and 37 down.
        loc_x = vars.PX + vars.SCREEN_WIDTH - 51;
        loc_y = vars.PY - 3;
        vars.nw_credits_btn_back = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(vars.PRAR_main["h_btn_back"], new UnityEngine.Vector3(loc_x, loc_y, (loc_z - 1)), UnityEngine.Quaternion.identity);
        vars.nw_credits_btn_back.name = "vars.nw_credits_btn_back";
        vars.nw_credits_btn_back.tag = "NW_credits";
        // Reuses the shared vars.main_back_text field; here it is tagged NW_credits along with the
        // rest of the screen.
        vars.main_back_text = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new UnityEngine.Vector3(loc_x - 90, loc_y - 37, loc_z - 2 - 1), UnityEngine.Quaternion.identity);
        vars.main_back_text.name = "vars.main_back_text";
        vars.main_back_text.tag = "NW_credits";
        vars.main_back_text.GetComponent<UnityEngine.TextMesh>().text = vars.main_back_text_lang;
        vars.main_back_text.GetComponent<UnityEngine.TextMesh>().fontSize = 430;
        vars.main_back_text.GetComponent<UnityEngine.TextMesh>().color = new UnityEngine.Color(0.2f, 0.18f, 0.08f, 1);
        // The title is centred horizontally, 35 below PY, at font size 300.
        loc_x = vars.PX + vars.SCREEN_WIDTH / 2;
        loc_y = vars.PY - 35;
        vars.nw_credits_main_text = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new UnityEngine.Vector3(loc_x, loc_y, (loc_z - 1)), UnityEngine.Quaternion.identity);
        vars.nw_credits_main_text.name = "vars.nw_credits_main_text";
        vars.nw_credits_main_text.tag = "NW_credits";
        vars.nw_credits_main_text.GetComponent<UnityEngine.TextMesh>().fontSize = 300;
        vars.nw_credits_main_text.GetComponent<UnityEngine.TextMesh>().text = vars.nw_credits_main_text_lang;
        // The left column starts 390 left of centre and the right column 150 right of centre.
        // Logos go another 140 left of the left column.
        loc_x = vars.PX + vars.SCREEN_WIDTH / 2 - 390;
        loc_y = vars.PY - 105;
        vars.logo_zenvetor = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(vars.PRAR_main["h_logo_wec"], new UnityEngine.Vector3(loc_x - 140, loc_y, loc_z - 1), UnityEngine.Quaternion.identity);
        vars.logo_zenvetor.name = "vars.logo_zenvetor";
        vars.logo_zenvetor.tag = "NW_credits";
        vars.nw_credits_team_text = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new UnityEngine.Vector3(loc_x, loc_y, loc_z - 1), UnityEngine.Quaternion.identity);
        vars.nw_credits_team_text.name = "vars.nw_credits_team_text";
        vars.nw_credits_team_text.tag = "NW_credits";
        // Left anchor and alignment make each line grow rightwards from its x, so all entries in a
        // column share the same left edge.
        vars.nw_credits_team_text.GetComponent<UnityEngine.TextMesh>().anchor = UnityEngine.TextAnchor.MiddleLeft;
        vars.nw_credits_team_text.GetComponent<UnityEngine.TextMesh>().alignment = UnityEngine.TextAlignment.Left;
        vars.nw_credits_team_text.GetComponent<UnityEngine.TextMesh>().fontSize = 300;
        vars.nw_credits_team_text.GetComponent<UnityEngine.TextMesh>().text = vars.nw_credits_team_text_lang;
        loc_x = vars.PX + vars.SCREEN_WIDTH / 2 + 150;
        loc_y = vars.PY - 105;
        vars.nw_credits_team_site_text = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new UnityEngine.Vector3(loc_x, loc_y, loc_z - 1), UnityEngine.Quaternion.identity);
        vars.nw_credits_team_site_text.name = "vars.nw_credits_team_site_text";
        vars.nw_credits_team_site_text.tag = "NW_credits";
        vars.nw_credits_team_site_text.GetComponent<UnityEngine.TextMesh>().anchor = UnityEngine.TextAnchor.MiddleLeft;
        vars.nw_credits_team_site_text.GetComponent<UnityEngine.TextMesh>().alignment = UnityEngine.TextAlignment.Left;
        vars.nw_credits_team_site_text.GetComponent<UnityEngine.TextMesh>().fontSize = 300;
        vars.nw_credits_team_site_text.GetComponent<UnityEngine.TextMesh>().text = "www.studio-site.example";
        // Indexes 1 to 3 are used here and slot 0 is never touched. Rows step down by 60, giving y
        // = PY - 165, PY - 225 and PY - 285, and each row pairs a role text with a name text at
        // the same y.
        loc_i = 1;
        while (loc_i <= 3)
        {
            loc_x = vars.PX + vars.SCREEN_WIDTH / 2 - 390;
            loc_y = vars.PY - 105 - loc_i * 60;
            vars.nw_credits_developer_text[loc_i] = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new UnityEngine.Vector3(loc_x, loc_y, loc_z - 1), UnityEngine.Quaternion.identity);
            // The object name carries the index, e.g. "vars.nw_credits_developer_text[2]".
            vars.nw_credits_developer_text[loc_i].name = "vars.nw_credits_developer_text[" + loc_i + "]";
            vars.nw_credits_developer_text[loc_i].tag = "NW_credits";
            vars.nw_credits_developer_text[loc_i].GetComponent<UnityEngine.TextMesh>().anchor = UnityEngine.TextAnchor.MiddleLeft;
            vars.nw_credits_developer_text[loc_i].GetComponent<UnityEngine.TextMesh>().alignment = UnityEngine.TextAlignment.Left;
            vars.nw_credits_developer_text[loc_i].GetComponent<UnityEngine.TextMesh>().fontSize = 300;
            vars.nw_credits_developer_text[loc_i].GetComponent<UnityEngine.TextMesh>().text = vars.nw_credits_developer_text_lang[loc_i];
            loc_x = vars.PX + vars.SCREEN_WIDTH / 2 + 150;
            vars.nw_credits_developer_name_text[loc_i] = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new UnityEngine.Vector3(loc_x, loc_y, loc_z - 1), UnityEngine.Quaternion.identity);
            vars.nw_credits_developer_name_text[loc_i].name = "vars.nw_credits_developer_name_text[" + loc_i + "]";
            vars.nw_credits_developer_name_text[loc_i].tag = "NW_credits";
            vars.nw_credits_developer_name_text[loc_i].GetComponent<UnityEngine.TextMesh>().anchor = UnityEngine.TextAnchor.MiddleLeft;
            vars.nw_credits_developer_name_text[loc_i].GetComponent<UnityEngine.TextMesh>().alignment = UnityEngine.TextAlignment.Left;
            vars.nw_credits_developer_name_text[loc_i].GetComponent<UnityEngine.TextMesh>().fontSize = 300;
            vars.nw_credits_developer_name_text[loc_i].GetComponent<UnityEngine.TextMesh>().text = vars.nw_credits_developer_name_text_lang[loc_i];
            ++loc_i;
        }
        loc_x = vars.PX + vars.SCREEN_WIDTH / 2 - 390;
        // The sub-heading sits at PY - 385, in the smaller font size 240 that the rows below also
        // use.
        loc_y = vars.PY - 235 - 150;
        vars.nw_credits_other_text = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new UnityEngine.Vector3(loc_x, loc_y, loc_z - 1), UnityEngine.Quaternion.identity);
        vars.nw_credits_other_text.name = "vars.nw_credits_team_text";
        vars.nw_credits_other_text.tag = "NW_credits";
        vars.nw_credits_other_text.GetComponent<UnityEngine.TextMesh>().anchor = UnityEngine.TextAnchor.MiddleLeft;
        vars.nw_credits_other_text.GetComponent<UnityEngine.TextMesh>().alignment = UnityEngine.TextAlignment.Left;
        vars.nw_credits_other_text.GetComponent<UnityEngine.TextMesh>().fontSize = 240;
        vars.nw_credits_other_text.GetComponent<UnityEngine.TextMesh>().text = vars.nw_credits_other_text_lang;
        // Indexes 4 to 7 continue in the same arrays, so nw_credits_developer_text,
        // nw_credits_developer_name_text and both _lang arrays need at least eight slots. Rows
        // step by 50 from PY - 235: i = 4 gives PY - 435 and i = 7 gives PY - 585.
        loc_i = 4;
        while (loc_i <= 7)
        {
            loc_x = vars.PX + vars.SCREEN_WIDTH / 2 - 390;
            loc_y = vars.PY - 235 - loc_i * 50;
            vars.nw_credits_developer_text[loc_i] = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new UnityEngine.Vector3(loc_x, loc_y, loc_z - 1), UnityEngine.Quaternion.identity);
            vars.nw_credits_developer_text[loc_i].name = "vars.nw_credits_developer_text[" + loc_i + "]";
            vars.nw_credits_developer_text[loc_i].tag = "NW_credits";
            vars.nw_credits_developer_text[loc_i].GetComponent<UnityEngine.TextMesh>().anchor = UnityEngine.TextAnchor.MiddleLeft;
            vars.nw_credits_developer_text[loc_i].GetComponent<UnityEngine.TextMesh>().alignment = UnityEngine.TextAlignment.Left;
            vars.nw_credits_developer_text[loc_i].GetComponent<UnityEngine.TextMesh>().fontSize = 240;
            vars.nw_credits_developer_text[loc_i].GetComponent<UnityEngine.TextMesh>().text = vars.nw_credits_developer_text_lang[loc_i];
            loc_x = vars.PX + vars.SCREEN_WIDTH / 2 + 150;
            vars.nw_credits_developer_name_text[loc_i] = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new UnityEngine.Vector3(loc_x, loc_y, loc_z - 1), UnityEngine.Quaternion.identity);
            vars.nw_credits_developer_name_text[loc_i].name = "vars.nw_credits_developer_name_text[" + loc_i + "]";
            vars.nw_credits_developer_name_text[loc_i].tag = "NW_credits";
            vars.nw_credits_developer_name_text[loc_i].GetComponent<UnityEngine.TextMesh>().anchor = UnityEngine.TextAnchor.MiddleLeft;
            vars.nw_credits_developer_name_text[loc_i].GetComponent<UnityEngine.TextMesh>().alignment = UnityEngine.TextAlignment.Left;
            vars.nw_credits_developer_name_text[loc_i].GetComponent<UnityEngine.TextMesh>().fontSize = 240;
            vars.nw_credits_developer_name_text[loc_i].GetComponent<UnityEngine.TextMesh>().text = vars.nw_credits_developer_name_text_lang[loc_i];
            ++loc_i;
        }
        loc_x = vars.PX + vars.SCREEN_WIDTH / 2 - 390;
        // The distributor row sits at PY - 690, below the last list row at PY - 585, with its logo
        // 140 further left.
        loc_y = vars.PY - 270 - 420;
        vars.logo_gs = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(vars.PRAR_main["h_logo_gs"], new UnityEngine.Vector3(loc_x - 140, loc_y, loc_z - 1), UnityEngine.Quaternion.identity);
        vars.logo_gs.name = "vars.logo_gs";
        vars.logo_gs.tag = "NW_credits";
        vars.nw_credits_distributor_text = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new UnityEngine.Vector3(loc_x, loc_y, loc_z - 1), UnityEngine.Quaternion.identity);
        vars.nw_credits_distributor_text.name = "vars.nw_credits_distributor_text";
        vars.nw_credits_distributor_text.tag = "NW_credits";
        vars.nw_credits_distributor_text.GetComponent<UnityEngine.TextMesh>().anchor = UnityEngine.TextAnchor.MiddleLeft;
        vars.nw_credits_distributor_text.GetComponent<UnityEngine.TextMesh>().alignment = UnityEngine.TextAlignment.Left;
        vars.nw_credits_distributor_text.GetComponent<UnityEngine.TextMesh>().fontSize = 300;
        vars.nw_credits_distributor_text.GetComponent<UnityEngine.TextMesh>().text = vars.nw_credits_distributor_text_lang;
        // The distributor's site text reuses the right-column x at the same y as its label.
        loc_x = vars.PX + vars.SCREEN_WIDTH / 2 + 150;
        vars.nw_credits_distributor_site_text = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new UnityEngine.Vector3(loc_x, loc_y, loc_z - 1), UnityEngine.Quaternion.identity);
        vars.nw_credits_distributor_site_text.name = "vars.nw_credits_distributor_site_text";
        vars.nw_credits_distributor_site_text.tag = "NW_credits";
        vars.nw_credits_distributor_site_text.GetComponent<UnityEngine.TextMesh>().anchor = UnityEngine.TextAnchor.MiddleLeft;
        vars.nw_credits_distributor_site_text.GetComponent<UnityEngine.TextMesh>().alignment = UnityEngine.TextAlignment.Left;
        vars.nw_credits_distributor_site_text.GetComponent<UnityEngine.TextMesh>().fontSize = 300;
        vars.nw_credits_distributor_site_text.GetComponent<UnityEngine.TextMesh>().text = "www.publisher-site.example";
        return;
    }

    public virtual void Main ()
    {
        return;
    }
}
