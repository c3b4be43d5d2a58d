/*
 * Applies one hit of damage to a unit stack on either side and carries out what follows from it.
 * Shared vars arrays hold each stack's unit count and the life of its top unit. The damage is
 * taken from the stack's total health, and the count and top-unit life are rebuilt from what
 * remains. A stack brought to zero is passed to fight_units_death.unit_death_start. Along the way
 * it spawns a blood effect tracked in the blood_* arrays, which fight_units_bloods later moves and
 * destroys. It also shows a floating damage number and credits the opposing hero with leadership
 * for the units lost.
 */
using UnityEngine;
using System;

[Serializable]
public class fight_units_attack_ability : MonoBehaviour {
    /// <summary>
    /// who_string picks the side being hit: "unit_2"/"unit_2_magic" or "unit_1"/"unit_1_magic"; any
    /// other value does nothing. unit_id_attack is read only on the unit_1 side, where it chooses
    /// the leadership divisor, and who_attack is not read at all.
    /// </summary>
    public static void unit_damage( string who_attack , int unit_id_attack , string who_string , int unit_id , float damage ) {
        // These two ints are scratch values reused for stack counts, top-unit life, face offsets
        // and blood slot indices, not player ids.
        int attack_player_id=0;
        int who_attack_player_id=0;
        int unit_lvl=0;
        int unit_x=0;
        int unit_y=0;
        int unit_z=0;
        string whoa=string.Empty;
        float unit_health=0;
        float stack_life=0;
        int lost2_units_stack=0;
        int lost_units_stack=0;
        if ( who_string == "unit_2" || who_string == "unit_2_magic" ) {
            // block empty damage
            if ( vars.unit_2_defense_mod_h5_u [ unit_id ] > 0 ) {
                damage=0;
                vars.unit_2_defense_mod_h5_u [ unit_id ]--;
            } ;
            // An o7 charge halves the damage, rounding down, so 15 becomes 7. It runs after h5, so
            // with both charges active the damage stays 0 and both charges are still spent.
            if ( vars.unit_2_defense_mod_o7_u [ unit_id ] > 0 ) {
                damage=Mathf.Floor ( (damage /2)  );
                vars.unit_2_defense_mod_o7_u [ unit_id ]--;
            } ;
            unit_health=fight_units_properties.unit_life_calc ( "unit_2" , unit_id );
            attack_player_id=vars.unit_2_stack_amount [ unit_id ];
            who_attack_player_id=vars.unit_2_life [ unit_id ];
            // Total stack health is the full units below the top plus the top unit's remaining
            // life. Example: unit health 10, 5 units, top at 4 gives 10*4+4 = 44, and 25 damage
            // leaves 19.
            stack_life=( unit_health * ( attack_player_id - 1 ) ) + who_attack_player_id;
            stack_life -= damage;
            // Clamped at 0 so that overkill cannot drive the count or the life negative.
            if (! ( stack_life >= 0 )) {
                stack_life=0;
            };
            if ( lost_units_stack >= 30 ) {
                whoa="blood_big";
            } else {
                whoa="blood";
            };
            unit_lvl=vars.unit_2_lvl [ unit_id ];
            // Face offset tables are indexed by race id times 100 plus unit level, giving each
            // race a block of 100 level slots.
            attack_player_id=vars.unit_type_face_x [ vars.hero_2_race_id * 100 + unit_lvl ];
            who_attack_player_id=vars.unit_type_face_y [ vars.hero_2_race_id * 100 + unit_lvl ];
            unit_x=( ( int )( vars.unit_2 [ unit_id ].transform.position.x - attack_player_id ) );
            unit_y=( ( int )( vars.unit_2 [ unit_id ].transform.position.y + who_attack_player_id ) );
            unit_z=( ( int )( vars.unit_2 [ unit_id ].transform.position.z - vars.UNIT_LAYERS ) );
            // Blood slots are appended: blood_lid is the last used index and is raised before use,
            // so slot 0 is never filled.
            attack_player_id=vars.blood_lid + 1;
            vars.blood_lid=attack_player_id;
            // The effect spawns off screen at x -5000. fight_units_bloods.units_bloods_update then
            // places it on the unit's head, and units_bloods_destroy removes it once STIME_FIGHT
            // reaches blood_ts + 2.
            vars.blood [ attack_player_id ]=((GameObject)(Instantiate ( (UnityEngine.Object) vars.PRAR_fight [ whoa ]         , new Vector3 ( -5000 , 0 , 0 )         , Quaternion.identity )));
            vars.blood [ attack_player_id ].name="vars.blood["+attack_player_id+"]";
            vars.blood [ attack_player_id ].tag="Battlefield";
            vars.blood_status [ attack_player_id ]=1;
            vars.blood_ts [ attack_player_id ]=vars.STIME_FIGHT;
            // blood_who records the side (2 here, 1 in the other branch) so the update loop knows
            // which unit arrays to follow.
            vars.blood_who [ attack_player_id ]=2;
            vars.blood_unit_id [ attack_player_id ]=unit_id;
            // The old count is kept to measure how many units died.
            attack_player_id=vars.unit_2_stack_amount [ unit_id ];
            // The new count is the remaining health over unit health, rounded up so a partly hurt
            // unit still counts. In the example, 19/10 = 1.9 gives 2, so 5 units drop to 2 and 3
            // are lost.
            vars.unit_2_stack_amount [ unit_id ]=( ( int )( Mathf.Ceil ( stack_life / unit_health )  ) ) ;
            who_attack_player_id=vars.unit_2_stack_amount [ unit_id ];
            if (  who_attack_player_id < 0 ) {
                vars.unit_2_stack_amount [ unit_id ]=0;
            };
            who_attack_player_id=vars.unit_2_stack_amount [ unit_id ];
            lost2_units_stack=( attack_player_id - who_attack_player_id );
            if (! ( stack_life <= 0 )) {
                attack_player_id=vars.unit_2_stack_amount [ unit_id ];
                // Top-unit life is what remains above the full units below it: 19 - 10*(2-1) = 9.
                vars.unit_2_life [ unit_id ]=( ( int )( stack_life - ( unit_health * ( attack_player_id - 1 ) )  ) ) ;
                // After a hit that does not kill, a stack in status 2 or 20 is sent to the wait
                // action with status 23.
                if ( vars.unit_2_status [ unit_id ] == 2 || vars.unit_2_status [ unit_id ] == 20 ) {
                    fight_units.unit_action ( "unit_2" , unit_id , "wait" , 23 );
                };
            } else {
                damage += stack_life;
                // A depleted stack enters the death sequence, which for unit_2 can bring it back
                // with half its units if its o4 flag is set.
                fight_units_death.unit_death_start ( "unit_2" , unit_id );
            };
            // The number shown is the incoming damage after the h5/o7 modifiers, so it can exceed
            // the health the stack actually had.
            whoa=damage+string.Empty;
            fight.text_dynamic ( "unit_damage" , who_string , unit_id , whoa );
            if ( lost2_units_stack > 0 ) {
                attack_player_id=vars.unit_2_lvl [ unit_id ];
                // The unit's leadership value is divided by 10 for each lost unit. Example: value
                // 20 with 3 lost gives 6 to hero_1.
                unit_health=vars.unit_type_leadership [ vars.hero_2_race_id * 100 + attack_player_id ];
                stack_life=( unit_health * lost2_units_stack ) / 10;
                vars.hero_1_leadership += stack_life;
                whoa="+"+stack_life+" "+vars.leadership_text_lang;
                fight.text_dynamic ( "hero_leadership" , who_string , unit_id , whoa );
                // fight_units_killed tallies units lost by player 2 stacks.
                vars.fight_units_killed += lost2_units_stack;
            };
        }
        else if ( who_string == "unit_1" || who_string == "unit_1_magic" ) {
            // block empty damage
            if ( vars.unit_1_defense_mod_h5_u [ unit_id ] > 0 ) {
                // Only the h5 charge is checked on this side; there is no o7 halving.
                damage=0;
                vars.unit_1_defense_mod_h5_u [ unit_id ]--;
            } ;
            // Same stack-health arithmetic as the unit_2 branch.
            unit_health=fight_units_properties.unit_life_calc ( "unit_1" , unit_id );
            attack_player_id=vars.unit_1_stack_amount [ unit_id ];
            who_attack_player_id=vars.unit_1_life [ unit_id ];
            stack_life=( unit_health * ( attack_player_id - 1 ) ) + who_attack_player_id;
            stack_life -= damage;
            if (! ( stack_life >= 0 )) {
                stack_life=0;
            };
            if ( lost_units_stack >= 30 ) {
                whoa="blood_big";
            } else {
                whoa="blood";
            };
            unit_lvl=vars.unit_1_lvl [ unit_id ];
            attack_player_id=vars.unit_type_face_x [ vars.hero_1_race_id * 100 + unit_lvl ];
            who_attack_player_id=vars.unit_type_face_y [ vars.hero_1_race_id * 100 + unit_lvl ];
            unit_x=( ( int )( vars.unit_1 [ unit_id ].transform.position.x - attack_player_id ) );
            unit_y=( ( int )( vars.unit_1 [ unit_id ].transform.position.y + who_attack_player_id ) );
            unit_z=( ( int )( vars.unit_1 [ unit_id ].transform.position.z - vars.UNIT_LAYERS ) );
            attack_player_id=vars.blood_lid + 1;
            vars.blood_lid=attack_player_id;
            vars.blood [ attack_player_id ]=((GameObject)(Instantiate ( (UnityEngine.Object) vars.PRAR_fight [ whoa ]         , new Vector3 ( -5000 , 0 , 0 )         , Quaternion.identity )));
            vars.blood [ attack_player_id ].name="vars.blood["+attack_player_id+"]";
            vars.blood [ attack_player_id ].tag="Battlefield";
            vars.blood_status [ attack_player_id ]=1;
            vars.blood_ts [ attack_player_id ]=vars.STIME_FIGHT;
            // Side 1, so units_bloods_update follows unit_1_head for this effect.
            vars.blood_who [ attack_player_id ]=1;
            vars.blood_unit_id [ attack_player_id ]=unit_id;
            attack_player_id=vars.unit_1_stack_amount [ unit_id ];
            vars.unit_1_stack_amount [ unit_id ]=( ( int )( Mathf.Ceil ( stack_life / unit_health )  ) ) ;
            who_attack_player_id=vars.unit_1_stack_amount [ unit_id ];
            if (  who_attack_player_id < 0 ) {
                vars.unit_1_stack_amount [ unit_id ]=0;
            };
            who_attack_player_id=vars.unit_1_stack_amount [ unit_id ];
            lost2_units_stack=( attack_player_id - who_attack_player_id );
            if (! ( stack_life <= 0 )) {
                vars.unit_1_stack_amount [ unit_id ]=( ( int )( Mathf.Ceil ( stack_life / unit_health )  ) ) ;
                attack_player_id=vars.unit_1_stack_amount [ unit_id ];
                vars.unit_1_life [ unit_id ]=( ( int )( stack_life - ( unit_health * ( attack_player_id - 1 ) )  ) ) ;
                if ( vars.unit_1_status [ unit_id ] == 2 || vars.unit_1_status [ unit_id ] == 20 ) {
                    fight_units.unit_action ( "unit_1" , unit_id , "wait" , 23 );
                };
            } else {
                damage += stack_life;
                fight_units_death.unit_death_start ( "unit_1" , unit_id );
            };
            whoa=damage+string.Empty;
            fight.text_dynamic ( "unit_damage" , who_string , unit_id , whoa );
            if ( lost2_units_stack > 0 ) {
                attack_player_id=vars.unit_1_lvl [ unit_id ];
                // The race block here comes from the unit's own unit_1_race_id entry, while the
                // unit_2 branch uses hero_2_race_id.
                unit_health=vars.unit_type_leadership [ vars.unit_1_race_id [ unit_id ] * 100 + attack_player_id ];
                // The divisor depends on the attacker. An "o" attacker at level 1 gives a fifth,
                // one at level 11 gives a third, and any other attacker, or unit_id_attack of 0 or
                // less, gives a tenth. Example: value 30 with 2 lost gives 12, 20 or 6.
                if ( unit_id_attack > 0 ) {
                    if ( vars.unit_2_race [ unit_id_attack ] == "o" && vars.unit_2_lvl [ unit_id_attack ] == 1 ) {
                        stack_life=( unit_health * lost2_units_stack ) / 5;
                    }
                    else if ( vars.unit_2_race [ unit_id_attack ] == "o" && vars.unit_2_lvl [ unit_id_attack ] == 11 ) {
                        stack_life=( unit_health * lost2_units_stack ) / 3;
                    }
                    else {
                        stack_life=( unit_health * lost2_units_stack ) / 10;
                    } ;
                }
                else {
                    stack_life=( unit_health * lost2_units_stack ) / 10;
                } ;
                // Level-1 units of race "h" yield no leadership whatever the attacker.
                if ( vars.unit_1_race [ unit_id ] == "h" && attack_player_id == 1 ) {
                    stack_life=0;
                };
                // Leadership goes to hero_2, and the loss is tallied in fight_units_lost.
                vars.hero_2_leadership += stack_life;
                vars.fight_units_lost += lost2_units_stack;
            };
        }
    }
}
