/// <summary>
/// Keeps player accounts in Unity PlayerPrefs by copying fields of the static vars class to and
/// from string keys. accounts_load settles the interface language and fills a four-slot summary of
/// name, hero id and difficulty. account_save writes the full state of slot vars.account_id,
/// account_load reads the same keys back for a given slot, and account_delete removes them.
/// Per-slot keys end in "[slot]", and per-item keys end in "[index][slot]". A few settings keys
/// carry no slot suffix and are shared by every slot. The unit-upgrade keys also depend on
/// vars.hero_1_race_id at the moment of the call, so that value must match the slot being handled.
/// </summary>
[System.Serializable]
public class save : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Fills the account-selection data for slots 1 to 4 and settles the language first. Only name,
    /// hero id and difficulty are read here; the rest of a slot comes in through account_load. A
    /// slot that was never saved, or was deleted, reads back as an empty name and zeros, because
    /// those are the PlayerPrefs defaults for missing keys.
    /// </summary>
    public static void accounts_load()
    {
        int a = 0;
        // GetString returns an empty string when the key has never been written, so on a first run
        // vars.LANG is empty at this point.
        vars.LANG = UnityEngine.PlayerPrefs.GetString("SV_LANG");
        // A missing or blank language setting falls back to "ENG".
        if (vars.LANG == string.Empty) vars.LANG = "ENG";
        // Writes the value back straight away, so a first run stores the "ENG" default and later
        // runs read the same value. A stored non-empty value is simply written back unchanged.
        UnityEngine.PlayerPrefs.SetString("SV_LANG", vars.LANG);
        // These two calls run only after vars.LANG has been settled and stored.
        bd.bd_update();
        bd_lang.bd_lang_texts();
        // The slot index starts at 1, so index 0 of the three summary arrays is never written
        // here. Each array must accept index 4.
        a = 1;
        // RuntimeServices.op_Addition joins the string and the boxed int, so for a = 1 the key is
        // "SV_hero_1_name[1]". This is the same key that account_save writes when vars.account_id
        // is 1.
        vars.account_name[a] = UnityEngine.PlayerPrefs.GetString(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_name[", (object)(System.Object)a), "]"));
        // A missing key gives 0 from GetInt. A zero hero id is therefore what an unused slot
        // shows.
        vars.account_hero_id[a] = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_id[", (object)(System.Object)a), "]"));
        // The difficulty comes from the same per-slot key that account_save and account_load use,
        // for example "SV_DIFFICULTY[1]".
        vars.account_DIFFICULTY[a] = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_DIFFICULTY[", (object)(System.Object)a), "]"));
        // The four slots are handled one after another without a loop. Adding a fifth slot means
        // repeating this three-line block and making sure the arrays can take the new index.
        a = 2;
        vars.account_name[a] = UnityEngine.PlayerPrefs.GetString(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_name[", (object)(System.Object)a), "]"));
        vars.account_hero_id[a] = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_id[", (object)(System.Object)a), "]"));
        vars.account_DIFFICULTY[a] = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_DIFFICULTY[", (object)(System.Object)a), "]"));
        // Slot 3 uses keys such as "SV_hero_1_name[3]".
        a = 3;
        vars.account_name[a] = UnityEngine.PlayerPrefs.GetString(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_name[", (object)(System.Object)a), "]"));
        vars.account_hero_id[a] = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_id[", (object)(System.Object)a), "]"));
        vars.account_DIFFICULTY[a] = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_DIFFICULTY[", (object)(System.Object)a), "]"));
        // Slot 4 is the last slot read. Its keys end in "[4]".
        a = 4;
        vars.account_name[a] = UnityEngine.PlayerPrefs.GetString(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_name[", (object)(System.Object)a), "]"));
        vars.account_hero_id[a] = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_id[", (object)(System.Object)a), "]"));
        vars.account_DIFFICULTY[a] = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_DIFFICULTY[", (object)(System.Object)a), "]"));
    }
    /// <summary>
    /// Writes the whole current game state into the slot named by vars.account_id. The keys and
    /// their order match account_load and account_delete one for one, so a field added here must
    /// also be added to both of them, or it will not load back and will survive a delete.
    /// PlayerPrefs.Set* overwrites any earlier value under the same key.
    /// </summary>
    public static void account_save()
    {
        int a = 0;
        int b = 0;
        // The key suffix comes from vars.account_id, not from a parameter, so that value must
        // already name the target slot. With account_id 2 the key is "SV_hero_1_name[2]".
        UnityEngine.PlayerPrefs.SetString(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_name[", (object)(System.Object)vars.account_id), "]"), vars.hero_1_name);
        UnityEngine.PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_id[", (object)(System.Object)vars.account_id), "]"), vars.hero_1_id);
        UnityEngine.PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_DIFFICULTY[", (object)(System.Object)vars.account_id), "]"), vars.DIFFICULTY);
        // Gold, level, maximum hp and experience are stored as ints, and account_load reads them
        // back with GetInt under the same keys.
        UnityEngine.PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_gold[", (object)(System.Object)vars.account_id), "]"), vars.hero_1_gold);
        UnityEngine.PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_lvl[", (object)(System.Object)vars.account_id), "]"), vars.hero_1_lvl);
        UnityEngine.PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_hp_max[", (object)(System.Object)vars.account_id), "]"), vars.hero_1_hp_max);
        UnityEngine.PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_exp[", (object)(System.Object)vars.account_id), "]"), vars.hero_1_exp);
        // The two wrk_ experience values and the level-up status are saved next to hero_1_exp and
        // restored in the same order by account_load.
        UnityEngine.PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_wrk_hero_1_exp[", (object)(System.Object)vars.account_id), "]"), vars.wrk_hero_1_exp);
        UnityEngine.PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_wrk_hero_1_exp_memory[", (object)(System.Object)vars.account_id), "]"), vars.wrk_hero_1_exp_memory);
        UnityEngine.PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_nw_hero_lvl_up_make_status[", (object)(System.Object)vars.account_id), "]"), vars.nw_hero_lvl_up_make_status);
        UnityEngine.PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_attack[", (object)(System.Object)vars.account_id), "]"), vars.hero_1_attack);
        UnityEngine.PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_defense[", (object)(System.Object)vars.account_id), "]"), vars.hero_1_defense);
        // The cast stores an int, and account_load reads it back with GetInt, so any fractional
        // part of the leadership maximum is not kept.
        UnityEngine.PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_leadership_max[", (object)(System.Object)vars.account_id), "]"), (int)vars.hero_1_leadership_max);
        // The leadership increase is stored with SetFloat and read back with GetFloat, so it keeps
        // its fraction.
        UnityEngine.PlayerPrefs.SetFloat(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_leadership_increase[", (object)(System.Object)vars.account_id), "]"), vars.hero_1_leadership_increase);
        UnityEngine.PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_life[", (object)(System.Object)vars.account_id), "]"), vars.hero_1_life);
        UnityEngine.PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_power[", (object)(System.Object)vars.account_id), "]"), vars.hero_1_power);
        // The mana maximum is cast to int like the leadership maximum, and any fraction is dropped
        // the same way.
        UnityEngine.PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_mana_max[", (object)(System.Object)vars.account_id), "]"), (int)vars.hero_1_mana_max);
        // The mana increase keeps its fraction because it goes through SetFloat and GetFloat.
        UnityEngine.PlayerPrefs.SetFloat(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_mana_increase[", (object)(System.Object)vars.account_id), "]"), vars.hero_1_mana_increase);
        // Walks unit indices 1 to 19 within the hero's race. For each one it saves five upgrade
        // values.
        a = 1;
        for (; a <= 19; a++)
        {
            // Index 10 is skipped, so each race has 18 saved unit entries.
            if (a != 10)
            {
                // Builds the array index from race and unit number. For race 2 and a = 3 the
                // result is b = 203, and the indices run 201 to 209 and 211 to 219. Each upgrade
                // array must accept indices up to race * 100 + 19.
                b = vars.hero_1_race_id * 100 + a;
                // Keys take the form "name[b][slot]". For b = 203 and account_id 1 this gives
                // "SV_unit_type_attack_hero_upgrade[203][1]". Because b depends on hero_1_race_id,
                // a different race id writes to different keys.
                UnityEngine.PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_unit_type_attack_hero_upgrade[", (object)(System.Object)b), "]["), (object)(System.Object)vars.account_id), "]"), vars.unit_type_attack_hero_upgrade[b]);
                UnityEngine.PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_unit_type_defense_hero_upgrade[", (object)(System.Object)b), "]["), (object)(System.Object)vars.account_id), "]"), vars.unit_type_defense_hero_upgrade[b]);
                UnityEngine.PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_unit_type_life_hero_upgrade[", (object)(System.Object)b), "]["), (object)(System.Object)vars.account_id), "]"), vars.unit_type_life_hero_upgrade[b]);
                // The amount and cooldown values for the same b are saved next to attack, defense
                // and life.
                UnityEngine.PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_unit_type_hero_upgrade_amount[", (object)(System.Object)b), "]["), (object)(System.Object)vars.account_id), "]"), vars.unit_type_hero_upgrade_amount[b]);
                UnityEngine.PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_unit_type_cooldown_hero_upgrade[", (object)(System.Object)b), "]["), (object)(System.Object)vars.account_id), "]"), vars.unit_type_cooldown_hero_upgrade[b]);
            }
        }
        // Saves one id and one status for each unit icon, from 1 up to vars.gui_icon_units_amount.
        a = 1;
        // If gui_icon_units_amount is 0 or less, no unit icon keys are written. If it is larger
        // than the array length minus one, the indexing goes past the end of the array.
        for (; a <= vars.gui_icon_units_amount; a++)
        {
            // Item keys put the icon index first and the slot second. With a = 5 and account_id 1
            // the key is "SV_gui_uid[5][1]".
            UnityEngine.PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_gui_uid[", (object)(System.Object)a), "]["), (object)(System.Object)vars.account_id), "]"), vars.gui_uid[a]);
            UnityEngine.PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_gui_icon_unit_status[", (object)(System.Object)a), "]["), (object)(System.Object)vars.account_id), "]"), vars.gui_icon_unit_status[a]);
        }
        // The army row has a fixed length of 9, indices 1 to 9, and does not depend on the unit
        // icon count.
        a = 1;
        for (; a <= 9; a++)
        {
            // Saves the unit id and status for each of the 9 army positions, with keys such as
            // "SV_nw_army_uid[9][slot]".
            UnityEngine.PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_nw_army_uid[", (object)(System.Object)a), "]["), (object)(System.Object)vars.account_id), "]"), vars.nw_army_uid[a]);
            UnityEngine.PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_nw_army_icon_unit_status[", (object)(System.Object)a), "]["), (object)(System.Object)vars.account_id), "]"), vars.nw_army_icon_unit_status[a]);
        }
        // Saves one id and one status for each spell icon, from 1 up to
        // vars.gui_icon_spells_amount. A count of 0 or less writes nothing.
        a = 1;
        for (; a <= vars.gui_icon_spells_amount; a++)
        {
            // With a = 2 and account_id 3 the key is "SV_gui_sid[2][3]".
            UnityEngine.PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_gui_sid[", (object)(System.Object)a), "]["), (object)(System.Object)vars.account_id), "]"), vars.gui_sid[a]);
            UnityEngine.PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_gui_icon_spell_status[", (object)(System.Object)a), "]["), (object)(System.Object)vars.account_id), "]"), vars.gui_icon_spell_status[a]);
        }
        // The spell row has a fixed length of 9. Only a status value is kept for each position.
        a = 1;
        for (; a <= 9; a++)
        {
            // Keys such as "SV_nw_spells_icon_spell_status[1][slot]" are read back by account_load
            // in the same loop shape.
            UnityEngine.PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_nw_spells_icon_spell_status[", (object)(System.Object)a), "]["), (object)(System.Object)vars.account_id), "]"), vars.nw_spells_icon_spell_status[a]);
        }
        // The selected fight is one value per slot, stored outside the fight loop that follows.
        UnityEngine.PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_gm_circle_fight_select[", (object)(System.Object)vars.account_id), "]"), vars.gm_circle_fight_select);
        // Saves a stage and a value for each fight from 1 to vars.gm_fights. This count must be
        // the same at save, load and delete time, or some entries are read as 0 or left behind.
        a = 1;
        for (; a <= vars.gm_fights; a++)
        {
            // With a = 4 and account_id 1 the key is "SV_gm_circle_fight_stage[4][1]".
            UnityEngine.PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_gm_circle_fight_stage[", (object)(System.Object)a), "]["), (object)(System.Object)vars.account_id), "]"), vars.gm_circle_fight_stage[a]);
            UnityEngine.PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_gm_circle_fight_value[", (object)(System.Object)a), "]["), (object)(System.Object)vars.account_id), "]"), vars.gm_circle_fight_value[a]);
        }
        // From here on the keys have no slot suffix, so these settings are shared by all slots.
        // Saving any slot overwrites them.
        UnityEngine.PlayerPrefs.SetInt("SV_MUSIC_STATUS", vars.MUSIC_STATUS);
        UnityEngine.PlayerPrefs.SetInt("SV_SOUND_STATUS", vars.SOUND_STATUS);
        UnityEngine.PlayerPrefs.SetInt("SV_HINTS_STATUS", vars.HINTS_STATUS);
        // The two TT values are global keys like the audio and hints settings, and account_load
        // reads them back.
        UnityEngine.PlayerPrefs.SetInt("SV_TT_ID_STAGE", vars.TT_id_stage);
        UnityEngine.PlayerPrefs.SetInt("SV_TT_ID_NUMBER", vars.TT_id_number);
        // The three "max open" values are written under global keys with no slot suffix. Their
        // readers lie outside this class.
        UnityEngine.PlayerPrefs.SetInt("SV_UNIT_LVL_H_MAX_OPEN", vars.unit_lvl_h_max_open);
        UnityEngine.PlayerPrefs.SetInt("SV_UNIT_LVL_O_MAX_OPEN", vars.unit_lvl_o_max_open);
        UnityEngine.PlayerPrefs.SetInt("SV_SPELL_NUMBER_MAX_OPEN", vars.spell_number_max_open);
    }
    /// <summary>
    /// Copies slot id from PlayerPrefs into vars, using the same keys that account_save wrote for
    /// that id. A key that was never written comes back as 0, 0.0 or an empty string. Loading an
    /// empty slot therefore sets the hero fields to those defaults rather than failing.
    /// </summary>
    public static void account_load(int id)
    {
        int a = 0;
        int b = 0;
        // The id parameter picks the slot, so this can load any slot no matter what
        // vars.account_id holds. With id 2 the key is "SV_hero_1_name[2]".
        vars.hero_1_name = UnityEngine.PlayerPrefs.GetString(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_name[", (object)(System.Object)id), "]"));
        vars.hero_1_id = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_id[", (object)(System.Object)id), "]"));
        // Difficulty is restored here as well as in the accounts_load summary, and both read the
        // same key.
        vars.DIFFICULTY = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_DIFFICULTY[", (object)(System.Object)id), "]"));
        vars.hero_1_gold = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_gold[", (object)(System.Object)id), "]"));
        vars.hero_1_lvl = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_lvl[", (object)(System.Object)id), "]"));
        vars.hero_1_hp_max = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_hp_max[", (object)(System.Object)id), "]"));
        vars.hero_1_exp = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_exp[", (object)(System.Object)id), "]"));
        vars.wrk_hero_1_exp = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_wrk_hero_1_exp[", (object)(System.Object)id), "]"));
        vars.wrk_hero_1_exp_memory = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_wrk_hero_1_exp_memory[", (object)(System.Object)id), "]"));
        // The level-up status is restored along with the two wrk_ experience values, using the
        // keys account_save wrote.
        vars.nw_hero_lvl_up_make_status = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_nw_hero_lvl_up_make_status[", (object)(System.Object)id), "]"));
        vars.hero_1_attack = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_attack[", (object)(System.Object)id), "]"));
        vars.hero_1_defense = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_defense[", (object)(System.Object)id), "]"));
        // The leadership maximum was stored as an int, so it is read back with GetInt.
        vars.hero_1_leadership_max = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_leadership_max[", (object)(System.Object)id), "]"));
        // The leadership increase is read with GetFloat, which matches the SetFloat used in
        // account_save.
        vars.hero_1_leadership_increase = UnityEngine.PlayerPrefs.GetFloat(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_leadership_increase[", (object)(System.Object)id), "]"));
        vars.hero_1_life = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_life[", (object)(System.Object)id), "]"));
        vars.hero_1_power = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_power[", (object)(System.Object)id), "]"));
        // The mana maximum is read with GetInt and the mana increase with GetFloat, the same
        // pairing that was used when saving.
        vars.hero_1_mana_max = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_mana_max[", (object)(System.Object)id), "]"));
        vars.hero_1_mana_increase = UnityEngine.PlayerPrefs.GetFloat(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_mana_increase[", (object)(System.Object)id), "]"));
        // The unit-upgrade loop uses the same 1 to 19 range as account_save, with index 10
        // skipped.
        a = 1;
        for (; a <= 19; a++)
        {
            // Index 10 is skipped here as it is when saving, so 18 entries are read per race.
            if (a != 10)
            {
                // b uses vars.hero_1_race_id as it stands when this runs. The race id must already
                // match slot id, or keys for another race are read and come back as 0. For
                // example, race 1 reads b = 101 to 119, and race 3 reads 301 to 319.
                b = vars.hero_1_race_id * 100 + a;
                // For b = 101 and id 2 this reads "SV_unit_type_attack_hero_upgrade[101][2]".
                vars.unit_type_attack_hero_upgrade[b] = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_unit_type_attack_hero_upgrade[", (object)(System.Object)b), "]["), (object)(System.Object)id), "]"));
                vars.unit_type_defense_hero_upgrade[b] = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_unit_type_defense_hero_upgrade[", (object)(System.Object)b), "]["), (object)(System.Object)id), "]"));
                vars.unit_type_life_hero_upgrade[b] = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_unit_type_life_hero_upgrade[", (object)(System.Object)b), "]["), (object)(System.Object)id), "]"));
                vars.unit_type_hero_upgrade_amount[b] = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_unit_type_hero_upgrade_amount[", (object)(System.Object)b), "]["), (object)(System.Object)id), "]"));
                vars.unit_type_cooldown_hero_upgrade[b] = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_unit_type_cooldown_hero_upgrade[", (object)(System.Object)b), "]["), (object)(System.Object)id), "]"));
            }
        }
        // The unit icon count comes from vars at call time. It must equal the count used when the
        // slot was saved, or any extra icons get 0.
        a = 1;
        for (; a <= vars.gui_icon_units_amount; a++)
        {
            vars.gui_uid[a] = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_gui_uid[", (object)(System.Object)a), "]["), (object)(System.Object)id), "]"));
            vars.gui_icon_unit_status[a] = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_gui_icon_unit_status[", (object)(System.Object)a), "]["), (object)(System.Object)id), "]"));
        }
        // The army row is read back in full, all 9 positions, whatever was saved.
        a = 1;
        for (; a <= 9; a++)
        {
            vars.nw_army_uid[a] = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_nw_army_uid[", (object)(System.Object)a), "]["), (object)(System.Object)id), "]"));
            vars.nw_army_icon_unit_status[a] = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_nw_army_icon_unit_status[", (object)(System.Object)a), "]["), (object)(System.Object)id), "]"));
        }
        // Spell icons are read from 1 up to vars.gui_icon_spells_amount, mirroring the save loop.
        a = 1;
        for (; a <= vars.gui_icon_spells_amount; a++)
        {
            vars.gui_sid[a] = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_gui_sid[", (object)(System.Object)a), "]["), (object)(System.Object)id), "]"));
            vars.gui_icon_spell_status[a] = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_gui_icon_spell_status[", (object)(System.Object)a), "]["), (object)(System.Object)id), "]"));
        }
        // The 9 spell-row statuses are read back with keys of the form
        // "SV_nw_spells_icon_spell_status[a][id]".
        a = 1;
        for (; a <= 9; a++)
        {
            vars.nw_spells_icon_spell_status[a] = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_nw_spells_icon_spell_status[", (object)(System.Object)a), "]["), (object)(System.Object)id), "]"));
        }
        // The selected fight is restored before the per-fight stages and values.
        vars.gm_circle_fight_select = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_gm_circle_fight_select[", (object)(System.Object)id), "]"));
        // The fight loop depends on vars.gm_fights. A count of 0 or less reads nothing.
        a = 1;
        for (; a <= vars.gm_fights; a++)
        {
            vars.gm_circle_fight_stage[a] = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_gm_circle_fight_stage[", (object)(System.Object)a), "]["), (object)(System.Object)id), "]"));
            vars.gm_circle_fight_value[a] = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_gm_circle_fight_value[", (object)(System.Object)a), "]["), (object)(System.Object)id), "]"));
        }
        // These five reads use global keys and do not depend on id, so every slot loads the same
        // audio, hints and TT settings.
        vars.MUSIC_STATUS = UnityEngine.PlayerPrefs.GetInt("SV_MUSIC_STATUS");
        vars.SOUND_STATUS = UnityEngine.PlayerPrefs.GetInt("SV_SOUND_STATUS");
        vars.HINTS_STATUS = UnityEngine.PlayerPrefs.GetInt("SV_HINTS_STATUS");
        // The TT stage and number are global like the audio settings and are restored whichever
        // slot is loaded.
        vars.TT_id_stage = UnityEngine.PlayerPrefs.GetInt("SV_TT_ID_STAGE");
        vars.TT_id_number = UnityEngine.PlayerPrefs.GetInt("SV_TT_ID_NUMBER");
    }
    /// <summary>
    /// Removes the per-slot keys of slot id, following the same key list as account_save. After
    /// this, accounts_load shows the slot as an empty name with zero hero id and difficulty.
    /// </summary>
    public static void account_delete(int id)
    {
        int a = 0;
        int b = 0;
        // Each DeleteKey uses the same construction as the save and load code, so with id 3 this
        // removes "SV_hero_1_name[3]".
        UnityEngine.PlayerPrefs.DeleteKey(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_name[", (object)(System.Object)id), "]"));
        UnityEngine.PlayerPrefs.DeleteKey(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_id[", (object)(System.Object)id), "]"));
        UnityEngine.PlayerPrefs.DeleteKey(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_DIFFICULTY[", (object)(System.Object)id), "]"));
        UnityEngine.PlayerPrefs.DeleteKey(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_gold[", (object)(System.Object)id), "]"));
        UnityEngine.PlayerPrefs.DeleteKey(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_lvl[", (object)(System.Object)id), "]"));
        UnityEngine.PlayerPrefs.DeleteKey(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_hp_max[", (object)(System.Object)id), "]"));
        UnityEngine.PlayerPrefs.DeleteKey(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_exp[", (object)(System.Object)id), "]"));
        UnityEngine.PlayerPrefs.DeleteKey(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_wrk_hero_1_exp[", (object)(System.Object)id), "]"));
        UnityEngine.PlayerPrefs.DeleteKey(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_wrk_hero_1_exp_memory[", (object)(System.Object)id), "]"));
        UnityEngine.PlayerPrefs.DeleteKey(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_nw_hero_lvl_up_make_status[", (object)(System.Object)id), "]"));
        UnityEngine.PlayerPrefs.DeleteKey(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_attack[", (object)(System.Object)id), "]"));
        UnityEngine.PlayerPrefs.DeleteKey(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_defense[", (object)(System.Object)id), "]"));
        // The leadership and mana keys are removed by name. DeleteKey does not depend on whether
        // they were stored as int or float.
        UnityEngine.PlayerPrefs.DeleteKey(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_leadership_max[", (object)(System.Object)id), "]"));
        UnityEngine.PlayerPrefs.DeleteKey(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_leadership_increase[", (object)(System.Object)id), "]"));
        UnityEngine.PlayerPrefs.DeleteKey(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_life[", (object)(System.Object)id), "]"));
        UnityEngine.PlayerPrefs.DeleteKey(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_power[", (object)(System.Object)id), "]"));
        UnityEngine.PlayerPrefs.DeleteKey(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_mana_max[", (object)(System.Object)id), "]"));
        UnityEngine.PlayerPrefs.DeleteKey(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_hero_1_mana_increase[", (object)(System.Object)id), "]"));
        // The upgrade keys to remove are found the same way as when saving, by index 1 to 19 with
        // 10 skipped.
        a = 1;
        for (; a <= 19; a++)
        {
            if (a != 10)
            {
                // b uses the current vars.hero_1_race_id, not a value stored for slot id. The race
                // id must match the slot's race at this point for its upgrade keys to be the ones
                // removed.
                b = vars.hero_1_race_id * 100 + a;
                // For race 2, unit 5 and id 1 this removes
                // "SV_unit_type_attack_hero_upgrade[205][1]".
                UnityEngine.PlayerPrefs.DeleteKey(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_unit_type_attack_hero_upgrade[", (object)(System.Object)b), "]["), (object)(System.Object)id), "]"));
                UnityEngine.PlayerPrefs.DeleteKey(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_unit_type_defense_hero_upgrade[", (object)(System.Object)b), "]["), (object)(System.Object)id), "]"));
                UnityEngine.PlayerPrefs.DeleteKey(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_unit_type_life_hero_upgrade[", (object)(System.Object)b), "]["), (object)(System.Object)id), "]"));
                UnityEngine.PlayerPrefs.DeleteKey(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_unit_type_hero_upgrade_amount[", (object)(System.Object)b), "]["), (object)(System.Object)id), "]"));
                UnityEngine.PlayerPrefs.DeleteKey(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_unit_type_cooldown_hero_upgrade[", (object)(System.Object)b), "]["), (object)(System.Object)id), "]"));
            }
        }
        // Unit icon keys are removed from 1 up to the current vars.gui_icon_units_amount.
        a = 1;
        for (; a <= vars.gui_icon_units_amount; a++)
        {
            UnityEngine.PlayerPrefs.DeleteKey(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_gui_uid[", (object)(System.Object)a), "]["), (object)(System.Object)id), "]"));
            UnityEngine.PlayerPrefs.DeleteKey(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_gui_icon_unit_status[", (object)(System.Object)a), "]["), (object)(System.Object)id), "]"));
        }
        // All 9 army positions are cleared for this slot.
        a = 1;
        for (; a <= 9; a++)
        {
            UnityEngine.PlayerPrefs.DeleteKey(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_nw_army_uid[", (object)(System.Object)a), "]["), (object)(System.Object)id), "]"));
            UnityEngine.PlayerPrefs.DeleteKey(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_nw_army_icon_unit_status[", (object)(System.Object)a), "]["), (object)(System.Object)id), "]"));
        }
        // Spell icon keys are removed from 1 up to the current vars.gui_icon_spells_amount.
        a = 1;
        for (; a <= vars.gui_icon_spells_amount; a++)
        {
            UnityEngine.PlayerPrefs.DeleteKey(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_gui_sid[", (object)(System.Object)a), "]["), (object)(System.Object)id), "]"));
            UnityEngine.PlayerPrefs.DeleteKey(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_gui_icon_spell_status[", (object)(System.Object)a), "]["), (object)(System.Object)id), "]"));
        }
        // All 9 spell-row status keys of this slot are removed.
        a = 1;
        for (; a <= 9; a++)
        {
            UnityEngine.PlayerPrefs.DeleteKey(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_nw_spells_icon_spell_status[", (object)(System.Object)a), "]["), (object)(System.Object)id), "]"));
        }
        // The selected fight key for the slot is removed, then the stage and value keys for each
        // fight.
        UnityEngine.PlayerPrefs.DeleteKey(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_gm_circle_fight_select[", (object)(System.Object)id), "]"));
        // The fight count is taken from vars.gm_fights at call time.
        a = 1;
        for (; a <= vars.gm_fights; a++)
        {
            UnityEngine.PlayerPrefs.DeleteKey(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_gm_circle_fight_stage[", (object)(System.Object)a), "]["), (object)(System.Object)id), "]"));
            UnityEngine.PlayerPrefs.DeleteKey(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("SV_gm_circle_fight_value[", (object)(System.Object)a), "]["), (object)(System.Object)id), "]"));
        }
        // These keys have no slot suffix, so deleting any one slot clears the sound and music
        // settings for every slot. account_load then reads them as 0.
        UnityEngine.PlayerPrefs.DeleteKey("SV_SOUND_STATUS");
        UnityEngine.PlayerPrefs.DeleteKey("SV_MUSIC_STATUS");
        // The TT stage and number are shared keys too. Removing them here resets them for all
        // slots.
        UnityEngine.PlayerPrefs.DeleteKey("SV_TT_ID_STAGE");
        UnityEngine.PlayerPrefs.DeleteKey("SV_TT_ID_NUMBER");
    }
}
