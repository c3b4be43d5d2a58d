/*
 * Builds the settings menu as sprite and text objects made from the PRAR prefab tables, keeping
 * each in a vars field that nw_menu_U reads to swap sprites and that nw_menu_UA matches by object
 * name to handle clicks. Three label-and-switcher rows for music, sound and hints are stacked
 * first, then the retreat, back, cyclopedia and win buttons are placed. Which buttons and labels
 * show depends on vars.nw_menu_wherefrom. Every object carries the NW_menu tag, which the back and
 * cyclopedia handlers pass to main.destroys_tag.
 */
using UnityEngine;
using System.Timers;

[System.Serializable]
public class nw_menu : MonoBehaviour
{
    public nw_menu()
    {
    }

    /// <summary>
    /// Must run before nw_menu_U.update_nw_menu_buttons, which reads every switcher and button
    /// field set here, including the retreat and cyclopedia buttons that are hidden outside a
    /// fight.
    /// </summary>
    public static void nw_menu_make()
    {
        int idx = 0;
        int idy = 0;

        int idz = 0;
        string snd_id = string.Empty;

        // Starts the retreat button in its plain state 1, since nw_menu_U shows the _omv sprite
        // only for status 2.
        vars.nw_menu_btn_retreat_status = 1;

        // тень фона
        vars.nw_menu_shadow = (GameObject)GameObject.Instantiate(vars.PRAR_main["h_bg_black"], new Vector3(0, 0, 0), Quaternion.identity);
        vars.nw_menu_shadow.name = "vars.nw_menu_shadow";
        // The shared NW_menu tag lets nw_menu_UA remove the whole menu by one tag when it closes
        // it through the back or cyclopedia button.
        vars.nw_menu_shadow.tag = "NW_menu";
        var transparancy_nw_menu_shadow = .9f;
        // Only the alpha is changed, to 0.9, keeping the prefab's RGB; Color is a struct, so it is
        // copied out, edited and written back to the material.
        Color colorh1_nw_menu_shadow = vars.nw_menu_shadow.renderer.material.color;
        colorh1_nw_menu_shadow.a = transparancy_nw_menu_shadow;
        vars.nw_menu_shadow.renderer.material.color = colorh1_nw_menu_shadow;

        // idz is the base depth: the background sits at z -1, the title at -1.1 and the rows and
        // switchers at -2, so each layer has its own plane.
        idz = 0;

        // фон меню
        vars.nw_menu_back = (GameObject)GameObject.Instantiate(vars.PRAR_fight["h_nw_menu_back"], new Vector3(0, 0, (idz - 1)), Quaternion.identity);
        vars.nw_menu_back.name = "vars.nw_menu_back";
        vars.nw_menu_back.tag = "NW_menu";

        // заголовок
        vars.gm_settings_text = (GameObject)GameObject.Instantiate(vars.PRAR_main["h_text"], new Vector3(0, 320, (idz - 1 - 0.1f)), Quaternion.identity);
        vars.gm_settings_text.name = "vars.gm_settings_text";
        vars.gm_settings_text.tag = "NW_menu";
        ((TextMesh)vars.gm_settings_text.GetComponent(typeof(TextMesh))).text = vars.gm_settings_text_lang;
        ((TextMesh)vars.gm_settings_text.GetComponent(typeof(TextMesh))).fontSize = 430;
        ((TextMesh)vars.gm_settings_text.GetComponent(typeof(TextMesh))).color = new Color(.2f, .18f, .08f, 1f); ;

        // очиловой отступ для вывода текстов
        idx = -90;

        // координата y начала списка текста, табличек
        idy = (int)(vars.PY - vars.SCREEN_HEIGHT / 2 + 60 + 110);

        // табличка из музыка
        vars.nw_menu_music_text = (GameObject)GameObject.Instantiate(vars.PRAR_main["h_text"], new Vector3(idx, idy, (idz - 2)), Quaternion.identity);
        // Rows are placed from vars.PY - vars.SCREEN_HEIGHT / 2: music at +170, sound at +60,
        // hints at -50 and retreat at -285, so with that base at 0 the rows sit at y 170, 60 and
        // -50, 110 apart, with labels at x -90 and switchers at x 90.
        vars.nw_menu_music_text.name = "vars.nw_menu_music_text";
        vars.nw_menu_music_text.tag = "NW_menu";
        ((TextMesh)vars.nw_menu_music_text.GetComponent(typeof(TextMesh))).fontSize = 500;
        ((TextMesh)vars.nw_menu_music_text.GetComponent(typeof(TextMesh))).text = vars.nw_menu_music_text_lang;

        // The switcher prefab key gets _on for status 1 and _off for 0; any other status leaves
        // the bare key h_nw_menu_switcher to be looked up in PRAR_fight as is.
        snd_id = "h_nw_menu_switcher";

        if (vars.MUSIC_STATUS == 1)
            snd_id += "_on";
        else
            if (vars.MUSIC_STATUS == 0)
                snd_id += "_off";

        // очиловой отступ для вывода тумблеров
        idx = 90;

        // тумблер вкл-выкл
        vars.nw_menu_switcher_music = (GameObject)GameObject.Instantiate(vars.PRAR_fight[snd_id], new Vector3(idx, idy, (idz - 2)), Quaternion.identity);
        // Object names are the exact strings nw_menu_UA compares the hit collider's name against,
        // so a name changed here must change there too.
        vars.nw_menu_switcher_music.name = "vars.nw_menu_switcher_music";
        vars.nw_menu_switcher_music.tag = "NW_menu";

        // очиловой отступ для вывода текстов
        idx = -90;

        // координата y строки звук
        idy = (int)(vars.PY - vars.SCREEN_HEIGHT / 2 + 60);

        // табличка из звук
        vars.nw_menu_sound_text = (GameObject)GameObject.Instantiate(vars.PRAR_main["h_text"], new Vector3(idx, idy, (idz - 2)), Quaternion.identity);
        vars.nw_menu_sound_text.name = "vars.nw_menu_sound_text";
        vars.nw_menu_sound_text.tag = "NW_menu";
        ((TextMesh)vars.nw_menu_sound_text.GetComponent(typeof(TextMesh))).fontSize = 500;
        ((TextMesh)vars.nw_menu_sound_text.GetComponent(typeof(TextMesh))).text = vars.nw_menu_sound_text_lang;

        snd_id = "h_nw_menu_switcher";

        if (vars.SOUND_STATUS == 1)
            snd_id += "_on";
        else
            if (vars.SOUND_STATUS == 0)
                snd_id += "_off";

        // очиловой отступ для вывода тумблеров
        idx = 90;

        // тумблер вкл-выкл
        vars.nw_menu_switcher_sound = (GameObject)GameObject.Instantiate(vars.PRAR_fight[snd_id], new Vector3(idx, idy, (idz - 2)), Quaternion.identity);
        vars.nw_menu_switcher_sound.name = "vars.nw_menu_switcher_sound";
        vars.nw_menu_switcher_sound.tag = "NW_menu";

        // очиловой отступ для вывода текстов
        idx = -90;

        // координата y строки подсказки
        idy = (int)(vars.PY - vars.SCREEN_HEIGHT / 2 - 50);

        // табличка подсказки
        vars.nw_menu_hints_text = (GameObject)GameObject.Instantiate(vars.PRAR_main["h_text"], new Vector3(idx, idy, (idz - 2)), Quaternion.identity);
        vars.nw_menu_hints_text.name = "vars.nw_menu_hints_text";
        vars.nw_menu_hints_text.tag = "NW_menu";
        ((TextMesh)vars.nw_menu_hints_text.GetComponent(typeof(TextMesh))).fontSize = 500;
        ((TextMesh)vars.nw_menu_hints_text.GetComponent(typeof(TextMesh))).text = vars.nw_menu_hints_text_lang;

        snd_id = "h_nw_menu_switcher";

        if (vars.HINTS_STATUS == 1)
            snd_id += "_on";
        else
            if (vars.HINTS_STATUS == 0)
                snd_id += "_off";

        // очиловой отступ для вывода тумблеров
        idx = 90;

        // тумблер вкл-выкл
        vars.nw_menu_switcher_hints = (GameObject)GameObject.Instantiate(vars.PRAR_fight[snd_id], new Vector3(idx, idy, (idz - 2)), Quaternion.identity);
        vars.nw_menu_switcher_hints.name = "vars.nw_menu_switcher_hints";
        vars.nw_menu_switcher_hints.tag = "NW_menu";

        // сброс очилового отступа для вывода кнопок
        idx = 0;

        // координата y кнопки сдаюсь
        idy = (int)(vars.PY - vars.SCREEN_HEIGHT / 2 - 305 + 20);

        // табличка из сдаться
        vars.nw_menu_btn_retreat = (GameObject)GameObject.Instantiate(vars.PRAR_fight["h_nw_menu_btn_retreat"], new Vector3(idx, idy, (idz - 2)), Quaternion.identity);
        vars.nw_menu_btn_retreat.name = "vars.nw_menu_btn_retreat";
        vars.nw_menu_btn_retreat.tag = "NW_menu";
        // The retreat button is always created so nw_menu_U has an object to update, but outside a
        // fight only its renderer is turned off, which is why nw_menu_UA also checks
        // nw_menu_wherefrom before acting on it.
        if (vars.nw_menu_wherefrom != "fight")
            vars.nw_menu_btn_retreat.renderer.enabled = false;
        else
        {
            // Created only in a fight, 28 units above the button and 0.1 nearer in z so it draws
            // over it.
            vars.nw_menu_retreat_text = (GameObject)GameObject.Instantiate(vars.PRAR_main["h_text"], new Vector3(idx, (idy + 28), (idz - 2 - 0.1f)), Quaternion.identity);
            vars.nw_menu_retreat_text.name = "vars.nw_menu_retreat_text";
            vars.nw_menu_retreat_text.tag = "NW_menu";
            ((TextMesh)vars.nw_menu_retreat_text.GetComponent(typeof(TextMesh))).text = vars.nw_menu_retreat_text_lang;
            ((TextMesh)vars.nw_menu_retreat_text.GetComponent(typeof(TextMesh))).fontSize = 430;
            ((TextMesh)vars.nw_menu_retreat_text.GetComponent(typeof(TextMesh))).color = new Color(.46f, .01f, .01f, 1f); ;
        }

        // очиловой отступ для вывода кнопок
        idx = vars.PX + vars.SCREEN_WIDTH - 51;

        // координата y кнопок назад и бестиарий
        idy = (int)(vars.PY - 3);

        // кнопка назад
        vars.nw_menu_btn_back = (GameObject)GameObject.Instantiate(vars.PRAR_main["h_btn_back"], new Vector3(idx, idy, (idz - 1)), Quaternion.identity);
        // Back and cyclopedia share y = PY - 3, back at PX + SCREEN_WIDTH - 51 and cyclopedia at
        // PX + 51, each with a label 37 units below.
        vars.nw_menu_btn_back.name = "vars.nw_menu_btn_back";
        vars.nw_menu_btn_back.tag = "NW_menu";

        // табличка из назад
        vars.main_back_text = (GameObject)GameObject.Instantiate(vars.PRAR_main["h_text"], new Vector3((idx - 90), (idy - 37), (idz - 1 - 0.1f)), Quaternion.identity);
        vars.main_back_text.name = "vars.main_back_text";
        vars.main_back_text.tag = "NW_menu";
        ((TextMesh)vars.main_back_text.GetComponent(typeof(TextMesh))).text = vars.main_back_text_lang;
        ((TextMesh)vars.main_back_text.GetComponent(typeof(TextMesh))).fontSize = 430;
        ((TextMesh)vars.main_back_text.GetComponent(typeof(TextMesh))).color = new Color(.2f, .18f, .08f, 1f); ;

        // координата x кнопки бестиарий
        idx = vars.PX + 51;

        // кнопка бестиарий
        vars.nw_menu_btn_cyclopedia = (GameObject)GameObject.Instantiate(vars.PRAR_gm["btn_commander"], new Vector3(idx, idy, (idz - 1)), Quaternion.identity);
        // The cyclopedia button comes from PRAR_gm under btn_commander, and nw_menu_U reads its
        // plain and _omv sprites from the same table and key.
        vars.nw_menu_btn_cyclopedia.name = "vars.nw_menu_btn_cyclopedia";
        vars.nw_menu_btn_cyclopedia.tag = "NW_menu";
        if (vars.nw_menu_wherefrom != "fight")
            vars.nw_menu_btn_cyclopedia.renderer.enabled = false;
        else
        {
            // табличка из бестиарий
            vars.gm_cyclopedia_text = (GameObject)GameObject.Instantiate(vars.PRAR_main["h_text"], new Vector3((idx + 134), (idy - 37), (idz - 1 - 0.1f)), Quaternion.identity);
            vars.gm_cyclopedia_text.name = "vars.gm_cyclopedia_text";
            vars.gm_cyclopedia_text.tag = "NW_menu";
            ((TextMesh)vars.gm_cyclopedia_text.GetComponent(typeof(TextMesh))).text = vars.gm_cyclopedia_text_lang;
            ((TextMesh)vars.gm_cyclopedia_text.GetComponent(typeof(TextMesh))).fontSize = 430;
            ((TextMesh)vars.gm_cyclopedia_text.GetComponent(typeof(TextMesh))).color = new Color(.2f, .18f, .08f, 1f); ;
        }

        // очиловой отступ для вывода кнопок
        idx = vars.PX + vars.SCREEN_WIDTH - 51;

        // координата y кнопки "я победил"
        idy = (int)(vars.PY - 3 - 150);

        // кнопка "я победил"
        vars.nw_menu_btn_win = (GameObject)GameObject.Instantiate(vars.PRAR_fight["h_nw_menu_btn_win"], new Vector3(idx, idy, (idz - 2)), Quaternion.identity);
        vars.nw_menu_btn_win.name = "vars.nw_menu_btn_win";
        vars.nw_menu_btn_win.tag = "NW_menu";
        // The win button sits 150 units below back and is hidden whatever nw_menu_wherefrom holds.
        vars.nw_menu_btn_win.renderer.enabled = false;
    }

    public virtual void Main()
    {
    }
}
