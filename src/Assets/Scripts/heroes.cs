/*
 * Sets up the stats of the two fighters in shared static vars fields, in stages. heroes_stats_init
 * clears both sides and gives hero 1 level 1 and 150 gold. heroes_stats_start then fills hero 1 by
 * hero_1_id, setting only the fields its branch names, so it relies on the earlier clearing for
 * the rest. hero_stats_level_init fills hero 2 from the values passed in, scaled by the game
 * difficulty and by the stage of the current fight level.
 */
using System;
using UnityEngine;

[Serializable]
public class heroes : MonoBehaviour
{
    public heroes()
    {
    }

    /// <summary>
    /// Clears current hp, leadership and mana as well as the maxima; hero_1_id and hero 2's id and
    /// type are not touched here.
    /// </summary>
    public static void heroes_stats_init()
    {
        vars.nw_hero_lvl_up_make_status = 0;
        vars.hero_1_lvl = 1;
        vars.hero_1_exp = 0;
        vars.hero_1_gold = 150;
        vars.hero_1_attack = 0;
        vars.hero_1_defense = 0;
        vars.hero_1_life = 0;
        vars.hero_1_power = 0;
        vars.hero_1_hp = 0;
        vars.hero_1_hp_max = 0;
        vars.hero_1_leadership = 0;
        vars.hero_1_leadership_max = 0;
        vars.hero_1_leadership_increase = 0;
        vars.hero_1_mana = 0;
        vars.hero_1_mana_max = 0;
        vars.hero_1_mana_increase = 0;
        vars.hero_2_attack = 0;
        vars.hero_2_defense = 0;
        vars.hero_2_life = 0;
        vars.hero_2_power = 0;
        vars.hero_2_hp = 0;
        vars.hero_2_hp_max = 0;
        vars.hero_2_leadership = 0;
        vars.hero_2_leadership_max = 0;
        vars.hero_2_leadership_increase = 0;
        vars.hero_2_mana = 0;
        vars.hero_2_mana_max = 0;
        vars.hero_2_mana_increase = 0;
    }

    /// <summary>
    /// Ids 1 and 2 get 45 hp, 5 mana and 0.1 mana regen; ids 3 and 4 get 30 hp, 20 mana and 0.4
    /// regen. Each id raises exactly one of attack, defense, life or power to 2, and any other id
    /// changes nothing.
    /// </summary>
    public static void heroes_stats_start()
    {
        if (vars.hero_1_id == 1) {
            vars.hero_1_hp_max = 45;
            vars.hero_1_leadership_max = 50;
            vars.hero_1_leadership_increase = 1f;
            vars.hero_1_mana_max = 5;
            vars.hero_1_mana_increase = 0.1f;
            vars.hero_1_attack = 2;
        } else if (vars.hero_1_id == 2) {
            vars.hero_1_hp_max = 45;
            vars.hero_1_leadership_max = 50;
            vars.hero_1_leadership_increase = 1f;
            vars.hero_1_mana_max = 5;
            vars.hero_1_mana_increase = 0.1f;
            vars.hero_1_defense = 2;
        } else if (vars.hero_1_id == 3) {
            vars.hero_1_hp_max = 30;
            vars.hero_1_leadership_max = 50;
            vars.hero_1_leadership_increase = 1f;
            vars.hero_1_mana_max = 20;
            vars.hero_1_mana_increase = 0.4f;
            vars.hero_1_life = 2;
        } else if (vars.hero_1_id == 4) {
            vars.hero_1_hp_max = 30;
            vars.hero_1_leadership_max = 50;
            vars.hero_1_leadership_increase = 1f;
            vars.hero_1_mana_max = 20;
            vars.hero_1_mana_increase = 0.4f;
            vars.hero_1_power = 2;
        }
    }

    /// <summary>
    /// Only "hero_2" is handled; any other who_string returns without changing state.
    /// </summary>
    public static void hero_stats_level_init(string who_string, int attack, int defense, int life, int power, int hp_max, int leadership_max, float leadership_increase, int mana_max, float mana_increase)
    {
        float dif_num = 0;
        if (who_string == "hero_2") {
            vars.hero_2_attack = attack;
            vars.hero_2_defense = defense;
            vars.hero_2_life = life;
            vars.hero_2_power = power;
            vars.hero_2_hp_max = hp_max;
            // With a difficulty factor of 1, dif_num is 0.75, or 0.5 on fight level 1. Example:
            // hp_max 100, stage 2, level 2 gives 100 * (1.1 * 0.75) = 82.5, truncated by the cast
            // to 82. A stage other than 1 to 3 leaves hp_max unscaled.
            dif_num = vars.difficulty_factor[vars.DIFFICULTY] - 0.25f;
            if (vars.fight_level == 1) dif_num -= 0.25f;
            if (vars.gm_circle_fight_stage[vars.fight_level] == 1) vars.hero_2_hp_max = (int)(vars.hero_2_hp_max * (1f * dif_num));
            else if (vars.gm_circle_fight_stage[vars.fight_level] == 2) vars.hero_2_hp_max = (int)(vars.hero_2_hp_max * (1.1f * dif_num));
            else if (vars.gm_circle_fight_stage[vars.fight_level] == 3) vars.hero_2_hp_max = (int)(vars.hero_2_hp_max * (1.3f * dif_num));
            vars.hero_2_leadership_max = leadership_max;
            vars.hero_2_leadership_increase = leadership_increase;
            vars.hero_2_mana_max = mana_max;
            vars.hero_2_mana_increase = mana_increase;
            // dif_num is reused here as a stage multiplier; if the stage is not 1 to 3 it keeps
            // the hp factor from above.
            if (vars.gm_circle_fight_stage[vars.fight_level] == 1) dif_num = 1f;
            else if (vars.gm_circle_fight_stage[vars.fight_level] == 2) dif_num = 1.48f;
            else if (vars.gm_circle_fight_stage[vars.fight_level] == 3) dif_num = 1.56f;
            vars.hero_2_leadership_max *= dif_num * vars.difficulty_factor[vars.DIFFICULTY];
            vars.hero_2_leadership_increase *= dif_num * vars.difficulty_factor[vars.DIFFICULTY];
            vars.hero_2_mana_max *= dif_num * vars.difficulty_factor[vars.DIFFICULTY];
            vars.hero_2_mana_increase *= dif_num * vars.difficulty_factor[vars.DIFFICULTY];
            // Hero 2 starts at full hp but with only half of its leadership and mana maxima,
            // rounded down.
            vars.hero_2_hp = vars.hero_2_hp_max;
            vars.hero_2_leadership = Mathf.Floor(vars.hero_2_leadership_max / 2);
            vars.hero_2_mana = Mathf.Floor(vars.hero_2_mana_max / 2);
        }
    }
}
