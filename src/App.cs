/// <summary>
/// Prepares the shared static state in vars for one fight at the given level number, then tunes the
/// enemy side for that level. fight_level_init first sets values that depend only on the level, or
/// on the selected circle and its stage. It then stores the level in vars.fight_level and resets
/// timers, counters, cooldowns and elite fields. After that it runs at most one per-level block,
/// which sets the enemy hero's stats through heroes.hero_stats_level_init and calls
/// unit_2_make_ts_init; that helper reads vars.fight_level, so it must run after that field is
/// written. The per-level blocks only ever raise the saved progress counters, and a closing scan
/// over army icon statuses moves at most one entry into or out of the GUI icon slots.
/// </summary>
[System.Serializable]
public class fight_level : UnityEngine.MonoBehaviour
{
	    /// <summary>
	    /// The level number indexes level_hero_2_who, uid_closed_levels and gui_uid_closed_levels,
	    /// so those tables need an entry at that index. Only levels 1 to 16 reach a per-level
	    /// block. The method returns nothing and works only by writing vars fields and calling two
	    /// helpers, so calling it for a new fight overwrites the previous fight's setup.
	    /// </summary>
	    public static void fight_level_init(int level)
	    {
	        // Reused counter: it first holds the base unit number picked from the circle
	        // selection, then serves as the loop index for the cooldown reset and the closing
	        // status scan.
	        int i = 0;
	        vars.CURSOR_WHAT = "cursor_default";
	        
	        // Only level 13 gets race "h" with id 1; every other level, including values outside 1
	        // to 16, gets "o" with id 2. The race string must be set before the selection chain
	        // below, because it is the prefix of level_unit_h_name.
	        if(level == 13)
	        {
	            vars.hero_2_race = "h";
	            vars.hero_2_race_id = 1;
	        }
	        else
	        {
	            vars.hero_2_race = "o";
	            vars.hero_2_race_id = 2;
	        }
	        
	        // Grouping of levels to field id: 3, 5, 6, 7 give 2; 9, 10, 11 give 3; 12, 13, 14 give
	        // 4; 8, 15, 16 give 5. Levels 1, 2, 4 and any value outside 1 to 16 fall to the
	        // default 1.
	        switch(level)
	        {
	        case 3:case 5:case 6:case 7:
	            vars.gui_field_id = 2;
	            break;
	        case 9:case 10:case 11:
	            vars.gui_field_id = 3;
	            break;
	        case 12:case 13:case 14:
	            vars.gui_field_id = 4;
	            break;
	        case 8:case 15:case 16:
	            vars.gui_field_id = 5;
	            break;
	        default:
	            vars.gui_field_id = 1;
	            break;
	        }
	        
	        // hero_1_hid depends on the player's hero id alone: ids 3 and 4 map to 2, and any
	        // other id maps to 1.
	        if(vars.hero_1_id == 3 || vars.hero_1_id == 4)
	            vars.hero_1_hid = 2;
	        else
	            vars.hero_1_hid = 1;
	        
	        // Read straight from the per-level table, so level must be a valid index into
	        // level_hero_2_who.
	        vars.hero_2_who = vars.level_hero_2_who[level];

	        // Only levels 4, 8, 12, 14 and 15 assign hero_2_id (1, 4, 2, 3 and 5). For any other
	        // level it keeps whatever value vars already held, and hero_2_hid below is derived
	        // from that carried-over value.
	        if(level == 4)
	            vars.hero_2_id = 1;
	        else if(level == 8)
	            vars.hero_2_id = 4;
	        else if(level == 12)
	            vars.hero_2_id = 2;
	        else if(level == 14)
	            vars.hero_2_id = 3;
	        else if(level == 15)
	            vars.hero_2_id = 5;

	        // Same rule as for the first hero: hero_2_id 3 or 4 gives hid 2, and anything else
	        // gives 1. Level 8 (id 4) and level 14 (id 3) yield 2; levels 4, 12 and 15 yield 1.
	        if(vars.hero_2_id == 3 || vars.hero_2_id == 4)
	            vars.hero_2_hid = 2;
	        else
	            vars.hero_2_hid = 1;

	        // Maps the selected circle to a base unit number: selections 1, 2, 3 give 1, 2, 3;
	        // selections 5, 6, 7 give 4, 5, 6; selections 9, 10, 11 give 7, 8, 9; selection 13
	        // also gives 9. Selections 4, 8, 12, 14, 15 and 16 set level_unit_id to 0 and leave
	        // level_unit_h_name untouched. A selection outside 1 to 16 leaves both unchanged.
	        if(vars.gm_circle_fight_select == 1)
	        {
	            i = 1;
	            // Stage 1 of the selected circle uses the base number as is; any other stage
	            // value, including 0, takes the else branch. This lookup indexes
	            // gm_circle_fight_stage by gm_circle_fight_select, while unit_2_make_ts_init
	            // indexes the same array by fight_level.
	            if(vars.gm_circle_fight_stage[vars.gm_circle_fight_select] == 1)
	            {
	                vars.level_unit_id = 
	                    i;
	                // Example with race "o" and base 1 at stage 1: level_unit_id becomes 1 and the
	                // name becomes "o1".
	                vars.level_unit_h_name = 
	                    vars.hero_2_race + 
	                    vars.level_unit_id;
	            }
	            else
	            {
	                // Later stages add 10 to the id and subtract it again for the name, so the
	                // name keeps the base digit and gains a "_u" suffix. For example, base 1 gives
	                // id 11 and name "o1_u".
	                vars.level_unit_id = 
	                    i+10;
	                vars.level_unit_h_name = 
	                    vars.hero_2_race + 
	                    (vars.level_unit_id-10) + 
	                    "_u";
	            }
	        }
	        else if(vars.gm_circle_fight_select == 2)
	        {
	            i = 2;
	            if(vars.gm_circle_fight_stage[vars.gm_circle_fight_select] == 1)
	            {
	                vars.level_unit_id = 
	                    i;
	                vars.level_unit_h_name = 
	                    vars.hero_2_race + 
	                    vars.level_unit_id;
	            }
	            else
	            {
	                vars.level_unit_id = 
	                    i+10;
	                vars.level_unit_h_name = 
	                    vars.hero_2_race + 
	                    (vars.level_unit_id-10) + 
	                    "_u";
	            }
	        }
	        else if(vars.gm_circle_fight_select == 3)
	        {
	            i = 3;
	            if(vars.gm_circle_fight_stage[vars.gm_circle_fight_select] == 1)
	            {
	                vars.level_unit_id = 
	                    i;
	                vars.level_unit_h_name = 
	                    vars.hero_2_race + 
	                    vars.level_unit_id;
	            }
	            else
	            {
	                vars.level_unit_id = 
	                    i+10;
	                vars.level_unit_h_name = 
	                    vars.hero_2_race + 
	                    (vars.level_unit_id-10) + 
	                    "_u";
	            }
	        }
	        else if(vars.gm_circle_fight_select == 4)
	        {
	            // No unit for this selection: only the id is zeroed, so level_unit_h_name keeps
	            // the name from an earlier call.
	            vars.level_unit_id = 
	                0;
	        }
	        else if(vars.gm_circle_fight_select == 5)
	        {
	            i = 4;
	            if(vars.gm_circle_fight_stage[vars.gm_circle_fight_select] == 1)
	            {
	                vars.level_unit_id = 
	                    i;
	                vars.level_unit_h_name = 
	                    vars.hero_2_race + 
	                    vars.level_unit_id;
	            }
	            else
	            {
	                vars.level_unit_id = 
	                    i+10;
	                vars.level_unit_h_name = 
	                    vars.hero_2_race + 
	                    (vars.level_unit_id-10) + 
	                    "_u";
	            }
	        }
	        else if(vars.gm_circle_fight_select == 6)
	        {
	            i = 5;
	            if(vars.gm_circle_fight_stage[vars.gm_circle_fight_select] == 1)
	            {
	                vars.level_unit_id = 
	                    i;
	                vars.level_unit_h_name = 
	                    vars.hero_2_race + 
	                    vars.level_unit_id;
	            }
	            else
	            {
	                vars.level_unit_id = 
	                    i+10;
	                vars.level_unit_h_name = 
	                    vars.hero_2_race + 
	                    (vars.level_unit_id-10) + 
	                    "_u";
	            }
	        }
	        else if(vars.gm_circle_fight_select == 7)
	        {
	            i = 6;
	            if(vars.gm_circle_fight_stage[vars.gm_circle_fight_select] == 1)
	            {
	                vars.level_unit_id = 
	                    i;
	                vars.level_unit_h_name = 
	                    vars.hero_2_race + 
	                    vars.level_unit_id;
	            }
	            else
	            {
	                vars.level_unit_id = 
	                    i+10;
	                vars.level_unit_h_name = 
	                    vars.hero_2_race + 
	                    (vars.level_unit_id-10) + 
	                    "_u";
	            }
	        }
	        else if(vars.gm_circle_fight_select == 8)
	        {
	            vars.level_unit_id = 
	                0;
	        }
	        else if(vars.gm_circle_fight_select == 9)
	        {
	            i = 7;
	            if(vars.gm_circle_fight_stage[vars.gm_circle_fight_select] == 1)
	            {
	                vars.level_unit_id = 
	                    i;
	                vars.level_unit_h_name = 
	                    vars.hero_2_race + 
	                    vars.level_unit_id;
	            }
	            else
	            {
	                vars.level_unit_id = 
	                    i+10;
	                vars.level_unit_h_name = 
	                    vars.hero_2_race + 
	                    (vars.level_unit_id-10) + 
	                    "_u";
	            }
	        }
	        else if(vars.gm_circle_fight_select == 10)
	        {
	            i = 8;
	            if(vars.gm_circle_fight_stage[vars.gm_circle_fight_select] == 1)
	            {
	                vars.level_unit_id = 
	                    i;
	                vars.level_unit_h_name = 
	                    vars.hero_2_race + 
	                    vars.level_unit_id;
	            }
	            else
	            {
	                vars.level_unit_id = 
	                    i+10;
	                vars.level_unit_h_name = 
	                    vars.hero_2_race + 
	                    (vars.level_unit_id-10) + 
	                    "_u";
	            }
	        }
	        else if(vars.gm_circle_fight_select == 11)
	        {
	            i = 9;
	            if(vars.gm_circle_fight_stage[vars.gm_circle_fight_select] == 1)
	            {
	                vars.level_unit_id = 
	                    i;
	                vars.level_unit_h_name = 
	                    vars.hero_2_race + 
	                    vars.level_unit_id;
	            }
	            else
	            {
	                vars.level_unit_id = 
	                    i+10;
	                vars.level_unit_h_name = 
	                    vars.hero_2_race + 
	                    (vars.level_unit_id-10) + 
	                    "_u";
	            }
	        }
	        else if(vars.gm_circle_fight_select == 12)
	        {
	            vars.level_unit_id = 
	                0;
	        }
	        else if(vars.gm_circle_fight_select == 13)
	        {
	            // Selection 13 reuses base 9, the same as selection 11, so both produce id 9 or 19
	            // and a name ending in 9 or 9_u.
	            i = 9;
	            if(vars.gm_circle_fight_stage[vars.gm_circle_fight_select] == 1)
	            {
	                vars.level_unit_id = 
	                    i;
	                vars.level_unit_h_name = 
	                    vars.hero_2_race + 
	                    vars.level_unit_id;
	            }
	            else
	            {
	                vars.level_unit_id = 
	                    i+10;
	                vars.level_unit_h_name = 
	                    vars.hero_2_race + 
	                    (vars.level_unit_id-10) + 
	                    "_u";
	            }
	        }
	        else if(vars.gm_circle_fight_select == 14)
	        {
	            vars.level_unit_id = 
	                0;
	        }
	        else if(vars.gm_circle_fight_select == 15)
	        {
	            vars.level_unit_id = 
	                0;
	        }
	        else if(vars.gm_circle_fight_select == 16)
	        {
	            vars.level_unit_id = 
	                0;
	        }
	        
	        // Must be stored before the per-level blocks below, because unit_2_make_ts_init reads
	        // vars.fight_level to find the stage that reduces its bounds.
	        vars.fight_level = level;
	        
	        // The fight clock starts at -1 rather than 0. The two GUI status timestamps set below
	        // add TIME_SPEED to this value, so they depend on this reset running first.
	        vars.TIME_FIGHT = -1;
	        vars.STIME_FIGHT = 0;
	        vars.STIME_FIGHT_UNIT_2_MAKE = 4;
	        vars.DELTA_TIME = 0;
	        vars.DELTA_TIME_STATUS = 0;
	        
	        // Restores the player's hero to its stored maximum, so health lost in a previous fight
	        // does not carry over.
	        vars.hero_1_hp = vars.hero_1_hp_max;
	        
	        vars.unit_1_lid = 0;
	        vars.unit_2_lid = 0;
	        vars.spell_1_lid = 0;
	        vars.blood_lid = 0;
	        vars.text_dynamic_lid = 0;
	        
	        i = 1;
	        
	        // Resets cooldown slots 1 through gui_icon_units_amount inclusive, so each of the
	        // three arrays needs at least amount + 1 entries. Slot 0 is never touched here.
	        for(;i <= vars.gui_icon_units_amount; i++)
	        {
	            vars.gui_icon_unit_cooldown[i] = 0;
	            vars.gui_icon_unit_cooldown_ts[i] = 0;
	            vars.gui_icon_unit_cooldown_ts_start[i] = 0;
	        }

	        vars.gui_hero_1_what = "static";
	        // Evaluated after TIME_FIGHT has been set to -1, so the stamp equals TIME_SPEED - 1;
	        // for example, a TIME_SPEED of 1 gives 0.
	        vars.gui_hero_1_what_ts = vars.TIME_FIGHT + vars.TIME_SPEED;
	        vars.gui_hero_2_what = "static";
	        vars.gui_hero_2_what_ts = vars.TIME_FIGHT + vars.TIME_SPEED;

	        vars.spell_1_telekinesis_ts = 0;

	        vars.hero_2_spell_ts = 0;

	        // The elite status and all five elite timestamps restart at 0 on every call, whatever
	        // the level.
	        vars.elite_status = 0;
	        vars.elite_action_ts = 0;
	        vars.elite_roar_ts = 0;
	        vars.elite_bite_ts = 0;
	        vars.elite_leg_ts = 0;
	        vars.elite_gs_ts = 0;

	        vars.fight_units_killed = 0;
	        vars.fight_units_lost = 0;

	        vars.blood_window_full_status = 0;

	        // Unlike the other elite fields, the incoming status is set to 1, not 0, at the start
	        // of each fight.
	        vars.elite_incoming_status = 1;

	        vars.elite_magic_spell_id_damage = 0;

	        // At most one of the following blocks runs, chosen by level. Each sets the enemy
	        // hero's level and stats, calls unit_2_make_ts_init, and most also raise saved
	        // progress counters. A level outside 1 to 16 runs none of them, so the enemy keeps its
	        // previous stats and fight_unit_2_make_ts bounds.
	        if(level == 1)
	        {
	            // Raises the highest opened circle to the current selection only when the
	            // selection is larger, so replaying an earlier circle never lowers it. The icon
	            // step nested inside runs only on that raise.
	            if(vars.gm_circle_fight_max_open < vars.gm_circle_fight_select)
	            {
	                vars.gm_circle_fight_max_open = vars.gm_circle_fight_select;

	                // If the army icon for this level's closed unit is not already at status 1,
	                // both the GUI icon and the army icon are marked -1, and the closing scan at
	                // the end of the method then finds this entry. Levels 4, 8 and 11 to 16 have
	                // no such step.
	                if(vars.nw_army_icon_unit_status[vars.uid_closed_levels[level]] != 1)
	                {
	                    vars.gui_icon_unit_status[vars.gui_uid_closed_levels[level]] = -1;
	                    vars.nw_army_icon_unit_status[vars.uid_closed_levels[level]] = -1;
	                }
	            }
	            
	            // Stats scale linearly with level minus one. Level 1 gives wrk_level 0, so the
	            // hero gets exactly 50, 50 and 1.0f; level 2 (wrk_level 1) gets 80, 60 and 1.2f
	            // from the same formulas.
	            int wrk_level = level-1;
	            
	            vars.hero_2_lvl = level;
	            
	            // Levels 1 to 3, 5 to 7, 9 to 11 and 13 pass zeros in the first four numeric
	            // places and the last two. Levels 4, 8, 12, 14, 15 and 16 pass non-zero values in
	            // at least one of those places.
	            heroes.hero_stats_level_init(
	                                "hero_2", 
	                                0, 0, 0, 0,
	                                (50+30*wrk_level), 
	                                (50+10*wrk_level), 
	                                (1.0f+0.2f*wrk_level),
	                                0,
	                                0
	                            );
	            // Sets the enemy's base bounds to 5 and 7; the stage reduction inside
	            // unit_2_make_ts_init is applied after these values are stored.
	            unit_2_make_ts_init(
	                                5, 
	                                7
	                            );
	            
	            // From here wrk_level is reused as the target for each progress counter. Each
	            // counter is only raised, so running level 1 after level 5 keeps level 5's higher
	            // values.
	            wrk_level = 2;
            
	            if(vars.unit_lvl_h_max_open < wrk_level)
	                vars.unit_lvl_h_max_open = wrk_level;
	            
	            wrk_level = 1;
	            
	            if(vars.unit_lvl_o_max_open < wrk_level)
	                vars.unit_lvl_o_max_open = wrk_level;
	            
	            wrk_level = 1;
	            
	            if(vars.spell_number_max_open < wrk_level)
	                vars.spell_number_max_open = wrk_level;            
	        }
	        else if(level == 2)
	        {
	            if(vars.gm_circle_fight_max_open < vars.gm_circle_fight_select)
	            {
	                vars.gm_circle_fight_max_open = vars.gm_circle_fight_select;

	                if(vars.nw_army_icon_unit_status[vars.uid_closed_levels[level]] != 1)
	                {
	                    vars.gui_icon_unit_status[vars.gui_uid_closed_levels[level]] = -1;
	                    vars.nw_army_icon_unit_status[vars.uid_closed_levels[level]] = -1;
	                }
	            }
	            
	            int wrk_level = level-1;
	            
	            vars.hero_2_lvl = level;
	            
	            heroes.hero_stats_level_init(
	                                "hero_2", 
	                                0, 0, 0, 0,
	                                (50+30*wrk_level), 
	                                (50+10*wrk_level), 
	                                (1.0f+0.2f*wrk_level),
	                                0,
	                                0
	                            );
	            unit_2_make_ts_init(
	                                6, 
	                                8
	                            );
	            
	            wrk_level = 3;
            
	            if(vars.unit_lvl_h_max_open < wrk_level)
	                vars.unit_lvl_h_max_open = wrk_level;
	            
	            wrk_level = 2;
	            
	            if(vars.unit_lvl_o_max_open < wrk_level)
	                vars.unit_lvl_o_max_open = wrk_level;
	            
	            wrk_level = 2;
	            
	            if(vars.spell_number_max_open < wrk_level)
	                vars.spell_number_max_open = wrk_level;            
	        }
	        else if(level == 3)
	        {
	            if(vars.gm_circle_fight_max_open < vars.gm_circle_fight_select)
	            {
	                vars.gm_circle_fight_max_open = vars.gm_circle_fight_select;

	                if(vars.nw_army_icon_unit_status[vars.uid_closed_levels[level]] != 1)
	                {
	                    vars.gui_icon_unit_status[vars.gui_uid_closed_levels[level]] = -1;
	                    vars.nw_army_icon_unit_status[vars.uid_closed_levels[level]] = -1;
	                }
	            }
	            
	            int wrk_level = level-1;
	            
	            vars.hero_2_lvl = level;
	            
	            // Level 3 example: wrk_level 2 gives 50+60 = 110, 50+20 = 70 and 1.0f+0.4f = 1.4f.
	            heroes.hero_stats_level_init(
	                                "hero_2", 
	                                0, 0, 0, 0,
	                                (50+30*wrk_level), 
	                                (50+10*wrk_level), 
	                                (1.0f+0.2f*wrk_level),
	                                0,
	                                0
	                            );
	            unit_2_make_ts_init(
	                                6, 
	                                8
	                            );
	        
	            wrk_level = 4;
            
	            if(vars.unit_lvl_h_max_open < wrk_level)
	                vars.unit_lvl_h_max_open = wrk_level;
	            
	            wrk_level = 3;
	            
	            if(vars.unit_lvl_o_max_open < wrk_level)
	                vars.unit_lvl_o_max_open = wrk_level;

	            wrk_level = 3;
	            
	            if(vars.spell_number_max_open < wrk_level)
	                vars.spell_number_max_open = wrk_level;            
	        }
	        else if(level == 4)
	        {
	            // Levels 4, 8 and 11 to 16 only raise the opened circle here; they have no
	            // closed-unit icon step.
	            if(vars.gm_circle_fight_max_open < vars.gm_circle_fight_select)
	                vars.gm_circle_fight_max_open = vars.gm_circle_fight_select;

	            int wrk_level = level-1;

	            // hero_2_lvl is set to 5 here rather than to the level number. Levels 8, 12, 14
	            // and 15 also use fixed values (8, 12, 13 and 15).
	            vars.hero_2_lvl = 5;

	            // Level 4 example: wrk_level 3 gives 100+225 = 325, 75+45 = 120 and 1.5f+0.9f =
	            // 2.4f. This block raises only spell_number_max_open, not the unit level counters.
	            heroes.hero_stats_level_init(
	                                "hero_2", 
	                                2, 1, 1, 0,
	                                (100+75*wrk_level), 
	                                (75+15*wrk_level), 
	                                (1.5f+0.3f*wrk_level),
	                                0,
	                                0
	                            );
	            
	            unit_2_make_ts_init(
	                                4, 
	                                6
	                            );      

	            wrk_level = 4;
	            
	            if(vars.spell_number_max_open < wrk_level)
	                vars.spell_number_max_open = wrk_level;            
	        }
	        else if(level == 5)
	        {
	            if(vars.gm_circle_fight_max_open < vars.gm_circle_fight_select)
	            {
	                vars.gm_circle_fight_max_open = vars.gm_circle_fight_select;

	                if(vars.nw_army_icon_unit_status[vars.uid_closed_levels[level]] != 1)
	                {
	                    vars.gui_icon_unit_status[vars.gui_uid_closed_levels[level]] = -1;
	                    vars.nw_army_icon_unit_status[vars.uid_closed_levels[level]] = -1;
	                }
	            }
	            
	            int wrk_level = level-1;
	            
	            vars.hero_2_lvl = level;
	            
	            // From level 5 the formulas use a 35 step and higher bases. Level 5 (wrk_level 4)
	            // gives 50+140 = 190, 150+40 = 190 and 3.0f+0.8f = 3.8f.
	            heroes.hero_stats_level_init(
	                                "hero_2", 
	                                0, 0, 0, 0,
	                                (50+35*wrk_level), 
	                                (150+10*wrk_level), 
	                                (3.0f+0.2f*wrk_level),
	                                0,
	                                0
	                            );
	            unit_2_make_ts_init(
	                                6, 
	                                8
	                            );
	            
	            wrk_level = 5;
            
	            if(vars.unit_lvl_h_max_open < wrk_level)
	                vars.unit_lvl_h_max_open = wrk_level;
	            
	            wrk_level = 4;
	            
	            if(vars.unit_lvl_o_max_open < wrk_level)
	                vars.unit_lvl_o_max_open = wrk_level; 

	            wrk_level = 5;
	            
	            if(vars.spell_number_max_open < wrk_level)
	                vars.spell_number_max_open = wrk_level;            
	        }
	        else if(level == 6)
	        {
	            if(vars.gm_circle_fight_max_open < vars.gm_circle_fight_select)
	            {
	                vars.gm_circle_fight_max_open = vars.gm_circle_fight_select;

	                if(vars.nw_army_icon_unit_status[vars.uid_closed_levels[level]] != 1)
	                {
	                    vars.gui_icon_unit_status[vars.gui_uid_closed_levels[level]] = -1;
	                    vars.nw_army_icon_unit_status[vars.uid_closed_levels[level]] = -1;
	                }
	            }
	            
	            int wrk_level = level-1;
	            
	            vars.hero_2_lvl = level;
	            
	            heroes.hero_stats_level_init(
	                                "hero_2", 
	                                0, 0, 0, 0,
	                                (50+35*wrk_level), 
	                                (150+10*wrk_level), 
	                                (3.0f+0.2f*wrk_level),
	                                0,
	                                0
	                            );
	            unit_2_make_ts_init(
	                                6, 
	                                8
	                            );
	        
	            wrk_level = 6;
            
	            if(vars.unit_lvl_h_max_open < wrk_level)
	                vars.unit_lvl_h_max_open = wrk_level;
	            
	            wrk_level = 5;
	            
	            if(vars.unit_lvl_o_max_open < wrk_level)
	                vars.unit_lvl_o_max_open = wrk_level;

	            wrk_level = 6;
	            
	            if(vars.spell_number_max_open < wrk_level)
	                vars.spell_number_max_open = wrk_level;            
	        }
	        else if(level == 7)
	        {
	            if(vars.gm_circle_fight_max_open < vars.gm_circle_fight_select)
	            {
	                vars.gm_circle_fight_max_open = vars.gm_circle_fight_select;

	                if(vars.nw_army_icon_unit_status[vars.uid_closed_levels[level]] != 1)
	                {
	                    vars.gui_icon_unit_status[vars.gui_uid_closed_levels[level]] = -1;
	                    vars.nw_army_icon_unit_status[vars.uid_closed_levels[level]] = -1;
	                }
	            }
	            
	            int wrk_level = level-1;
	            
	            vars.hero_2_lvl = level;
	            
	            heroes.hero_stats_level_init(
	                                "hero_2", 
	                                0, 0, 0, 0,
	                                (50+35*wrk_level), 
	                                (150+10*wrk_level), 
	                                (3.0f+0.2f*wrk_level),
	                                0,
	                                0
	                            );
	            unit_2_make_ts_init(
	                                6, 
	                                8
	                            );
	            
	            wrk_level = 7;
            
	            if(vars.unit_lvl_h_max_open < wrk_level)
	                vars.unit_lvl_h_max_open = wrk_level;
	            
	            wrk_level = 6;
	            
	            if(vars.unit_lvl_o_max_open < wrk_level)
	                vars.unit_lvl_o_max_open = wrk_level;

	            wrk_level = 7;
	            
	            if(vars.spell_number_max_open < wrk_level)
	                vars.spell_number_max_open = wrk_level;           
	        }
	        else if(level == 8)
	        {
	            if(vars.gm_circle_fight_max_open < vars.gm_circle_fight_select)
	                vars.gm_circle_fight_max_open = vars.gm_circle_fight_select;
	            
	            int wrk_level = level-1;

	            vars.hero_2_lvl = 8;

	            // Level 8 example: wrk_level 7 gives 100+525 = 625, 150+105 = 255 and 3.0f+2.1f =
	            // 5.1f, plus 25 and 0.5f in the last two places.
	            heroes.hero_stats_level_init(
	                                "hero_2", 
	                                1, 1, 3, 1,
	                                (100+75*wrk_level), 
	                                (150+15*wrk_level), 
	                                (3.0f+0.3f*wrk_level),
	                                25, 
	                                0.5f
	                            );
	            
	            unit_2_make_ts_init(
	                                4, 
	                                6
	                            );     

	            wrk_level = 8;
	            
	            if(vars.spell_number_max_open < wrk_level)
	                vars.spell_number_max_open = wrk_level;           
	        }
	        else if(level == 9)
	        {
	            if(vars.gm_circle_fight_max_open < vars.gm_circle_fight_select)
	            {
	                vars.gm_circle_fight_max_open = vars.gm_circle_fight_select;

	                if(vars.nw_army_icon_unit_status[vars.uid_closed_levels[level]] != 1)
	                {
	                    vars.gui_icon_unit_status[vars.gui_uid_closed_levels[level]] = -1;
	                    vars.nw_army_icon_unit_status[vars.uid_closed_levels[level]] = -1;
	                }
	            }
	            
	            int wrk_level = level-1;
	            
	            vars.hero_2_lvl = level;
	            
	            // Levels 9 to 11 use a 45 step on bases 50, 500 and 10.0f. Level 9 (wrk_level 8)
	            // gives 410, 580 and 11.6f.
	            heroes.hero_stats_level_init(
	                                "hero_2", 
	                                0, 0, 0, 0,
	                                (50+45*wrk_level), 
	                                (500+10*wrk_level), 
	                                (10.0f+0.2f*wrk_level),
	                                0,
	                                0
	                            );
	            unit_2_make_ts_init(
	                                5, 
	                                7
	                            );
	            
	            wrk_level = 8;
            
	            if(vars.unit_lvl_h_max_open < wrk_level)
	                vars.unit_lvl_h_max_open = wrk_level;
	            
	            wrk_level = 7;
	            
	            if(vars.unit_lvl_o_max_open < wrk_level)
	                vars.unit_lvl_o_max_open = wrk_level;

	            wrk_level = 9;
	            
	            if(vars.spell_number_max_open < wrk_level)
	                vars.spell_number_max_open = wrk_level;            
	        }
	        else if(level == 10)
	        {
	            if(vars.gm_circle_fight_max_open < vars.gm_circle_fight_select)
	            {
	                vars.gm_circle_fight_max_open = vars.gm_circle_fight_select;

	                if(vars.nw_army_icon_unit_status[vars.uid_closed_levels[level]] != 1)
	                {
	                    vars.gui_icon_unit_status[vars.gui_uid_closed_levels[level]] = -1;
	                    vars.nw_army_icon_unit_status[vars.uid_closed_levels[level]] = -1;
	                }
	            }
	            
	            int wrk_level = level-1;
	            
	            vars.hero_2_lvl = level;
	            
	            heroes.hero_stats_level_init(
	                                "hero_2", 
	                                0, 0, 0, 0,
	                                (50+45*wrk_level), 
	                                (500+10*wrk_level), 
	                                (10.0f+0.2f*wrk_level),
	                                0,
	                                0
	                            );
	            unit_2_make_ts_init(
	                                5, 
	                                7
	                            );
	            
	            // Level 10 raises the two unit level counters to 9 and 8 but has no
	            // spell_number_max_open step, so that counter is left as it is.
	            wrk_level = 9;
            
	            if(vars.unit_lvl_h_max_open < wrk_level)
	                vars.unit_lvl_h_max_open = wrk_level;
	            
	            wrk_level = 8;
	            
	            if(vars.unit_lvl_o_max_open < wrk_level)
	                vars.unit_lvl_o_max_open = wrk_level;
	        }
	        else if(level == 11)
	        {
	            if(vars.gm_circle_fight_max_open < vars.gm_circle_fight_select)
	                vars.gm_circle_fight_max_open = vars.gm_circle_fight_select;

	            int wrk_level = level-1;

	            vars.hero_2_lvl = level;

	            heroes.hero_stats_level_init(
	                                "hero_2", 
	                                0, 0, 0, 0,
	                                (50+45*wrk_level), 
	                                (500+10*wrk_level), 
	                                (10.0f+0.2f*wrk_level),
	                                0,
	                                0
	                            );
	            
	            unit_2_make_ts_init(
	                                5, 
	                                7
	                            );     
	            
	            // Level 11 raises only unit_lvl_o_max_open, to 9. No block from level 12 onward
	            // raises any of the three progress counters.
	            wrk_level = 9;
	            
	            if(vars.unit_lvl_o_max_open < wrk_level)
	                vars.unit_lvl_o_max_open = wrk_level; 
	        }
	        else if(level == 12)
	        {
	            if(vars.gm_circle_fight_max_open < vars.gm_circle_fight_select)
	                vars.gm_circle_fight_max_open = vars.gm_circle_fight_select;
	            
	            int wrk_level = level-1;

	            // Level 12 example: wrk_level 11 gives 100+990 = 1090, 500+165 = 665 and
	            // 10.0f+3.3f = 13.3f.
	            vars.hero_2_lvl = 12;
	            
	            heroes.hero_stats_level_init(
	                                "hero_2", 
	                                3, 3, 2, 0,
	                                (100+90*wrk_level), 
	                                (500+15*wrk_level), 
	                                (10.0f+0.3f*wrk_level),
	                                25, 
	                                0.5f
	                            );
	            
	            unit_2_make_ts_init(
	                                4, 
	                                6
	                            );      
	        }    
	        else if(level == 13)
	        {
	            if(vars.gm_circle_fight_max_open < vars.gm_circle_fight_select)
	                vars.gm_circle_fight_max_open = vars.gm_circle_fight_select;
	        
	            int wrk_level = level-1;
	            
	            vars.hero_2_lvl = level;
	            
	            // Level 13 uses a 55 step: wrk_level 12 gives 50+660 = 710, 500+120 = 620 and
	            // 10.0f+2.4f = 12.4f.
	            heroes.hero_stats_level_init(
	                                "hero_2", 
	                                0, 0, 0, 0,
	                                (50+55*wrk_level), 
	                                (500+10*wrk_level), 
	                                (10.0f+0.2f*wrk_level),
	                                0,
	                                0
	                            );
	            unit_2_make_ts_init(
	                                5, 
	                                7
	                            );
	        } 
	        else if(level == 14)
	        {
	            if(vars.gm_circle_fight_max_open < vars.gm_circle_fight_select)
	                vars.gm_circle_fight_max_open = vars.gm_circle_fight_select;
	            
	            int wrk_level = level-1;

	            // Level 14 sets hero_2_lvl to 13, the same value as level 13. Its stats still use
	            // wrk_level 13, which gives 1270, 595 and 11.9f.
	            vars.hero_2_lvl = 13;
	            
	            heroes.hero_stats_level_init(
	                                "hero_2", 
	                                3, 3, 3, 1,
	                                (100+90*wrk_level), 
	                                (400+15*wrk_level), 
	                                (8.0f+0.3f*wrk_level),
	                                30, 
	                                0.6f
	                            );
	            
	            unit_2_make_ts_init(
	                                4, 
	                                6
	                            );      
	        } 
	        else if(level == 15)
	        {
	            if(vars.gm_circle_fight_max_open < vars.gm_circle_fight_select)
	                vars.gm_circle_fight_max_open = vars.gm_circle_fight_select;

	            int wrk_level = level-1;

	            vars.hero_2_lvl = 15;
	            
	            // Level 15 example: wrk_level 14 gives 100+1260 = 1360, 400+210 = 610 and
	            // 8.0f+4.2f = 12.2f.
	            heroes.hero_stats_level_init(
	                                "hero_2", 
	                                4, 4, 4, 2,
	                                (100+90*wrk_level), 
	                                (400+15*wrk_level), 
	                                (8.0f+0.3f*wrk_level),
	                                30, 
	                                0.6f
	                            );
	            
	            unit_2_make_ts_init(
	                                4, 
	                                6
	                            );      
	        } 
	        else if(level == 16)
	        {
	            if(vars.gm_circle_fight_max_open < vars.gm_circle_fight_select)
	                vars.gm_circle_fight_max_open = vars.gm_circle_fight_select;
	            
	            vars.hero_2_lvl = level;
	            
	            // Level 16 applies no level scaling. Its first stat comes from vars.elite_attack,
	            // and the rest are fixed, with 2000 in the place the other levels fill from their
	            // first formula.
	            heroes.hero_stats_level_init(
	                                "hero_2", 
	                                vars.elite_attack, 20, 0, 0,
	                                2000, 
	                                0, 
	                                0,
	                                0,
	                                0
	                            );
	            
	            // Both bounds start at 0, so any stage above 1 pushes them below zero; for
	            // example, stage 3 gives -2 and -2.
	            unit_2_make_ts_init(
	                                0, 
	                                0
	                            );
	        } 
	        
	        // Reset to 0 so that no GUI slot from a previous fight stays recorded when the scan
	        // below finds no matching entry.
	        vars.wrk_gui_uid_closed = 0;

	        i = 1;
	        
	        // Scans army icons 1 to 9 for the first one with status -1 and handles only that one,
	        // because the break at the end of the if stops the loop after the first hit.
	        for(;i <= 9; i++)
	            if(vars.nw_army_icon_unit_status[i] == -1)
	            {
	                // If that first -1 icon is the closed unit tied to this level, it is copied
	                // into the level's GUI slot: the slot receives the army uid and is marked -1,
	                // and wrk_gui_uid_closed records which slot was used.
	                if(i == vars.uid_closed_levels[level])
	                {
	                    vars.wrk_gui_uid_closed = vars.gui_uid_closed_levels[level];
	                    
	                    vars.gui_uid[vars.wrk_gui_uid_closed] = vars.nw_army_uid[i];
	                    vars.gui_icon_unit_status[vars.wrk_gui_uid_closed] = -1;
	                }
	                else
	                {
	                    // Otherwise the first GUI icon marked -1 is cleared: its uid becomes -1
	                    // and its status 0. Only one GUI icon is cleared, and nothing changes if
	                    // none has status -1.
	                    int j = 1;
	                    
	                    for(;j <= vars.gui_icon_units_amount; j++)
	                        if(vars.gui_icon_unit_status[j] == -1)
	                        {
	                            vars.gui_uid[j] = -1;
	                            vars.gui_icon_unit_status[j] = 0;
	                            break;
	                        }
	                }
	                break;
	            }
	    }
	    
	    /// <summary>
	    /// Stores the min and max bounds and shortens each by the stage minus one, using the stage
	    /// stored for vars.fight_level, so fight_level must already be set. Example: min 6 and max
	    /// 8 at stage 3 give 4 and 6, while stage 1 or lower leaves 6 and 8. Nothing clamps the
	    /// result, so large stages can drive both bounds to zero or below.
	    /// </summary>
	    public static void unit_2_make_ts_init(int min, int max)
	    {
	        vars.fight_unit_2_make_ts_min = min;
	        // Both bounds receive the same reduction, so the gap between max and min stays equal
	        // to the gap passed in.
	        if(vars.gm_circle_fight_stage[vars.fight_level] > 1)
	            vars.fight_unit_2_make_ts_min -= vars.gm_circle_fight_stage[vars.fight_level]-1;

	        vars.fight_unit_2_make_ts_max = max;
	        if(vars.gm_circle_fight_stage[vars.fight_level] > 1)
	            vars.fight_unit_2_make_ts_max -= vars.gm_circle_fight_stage[vars.fight_level]-1;
	    }
}
