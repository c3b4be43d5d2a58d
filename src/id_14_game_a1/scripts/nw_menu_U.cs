/*
 * Refreshes the menu built by nw_menu.nw_menu_make so each switcher and button shows the sprite
 * for its current vars status. It keeps the existing objects and copies onto them the sprite from
 * the matching prefab's SpriteRenderer in the PRAR tables. Button statuses are first reset to 1
 * when no menu press is in progress, then each status picks a plain or _omv sprite.
 */
using UnityEngine;
using System.Timers;

[System.Serializable]
public class nw_menu_U : MonoBehaviour
{
    public nw_menu_U()
    {
    }

    public static void nw_menu_update()
        => update_nw_menu_buttons();

    public static void update_nw_menu_buttons()
    {
        string snd_id = string.Empty;

        // The reset runs first so that once nw_menu_UA clears vars.mouse_name_gui on release,
        // pressed buttons return to plain sprites in this same call.
        nw_menu_button_set_status();

        snd_id = "h_nw_menu_switcher";

        // Status 1 takes the _on prefab's sprite and 0 the _off one; any other value leaves the
        // sprite as it is. Example: a press that sets MUSIC_STATUS from 1 to 0 shows the _off
        // sprite on the next call.
        if (vars.MUSIC_STATUS == 1)
            ((SpriteRenderer)vars.nw_menu_switcher_music.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_fight[(snd_id + "_on")].GetComponent(typeof(SpriteRenderer))).sprite;
        else
            if (vars.MUSIC_STATUS == 0)
                ((SpriteRenderer)vars.nw_menu_switcher_music.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_fight[(snd_id + "_off")].GetComponent(typeof(SpriteRenderer))).sprite;

        snd_id = "h_nw_menu_switcher";

        if (vars.SOUND_STATUS == 1)
            ((SpriteRenderer)vars.nw_menu_switcher_sound.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_fight[(snd_id + "_on")].GetComponent(typeof(SpriteRenderer))).sprite;
        else
            if (vars.SOUND_STATUS == 0)
                ((SpriteRenderer)vars.nw_menu_switcher_sound.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_fight[(snd_id + "_off")].GetComponent(typeof(SpriteRenderer))).sprite;

        snd_id = "h_nw_menu_switcher";

        if (vars.HINTS_STATUS == 1)
            ((SpriteRenderer)vars.nw_menu_switcher_hints.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_fight[(snd_id + "_on")].GetComponent(typeof(SpriteRenderer))).sprite;
        else
            if (vars.HINTS_STATUS == 0)
                ((SpriteRenderer)vars.nw_menu_switcher_hints.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_fight[(snd_id + "_off")].GetComponent(typeof(SpriteRenderer))).sprite;

        snd_id = "h_nw_menu_btn_retreat";

        // Status 2 marks a button held after a press in nw_menu_UA and shows the _omv variant;
        // status 1 uses the bare prefab key.
        if (vars.nw_menu_btn_retreat_status == 2)
            ((SpriteRenderer)vars.nw_menu_btn_retreat.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_fight[(snd_id + "_omv")].GetComponent(typeof(SpriteRenderer))).sprite;
        else
            if (vars.nw_menu_btn_retreat_status == 1)
                ((SpriteRenderer)vars.nw_menu_btn_retreat.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_fight[(snd_id + "")].GetComponent(typeof(SpriteRenderer))).sprite;

        snd_id = "h_btn_back";

        if (vars.nw_menu_btn_back_status == 2)
            ((SpriteRenderer)vars.nw_menu_btn_back.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_main[(snd_id + "_omv")].GetComponent(typeof(SpriteRenderer))).sprite;
        else
            if (vars.nw_menu_btn_back_status == 1)
                ((SpriteRenderer)vars.nw_menu_btn_back.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_main[(snd_id + "")].GetComponent(typeof(SpriteRenderer))).sprite;

        snd_id = "btn_commander";

        if (vars.nw_menu_btn_cyclopedia_status == 2)
            ((SpriteRenderer)vars.nw_menu_btn_cyclopedia.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_gm[(snd_id + "_omv")].GetComponent(typeof(SpriteRenderer))).sprite;
        else
            if (vars.nw_menu_btn_cyclopedia_status == 1)
                ((SpriteRenderer)vars.nw_menu_btn_cyclopedia.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_gm[(snd_id + "")].GetComponent(typeof(SpriteRenderer))).sprite;
    }

    /// <summary>
    /// Puts the three pressable buttons back to status 1 only while vars.mouse_name_gui is empty;
    /// while it holds gui_button from a press, status 2 is kept.
    /// </summary>
    public static void nw_menu_button_set_status()
    {
        // вернуть состояние в дефаулт
        if (vars.mouse_name_gui == string.Empty)
        {
            vars.nw_menu_btn_retreat_status = 1;
            vars.nw_menu_btn_back_status = 1;
            vars.nw_menu_btn_cyclopedia_status = 1;
        }
    }

    public virtual void Main()
    {
    }
}
