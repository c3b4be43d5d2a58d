/*
 * Runs once from main.Start, in order. It fits the camera to the screen shape, wipes saved
 * settings when the launch counter is 0 and then increments the counter, and loads sound and
 * unlock settings. After the init calls it creates the music object and the pool of sound sources.
 */
using System;
using UnityEngine;

[Serializable]
public class main_start : MonoBehaviour
{
    public main_start()
    {
    }

    public static void main_start_init()
    {
        int get_all = 0;
        float screenWidth = Screen.width;
        float screenHeight = Screen.height;
        float ratio = screenWidth / screenHeight;
        // Below a 1.779 aspect ratio, orthographicSize is 684 * height / width, so the visible
        // width is always 1368 units. Wider screens add 382.8 per unit of ratio above 1.779: at
        // 2.0 that is about 84.6 extra on the half width.
        if (ratio < 1.779f) Camera.main.orthographicSize = 684f / Screen.width * Screen.height;
        else {
            screenWidth = 382.8f * (ratio - 1.779f);
            Camera.main.orthographicSize = (684f + screenWidth) / Screen.width * Screen.height;
        }
        vars.GS_NUMBER_23 = PlayerPrefs.GetInt("SV_GS_NUMBER_23");
        // A counter of 0 means no saved launches, so all prefs are deleted and sound and music
        // default to on.
        if (vars.GS_NUMBER_23 == 0) {
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("SV_SOUND_STATUS", 1);
            PlayerPrefs.SetInt("SV_MUSIC_STATUS", 1);
        }
        PlayerPrefs.SetInt("SV_GS_NUMBER_23", vars.GS_NUMBER_23 + 1);
        vars.SOUND_STATUS = PlayerPrefs.GetInt("SV_SOUND_STATUS");
        vars.MUSIC_STATUS = PlayerPrefs.GetInt("SV_MUSIC_STATUS");
        vars.unit_lvl_h_max_open = PlayerPrefs.GetInt("SV_UNIT_LVL_H_MAX_OPEN");
        vars.unit_lvl_o_max_open = PlayerPrefs.GetInt("SV_UNIT_LVL_O_MAX_OPEN");
        vars.spell_number_max_open = PlayerPrefs.GetInt("SV_SPELL_NUMBER_MAX_OPEN");
        PRAR_full.PRAR_full_init();
        bd.bd_init();
        vars.snd_music = (GameObject)Instantiate((UnityEngine.Object)vars.PRAR_main["h_music"], new Vector3((float)(-5000), (float)0, (float)0), Quaternion.identity);
        vars.snd_music.name = "vars.snd_music";
        get_all = 1;
        // Sources are numbered 1 to snd_sound_max, matching the ring that FixedUpdate cycles
        // through, and are placed 5000 units left of the origin.
        for(; get_all <= vars.snd_sound_max; get_all++) {
            vars.snd_sound[get_all] = (GameObject)Instantiate((UnityEngine.Object)vars.PRAR_main["h_sound"], new Vector3((float)(-5000), (float)0, (float)0), Quaternion.identity);
            vars.snd_sound[get_all].name = "vars.snd_sound[" + get_all + "]";
        }
        Resources.UnloadUnusedAssets();
    }
}
