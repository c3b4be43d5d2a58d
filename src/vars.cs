/*
 * Holds the game's shared state as public static fields on one MonoBehaviour, grouped by comment
 * headers into screens and systems: start menu, account creation, global map, commander, army,
 * cyclopedia, shop, tutorial, battle, results, credits, lookup tables, prefab dictionaries and
 * localized strings. Because every field is public, static and non-readonly, any script can read
 * or overwrite any value at any time, so these fields are how scripts pass data to each other.
 * Static initializers run once, in textual order, the first time the type is touched. That single
 * pass fixes all derived coordinates and all array lengths. The only method, Main, has an empty
 * body.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;
using Array = UnityScript.Lang.Array;

/// <summary>
/// Deriving from MonoBehaviour lets the class be attached to a GameObject, but it declares no
/// instance data. Every attached instance sees the same static values, and Unity does not serialize
/// static fields. Nothing here is stored in a scene or prefab, and each run starts again from the
/// initializers below.
/// </summary>
[Serializable]
public class vars : MonoBehaviour
{
    // Servers
    [NonSerialized]
    public static GameObject logo_zenvetor;
    /// <summary>
    /// This field starts null, like every GameObject field and every GameObject array element in
    /// the class, because none of them has an initializer. Code that uses one must run after
    /// something has assigned it, or a member access on it throws NullReferenceException.
    /// </summary>
    [NonSerialized]
    public static GameObject logo_gs;
    [NonSerialized]
    public static GameObject game_version;
    /// <summary>
    /// The GameObject above starts null, but this text has an initializer. A script that overwrites
    /// it changes what every later reader sees for the rest of the run, because there is one static
    /// copy.
    /// </summary>
    [NonSerialized]
    public static string game_version_text = "Version: 1.00";
    [NonSerialized]
    public static int GS_NUMBER_23;
    [NonSerialized]
    public static int start_video_status;
    /// <summary>
    /// TIME and STIME start at 0. C# integer arithmetic is unchecked by default, so a counter
    /// stored here wraps to a negative value past int.MaxValue (2,147,483,647) instead of throwing.
    /// </summary>
    [NonSerialized]
    public static int TIME;
    [NonSerialized]
    public static int STIME;
    /// <summary>
    /// A float, unlike the int counters around it, so fractional values are kept. The int
    /// DELTA_TIME_STATUS that follows is a separate field, and neither one updates the other.
    /// </summary>
    [NonSerialized]
    public static float DELTA_TIME;
    [NonSerialized]
    public static int DELTA_TIME_STATUS;
    /// <summary>
    /// The fight counters start at 0 like the general ones above. They are separate fields, so
    /// setting one does not reset or change any other.
    /// </summary>
    [NonSerialized]
    public static int TIME_FIGHT;
    [NonSerialized]
    public static int STIME_FIGHT;
    [NonSerialized]
    public static int STIME_FIGHT_UNIT_2_MAKE;
    [NonSerialized]
    public static int ONGUI_STATUS;
    // Screens
    [NonSerialized]
    public static int START_MENU_STATUS;
    [NonSerialized]
    public static int NW_LANGUAGES_STATUS;
    [NonSerialized]
    public static int NW_CREDITS_STATUS;
    [NonSerialized]
    public static int ACCOUNT_CREATE_STATUS;
    [NonSerialized]
    public static int ACCOUNT_CREATE_CHOOSE_STATUS;
    [NonSerialized]
    public static int ACCOUNT_CREATE_FINISH_STATUS;
    [NonSerialized]
    public static int GLOBAL_MAP_STATUS;
    [NonSerialized]
    public static int NW_TB_STATUS;
    [NonSerialized]
    public static int NW_COMMANDER_STATUS;
    [NonSerialized]
    public static int NW_HERO_LVL_UP_STATUS;
    [NonSerialized]
    public static int NW_ARMY_STATUS;
    [NonSerialized]
    public static int NW_UNIT_UPGRADE_STATUS;
    [NonSerialized]
    public static int NW_UNIT_UPGRADE_CHOOSE_STATUS;
    [NonSerialized]
    public static int NW_CYCLOPEDIA_STATUS;
    [NonSerialized]
    public static int NW_CYCLOPEDIA_H_STATUS;
    [NonSerialized]
    public static int NW_CYCLOPEDIA_O_STATUS;
    [NonSerialized]
    public static int NW_CYCLOPEDIA_M_STATUS;
    [NonSerialized]
    public static int NW_SHOP_STATUS;
    [NonSerialized]
    public static int FIGHT_STATUS;
    [NonSerialized]
    public static int NW_MENU_STATUS;
    [NonSerialized]
    public static int NW_VICTORY_STATUS;
    [NonSerialized]
    public static int NW_DEFEAT_STATUS;
    [NonSerialized]
    public static int NW_TUTORIAL_STATUS;
    [NonSerialized]
    public static int END_STATUS;
    [NonSerialized]
    public static int GAME_END_STATUS;
    /// <summary>
    /// The border and background GameObjects are six independent references. Assigning one does not
    /// affect the others, and each stays null until set.
    /// </summary>
    [NonSerialized]
    public static GameObject border_left;
    [NonSerialized]
    public static GameObject border_right;
    [NonSerialized]
    public static GameObject background_top;
    [NonSerialized]
    public static GameObject background_bottom;
    [NonSerialized]
    public static GameObject background_left;
    [NonSerialized]
    public static GameObject background_right;
    // Global
    [NonSerialized]
    public static string LANG = "ENG";
    [NonSerialized]
    public static int SCREEN_WIDTH = 1366;
    [NonSerialized]
    public static int SCREEN_HEIGHT = 768;
    [NonSerialized]
    public static int PX = -SCREEN_WIDTH / 2;
    [NonSerialized]
    public static int PY = SCREEN_HEIGHT / 2;
    [NonSerialized]
    public static int TIME_SPEED = 50;
    [NonSerialized]
    public static int DELTA_TIME_SPEED = 60;
    [NonSerialized]
    public static int account_id = 0;
    [NonSerialized]
    public static int MUSIC_STATUS = 1;
    [NonSerialized]
    public static int SOUND_STATUS = 1;
    [NonSerialized]
    public static int HINTS_STATUS = 1;
    [NonSerialized]
    public static int START_STATUS = 1;
    [NonSerialized]
    public static int GUI_BUTTONS_Z = 3;
    // GUI
    [NonSerialized]
    public static int GUI_UNIT_HEIGHT = 108;
    [NonSerialized]
    public static int GUI_UNIT_ICON_Y = PY - SCREEN_HEIGHT + GUI_UNIT_HEIGHT + 4;
    [NonSerialized]
    public static int GUI_UNIT_SLIDER_HEIGHT = 281;
    [NonSerialized]
    public static int GUI_MAGIC_SPELL_HEIGHT = 118;
    [NonSerialized]
    public static int GUI_MAGIC_SPELL_Y = PY - SCREEN_HEIGHT + 58;
    [NonSerialized]
    public static int GUI_Z = 50100;
    // START MENU
    [NonSerialized]
    public static GameObject sm_background;
    [NonSerialized]
    public static GameObject sm_game_name_back;
    [NonSerialized]
    public static GameObject[] sm_btn_user_name = new GameObject[5];
    [NonSerialized]
    public static int sm_btn_delete_id;
    [NonSerialized]
    public static int sm_btn_delete_id_count;
    [NonSerialized]
    public static int[] sm_btn_user_name_status = new int[5];
    [NonSerialized]
    public static GameObject[] sm_btn_user_name_txt = new GameObject[5];
    [NonSerialized]
    public static GameObject[] sm_btn_user_name_txt_shadow = new GameObject[5];
    [NonSerialized]
    public static int[] sm_btn_user_name_txt_y = new int[5];
    [NonSerialized]
    public static GameObject[] sm_btn_delete = new GameObject[5];
    [NonSerialized]
    public static int[] sm_btn_delete_status = new int[5];
    [NonSerialized]
    public static int sm_btns_status = 0;
    [NonSerialized]
    public static GameObject sm_btn_language;
    [NonSerialized]
    public static int sm_btn_language_status;
    [NonSerialized]
    public static GameObject sm_btn_credits;
    [NonSerialized]
    public static int sm_btn_credits_status;
    [NonSerialized]
    public static GameObject sm_skip_text;
    [NonSerialized]
    public static int sm_skip_text_status = 2;
    [NonSerialized]
    public static int vid_start_status;
    // ACCOUNT CREATE
    [NonSerialized]
    public static GameObject ac_background;
    [NonSerialized]
    public static GameObject ac_menu_hero_panel;
    [NonSerialized]
    public static string[] account_name = new string[5];
    [NonSerialized]
    public static GameObject ac_btn_back;
    [NonSerialized]
    public static int ac_btn_back_status = 0;
    [NonSerialized]
    public static GameObject ac_btn_next;
    [NonSerialized]
    public static int ac_btn_next_status = 0;
    [NonSerialized]
    public static GameObject ac_main_text;
    [NonSerialized]
    public static int[] account_hero_id  = new int[5];
    [NonSerialized]
    public static int[] account_DIFFICULTY  = new int[5];
    [NonSerialized]
    public static int DIFFICULTY = 1;
    [NonSerialized]
    public static float[] difficulty_factor = new float[3];
    [NonSerialized]
    public static string OnGUI_ac_name_text = string.Empty;
    [NonSerialized]
    public static GameObject[] ac_btn_difficulty = new GameObject[3];
    [NonSerialized]
    public static int[] ac_btn_difficulty_status = new int[3];
    [NonSerialized]
    public static GameObject[] ac_btn_difficulty_title = new GameObject[3];
    [NonSerialized]
    public static int[] ac_btn_difficulty_txt_y = new int[3];
    [NonSerialized]
    public static string[] ac_difficulty_percent = new string[3];
    [NonSerialized]
    public static GameObject[] ac_difficulty_percent_text = new GameObject[3];
    [NonSerialized]
    public static GameObject[] ac_hero_portrait_back = new GameObject[5];
    [NonSerialized]
    public static GameObject[] ac_hero_portrait = new GameObject[5];
    [NonSerialized]
    public static GameObject[] ac_hero_class_text = new GameObject[5];
    [NonSerialized]
    public static GameObject[] ac_hero_class_info_text = new GameObject[5];
    [NonSerialized]
    public static GameObject[] ac_btn_choose = new GameObject[5];
    [NonSerialized]
    public static int[] ac_btn_choose_status = new int[5];
    [NonSerialized]
    public static GameObject[] ac_select_text = new GameObject[5];

    // GLOBAL MAP
    [NonSerialized]
    public static GameObject gm_global_map;
    [NonSerialized]
    public static int gm_fights = 16;
    [NonSerialized]
    public static GameObject[] gm_circle_fight = new GameObject[gm_fights + 1];
    [NonSerialized]
    public static GameObject[] gm_icon_unit_face = new GameObject[gm_fights + 1];
    [NonSerialized]
    public static GameObject[] gm_circle_fight_under_mission = new GameObject[gm_fights + 1];
    [NonSerialized]
    public static int[] gm_circle_fight_stage = new int[gm_fights + 1];
    [NonSerialized]
    public static int[] gm_circle_fight_value = new int[gm_fights + 1];
    [NonSerialized]
    public static int gm_circle_fight_select = 1;
    [NonSerialized]
    public static int gm_map_move_max = -185;
    [NonSerialized]
    public static GameObject gm_menu_hero_panel;
    [NonSerialized]
    public static int gm_menu_hero_panel_y_status = 0;
    [NonSerialized]
    public static GameObject gm_btn_commander;
    [NonSerialized]
    public static int gm_btn_commander_status = 0;
    [NonSerialized]
    public static GameObject gm_btn_army;
    [NonSerialized]
    public static int gm_btn_army_status = 0;
    [NonSerialized]
    public static GameObject gm_btn_cyclopedia;
    [NonSerialized]
    public static int gm_btn_cyclopedia_status = 0;
    [NonSerialized]
    public static GameObject gm_btn_menu;
    [NonSerialized]
    public static object gm_btn_menu_status;
    [NonSerialized]
    public static GameObject gm_back_gold;
    [NonSerialized]
    public static GameObject gm_icon_gold;
    [NonSerialized]
    public static GameObject gm_gold_text;
    [NonSerialized]
    public static int gm_circle_fight_status = 0;
    [NonSerialized]
    public static int gm_circle_fight_select_status = 0;
    [NonSerialized]
    public static int gm_circle_fight_max_open;
    [NonSerialized]
    public static GameObject gm_btn_shop;
    [NonSerialized]
    public static int gm_btn_shop_status;
    [NonSerialized]
    public static int gm_map_move = 0;
    [NonSerialized]
    public static GameObject gm_difficulty_text;

    // NW_
    [NonSerialized]
    public static int nw_cyclopedia_unit_u_status;

    // NW_COMMANDER
    [NonSerialized]
    public static GameObject nw_commander_background;
    [NonSerialized]
    public static GameObject nw_commander_menu_hero_panel;
    [NonSerialized]
    public static GameObject nw_commander_btn_commander;
    [NonSerialized]
    public static int nw_commander_btn_commander_status;
    [NonSerialized]
    public static GameObject nw_commander_btn_army;
    [NonSerialized]
    public static int nw_commander_btn_army_status;
    [NonSerialized]
    public static GameObject nw_commander_btn_cyclopedia;
    [NonSerialized]
    public static int nw_commander_btn_cyclopedia_status;
    [NonSerialized]
    public static GameObject nw_commander_btn_back;
    [NonSerialized]
    public static object nw_commander_btn_back_status;
    [NonSerialized]
    public static GameObject nw_commander_back_gold;
    [NonSerialized]
    public static GameObject nw_commander_icon_gold;
    [NonSerialized]
    public static GameObject nw_commander_gold_text;
    [NonSerialized]
    public static GameObject nw_commander_hero_border;
    [NonSerialized]
    public static GameObject nw_commander_hp;
    [NonSerialized]
    public static GameObject nw_commander_leadership;
    [NonSerialized]
    public static GameObject nw_commander_mana;
    [NonSerialized]
    public static GameObject nw_commander_back;
    [NonSerialized]
    public static GameObject nw_commander_top_h;
    [NonSerialized]
    public static GameObject nw_commander_name_text;
    [NonSerialized]
    public static GameObject nw_commander_lvl_text;
    [NonSerialized]
    public static GameObject nw_commander_description_text;
    [NonSerialized]
    public static GameObject nw_commander_hp_text;
    [NonSerialized]
    public static GameObject nw_commander_leadership_text;
    [NonSerialized]
    public static GameObject nw_commander_leadership_increase_text;
    [NonSerialized]
    public static GameObject nw_commander_mana_text;
    [NonSerialized]
    public static GameObject nw_commander_mana_increase_text;
    [NonSerialized]
    public static GameObject nw_commander_attack_text;
    [NonSerialized]
    public static GameObject nw_commander_defense_text;
    [NonSerialized]
    public static GameObject nw_commander_life_text;
    [NonSerialized]
    public static GameObject nw_commander_power_text;
    [NonSerialized]
    public static GameObject nw_commander_level;
    [NonSerialized]
    public static GameObject nw_commander_level_text;
    [NonSerialized]
    public static GameObject nw_commander_exp;
    [NonSerialized]
    public static GameObject nw_commander_exp_full;
    [NonSerialized]
    public static GameObject nw_commander_exp_text;

    // NW_HERO_LVL_UP
    [NonSerialized]
    public static int nw_btn_top_y = PY - 3;
    [NonSerialized]
    public static string hero_1_race = "h";
    [NonSerialized]
    public static int hero_1_race_id = 1;
    [NonSerialized]
    public static string hero_2_race = "o";
    [NonSerialized]
    public static int hero_2_race_id = 2;
    [NonSerialized]
    public static string hero_1_name = string.Empty;
    [NonSerialized]
    public static int hero_1_exp;
    [NonSerialized]
    public static int hero_1_lvl = 1;
    [NonSerialized]
    public static string hero_2_name = string.Empty;
    [NonSerialized]
    public static int hero_2_lvl = 1;
    [NonSerialized]
    public static int wrk_hero_1_exp;
    [NonSerialized]
    public static int nw_commander_exp_ts;
    [NonSerialized]
    public static int nw_hero_lvl_up_make_status;
    [NonSerialized]
    public static int nw_hero_lvl_up_ts;
    [NonSerialized]
    public static GameObject nw_hero_lvl_up_shadow;
    [NonSerialized]
    public static GameObject nw_hero_lvl_up_main;
    [NonSerialized]
    public static GameObject nw_hero_lvl_up_main_sun;
    [NonSerialized]
    public static GameObject nw_hero_lvl_up_level_text;
    [NonSerialized]
    public static GameObject nw_hero_lvl_up_back;
    [NonSerialized]
    public static GameObject nw_hero_lvl_up_attack_text;
    [NonSerialized]
    public static GameObject nw_hero_lvl_up_attack_how_text;
    [NonSerialized]
    public static int nw_hero_lvl_up_wrk_hero_1_attack;
    [NonSerialized]
    public static GameObject nw_hero_lvl_up_attack_plus;
    [NonSerialized]
    public static int nw_hero_lvl_up_attack_plus_status;
    [NonSerialized]
    public static GameObject nw_hero_lvl_up_defense_text;
    [NonSerialized]
    public static GameObject nw_hero_lvl_up_defense_how_text;
    [NonSerialized]
    public static int nw_hero_lvl_up_wrk_hero_1_defense;
    [NonSerialized]
    public static GameObject nw_hero_lvl_up_defense_plus;
    [NonSerialized]
    public static int nw_hero_lvl_up_defense_plus_status;
    [NonSerialized]
    public static GameObject nw_hero_lvl_up_leadership_text;
    [NonSerialized]
    public static GameObject nw_hero_lvl_up_leadership_how_text;
    [NonSerialized]
    public static int nw_hero_lvl_up_wrk_hero_1_leadership_max;
    [NonSerialized]
    public static float nw_hero_lvl_up_wrk_hero_1_leadership_increase;
    [NonSerialized]
    public static GameObject nw_hero_lvl_up_leadership_plus;
    [NonSerialized]
    public static int nw_hero_lvl_up_leadership_plus_status;
    [NonSerialized]
    public static GameObject nw_hero_lvl_up_life_text;
    [NonSerialized]
    public static GameObject nw_hero_lvl_up_life_how_text;
    [NonSerialized]
    public static int nw_hero_lvl_up_wrk_hero_1_life;
    [NonSerialized]
    public static GameObject nw_hero_lvl_up_life_plus;
    [NonSerialized]
    public static int nw_hero_lvl_up_life_plus_status;
    [NonSerialized]
    public static GameObject nw_hero_lvl_up_power_text;
    [NonSerialized]
    public static GameObject nw_hero_lvl_up_power_how_text;
    [NonSerialized]
    public static int nw_hero_lvl_up_wrk_hero_1_power;
    [NonSerialized]
    public static GameObject nw_hero_lvl_up_power_plus;
    [NonSerialized]
    public static int nw_hero_lvl_up_power_plus_status;
    [NonSerialized]
    public static GameObject nw_hero_lvl_up_mana_text;
    [NonSerialized]
    public static GameObject nw_hero_lvl_up_mana_how_text;
    [NonSerialized]
    public static int nw_hero_lvl_up_wrk_hero_1_mana_max;
    [NonSerialized]
    public static float nw_hero_lvl_up_wrk_hero_1_mana_increase;
    [NonSerialized]
    public static GameObject nw_hero_lvl_up_mana_plus;
    [NonSerialized]
    public static int nw_hero_lvl_up_mana_plus_status;
    [NonSerialized]
    public static GameObject nw_hero_lvl_up_btn_agree;
    [NonSerialized]
    public static int nw_hero_lvl_up_btn_agree_status;
    [NonSerialized]
    public static GameObject nw_hero_lvl_up_btn_cancel;
    [NonSerialized]
    public static int nw_hero_lvl_up_btn_cancel_status;
    [NonSerialized]
    public static GameObject[] nw_hero_lvl_up_w_circle = new GameObject[200 + 1];
    [NonSerialized]
    public static int nw_hero_lvl_up_w_circle_lid;
    [NonSerialized]
    public static int nw_hero_lvl_up_w_circle_lid_wrk;
    [NonSerialized]
    public static GameObject[] nw_hero_lvl_up_m_circle = new GameObject[200 + 1];
    [NonSerialized]
    public static int nw_hero_lvl_up_m_circle_lid;
    [NonSerialized]
    public static int nw_hero_lvl_up_m_circle_lid_wrk;

    // NW_ARMY
    [NonSerialized]
    public static GameObject nw_army_background;
    [NonSerialized]
    public static GameObject nw_army_menu_hero_panel;
    [NonSerialized]
    public static GameObject nw_army_btn_commander;
    [NonSerialized]
    public static int nw_army_btn_commander_status;
    [NonSerialized]
    public static GameObject nw_army_btn_army;
    [NonSerialized]
    public static int nw_army_btn_army_status;
    [NonSerialized]
    public static GameObject nw_army_btn_cyclopedia;
    [NonSerialized]
    public static int nw_army_btn_cyclopedia_status;
    [NonSerialized]
    public static GameObject nw_army_btn_back;
    /// <summary>
    /// The explicit 0 repeats the default, as it does for the other back-button statuses that have
    /// an initializer.
    /// </summary>
    [NonSerialized]
    public static int nw_army_btn_back_status = 0;
    [NonSerialized]
    public static GameObject nw_army_back_gold;
    [NonSerialized]
    public static GameObject nw_army_icon_gold;
    [NonSerialized]
    public static GameObject nw_army_gold_text;
    [NonSerialized]
    public static GameObject nw_army_unit;
    [NonSerialized]
    public static GameObject nw_army_unit_border;
    [NonSerialized]
    public static int[] nw_army_uid = new int[9 + 1];
    [NonSerialized]
    public static GameObject[] nw_army_icon_unit = new GameObject[9 + 1];
    [NonSerialized]
    public static int[] nw_army_icon_unit_status = new int[9 + 1];
    [NonSerialized]
    public static GameObject nw_army_unit_back;
    [NonSerialized]
    public static GameObject nw_army_icon_level;
    [NonSerialized]
    public static GameObject nw_army_icon_size;
    [NonSerialized]
    public static GameObject nw_army_icon_armor;
    [NonSerialized]
    public static GameObject nw_army_icon_range;
    [NonSerialized]
    public static GameObject nw_army_icon_x;
    [NonSerialized]
    public static GameObject nw_army_btn_upgrade;
    [NonSerialized]
    public static int nw_army_btn_upgrade_status;
    [NonSerialized]
    public static int nw_army_btn_upgrade_animation_status;
    [NonSerialized]
    public static GameObject nw_army_bar_upgrade;
    [NonSerialized]
    public static GameObject nw_army_back;
    [NonSerialized]
    public static GameObject nw_army_top;
    [NonSerialized]
    public static GameObject nw_army_text_unit_name;
    [NonSerialized]
    public static GameObject nw_army_icon_cooldown;
    [NonSerialized]
    public static GameObject nw_army_text_unit_cooldown;
    [NonSerialized]
    public static GameObject nw_army_icon_leadership;
    [NonSerialized]
    public static GameObject nw_army_text_unit_leadership;
    [NonSerialized]
    public static GameObject nw_army_back_description;
    [NonSerialized]
    public static GameObject nw_army_text_unit_description;
    [NonSerialized]
    public static GameObject nw_army_characteristics;
    [NonSerialized]
    public static GameObject nw_army_text_unit_amount;
    [NonSerialized]
    public static GameObject nw_army_text_unit_attack;
    [NonSerialized]
    public static GameObject nw_army_text_unit_attack_plus;
    [NonSerialized]
    public static GameObject nw_army_text_unit_defense;
    [NonSerialized]
    public static GameObject nw_army_text_unit_defense_plus;
    [NonSerialized]
    public static GameObject nw_army_text_unit_life;
    [NonSerialized]
    public static GameObject nw_army_text_unit_life_plus;
    [NonSerialized]
    public static GameObject nw_army_text_unit_speed;
    [NonSerialized]
    public static string nw_army_unit_a_what = string.Empty;
    [NonSerialized]
    public static int nw_army_unit_select;
    [NonSerialized]
    public static int nw_army_unit_a_ts;
    [NonSerialized]
    public static GameObject nw_army_icons_units_back;
    [NonSerialized]
    public static int[] nw_spells_sid = new int[9 + 1];
    [NonSerialized]
    public static GameObject[] nw_spells_icon_spell = new GameObject[9 + 1];
    [NonSerialized]
    public static int[] nw_spells_icon_spell_status = new int[9 + 1];
    [NonSerialized]
    public static int nw_spells_spell_select;

    // NW_UNIT_UPGRADE
    [NonSerialized]
    public static GameObject nw_unit_upgrade_shadow;
    [NonSerialized]
    public static GameObject nw_unit_upgrade_back;
    [NonSerialized]
    public static GameObject nw_unit_upgrade_btn_agree;
    [NonSerialized]
    public static int nw_unit_upgrade_btn_agree_status;
    [NonSerialized]
    public static GameObject nw_unit_upgrade_btn_cancel;
    [NonSerialized]
    public static int nw_unit_upgrade_btn_cancel_status;
    [NonSerialized]
    public static GameObject nw_unit_upgrade_cost_text;
    [NonSerialized]
    public static GameObject nw_unit_upgrade_choose_shadow;
    [NonSerialized]
    public static GameObject nw_unit_upgrade_choose_back;
    [NonSerialized]
    public static GameObject nw_unit_upgrade_choose_btn_agree;
    [NonSerialized]
    public static int nw_unit_upgrade_choose_btn_agree_status;
    [NonSerialized]
    public static GameObject nw_unit_upgrade_choose_btn_cancel;
    [NonSerialized]
    public static int nw_unit_upgrade_choose_btn_cancel_status;
    [NonSerialized]
    public static GameObject nw_unit_upgrade_choose_attack_text;
    [NonSerialized]
    public static GameObject nw_unit_upgrade_choose_attack_float_text;
    [NonSerialized]
    public static GameObject nw_unit_upgrade_choose_attack_how_text;
    [NonSerialized]
    public static GameObject nw_unit_upgrade_choose_attack_plus;
    [NonSerialized]
    public static int nw_unit_upgrade_choose_attack_plus_status;
    [NonSerialized]
    public static GameObject nw_unit_upgrade_choose_defense_text;
    [NonSerialized]
    public static GameObject nw_unit_upgrade_choose_defense_float_text;
    [NonSerialized]
    public static GameObject nw_unit_upgrade_choose_defense_how_text;
    [NonSerialized]
    public static GameObject nw_unit_upgrade_choose_defense_plus;
    [NonSerialized]
    public static int nw_unit_upgrade_choose_defense_plus_status;
    [NonSerialized]
    public static GameObject nw_unit_upgrade_choose_life_text;
    [NonSerialized]
    public static GameObject nw_unit_upgrade_choose_life_how_text;
    [NonSerialized]
    public static GameObject nw_unit_upgrade_choose_life_plus;
    [NonSerialized]
    public static int nw_unit_upgrade_choose_life_plus_status;
    [NonSerialized]
    public static GameObject nw_unit_upgrade_gold_minus_text;
    [NonSerialized]
    public static int nw_unit_upgrade_wrk_attack;
    [NonSerialized]
    public static int nw_unit_upgrade_wrk_defense;
    [NonSerialized]
    public static int nw_unit_upgrade_wrk_life;

    // NW_CYCLOPEDIA
    [NonSerialized]
    public static GameObject nw_cyclopedia_background;
    [NonSerialized]
    public static GameObject nw_cyclopedia_menu_hero_panel;
    [NonSerialized]
    public static GameObject nw_cyclopedia_btn_commander;
    [NonSerialized]
    public static int nw_cyclopedia_btn_commander_status;
    [NonSerialized]
    public static GameObject nw_cyclopedia_btn_army;
    [NonSerialized]
    public static int nw_cyclopedia_btn_army_status;
    [NonSerialized]
    public static GameObject nw_cyclopedia_btn_cyclopedia;
    [NonSerialized]
    public static int nw_cyclopedia_btn_cyclopedia_status = 0;
    [NonSerialized]
    public static GameObject nw_cyclopedia_btn_back;
    [NonSerialized]
    public static int nw_cyclopedia_btn_back_status = 0;
    [NonSerialized]
    public static GameObject nw_cyclopedia_back_gold;
    [NonSerialized]
    public static GameObject nw_cyclopedia_icon_gold;
    [NonSerialized]
    public static GameObject nw_cyclopedia_gold_text;
    [NonSerialized]
    public static string nw_cyclopedia_wherefrom = string.Empty;
    [NonSerialized]
    public static GameObject nw_cyclopedia_btn_cyclopedia_h;
    [NonSerialized]
    public static int nw_cyclopedia_btn_cyclopedia_h_status;
    [NonSerialized]
    public static GameObject nw_cyclopedia_btn_cyclopedia_o;
    [NonSerialized]
    public static int nw_cyclopedia_btn_cyclopedia_o_status;
    [NonSerialized]
    public static GameObject nw_cyclopedia_btn_cyclopedia_m;
    [NonSerialized]
    public static int nw_cyclopedia_btn_cyclopedia_m_status;

    // NW_CYCLOPEDIA_H
    [NonSerialized]
    public static GameObject nw_cyclopedia_h_background;
    [NonSerialized]
    public static GameObject nw_cyclopedia_h_menu_hero_panel;
    [NonSerialized]
    public static GameObject nw_cyclopedia_h_btn_cyclopedia;
    [NonSerialized]
    public static int nw_cyclopedia_h_btn_cyclopedia_status;
    [NonSerialized]
    public static GameObject nw_cyclopedia_h_btn_cyclopedia_h;
    [NonSerialized]
    public static int nw_cyclopedia_h_btn_cyclopedia_h_status = 0;
    [NonSerialized]
    public static GameObject nw_cyclopedia_h_btn_cyclopedia_o;
    [NonSerialized]
    public static int nw_cyclopedia_h_btn_cyclopedia_o_status = 0;
    [NonSerialized]
    public static GameObject nw_cyclopedia_h_btn_cyclopedia_m;
    [NonSerialized]
    public static int nw_cyclopedia_h_btn_cyclopedia_m_status = 0;
    [NonSerialized]
    public static GameObject nw_cyclopedia_h_btn_back;
    [NonSerialized]
    public static int nw_cyclopedia_h_btn_back_status = 0;
    [NonSerialized]
    public static GameObject nw_cyclopedia_h_unit_border;
    [NonSerialized]
    public static GameObject nw_cyclopedia_h_unit_back;
    [NonSerialized]
    public static GameObject nw_cyclopedia_h_unit;
    [NonSerialized]
    public static GameObject[] nw_cyclopedia_h_icon_unit = new GameObject[9 + 1];
    [NonSerialized]
    public static int nw_cyclopedia_h_unit_selected;
    [NonSerialized]
    public static int nw_cyclopedia_h_unit_a_ts;
    [NonSerialized]
    public static GameObject nw_cyclopedia_h_icon_level;
    [NonSerialized]
    public static GameObject nw_cyclopedia_h_icon_size;
    [NonSerialized]
    public static GameObject nw_cyclopedia_h_icon_armor;
    [NonSerialized]
    public static GameObject nw_cyclopedia_h_icon_range;
    [NonSerialized]
    public static GameObject nw_cyclopedia_h_icon_x;
    [NonSerialized]
    public static GameObject nw_cyclopedia_h_switcher;
    [NonSerialized]
    public static GameObject nw_cyclopedia_h_back;
    [NonSerialized]
    public static GameObject nw_cyclopedia_h_top;
    [NonSerialized]
    public static GameObject nw_cyclopedia_h_text_unit_name;
    [NonSerialized]
    public static GameObject nw_cyclopedia_h_text_unit_cooldown;
    [NonSerialized]
    public static GameObject nw_cyclopedia_h_icon_cooldown;
    [NonSerialized]
    public static GameObject nw_cyclopedia_h_text_unit_leadership;
    [NonSerialized]
    public static GameObject nw_cyclopedia_h_icon_leadership;
    [NonSerialized]
    public static GameObject nw_cyclopedia_h_text_unit_description;
    [NonSerialized]
    public static GameObject nw_cyclopedia_h_text_unit_attack;
    [NonSerialized]
    public static GameObject nw_cyclopedia_h_text_unit_defense;
    [NonSerialized]
    public static GameObject nw_cyclopedia_h_text_unit_life;
    [NonSerialized]
    public static GameObject nw_cyclopedia_h_text_unit_speed;
    [NonSerialized]
    public static GameObject nw_cyclopedia_h_text_unit_ld;
    [NonSerialized]
    public static string nw_cyclopedia_h_unit_a_what = string.Empty;

    [NonSerialized]
    public static GameObject nw_cyclopedia_h_back_icons_units;

    // NW_CYCLOPEDIA_O
    [NonSerialized]
    public static GameObject nw_cyclopedia_o_background;
    [NonSerialized]
    public static GameObject nw_cyclopedia_o_menu_hero_panel;
    [NonSerialized]
    public static GameObject nw_cyclopedia_o_btn_cyclopedia;
    [NonSerialized]
    public static int nw_cyclopedia_o_btn_cyclopedia_status;
    [NonSerialized]
    public static GameObject nw_cyclopedia_o_btn_cyclopedia_h;
    [NonSerialized]
    public static int nw_cyclopedia_o_btn_cyclopedia_h_status = 0;
    [NonSerialized]
    public static GameObject nw_cyclopedia_o_btn_cyclopedia_o;
    [NonSerialized]
    public static int nw_cyclopedia_o_btn_cyclopedia_o_status = 0;
    [NonSerialized]
    public static GameObject nw_cyclopedia_o_btn_cyclopedia_m;
    [NonSerialized]
    public static int nw_cyclopedia_o_btn_cyclopedia_m_status = 0;
    [NonSerialized]
    public static GameObject nw_cyclopedia_o_btn_back;
    [NonSerialized]
    public static int nw_cyclopedia_o_btn_back_status = 0;
    [NonSerialized]
    public static GameObject nw_cyclopedia_o_unit_border;
    [NonSerialized]
    public static GameObject nw_cyclopedia_o_unit_back;
    [NonSerialized]
    public static GameObject nw_cyclopedia_o_unit;
    /// <summary>
    /// The same length as the human block's icon array (10). The orc block's selection, timestamp
    /// and text fields are separate copies.
    /// </summary>
    [NonSerialized]
    public static GameObject[] nw_cyclopedia_o_icon_unit = new GameObject[9 + 1];
    [NonSerialized]
    public static int nw_cyclopedia_o_unit_selected;
    [NonSerialized]
    public static int nw_cyclopedia_o_unit_a_ts;
    [NonSerialized]
    public static GameObject nw_cyclopedia_o_icon_level;
    [NonSerialized]
    public static GameObject nw_cyclopedia_o_icon_size;
    [NonSerialized]
    public static GameObject nw_cyclopedia_o_icon_armor;
    [NonSerialized]
    public static GameObject nw_cyclopedia_o_icon_range;
    [NonSerialized]
    public static GameObject nw_cyclopedia_o_icon_x;
    [NonSerialized]
    public static GameObject nw_cyclopedia_o_switcher;
    [NonSerialized]
    public static GameObject nw_cyclopedia_o_back;
    [NonSerialized]
    public static GameObject nw_cyclopedia_o_top;
    [NonSerialized]
    public static GameObject nw_cyclopedia_o_text_unit_name;
    [NonSerialized]
    public static GameObject nw_cyclopedia_o_text_unit_cooldown;
    [NonSerialized]
    public static GameObject nw_cyclopedia_o_icon_cooldown;
    [NonSerialized]
    public static GameObject nw_cyclopedia_o_text_unit_leadership;
    [NonSerialized]
    public static GameObject nw_cyclopedia_o_icon_leadership;
    [NonSerialized]
    public static GameObject nw_cyclopedia_o_text_unit_description;
    [NonSerialized]
    public static GameObject nw_cyclopedia_o_text_unit_attack;
    [NonSerialized]
    public static GameObject nw_cyclopedia_o_text_unit_defense;
    [NonSerialized]
    public static GameObject nw_cyclopedia_o_text_unit_life;
    [NonSerialized]
    public static GameObject nw_cyclopedia_o_text_unit_speed;
    [NonSerialized]
    public static GameObject nw_cyclopedia_o_text_unit_ld;
    [NonSerialized]
    public static string nw_cyclopedia_o_unit_a_what = string.Empty;
    [NonSerialized]
    public static GameObject nw_cyclopedia_o_back_icons_units;

    // NW_CYCLOPEDIA_M
    [NonSerialized]
    public static GameObject nw_cyclopedia_m_background;
    [NonSerialized]
    public static GameObject nw_cyclopedia_m_menu_hero_panel;
    [NonSerialized]
    public static GameObject nw_cyclopedia_m_btn_cyclopedia;
    [NonSerialized]
    public static int nw_cyclopedia_m_btn_cyclopedia_status;
    [NonSerialized]
    public static GameObject nw_cyclopedia_m_btn_cyclopedia_h;
    [NonSerialized]
    public static int nw_cyclopedia_m_btn_cyclopedia_h_status = 0;
    [NonSerialized]
    public static GameObject nw_cyclopedia_m_btn_cyclopedia_o;
    [NonSerialized]
    public static int nw_cyclopedia_m_btn_cyclopedia_o_status = 0;
    [NonSerialized]
    public static GameObject nw_cyclopedia_m_btn_cyclopedia_m;
    [NonSerialized]
    public static int nw_cyclopedia_m_btn_cyclopedia_m_status = 0;
    [NonSerialized]
    public static GameObject nw_cyclopedia_m_btn_back;
    [NonSerialized]
    public static int nw_cyclopedia_m_btn_back_status = 0;
    /// <summary>
    /// Ten spell icon slots plus one large icon. The magic block has no per-icon status array of
    /// its own.
    /// </summary>
    [NonSerialized]
    public static GameObject[] nw_cyclopedia_m_icon_spell = new GameObject[9 + 1];
    [NonSerialized]
    public static GameObject nw_cyclopedia_m_icon_spell_big;
    [NonSerialized]
    public static GameObject nw_cyclopedia_m_back;
    [NonSerialized]
    public static GameObject nw_cyclopedia_m_text_spell_name;
    [NonSerialized]
    public static GameObject nw_cyclopedia_m_mana;
    [NonSerialized]
    public static GameObject nw_cyclopedia_m_mana_text;
    [NonSerialized]
    public static GameObject nw_cyclopedia_m_text_spell_description;
    [NonSerialized]
    public static GameObject nw_cyclopedia_m_back_icons_spells;

    // NW_TB
    [NonSerialized]
    public static GameObject nw_tb_shadow;
    [NonSerialized]
    public static GameObject nw_tb_text_back;
    [NonSerialized]
    public static GameObject nw_tb_btn_to_battle;
    [NonSerialized]
    public static int nw_tb_btn_to_battle_status;
    [NonSerialized]
    public static GameObject nw_tb_btn_units;
    [NonSerialized]
    public static int nw_tb_btn_units_status;
    [NonSerialized]
    public static GameObject nw_tb_btn_spells;
    [NonSerialized]
    public static int nw_tb_btn_spells_status;
    [NonSerialized]
    public static GameObject nw_tb_btn_back;
    [NonSerialized]
    public static int nw_tb_btn_back_status = 0;
    [NonSerialized]
    public static GameObject nw_tb_icon_unit_face;
    [NonSerialized]
    public static GameObject nw_tb_main_text;
    [NonSerialized]
    public static GameObject nw_tb_reward_text;
    [NonSerialized]
    public static GameObject nw_tb_main_back;
    [NonSerialized]
    public static GameObject nw_tb_description_text;
    [NonSerialized]
    public static GameObject nw_tb_stars;
    [NonSerialized]
    public static GameObject nw_tb_bot_line_units;
    [NonSerialized]
    public static GameObject nw_tb_bot_line_units_main_back;
    [NonSerialized]
    public static GameObject nw_tb_bot_line_units_btn_ok;
    [NonSerialized]
    public static int nw_tb_bot_line_units_btn_ok_status;
    [NonSerialized]
    public static GameObject nw_tb_bot_line_units_icon_unit_dd;
    [NonSerialized]
    public static GameObject[] nw_tb_bot_line_units_icon_unit = new GameObject[9 + 1];
    [NonSerialized]
    public static GameObject[] nw_tb_bot_line_units_icon_unit_selected = new GameObject[9 + 1];
    [NonSerialized]
    public static GameObject nw_tb_bot_line_spells;
    [NonSerialized]
    public static GameObject nw_tb_bot_line_spells_main_back;
    [NonSerialized]
    public static GameObject nw_tb_bot_line_spells_btn_ok;
    [NonSerialized]
    public static int nw_tb_bot_line_spells_btn_ok_status;
    [NonSerialized]
    public static GameObject nw_tb_bot_line_spells_icon_spell_dd;
    [NonSerialized]
    public static GameObject[] nw_tb_bot_line_spells_icon_spell = new GameObject[9 + 1];
    [NonSerialized]
    public static GameObject[] nw_tb_bot_line_spells_icon_spell_selected = new GameObject[9 + 1];

    // NW_SHOP
    [NonSerialized]
    public static GameObject nw_shop_btn_back;
    [NonSerialized]
    public static int nw_shop_btn_back_status = 0;
    [NonSerialized]
    public static GameObject[] nw_shop_bg = new GameObject[3 + 1];
    [NonSerialized]
    public static GameObject[] nw_shop_gold_icon  = new GameObject[3 + 1];
    [NonSerialized]
    public static GameObject[] nw_shop_btn_buy = new GameObject[3 + 1];
    [NonSerialized]
    public static int[] nw_shop_btn_buy_status  = new int[3 + 1];
    [NonSerialized]
    public static GameObject[] nw_shop_price_bg = new GameObject[3 + 1];
    [NonSerialized]
    public static GameObject[] nw_shop_set_text = new GameObject[3 + 1];
    [NonSerialized]
    public static GameObject[] nw_shop_gold_text = new GameObject[3 + 1];
    [NonSerialized]
    public static GameObject[] nw_shop_price_text = new GameObject[3 + 1];
    [NonSerialized]
    public static GameObject[] nw_shop_buy_text = new GameObject[3 + 1];

    // NW_TUTORIAL
    [NonSerialized]
    public static int TT_st;
    [NonSerialized]
    public static int TT_id_stage;
    [NonSerialized]
    public static int TT_id_number;
    [NonSerialized]
    public static int TT_id;
    [NonSerialized]
    public static int TT_old_status;
    [NonSerialized]
    public static GameObject nw_tutorial_girl;
    [NonSerialized]
    public static GameObject nw_tutorial_bubble;
    [NonSerialized]
    public static GameObject nw_tutorial_text;
    [NonSerialized]
    public static GameObject nw_tutorial_btn_continue;
    [NonSerialized]
    public static int nw_tutorial_btn_continue_status = 0;
    [NonSerialized]
    public static GameObject TT_arrow;

    // FIGHT
    [NonSerialized]
    public static GameObject gui_dark;
    [NonSerialized]
    public static int gui_dark_status;
    [NonSerialized]
    public static GameObject gui_btn_menu;
    [NonSerialized]
    public static int gui_btn_menu_status;
    [NonSerialized]
    public static GameObject gui_btn_menu_back;
    [NonSerialized]
    public static GameObject gui_field;
    [NonSerialized]
    public static int gui_field_id;
    [NonSerialized]
    public static GameObject[] gui_line_cld = new GameObject[4 + 1];
    [NonSerialized]
    public static GameObject[] gui_line_select = new GameObject[4 + 1];
    [NonSerialized]
    public static int gui_line_select_selected;
    [NonSerialized]
    public static GameObject gui_hero_panel_units;
    [NonSerialized]
    public static GameObject gui_hero_panel_spells;
    [NonSerialized]
    public static GameObject gui_hero_leadership_and_mana_back;
    [NonSerialized]
    public static GameObject gui_hero_1_portrait;
    [NonSerialized]
    public static GameObject gui_hero_2_portrait;
    [NonSerialized]
    public static GameObject gui_hero_1_icon_level;
    [NonSerialized]
    public static GameObject gui_hero_1_icon_level_text;
    [NonSerialized]
    public static GameObject gui_hero_2_icon_level;
    [NonSerialized]
    public static GameObject gui_hero_2_icon_level_text;
    [NonSerialized]
    public static GameObject gui_hero_1_stats_panel;
    [NonSerialized]
    public static int gui_hero_1_stats_panel_status;
    [NonSerialized]
    public static GameObject gui_hero_2_stats_panel;
    [NonSerialized]
    public static int gui_hero_2_stats_panel_status;
    [NonSerialized]
    public static int gui_hero_text_size = 250;
    [NonSerialized]
    public static int gui_hero_text_size_sm = 220;
    [NonSerialized]
    public static GameObject gui_hero_1_stats_panel_text_attack;
    [NonSerialized]
    public static GameObject gui_hero_1_stats_panel_text_defense;
    [NonSerialized]
    public static GameObject gui_hero_1_stats_panel_text_life;
    [NonSerialized]
    public static GameObject gui_hero_1_stats_panel_text_power;
    [NonSerialized]
    public static GameObject gui_hero_1_stats_panel_text_leadership;
    [NonSerialized]
    public static GameObject gui_hero_1_stats_panel_text_mana;
    [NonSerialized]
    public static GameObject gui_hero_2_stats_panel_text_attack;
    [NonSerialized]
    public static GameObject gui_hero_2_stats_panel_text_defense;
    [NonSerialized]
    public static GameObject gui_hero_2_stats_panel_text_life;
    [NonSerialized]
    public static GameObject gui_hero_2_stats_panel_text_power;
    [NonSerialized]
    public static GameObject gui_hero_2_stats_panel_text_leadership;
    [NonSerialized]
    public static GameObject gui_hero_2_stats_panel_text_mana;
    [NonSerialized]
    public static GameObject hero_1;
    [NonSerialized]
    public static GameObject hero_2;

    [NonSerialized]
    public static GameObject gui_btn_arrow_1;

    [NonSerialized]
    public static GameObject gui_btn_arrow_2;

    [NonSerialized]
    public static GameObject gui_hero_1_hp_full;
    [NonSerialized]
    public static GameObject gui_hero_1_hp_full_back;
    [NonSerialized]
    public static GameObject gui_hero_1_leadership_full;
    [NonSerialized]
    public static GameObject gui_hero_1_mana_full;
    [NonSerialized]
    public static int gui_hero_1_hp_width = 230;
    [NonSerialized]
    public static int gui_hero_1_leadership_width = 74;
    [NonSerialized]
    public static int gui_hero_1_leadership_height = 144;
    [NonSerialized]
    public static int gui_hero_1_mana_width = gui_hero_1_leadership_width;
    [NonSerialized]
    public static int gui_hero_1_mana_height = gui_hero_1_leadership_height;
    [NonSerialized]
    public static GameObject gui_hero_1_hp_empty;
    [NonSerialized]
    public static GameObject gui_hero_1_leadership_empty;
    [NonSerialized]
    public static GameObject gui_hero_1_mana_empty;
    [NonSerialized]
    public static string gui_hero_1_what = string.Empty;
    [NonSerialized]
    public static int gui_hero_1_what_ts;
    [NonSerialized]
    public static GameObject gui_hero_2_hp_full;
    [NonSerialized]
    public static GameObject gui_hero_2_hp_full_back;
    [NonSerialized]
    public static GameObject gui_hero_2_leadership_full;
    [NonSerialized]
    public static GameObject gui_hero_2_mana_full;
    [NonSerialized]
    public static int gui_hero_2_hp_width = gui_hero_1_hp_width;
    [NonSerialized]
    public static GameObject gui_hero_2_hp_empty;
    [NonSerialized]
    public static GameObject gui_hero_2_leadership_empty;
    [NonSerialized]
    public static GameObject gui_hero_2_mana_empty;
    [NonSerialized]
    public static string gui_hero_2_what = string.Empty;
    [NonSerialized]
    public static int gui_hero_2_what_ts;
    [NonSerialized]
    public static GameObject gui_back_sphere;
    [NonSerialized]
    public static GameObject gui_hero_1_hp_text;
    [NonSerialized]
    public static GameObject gui_hero_2_hp_text;
    [NonSerialized]
    public static GameObject gui_hero_1_leadership_text;
    [NonSerialized]
    public static GameObject gui_hero_1_leadership_increase_text;
    [NonSerialized]
    public static GameObject gui_hero_1_mana_text;
    [NonSerialized]
    public static GameObject gui_hero_1_mana_increase_text;

    // Icons
    [NonSerialized]
    public static int gui_icon_units_amount = 6;
    [NonSerialized]
    public static int[] gui_uid = new int[gui_icon_units_amount + 1];
    [NonSerialized]
    public static GameObject gui_icon_unit_empty;
    [NonSerialized]
    public static GameObject[] gui_icon_unit = new GameObject[gui_icon_units_amount + 1];
    [NonSerialized]
    public static int[] gui_icon_unit_status = new int[gui_icon_units_amount + 1];
    [NonSerialized]
    public static GameObject gui_icon_unit_slider;
    [NonSerialized]
    public static int gui_icon_unit_slider_amount;
    [NonSerialized]
    public static GameObject gui_icon_unit_slider_amount_text;
    [NonSerialized]
    public static int gui_icon_unit_slider_amount_top;
    [NonSerialized]
    public static GameObject gui_icon_unit_slider_amount_text_top;
    [NonSerialized]
    public static int gui_icon_unit_slider_amount_bottom;
    [NonSerialized]
    public static GameObject gui_icon_unit_slider_amount_text_bottom;
    /// <summary>
    /// The stack amount arrays and their _wrk copies are separate int arrays of length 7. Writing
    /// one does not update the other.
    /// </summary>
    [NonSerialized]
    public static int[] gui_icon_unit_stack_amount = new int[gui_icon_units_amount + 1];
    [NonSerialized]
    public static int[] gui_icon_unit_stack_amount_wrk = new int[gui_icon_units_amount + 1];
    [NonSerialized]
    public static GameObject[] gui_icon_unit_stack_amount_text = new GameObject[gui_icon_units_amount + 1];
    [NonSerialized]
    public static GameObject[] gui_icon_unit_stack_amount_bg = new GameObject[gui_icon_units_amount + 1];
    [NonSerialized]
    public static int[] gui_icon_unit_leadership = new int[gui_icon_units_amount + 1];
    [NonSerialized]
    public static int[] gui_icon_unit_cooldown = new int[gui_icon_units_amount + 1];
    /// <summary>
    /// Per-icon cooldown arrays hold 7 ints each, all 0. A start timestamp of 0 cannot be told
    /// apart from an entry that was never written.
    /// </summary>
    [NonSerialized]
    public static int[] gui_icon_unit_cooldown_ts = new int[gui_icon_units_amount + 1];
    [NonSerialized]
    public static int[] gui_icon_unit_cooldown_ts_start = new int[gui_icon_units_amount + 1];
    [NonSerialized]
    public static int gui_icon_unit_slider_status;
    [NonSerialized]
    public static GameObject[] gui_icon_unit_leadership_cost = new GameObject[gui_icon_units_amount + 1];

    [NonSerialized]
    public static GameObject[] gui_icon_unit_leadership_cost_text = new GameObject[gui_icon_units_amount + 1];

    [NonSerialized]
    public static GameObject[] gui_icon_unit_update = new GameObject[gui_icon_units_amount + 1];

    [NonSerialized]
    public static int gui_icon_spells_amount = 4;
    [NonSerialized]
    public static int[] gui_sid = new int[gui_icon_spells_amount + 1];
    [NonSerialized]
    public static GameObject[] gui_icon_spell = new GameObject[gui_icon_spells_amount + 1];
    [NonSerialized]
    public static int[] gui_icon_spell_status = new int[gui_icon_spells_amount + 1];

    [NonSerialized]
    public static GameObject[] gui_icon_spell_mana_cost = new GameObject[gui_icon_spells_amount + 1];
    [NonSerialized]
    public static GameObject[] gui_icon_spell_mana_cost_text = new GameObject[gui_icon_spells_amount + 1];
    [NonSerialized]
    public static int[] gui_spell_1_value = new int[gui_icon_spells_amount + 1];
    [NonSerialized]
    public static int[] gui_spell_1_mana = new int[gui_icon_spells_amount + 1];
    [NonSerialized]
    public static int[] gui_spell_2_value = new int[gui_icon_spells_amount + 1];
    [NonSerialized]
    public static int[] gui_spell_2_mana = new int[gui_icon_spells_amount + 1];

    // Units_type
    [NonSerialized]
    public static int units_type_max = 219;
    [NonSerialized]
    public static string[] unit_type_h = new string[units_type_max + 1];
    [NonSerialized]
    public static string[] unit_type_name = new string[units_type_max + 1];
    [NonSerialized]
    public static string[] unit_type_description = new string[units_type_max + 1];
    [NonSerialized]
    public static string[] unit_type_property = new string[units_type_max + 1];
    [NonSerialized]
    public static int[] unit_type_attack = new int[units_type_max + 1];
    [NonSerialized]
    public static int[] unit_type_defense = new int[units_type_max + 1];
    [NonSerialized]
    public static int[] unit_type_life = new int[units_type_max + 1];
    [NonSerialized]
    public static float[] unit_type_speed = new float[units_type_max + 1];
    [NonSerialized]
    public static int[] unit_type_leadership = new int[units_type_max + 1];
    [NonSerialized]
    public static int[] unit_type_cooldown = new int[units_type_max + 1];
    [NonSerialized]
    public static float[] unit_type_grade_coefficient = new float[units_type_max + 1];
    [NonSerialized]
    public static string[] unit_type_size = new string[units_type_max + 1];
    [NonSerialized]
    public static string[] unit_type_armor = new string[units_type_max + 1];
    [NonSerialized]
    public static string[] unit_type_head_name = new string[units_type_max + 1];
    [NonSerialized]
    public static int[] unit_type_face_x = new int[units_type_max + 1];
    [NonSerialized]
    public static int[] unit_type_face_y = new int[units_type_max + 1];

    // Units
    [NonSerialized]
    public static int units_max = 3000;  
    [NonSerialized]
    public static int unit_1_lid;
    [NonSerialized]
    public static int unit_2_lid;
    [NonSerialized]
    public static GameObject[] unit_1 = new GameObject[units_max + 1];
    [NonSerialized]
    public static GameObject[] unit_2 = new GameObject[units_max + 1];
    [NonSerialized]
    public static int[] unit_1_attack = new int[units_max + 1];
    [NonSerialized]
    public static int[] unit_2_attack = new int[units_max + 1];
    [NonSerialized]
    public static int[] unit_1_magic_spell_enforce = new int[units_max + 1];
    [NonSerialized]
    public static int[] unit_1_magic_spell_id_damage = new int[units_max + 1];
    [NonSerialized]
    public static int[] unit_1_defense = new int[units_max + 1];
    [NonSerialized]
    public static int[] unit_2_defense = new int[units_max + 1];
    [NonSerialized]
    public static int[] unit_1_magic_spell_shield = new int[units_max + 1];
    [NonSerialized]
    public static int[] unit_1_life = new int[units_max + 1];
    [NonSerialized]
    public static int[] unit_2_life = new int[units_max + 1];
    [NonSerialized]
    public static float[] unit_1_speed = new float[units_max + 1];
    [NonSerialized]
    public static float[] unit_2_speed = new float[units_max + 1];
    [NonSerialized]
    public static int[] unit_1_magic_haste = new int[units_max + 1];
    [NonSerialized]
    public static int[] unit_1_defense_mod_h5_u = new int[units_max + 1];
    [NonSerialized]
    public static int[] unit_1_attack_mod_h6 = new int[units_max + 1];
    [NonSerialized]
    public static int[] unit_1_defense_mod_h7_u = new int[units_max + 1];
    [NonSerialized]
    public static int[] unit_1_attack_mod_o2 = new int[units_max + 1];
    [NonSerialized]
    public static int[] unit_1_life_mod_o2_u = new int[units_max + 1];
    [NonSerialized]
    public static int[] unit_1_attack_mod_o4 = new int[units_max + 1];
    [NonSerialized]
    public static int[] unit_1_attack_mod_o6_u = new int[units_max + 1];
    [NonSerialized]
    public static int[] unit_2_defense_mod_h5_u = new int[units_max + 1];
    [NonSerialized]
    public static int[] unit_2_attack_mod_h6 = new int[units_max + 1];
    [NonSerialized]
    public static int[] unit_2_defense_mod_h7_u = new int[units_max + 1];
    [NonSerialized]
    public static int[] unit_2_life_mod_o4_u = new int[units_max + 1];
    [NonSerialized]
    public static int[] unit_2_defense_mod_o7_u = new int[units_max + 1];
    [NonSerialized]
    public static Array unit_1_hchld = new Array();
    [NonSerialized]
    public static Array unit_2_hchld = new Array();
    [NonSerialized]
    public static int[] unit_1_status = new int[units_max + 1];
    [NonSerialized]
    public static int[] unit_2_status = new int[units_max + 1];
    [NonSerialized]
    public static int[] unit_1_ts = new int[units_max + 1];
    [NonSerialized]
    public static int[] unit_2_ts = new int[units_max + 1];
    [NonSerialized]
    public static int[] unit_1_line = new int[units_max + 1];
    [NonSerialized]
    public static int[] unit_2_line = new int[units_max + 1];
    [NonSerialized]
    public static string[] unit_1_race = new string[units_max + 1];
    [NonSerialized]
    public static string[] unit_2_race = new string[units_max + 1];
    [NonSerialized]
    public static int[] unit_1_lvl = new int[units_max + 1];
    [NonSerialized]
    public static int[] unit_1_race_id = new int[units_max + 1];
    [NonSerialized]
    public static int[] unit_2_lvl = new int[units_max + 1];
    [NonSerialized]
    public static int[] unit_2_race_id = new int[units_max + 1];
    [NonSerialized]
    public static GameObject[] unit_1_bar_unit_hp = new GameObject[units_max + 1];
    [NonSerialized]
    public static GameObject[] unit_2_bar_unit_hp = new GameObject[units_max + 1];
    [NonSerialized]
    public static int[] unit_1_stack_amount = new int[units_max + 1];
    [NonSerialized]
    public static int[] unit_1_stack_amount_memory = new int[units_max + 1];
    [NonSerialized]
    public static GameObject[] unit_1_stack_amount_text = new GameObject[units_max + 1];
    [NonSerialized]
    public static int[] unit_2_stack_amount = new int[units_max + 1];
    [NonSerialized]
    public static int[] unit_2_stack_amount_memory = new int[units_max + 1];
    [NonSerialized]
    public static GameObject[] unit_2_stack_amount_text = new GameObject[units_max + 1];
    [NonSerialized]
    public static int[] unit_1_zid = new int[units_max + 1];
    [NonSerialized]
    public static int[] unit_2_zid = new int[units_max + 1];
    [NonSerialized]
    public static int[] zid = new int[5];
    [NonSerialized]
    public static int zid_max = 198;
    [NonSerialized]
    public static GameObject[] unit_1_head = new GameObject[units_max + 1];
    [NonSerialized]
    public static string[] unit_1_head_name = new string[units_max + 1];
    [NonSerialized]
    public static GameObject[] unit_2_head = new GameObject[units_max + 1];
    [NonSerialized]
    public static string[] unit_2_head_name = new string[units_max + 1];

    // Blood
    [NonSerialized]
    public static int blood_lid;
    [NonSerialized]
    public static int blood_max = 90000;
    [NonSerialized]
    public static GameObject[] blood = new GameObject[blood_max + 1];
    [NonSerialized]
    public static int[] blood_status = new int[blood_max + 1];
    [NonSerialized]
    public static int[] blood_ts = new int[blood_max + 1];
    [NonSerialized]
    public static int[] blood_who = new int[blood_max + 1];
    [NonSerialized]
    public static int[] blood_unit_id = new int[blood_max + 1];

    // Spells
    [NonSerialized]
    public static float[] spell_type_value = new float[9 + 1];
    [NonSerialized]
    public static int[] spell_type_mana = new int[9 + 1];
    [NonSerialized]
    public static string[] spell_type_name = new string[9 + 1];
    [NonSerialized]
    public static string[] spell_type_description = new string[9 + 1];
    [NonSerialized]
    public static string[] spell_type_description_action = new string[9 + 1];

    // Spells
    [NonSerialized]
    public static int spell_1_lid;
    [NonSerialized]
    public static int spell_2_lid;
    [NonSerialized]
    public static int spell_1_unit_id;
    [NonSerialized]
    public static int spell_1_telekinesis_status;
    [NonSerialized]
    public static int spell_1_telekinesis_ts;
    [NonSerialized]
    public static int spells_max = 30000;
    [NonSerialized]
    public static GameObject[] spell_1 = new GameObject[spells_max + 1];
    [NonSerialized]
    public static GameObject[] spell_2 = new GameObject[spells_max + 1];
    [NonSerialized]
    public static int[] spell_1_status = new int[spells_max + 1];
    [NonSerialized]
    public static int[] spell_2_status = new int[spells_max + 1];
    [NonSerialized]
    public static int[] spell_1_type = new int[spells_max + 1];
    [NonSerialized]
    public static int[] spell_2_type = new int[spells_max + 1];
    [NonSerialized]
    public static int[] spell_1_unit_1_id = new int[spells_max + 1];
    [NonSerialized]
    public static int[] spell_2_unit_1_id = new int[spells_max + 1];
    [NonSerialized]
    public static int[] spell_1_unit_2_id = new int[spells_max + 1];
    [NonSerialized]
    public static int[] spell_2_unit_2_id = new int[spells_max + 1];
    [NonSerialized]
    public static int[] spell_1_ts = new int[spells_max + 1];
    [NonSerialized]
    public static int[] spell_2_ts = new int[spells_max + 1];
    [NonSerialized]
    public static int[] spell_1_y = new int[spells_max + 1];
    [NonSerialized]
    public static int[] spell_2_y = new int[spells_max + 1];
    [NonSerialized]
    public static int[] spell_1_ts_start = new int[spells_max + 1];
    [NonSerialized]
    public static int[] spell_2_ts_start = new int[spells_max + 1];
    [NonSerialized]
    public static int[] spell_1_gui_id = new int[spells_max + 1];
    [NonSerialized]
    public static int[] spell_2_gui_id = new int[spells_max + 1];
    [NonSerialized]
    public static int[] spell_1_line = new int[spells_max + 1];
    [NonSerialized]
    public static int[] spell_1_life = new int[spells_max + 1];
    [NonSerialized]
    public static string spell_1_who = string.Empty;

    // MENU
    [NonSerialized]
    public static GameObject nw_menu_shadow;
    [NonSerialized]
    public static GameObject nw_menu_back;
    [NonSerialized]
    public static string nw_menu_wherefrom = string.Empty;
    [NonSerialized]
    public static GameObject nw_menu_music_text;
    [NonSerialized]
    public static GameObject nw_menu_switcher_music;
    [NonSerialized]
    public static GameObject nw_menu_sound_text;
    [NonSerialized]
    public static GameObject nw_menu_switcher_sound;
    [NonSerialized]
    public static GameObject nw_menu_hints_text;
    [NonSerialized]
    public static GameObject nw_menu_switcher_hints;
    [NonSerialized]
    public static GameObject nw_menu_btn_retreat;
    [NonSerialized]
    public static int nw_menu_btn_retreat_status;
    [NonSerialized]
    public static GameObject nw_menu_btn_back;
    [NonSerialized]
    public static int nw_menu_btn_back_status;
    [NonSerialized]
    public static GameObject nw_menu_btn_cyclopedia;
    [NonSerialized]
    public static int nw_menu_btn_cyclopedia_status;
    [NonSerialized]
    public static GameObject nw_menu_btn_win;

    // NW_VICTORY
    [NonSerialized]
    public static GameObject nw_victory_shadow;
    [NonSerialized]
    public static GameObject nw_victory_back;
    [NonSerialized]
    public static GameObject nw_victory_btn_resume;
    [NonSerialized]
    public static int nw_victory_btn_resume_status;
    [NonSerialized]
    public static GameObject nw_victory_stars;
    [NonSerialized]
    public static GameObject nw_victory_victory_txt;
    [NonSerialized]
    public static GameObject nw_victory_time_spent_text;
    [NonSerialized]
    public static GameObject nw_victory_time_spent_value_text;
    [NonSerialized]
    public static GameObject nw_victory_units_killed_text;
    [NonSerialized]
    public static GameObject nw_victory_units_killed_value_text;
    [NonSerialized]
    public static GameObject nw_victory_units_lost_text;
    [NonSerialized]
    public static GameObject nw_victory_units_lost_value_text;
    [NonSerialized]
    public static GameObject nw_victory_gold_earned_text;
    [NonSerialized]
    public static GameObject nw_victory_gold_earned_value_text;
    [NonSerialized]
    public static GameObject nw_victory_exp_earned_text;
    [NonSerialized]
    public static GameObject nw_victory_exp_earned_value_text;
    [NonSerialized]
    public static int nw_victory_init_ts;
    [NonSerialized]
    public static int nw_victory_init_status;

    // NW_DEFEAT
    [NonSerialized]
    public static GameObject nw_defeat_shadow;
    [NonSerialized]
    public static GameObject nw_defeat_back;
    [NonSerialized]
    public static GameObject nw_defeat_btn_resume;
    [NonSerialized]
    public static int nw_defeat_btn_resume_status;
    [NonSerialized]
    public static GameObject nw_defeat_icon_skull;
    [NonSerialized]
    public static GameObject nw_defeat_defeat_txt;
    [NonSerialized]
    public static GameObject nw_defeat_time_spent_text;
    [NonSerialized]
    public static GameObject nw_defeat_time_spent_value_text;
    [NonSerialized]
    public static GameObject nw_defeat_units_killed_text;
    [NonSerialized]
    public static GameObject nw_defeat_units_killed_value_text;
    [NonSerialized]
    public static GameObject nw_defeat_units_lost_text;
    [NonSerialized]
    public static GameObject nw_defeat_units_lost_value_text;
    [NonSerialized]
    public static GameObject nw_defeat_gold_earned_text;
    [NonSerialized]
    public static GameObject nw_defeat_gold_earned_value_text;
    [NonSerialized]
    public static GameObject nw_defeat_exp_earned_text;
    [NonSerialized]
    public static GameObject nw_defeat_exp_earned_value_text;
    [NonSerialized]
    public static int nw_defeat_init_ts;
    [NonSerialized]
    public static int nw_defeat_init_status = 0;

    [NonSerialized]
    public static int gui_unit_selected;
    [NonSerialized]
    public static int gui_spell_selected;

    // FIGHT
    [NonSerialized]
    public static int text_dynamic_lid;
    [NonSerialized]
    public static int text_dynamic_max = 90000;
    [NonSerialized]
    public static GameObject[] text_dynamic = new GameObject[text_dynamic_max + 1];
    [NonSerialized]
    public static GameObject[] text_dynamic_shadow = new GameObject[text_dynamic_max + 1];
    [NonSerialized]
    public static int[] text_dynamic_ts = new int[text_dynamic_max + 1];
    [NonSerialized]
    public static string[] text_dynamic_what_string = new string[text_dynamic_max + 1];
    [NonSerialized]
    public static int[] text_dynamic_status = new int[text_dynamic_max + 1];
    [NonSerialized]
    public static GameObject fight_stage_text;
    [NonSerialized]
    public static GameObject fight_stage_info_text;
    [NonSerialized]
    public static GameObject fight_stage_info_text_shadow;
    [NonSerialized]
    public static int fight_unit_2_make_ts_min;
    [NonSerialized]
    public static int fight_unit_2_make_ts_max;
    [NonSerialized]
    public static int fight_units_killed;
    [NonSerialized]
    public static int fight_units_lost;
    [NonSerialized]
    public static int fight_level = 1;
    [NonSerialized]
    public static string fight_stage = string.Empty;
    [NonSerialized]
    public static string level_unit_h_name = string.Empty;
    [NonSerialized]
    public static string[] level_name = new string[300 + gm_fights + 1];
    [NonSerialized]
    public static string[] level_description = new string[300 + gm_fights + 1];
    [NonSerialized]
    public static int[] gui_uid_closed_levels = new int[gm_fights + 1];
    [NonSerialized]
    public static int[] uid_closed_levels = new int[gm_fights + 1];
    [NonSerialized]
    public static GameObject[] field_element = new GameObject[21];
    [NonSerialized]
    public static GameObject blood_window_full;
    [NonSerialized]
    public static int blood_window_full_status;
    [NonSerialized]
    public static int level_unit_id;
    [NonSerialized]
    public static int hero_1_id;
    [NonSerialized]
    public static int hero_1_hid;

    [NonSerialized]
    public static int hero_2_id;
    [NonSerialized]
    public static int hero_2_hid;
    [NonSerialized]
    public static int hero_1_attack;
    [NonSerialized]
    public static int hero_1_defense;
    [NonSerialized]
    public static int hero_1_life;
    [NonSerialized]
    public static int hero_1_power;
    [NonSerialized]
    public static int hero_2_attack;
    [NonSerialized]
    public static int hero_2_defense;
    [NonSerialized]
    public static int hero_2_life;
    [NonSerialized]
    public static int hero_2_power;
    [NonSerialized]
    public static int hero_1_hp;
    [NonSerialized]
    public static int hero_1_hp_max;
    [NonSerialized]
    public static float hero_1_leadership;
    [NonSerialized]
    public static float hero_1_leadership_max;
    [NonSerialized]
    public static float hero_1_leadership_increase;
    [NonSerialized]
    public static float hero_1_mana;
    [NonSerialized]
    public static float hero_1_mana_max;
    [NonSerialized]
    public static float hero_1_mana_increase;
    [NonSerialized]
    public static int hero_2_hp;
    [NonSerialized]
    public static int hero_2_hp_max;
    [NonSerialized]
    public static float hero_2_leadership;
    [NonSerialized]
    public static float hero_2_leadership_max;
    [NonSerialized]
    public static float hero_2_leadership_increase;
    [NonSerialized]
    public static float hero_2_mana;
    [NonSerialized]
    public static float hero_2_mana_max;
    [NonSerialized]
    public static float hero_2_mana_increase;
    [NonSerialized]
    public static int hero_1_gold;
    [NonSerialized]
    public static int wrk_hero_1_exp_memory;
    [NonSerialized]
    public static GameObject hero_1_blood;
    [NonSerialized]
    public static int hero_1_blood_status;
    [NonSerialized]
    public static int hero_1_blood_ts;
    [NonSerialized]
    public static GameObject hero_2_blood;
    [NonSerialized]
    public static int hero_2_blood_status;
    [NonSerialized]
    public static int hero_2_blood_ts;
    [NonSerialized]
    public static GameObject hero_1_head;
    [NonSerialized]
    public static int hero_1_face_x;
    [NonSerialized]
    public static int hero_1_face_y;
    [NonSerialized]
    public static GameObject hero_2_head;
    [NonSerialized]
    public static int hero_2_face_x;
    [NonSerialized]
    public static int hero_2_face_y;
    [NonSerialized]
    public static float hero_2_scale;
    [NonSerialized]
    public static int hero_2_spell_ts;
    [NonSerialized]
    public static string[] hero_type_class = new string[5];
    [NonSerialized]
    public static string[] hero_type_class_info = new string[5];
    [NonSerialized]
    public static string[] hero_type_description = new string[5];
    [NonSerialized]
    public static float[] unit_grade_coefficient_life = new float[20];
    [NonSerialized]
    public static int lvl_max = 50;
    [NonSerialized]
    public static int[] heroes_levels = new int[lvl_max + 1];
    [NonSerialized]
    public static string hero_1_head_name = string.Empty;
    [NonSerialized]
    public static string hero_2_head_name = string.Empty;
    [NonSerialized]
    public static int[] unit_type_attack_hero_upgrade = new int[units_type_max + 1];
    [NonSerialized]
    public static int[] unit_type_defense_hero_upgrade = new int[units_type_max + 1];
    [NonSerialized]
    public static int[] unit_type_life_hero_upgrade = new int[units_type_max + 1];
    [NonSerialized]
    public static int[] unit_type_hero_upgrade_amount = new int[units_type_max + 1];
    [NonSerialized]
    public static int[] unit_type_cooldown_hero_upgrade = new int[units_type_max + 1];
    [NonSerialized]
    public static string hero_2_who = string.Empty;
    [NonSerialized]
    public static int heroes_type_max = 202;
    [NonSerialized]
    public static string[] hero_type_head_name = new string[heroes_type_max + 1];
    [NonSerialized]
    public static int[] hero_type_face_x = new int[heroes_type_max + 1];
    [NonSerialized]
    public static int[] hero_type_face_y = new int[heroes_type_max + 1];
    [NonSerialized]
    public static string[] level_hero_2_who = new string[gm_fights + 1];
    [NonSerialized]
    public static int elite_incoming_status;
    [NonSerialized]
    public static int elite_status;
    [NonSerialized]
    public static int elite_fight_start_ts = 9;
    [NonSerialized]
    public static int elite_action_ts;
    [NonSerialized]
    public static int elite_roar_ts;
    [NonSerialized]
    public static int elite_bite_ts;
    [NonSerialized]
    public static int elite_leg_ts;
    [NonSerialized]
    public static int elite_gs_ts;
    [NonSerialized]
    public static int elite_gs_timer;
    [NonSerialized]
    public static int elite_magic_spell_id_damage;
    [NonSerialized]
    public static int elite_attack;
    [NonSerialized]
    public static int elite_attack_roar;
    [NonSerialized]
    public static int elite_attack_bite;
    [NonSerialized]
    public static int elite_attack_leg;
    [NonSerialized]
    public static int elite_attack_gs;

    // GLOBAL COORDINATES/SIZES
    [NonSerialized]
    public static int UNIT_WIDTH = 300;
    [NonSerialized]
    public static int UNIT_HEIGHT = 300;

    [NonSerialized]
    public static int START_LEFT = PX - UNIT_WIDTH / 2;
    [NonSerialized]
    public static int END_LEFT = PX + 70;
    [NonSerialized]
    public static int START_RIGHT = PX + SCREEN_WIDTH + UNIT_WIDTH / 2;
    [NonSerialized]
    public static int END_RIGHT = PX + SCREEN_WIDTH - 70;
    [NonSerialized]
    public static Array LINE_Y = new Array(new object[] { 0, PY + 150 - UNIT_WIDTH - 0, PY + 150 - UNIT_WIDTH - 110, PY + 150 - UNIT_WIDTH - 220, PY + 150 - UNIT_WIDTH - 330 });
    [NonSerialized]
    public static Array LINE_Z = new Array(new object[] { 0, 40000, 30000, 20000, 10000 });
    [NonSerialized]
    public static int UNIT_LAYERS = 50;
    [NonSerialized]
    public static int METR = 70;
    [NonSerialized]
    public static int UNIT_ATTACK_MELEE = (int)(1.2f * METR);
    [NonSerialized]
    public static int UNIT_ATTACK_RANGE = (int)(8f * METR);
    [NonSerialized]
    public static int UNIT_STACK_ADD = METR;
    [NonSerialized]
    public static int UNIT_STATS_FONT_SIZE = 200;
    [NonSerialized]
    public static int UNIT_Y = -50;
    [NonSerialized]
    public static int UNIT_Y_2 = -60;
    [NonSerialized]
    public static int UNIT_MAGIC_Y = -UNIT_WIDTH / 2;
    [NonSerialized]
    public static int SPELL_TELEKINESIS_MAX_X = (int)(6f * METR);
    [NonSerialized]
    public static string mouse_name_gui = string.Empty;
    [NonSerialized]
    public static string mouse_select_object_name = string.Empty;
    [NonSerialized]
    public static string mouse_select_object_unit_who = string.Empty;
    [NonSerialized]
    public static string mouse_name_unit = string.Empty;
    [NonSerialized]
    public static string mouse_name_unit_1 = string.Empty;
    [NonSerialized]
    public static string mouse_name_unit_2 = string.Empty;
    [NonSerialized]
    public static string mouse_nob = string.Empty;

    // Wariables Cursor // mutual
    [NonSerialized]
    public static int mouse_time_status;
    [NonSerialized]
    public static int mouse_time_omd;
    [NonSerialized]
    public static int mouse_time_omd_y;
    [NonSerialized]
    public static int mouse_select_object_status;
    [NonSerialized]
    public static int mouse_select_object_unit_id;
    [NonSerialized]
    public static int mouse_gui_icon_unit_id;
    [NonSerialized]
    public static int mouse_gui_icon_spell_id;
    [NonSerialized]
    public static string CURSOR_WHAT = string.Empty;

    // Sounds
    [NonSerialized]
    public static int snd_sound_max = 8;
    [NonSerialized]
    public static GameObject[] snd_sound = new GameObject[snd_sound_max + 1];
    [NonSerialized]
    public static int snd_sound_id = 1;
    [NonSerialized]
    public static GameObject snd_music;
    [NonSerialized]
    public static int snd_global_map_status;
    // END GLOBAL MAP

    // Prefabs
    [NonSerialized]
    public static Dictionary<string, GameObject> PRAR_ac = new Dictionary<string, GameObject>();
    [NonSerialized]
    public static Dictionary<string, GameObject> PRAR_fight = new Dictionary<string, GameObject>();
    [NonSerialized]
    public static Dictionary<string, GameObject> PRAR_gm = new Dictionary<string, GameObject>();
    [NonSerialized]
    public static Dictionary<string, GameObject> PRAR_main = new Dictionary<string, GameObject>();
    [NonSerialized]
    public static Dictionary<string, GameObject> PRAR_nw = new Dictionary<string, GameObject>();
    [NonSerialized]
    public static Dictionary<string, GameObject> PRAR_sm = new Dictionary<string, GameObject>();
    /// <summary>
    /// The clip and volume dictionaries are separate. A key added to one is not added to the other,
    /// so a clip can exist without a volume entry.
    /// </summary>
    [NonSerialized]
    public static Dictionary<string, AudioClip> PRAR_sound = new Dictionary<string, AudioClip>();
    [NonSerialized]
    public static Dictionary<string, float> PRAR_sound_volume = new Dictionary<string, float>();
    [NonSerialized]
    public static Dictionary<string, GameObject> PRAR_spells = new Dictionary<string, GameObject>();
    [NonSerialized]
    public static Dictionary<string, GameObject> PRAR_tt = new Dictionary<string, GameObject>();
    [NonSerialized]
    public static Dictionary<string, GameObject> PRAR_end = new Dictionary<string, GameObject>();

    //Languages
    [NonSerialized]
    public static string sm_skip_text_lang = string.Empty;
    [NonSerialized]
    public static string sm_empty_slot_text_lang = string.Empty;

    [NonSerialized]
    public static string ac_main_text_lang = string.Empty;
    [NonSerialized]
    public static string ac_choose_main_text_lang = string.Empty;
    [NonSerialized]
    public static string ac_finish_main_text_lang = string.Empty;

    [NonSerialized]
    public static string[] ac_difficulty_text_lang = new string[3];
    [NonSerialized]
    public static string ac_noname_text_lang = string.Empty;

    [NonSerialized]
    public static string nw_menu_music_text_lang = string.Empty;
    [NonSerialized]
    public static string nw_menu_sound_text_lang = string.Empty;
    [NonSerialized]
    public static string nw_menu_hints_text_lang = string.Empty;
    [NonSerialized]
    public static string fight_stage_text_lang = string.Empty;
    [NonSerialized]
    public static string fight_stage_info_text_lang = string.Empty;
    [NonSerialized]
    public static string nw_v_d_time_spent_text_lang = string.Empty;
    [NonSerialized]
    public static string nw_v_d_units_killed_text_lang = string.Empty;
    [NonSerialized]
    public static string nw_v_d_units_lost_text_lang = string.Empty;
    [NonSerialized]
    public static string nw_v_d_gold_earned_text_lang = string.Empty;
    [NonSerialized]
    public static string nw_v_d_exp_earned_text_lang = string.Empty;
    [NonSerialized]
    public static string nw_hero_lvl_up_attack_text_lang = string.Empty;
    [NonSerialized]
    public static string nw_hero_lvl_up_defense_text_lang = string.Empty;
    [NonSerialized]
    public static string nw_hero_lvl_up_leadership_text_lang = string.Empty;
    [NonSerialized]
    public static string nw_hero_lvl_up_life_text_lang = string.Empty;
    [NonSerialized]
    public static string nw_hero_lvl_up_power_text_lang = string.Empty;
    [NonSerialized]
    public static string nw_hero_lvl_up_mana_text_lang = string.Empty;
    [NonSerialized]
    public static string bonus_text_lang = string.Empty;
    [NonSerialized]
    public static string level_text_lang = string.Empty;
    [NonSerialized]
    public static string sec_text_lang = string.Empty;
    [NonSerialized]
    public static string leadership_text_lang = string.Empty;

    [NonSerialized]
    public static string main_back_text_lang = string.Empty;

    [NonSerialized]
    public static string ac_next_text_lang = string.Empty;
    [NonSerialized]
    public static string ac_done_text_lang = string.Empty;
    [NonSerialized]
    public static string ac_select_text_lang = string.Empty;

    [NonSerialized]
    public static string gm_commander_text_lang = string.Empty;
    [NonSerialized]
    public static string gm_army_text_lang = string.Empty;
    [NonSerialized]
    public static string gm_cyclopedia_text_lang = string.Empty;
    [NonSerialized]
    public static string gm_shop_text_lang = string.Empty;
    [NonSerialized]
    public static string gm_menu_text_lang = string.Empty;
    [NonSerialized]
    public static string gm_settings_text_lang = string.Empty;

    [NonSerialized]
    public static string nw_tb_to_battle_text_lang = string.Empty;
    [NonSerialized]
    public static string nw_tb_units_text_lang = string.Empty;
    [NonSerialized]
    public static string nw_tb_spells_text_lang = string.Empty;

    [NonSerialized]
    public static string nw_upgrade_text_lang = string.Empty;
    [NonSerialized]
    public static string nw_choose_text_lang = string.Empty;

    [NonSerialized]
    public static string nw_cyclopedia_humans_text_lang = string.Empty;
    [NonSerialized]
    public static string nw_cyclopedia_orcs_text_lang = string.Empty;
    [NonSerialized]
    public static string nw_cyclopedia_magic_text_lang = string.Empty;
    [NonSerialized]
    public static string nw_normal_text_lang = string.Empty;
    [NonSerialized]
    public static string nw_elite_text_lang = string.Empty;
    [NonSerialized]
    public static string nw_cyclopedia_humans_army_text_lang = string.Empty;
    [NonSerialized]
    public static string nw_cyclopedia_orcs_army_text_lang = string.Empty;
    [NonSerialized]
    public static string nw_cyclopedia_spells_text_lang = string.Empty;

    [NonSerialized]
    public static string nw_unit_upgrade_cancel_text_lang = string.Empty;
    [NonSerialized]
    public static string nw_unit_upgrade_agree_text_lang = string.Empty;

    [NonSerialized]
    public static string nw_hero_lvl_up_lvl_up_text_lang = string.Empty;

    [NonSerialized]
    public static string nw_tt_next_text_lang = string.Empty;

    [NonSerialized]
    public static string nw_victory_text_lang = string.Empty;
    [NonSerialized]
    public static string nw_defeat_text_lang = string.Empty;

    [NonSerialized]
    public static string nw_menu_retreat_text_lang = string.Empty;

    [NonSerialized]
    public static string end_text_lang = string.Empty;
    [NonSerialized]
    public static string end_menu_text_lang = string.Empty;

    [NonSerialized]
    public static string nw_shop_buy_text_lang = string.Empty;
    [NonSerialized]
    public static string nw_shop_small_set_text_lang = string.Empty;
    [NonSerialized]
    public static string nw_shop_average_set_text_lang = string.Empty;
    [NonSerialized]
    public static string nw_shop_large_set_text_lang = string.Empty;

    [NonSerialized]
    public static string nw_tb_bot_line_units_main_text_lang = string.Empty;
    [NonSerialized]
    public static string nw_tb_bot_line_spells_main_text_lang = string.Empty;
    [NonSerialized]
    public static string nw_credits_main_text_lang = string.Empty;
    [NonSerialized]
    public static string nw_credits_team_text_lang = string.Empty;
    [NonSerialized]
    public static string nw_credits_other_text_lang = string.Empty;
    [NonSerialized]
    public static string nw_credits_distributor_text_lang = string.Empty;

    [NonSerialized]
    public static int developers_amount = 7;
    [NonSerialized]
    public static GameObject[] nw_credits_developer_text = new GameObject[developers_amount + 1];
    [NonSerialized]
    public static string[] nw_credits_developer_text_lang = new string[developers_amount + 1];
    [NonSerialized]
    public static GameObject[] nw_credits_developer_name_text = new GameObject[developers_amount + 1];
    [NonSerialized]
    public static string[] nw_credits_developer_name_text_lang = new string[developers_amount + 1];

    // Language texts
    [NonSerialized]
    public static GameObject main_back_text;
    [NonSerialized]
    public static GameObject ac_next_text;
    [NonSerialized]
    public static GameObject ac_done_text;
    [NonSerialized]
    public static GameObject gm_commander_text;
    [NonSerialized]
    public static GameObject gm_army_text;
    [NonSerialized]
    public static GameObject gm_cyclopedia_text;
    [NonSerialized]
    public static GameObject gm_shop_text;
    [NonSerialized]
    public static GameObject gm_menu_text;
    [NonSerialized]
    public static GameObject gm_settings_text;
    [NonSerialized]
    public static GameObject nw_tb_to_battle_text;
    [NonSerialized]
    public static GameObject nw_tb_units_text;
    [NonSerialized]
    public static GameObject nw_tb_spells_text;
    [NonSerialized]
    public static GameObject nw_upgrade_text;
    [NonSerialized]
    public static GameObject nw_choose_text;
    [NonSerialized]
    public static GameObject nw_cyclopedia_humans_text;
    [NonSerialized]
    public static GameObject nw_cyclopedia_orcs_text;
    [NonSerialized]
    public static GameObject nw_cyclopedia_magic_text;
    [NonSerialized]
    public static GameObject nw_cyclopedia_normal_elite_text;
    [NonSerialized]
    public static GameObject nw_cyclopedia_humans_army_text;
    [NonSerialized]
    public static GameObject nw_cyclopedia_orcs_army_text;
    [NonSerialized]
    public static GameObject nw_cyclopedia_spells_text;
    [NonSerialized]
    public static GameObject nw_unit_upgrade_cancel_text;
    [NonSerialized]
    public static GameObject nw_unit_upgrade_agree_text;
    [NonSerialized]
    public static GameObject nw_hero_lvl_up_lvl_up_text;
    [NonSerialized]
    public static GameObject nw_tt_next_text;
    [NonSerialized]
    public static GameObject nw_victory_text;
    [NonSerialized]
    public static GameObject nw_defeat_text;
    [NonSerialized]
    public static GameObject nw_menu_retreat_text;
    [NonSerialized]
    public static GameObject end_text;
    [NonSerialized]
    public static GameObject end_menu_text;
    [NonSerialized]
    public static GameObject nw_shop_small_set_text;
    [NonSerialized]
    public static GameObject nw_shop_average_set_text;
    [NonSerialized]
    public static GameObject nw_shop_large_set_text;
    [NonSerialized]
    public static GameObject nw_tb_bot_line_units_main_text;
    [NonSerialized]
    public static GameObject nw_tb_bot_line_spells_main_text;

    // CREDITS / END
    [NonSerialized]
    public static GameObject nw_credits_shadow;
    [NonSerialized]
    public static GameObject nw_credits_btn_back;
    [NonSerialized]
    public static int nw_credits_btn_back_status;
    [NonSerialized]
    public static GameObject nw_credits_main_text;
    [NonSerialized]
    public static GameObject nw_credits_team_text;
    [NonSerialized]
    public static GameObject nw_credits_team_site_text;
    [NonSerialized]
    public static GameObject nw_credits_other_text;
    [NonSerialized]
    public static GameObject nw_credits_distributor_text;
    [NonSerialized]
    public static GameObject nw_credits_distributor_site_text;
    [NonSerialized]
    public static GameObject end_background;
    [NonSerialized]
    public static GameObject end_back;
    [NonSerialized]
    public static GameObject end_btn_menu;
    [NonSerialized]
    public static int end_btn_menu_status;

    //Scripts
    [NonSerialized]
    public static string SV_hero_1_name = string.Empty;

    [NonSerialized]
    public static int unit_lvl_h_max_open = 1;
    [NonSerialized]
    public static int unit_lvl_o_max_open = 1;
    [NonSerialized]
    public static int spell_number_max_open = 1;
    [NonSerialized]
    public static int wrk_cost;
    [NonSerialized]
    public static int wrk_cost_full;
    [NonSerialized]
    public static int wrk_amount;
    [NonSerialized]
    public static int wrk_gui_uid_closed;

    // Scripts BD
    [NonSerialized]
    public static string[] bd_tutorial_text = new string[1001 + 1];

    // LANGUAGES
    [NonSerialized]
    public static GameObject nw_languages_shadow;
    [NonSerialized]
    public static GameObject[] nw_languages_btn_language = new GameObject[2 + 1];


    /* ==================== GLOBAL FUNCTIONS ==================== */
    public virtual void Main()
    {
    }
}
