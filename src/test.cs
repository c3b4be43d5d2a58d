/*
 * Writes a scripted run of fight results into the shared vars state, as if several stages had been
 * played. test_save runs only while hero_1_lvl is 0: it calls test_save_level_stage_done once per
 * result, then sets nw_hero_lvl_up_make_status. Each call reads the current stage from
 * vars.fight_level, adds gold and experience scaled by that stage, marks the stage in the circle
 * arrays and may unlock unit or spell icons. Some calls advance fight_level and
 * gm_circle_fight_select, so the order of calls decides which stage each later call credits.
 */
using UnityEngine;

[System.Serializable]
public class test : MonoBehaviour
{
	public static void test_save ()
	{
		// Only stage_id 3, or stage_id 1 on a hero or elite stage, moves to the next stage, so a 1
		// or 2 that does not advance credits the same stage as the call after it.
		if (vars.hero_1_lvl == 0) {
			test_save_level_stage_done (1, 2, 2, 0, 0);
			test_save_level_stage_done (2, 0, 0, 0, 0);
			test_save_level_stage_done (3, 0, 0, 2, 2);
			test_save_level_stage_done (1, 3, 3, 0, 0);
			test_save_level_stage_done (2, 0, 0, 0, 0);
			test_save_level_stage_done (3, 0, 0, 3, 3);
			test_save_level_stage_done (1, 4, 4, 0, 0);
			test_save_level_stage_done (2, 0, 0, 0, 0);
			test_save_level_stage_done (3, 0, 0, 4, 4);
			test_save_level_stage_done (1, 0, 0, 4, 5);
			test_save_level_stage_done (1, 5, 5, 0, 0);
			test_save_level_stage_done (2, 0, 0, 0, 0);
			test_save_level_stage_done (3, 0, 0, 4, 6);
			test_save_level_stage_done (1, 6, 6, 0, 0);
			test_save_level_stage_done (2, 0, 0, 0, 0);
			test_save_level_stage_done (3, 0, 0, 4, 7);
			test_save_level_stage_done (1, 6, 7, 0, 0);
			test_save_level_stage_done (2, 0, 0, 0, 0);
			test_save_level_stage_done (3, 0, 0, 4, 8);
			test_save_level_stage_done (1, 0, 0, 4, 9);
			test_save_level_stage_done (1, 6, 8, 0, 0);
			test_save_level_stage_done (2, 0, 0, 0, 0);
			test_save_level_stage_done (3, 0, 0, 0, 0);
			test_save_level_stage_done (1, 6, 9, 0, 0);
			test_save_level_stage_done (2, 0, 0, 0, 0);
			test_save_level_stage_done (3, 0, 0, 0, 0);
			test_save_level_stage_done (1, 0, 0, 0, 0);
			test_save_level_stage_done (2, 0, 0, 0, 0);
			test_save_level_stage_done (3, 0, 0, 0, 0);
			test_save_level_stage_done (1, 0, 0, 0, 0);
			test_save_level_stage_done (1, 0, 0, 0, 0);
			test_save_level_stage_done (2, 0, 0, 0, 0);
			test_save_level_stage_done (3, 0, 0, 0, 0);
			test_save_level_stage_done (1, 0, 0, 0, 0);
			test_save_level_stage_done (1, 0, 0, 0, 0);
			vars.nw_hero_lvl_up_make_status = 1;
		}
	}
	
	/// <summary>
	/// stage_id selects which of three outcomes is written for the current stage; gid_uid and
	/// gid_sid are slot indexes into gui_uid and gui_sid for unit_id and spell_id.
	/// </summary>
	public static void test_save_level_stage_done (int stage_id, int gid_uid, int unit_id, int gid_sid, int spell_id)
	{
		int stage_number = 0;
		int level_number = 0;
		int gold_level = 0;
		int level_value = 0;
		int level_value_exp = 0;
        stage_number = vars.fight_level;
        // level_value scales experience and level_value_exp scales gold; stages 8, 12 and 16 get
        // 4, and level_value lags one further behind after each. Example: fight_level 6 gives 5
        // and 3. Above 16 both stay 0, so only a flat 100 bonus can be paid.
        if( stage_number <= 4 )
        {
           level_value = stage_number;
           level_value_exp = stage_number;
        }
		else if( stage_number < 8 )
		{
			level_value = stage_number - 1;
			level_value_exp = 3;
		}
		else if( stage_number == 8 )
		{
			level_value = stage_number - 1;
			level_value_exp = 4;
		}
		else if( stage_number < 12 )
		{
			level_value = stage_number - 2;
			level_value_exp = 3;
		}
		else if( stage_number == 12 )
		{
			level_value = stage_number - 2;
			level_value_exp = 4;
		}     
		else if( stage_number < 16 )
		{
			level_value = stage_number - 3;
			level_value_exp = 3;
		}
		else if( stage_number == 16 )
		{
			level_value = stage_number - 3;
			level_value_exp = 4;
	 	}
        if( stage_id == 1 )
        {

            vars.gm_circle_fight_stage[stage_number] = 2;
            vars.gm_circle_fight_value[stage_number] = 1;
            if( vars.level_hero_2_who[vars.fight_level] == "hero" || vars.level_hero_2_who[vars.fight_level] == "elite" )
            {
                 gold_level = 100;
            }
            // Example: level_value_exp 3 on a hero stage gives 50*3+100 = 250 gold.
            level_number = 50 * level_value_exp + gold_level;
            vars.hero_1_gold += level_number;
            vars.wrk_hero_1_exp += 300 * level_value;
            vars.nw_army_icon_unit_status[unit_id] = 1;
            vars.gui_uid[gid_uid] = unit_id;
            vars.gui_icon_unit_status[gid_uid] = 1;
            if( vars.level_hero_2_who[vars.fight_level] == "hero" || vars.level_hero_2_who[vars.fight_level] == "elite" )
            {
			    vars.nw_spells_icon_spell_status[spell_id] = 1;
			    vars.gui_sid[gid_sid] = spell_id;
			    vars.gui_icon_spell_status[gid_sid] = 1;
                // Both counters move by one, and the next stage opens with stage 1 and value 0
                // before the next call reads it.
                vars.gm_circle_fight_select += 1;
                vars.fight_level += 1;
                stage_number = vars.gm_circle_fight_select;
                vars.gm_circle_fight_stage[stage_number] = 1;
                vars.gm_circle_fight_value[stage_number] = 0;
            }
        }
        else if( stage_id == 2 )
        {

            // No bonus and no advance here.
            vars.gm_circle_fight_stage[stage_number] = 3;
            vars.gm_circle_fight_value[stage_number] = 2;
            gold_level = 0;
            level_number = 50 * level_value_exp + gold_level;
            vars.hero_1_gold += level_number;
            vars.wrk_hero_1_exp += 300 * level_value;
        }
        else if( stage_id == 3 )
        {
            // Pays the 100 bonus and unlocks the spell whatever level_hero_2_who holds for the
            // stage.
            vars.gm_circle_fight_stage[stage_number] = 3;
            vars.gm_circle_fight_value[stage_number] = 3;
            gold_level = 100;
            level_number = 50 * level_value_exp + gold_level;
            vars.hero_1_gold += level_number;
            vars.wrk_hero_1_exp += 300 * level_value;

		    vars.nw_spells_icon_spell_status[spell_id] = 1;
		    vars.gui_sid[gid_sid] = spell_id;
		    vars.gui_icon_spell_status[gid_sid] = 1;
            vars.gm_circle_fight_select += 1;
            vars.fight_level += 1;
            stage_number = vars.gm_circle_fight_select;
            vars.gm_circle_fight_stage[stage_number] = 1;
            vars.gm_circle_fight_value[stage_number] = 0;
        }
	}
}
