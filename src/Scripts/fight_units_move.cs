/*
 * Moves unit stacks along their lines each frame and detects when they meet, using statuses in
 * unit_1_status and unit_2_status to choose each step. Status 101 slides a stack to its near edge
 * and becomes 111, which turns into 1 after a 10-unit TIME_FIGHT pause. Status 1 walks toward the
 * enemy, stops at 2 on contact, or becomes 102 at the far edge. Status 102 becomes 112, and after
 * another pause the stack keeps walking and calls fight_heroes.hero_damage once past the far start
 * line. unit_collision_check finds the closest enemy in range on the same line. Player 1 moves
 * right and player 2 moves left.
 */
using UnityEngine;
using System;

[Serializable]
public class fight_units_move : MonoBehaviour {
    /// <summary>
    /// Entry slide runs at a fixed speed of 10 scaled by frame time and DELTA_TIME_SPEED, which
    /// scales every movement in this file.
    /// </summary>
    public static void units_start_move(){
        int i=0;
        float speed=0;
        float unit_x=0;
        // player 1
        for (  i=1; i <= vars.unit_1_lid; i++ ) {
            if ( vars.unit_1_status [ i ] == 101 ) {
                speed=( 10 ) * Time.deltaTime * vars.DELTA_TIME_SPEED;
                unit_x=vars.unit_1 [ i ].transform.position.x;
                // Once the next step would pass END_LEFT, the stack snaps exactly onto it and
                // waits in 111 until TIME_FIGHT exceeds unit_1_ts.
                if (! ( unit_x + speed <= vars.END_LEFT)) {
                    var unit_pos = vars.unit_1 [ i ].transform.position;
                    unit_pos.x=( float )vars.END_LEFT;
                    vars.unit_1 [ i ].transform.position=unit_pos;
                    vars.unit_1_status [ i ]=111;
                    vars.unit_1_ts [ i ]=vars.TIME_FIGHT + 10;
                } else {
                    unit_x = ((float)( vars.unit_1 [ i ].transform.position.x + speed ));
                    var unit_pos = vars.unit_1 [ i ].transform.position;
                    unit_pos.x=( float )unit_x;
                    vars.unit_1 [ i ].transform.position=unit_pos;
                };
            } else if ( vars.unit_1_status [ i ] == 111 && vars.TIME_FIGHT > vars.unit_1_ts [ i ] ) {
                vars.unit_1_status [ i ]=1;
                // Leaving 111 sets every child renderer listed in unit_1_hchld to opaque white.
                foreach ( Transform iUnitmm in (Component[])vars.unit_1_hchld[i] ) {
                    iUnitmm.renderer.material.color=new Color ( 1 , 1 , 1 , 1 );
                };
            };
        } // enxt i
        // player 2
        for (  i=1; i <= vars.unit_2_lid; i++ ) {
            if ( vars.unit_2_status [ i ] == 101 ) {
                speed=( 10 ) * Time.deltaTime * vars.DELTA_TIME_SPEED;
                unit_x=vars.unit_2 [ i ].transform.position.x;
                // Mirror of player 1: moves left and snaps onto END_RIGHT.
                if (! ( unit_x - speed >= vars.END_RIGHT)) {
                    var unit_pos = vars.unit_2 [ i ].transform.position;
                    unit_pos.x=( float )vars.END_RIGHT;
                    vars.unit_2 [ i ].transform.position=unit_pos;
                    vars.unit_2_status [ i ]=111;
                    vars.unit_2_ts [ i ]=vars.TIME_FIGHT + 10;
                } else {
                    unit_x = ((float)( vars.unit_2 [ i ].transform.position.x - speed ));
                    var unit_pos = vars.unit_2 [ i ].transform.position;
                    unit_pos.x=( float )unit_x;
                    vars.unit_2 [ i ].transform.position=unit_pos;
                };
            } else if ( vars.unit_2_status [ i ] == 111 && vars.TIME_FIGHT > vars.unit_2_ts [ i ] ) {
                vars.unit_2_status [ i ]=1;
                foreach ( Transform iUnitmm in (Component[])vars.unit_2_hchld[i] ) {
                    iUnitmm.renderer.material.color=new Color ( 1 , 1 , 1 , 1 );
                };
            };
        } // enxt i
    }


    /// <summary>
    /// A stack at the far edge (102) starts a 10-unit pause as 112, then moves on at a fixed speed.
    /// </summary>
    public static void units_end_move(){
        int i=0;
        int lvl=0;
        float unit_x=0;
        int attack_player_id=0;
        // player 1
        for (  i=1; i <= vars.unit_1_lid; i++ ) {
            if ( vars.unit_1_status [ i ] == 102 ) {
                vars.unit_1_status [ i ]=112;
                vars.unit_1_ts [ i ]=vars.TIME_FIGHT + 10;
            } else if ( vars.unit_1_status [ i ] == 112 ) {
                if ( vars.TIME_FIGHT > vars.unit_1_ts [ i ] ) {
                    unit_x=vars.unit_1 [ i ].transform.position.x + ( 10 * Time.deltaTime * vars.DELTA_TIME_SPEED );
                    var unit_pos = vars.unit_1 [ i ].transform.position;
                    unit_pos.x=( float )unit_x;
                    vars.unit_1 [ i ].transform.position=unit_pos;
                    // Past START_RIGHT the stack hits hero_2 for its attack, raised to at least 1,
                    // times its count: attack 0 with 12 units deals 12, attack 3 deals 36. The
                    // check runs on every frame in status 112, so the hit repeats on each frame
                    // the stack stays in that status past the line.
                    if (! ( vars.unit_1[i].transform.position.x < vars.START_RIGHT )) {
                        attack_player_id=vars.unit_1_attack [ i ];
                        if (attack_player_id<1){
                        attack_player_id=1;
                        };
                        unit_x=vars.unit_1_stack_amount [ i ];
                        attack_player_id*=((int)unit_x);
                        fight_heroes.hero_damage ( "hero_2" , attack_player_id , i );
                    };
                };
            };
        } // enxt i
        // player 2
        for (  i=1; i <= vars.unit_2_lid; i++ ) {
            if ( vars.unit_2_status [ i ] == 102 ) {
                vars.unit_2_status [ i ]=112;
                vars.unit_2_ts [ i ]=vars.TIME_FIGHT + 10;
            } else if ( vars.unit_2_status [ i ] == 112 ) {
                if ( vars.TIME_FIGHT > vars.unit_2_ts [ i ] ) {
                    unit_x=vars.unit_2 [ i ].transform.position.x - ( 10 * Time.deltaTime * vars.DELTA_TIME_SPEED );
                    var unit_pos = vars.unit_2 [ i ].transform.position;
                    unit_pos.x=( float )unit_x;
                    vars.unit_2 [ i ].transform.position=unit_pos;
                    // Mirror: player 2 hits hero_1 once at or left of START_LEFT.
                    if (! ( vars.unit_2[i].transform.position.x > vars.START_LEFT )) {
                        attack_player_id=vars.unit_2_attack [ i ];
                        if (attack_player_id<1){
                        attack_player_id=1;
                        };
                        unit_x=vars.unit_2_stack_amount [ i ];
                        attack_player_id*=((int)unit_x);
                        fight_heroes.hero_damage ( "hero_1" , attack_player_id , i );
                    };
                };
            };
        } // enxt i
    }


    /// <summary>
    /// Walking step for status 1: move by the unit's own speed, then look for an enemy in range.
    /// </summary>
    public static void units_move() {
        int i=0;
        int unit_id=0;
        int unit_status=0;
        int dist=0;
        float speed=0;
        float unit_x=0;
        // player 1
        for (  i=1; i <= vars.unit_1_lid; i++ ) {
            if ( vars.unit_1_status [ i ] == 1 ) {
                speed=((float)vars.unit_1_speed[i]);
                unit_x = vars.unit_1[i].transform.position.x+speed*Time.deltaTime*vars.DELTA_TIME_SPEED;
                Transform unit_transform = vars.unit_1[i].transform;
                Vector3 unit_pos = unit_transform.position;
                unit_pos.x=unit_x;
                unit_transform.position = unit_pos;
                // A positive result is the enemy slot: the walker goes to 2, and the enemy also
                // goes to 2 if it is still walking and has its own target in range. A result of -1
                // (the elite case) sets status 4.
                unit_status=unit_collision_check ( "unit_1" , i , 0 );
                if ( unit_status > 0 ) {
                    vars.unit_1_status [ i ]=2;
                    dist=unit_collision_check ( "unit_2" , unit_status , 0 );
                    if ( dist > 0 && vars.unit_2_status [ unit_status ] == 1 ) {
                        vars.unit_2_status [ unit_status ]=2;
                    };
                } else if ( unit_status == -1 ) {
                    vars.unit_1_status [ i ]=4;
                };
                // Reaching END_RIGHT sets 102 and tints the stack blue. This runs after the
                // collision step, so it replaces a 2 set in the same frame.
                if (vars.unit_1[i].transform.position.x >= vars.END_RIGHT ) {
                    vars.unit_1_status[i]=102;
                    foreach ( Transform iUnitmm in (Component[])vars.unit_1_hchld[i] ) {
                        iUnitmm.renderer.material.color=new Color ( 0 , 0 , 1 , 1 );
                    };
                };
            };
        } // enxt i
        // player 2
        for (  i=1; i <= vars.unit_2_lid; i++ ) {
            if ( vars.unit_2_status [ i ] == 1 ) {
                unit_status=0;
                // Before moving, a player 2 stack checks player 1 spells. The first active type 7
                // spell on the same line whose x plus 40 is within 50 by math.distance_x stops it
                // with status 32 and the attack action.
                for (  unit_id=1; unit_id <= vars.spell_1_lid; unit_id++ ) {
                    if ( vars.spell_1_type [ unit_id ] == 7 && vars.spell_1_status [ unit_id ] > 0 && vars.spell_1_line [ unit_id ] == vars.unit_2_line [ i ] ) {
                        if (! ( math.distance_x ( vars.unit_2 [ i ].transform.position.x , vars.spell_1 [ unit_id ].transform.position.x + 40 ) > 50 )) {
                            unit_status=1;
                            vars.unit_2_status [ i ]=32;
                            fight_units.unit_action ( "unit_2" , i , "attack" , 32 );
                            break;
                        };
                    };
                } // next unit_id
                // Player 2 has no elite case, so its collision check never returns -1.
                if ( unit_status == 0 ) {
                    speed=((float)vars.unit_2_speed[i]);
                    unit_x = vars.unit_2[i].transform.position.x-speed*Time.deltaTime*vars.DELTA_TIME_SPEED;
                    Transform unit_transform = vars.unit_2[i].transform;
                    Vector3 unit_pos = unit_transform.position;
                    unit_pos.x=unit_x;
                    unit_transform.position = unit_pos;
                    unit_status=unit_collision_check ( "unit_2" , i , 0 );
                    if ( unit_status > 0 ) {
                        vars.unit_2_status [ i ]=2;
                        dist=unit_collision_check ( "unit_1" , unit_status , 0 );
                        if ( dist > 0 && vars.unit_1_status [ unit_status ] == 1 ) {
                            vars.unit_1_status [ unit_status ]=2;
                        };
                    };
                    // Reaching END_LEFT sets 102 and tints the stack red.
                    if (vars.unit_2[i].transform.position.x <= vars.END_LEFT ) {
                        vars.unit_2_status[i]=102;
                        foreach ( Transform iUnitmm in (Component[])vars.unit_2_hchld[i] ) {
                            iUnitmm.renderer.material.color=new Color ( 1 , 0 , 0 , 1 );
                        };
                    };
                };
            };
        } // enxt i
    }

    /// <summary>
    /// Returns the slot of the closest enemy on the same line within attack range ahead of the
    /// unit, or 0 if there is none. A player 1 unit facing an elite gets -1 when it is within range
    /// of PX + 1030. With unit_action_status 0, conditions starts at 1, so the "free way" move
    /// action never fires. Any other value lets it fire when no enemy is in range.
    /// </summary>
    public static int unit_collision_check( string who_string , int unit_id , int unit_action_status ) {
        int true21=0;
        int conditions=0;
        int i=0;
        int unit_1_status=0;
        int unit_2_status=0;
        float distance_x=0;
        float attack_range=0;
        int unit_2_x=0;
        if ( who_string == "unit_1" ) {
            // if not elite - start
            if ( vars.hero_2_who != "elite" ) {
                // The search starts at the right screen edge and keeps the smallest x, stored
                // truncated to int. Ties keep the earlier slot.
                unit_2_x=vars.PX + vars.SCREEN_WIDTH;
                if ( vars.unit_2_lid > 0 ) {
                    if ( unit_action_status == 0 ) {
                        conditions=1;
                    } else {
                        conditions=0;
                    };
                    for (  i=1; i <= vars.unit_2_lid; i++ ) {
                        unit_1_status=vars.unit_1_status [ unit_id ];
                        unit_2_status=vars.unit_2_status [ i ];
					// Both stacks must have status above 0, the enemy's status must be below 100
					// (excluding 101 to 112), and both must share a line.
					if (unit_1_status>0 && unit_2_status>0 && unit_2_status<100 
					    && vars.unit_1_line[unit_id]==vars.unit_2_line[i]){
                            distance_x=( vars.unit_2 [ i ].transform.position.x - vars.unit_1 [ unit_id ].transform.position.x );
                            attack_range=fight_units_ability.units_attack_range ( vars.unit_1_race [ unit_id ] , vars.unit_1_lvl [ unit_id ] );
                            // In range means the enemy is 0 to attack_range ahead: with range 60,
                            // an enemy 45 to the right counts, and one behind it (negative
                            // distance) does not.
                            if (! ( distance_x > attack_range ) && ! ( distance_x < 0 )) {
                                conditions++;
                                if (! ( vars.unit_2 [ i ].transform.position.x >= unit_2_x )) {
                                    true21=i;
                                    unit_2_x=((int)( vars.unit_2 [ i ].transform.position.x )  );
                                };
                            };
                        };
                    } // next i
                    // free way
                    if ( conditions == 0 ) {
                        fight_units.unit_action ( "unit_1" , unit_id , "move" , 1 );
                    };
                }; // vars.unit_2_lid >0
                // if elite
            } else if ( vars.hero_2_who == "elite" ) {
                attack_range=fight_units_ability.units_attack_range ( vars.unit_1_race [ unit_id ] , vars.unit_1_lvl [ unit_id ] );
                // Against an elite only this position test runs: no enemy slots are searched and
                // no move action is issued.
                if (! ( vars.unit_1 [ unit_id ].transform.position.x < vars.PX + 1030 - attack_range )) {
                    true21=-1;
                };
            } // hero_2_who "elite"
            // Player_1 - end
        } else if ( who_string == "unit_2" ) {
            // Mirror for player 2: the search starts at PX and keeps the largest x, which is the
            // closest enemy on its left.
            unit_2_x=vars.PX;
            if ( vars.unit_1_lid > 0 ) {
                if ( unit_action_status == 0 ) {
                    conditions=1;
                } else {
                    conditions=0;
                };
                for (  i=1; i <= vars.unit_1_lid; i++ ) {
                    unit_2_status=vars.unit_2_status [ unit_id ];
                    unit_1_status=vars.unit_1_status [ i ];
                    if (unit_2_status>0 && unit_1_status>0 && unit_1_status<100 
					    && vars.unit_2_line[unit_id]==vars.unit_1_line[i]){
                        distance_x=( vars.unit_2 [ unit_id ].transform.position.x - vars.unit_1 [ i ].transform.position.x );
                        attack_range=fight_units_ability.units_attack_range ( vars.unit_2_race [ unit_id ] , vars.unit_2_lvl [ unit_id ] );
                        if (! ( distance_x > attack_range ) && ! ( distance_x < 0 )) {
                            conditions++;
                            if (! ( vars.unit_1 [ i ].transform.position.x <= unit_2_x )) {
                                true21=i;
                                unit_2_x=((int)( vars.unit_1 [ i ].transform.position.x )  );
                            };
                        };
                    };
                } // next i
                // free way
                if ( conditions == 0 ) {
                    fight_units.unit_action ( "unit_2" , unit_id , "move" , 1 );
                };
            }; // vars.unit_1_lid >0
            // Player_2 - end
        };
        return true21;
    }
    
    /// <summary>
    /// Melee when player 2 is at most UNIT_ATTACK_MELEE to the right of player 1, otherwise range;
    /// a negative distance also counts as melee.
    /// </summary>
    public static string unit_collision_check_attack_what(int unit_1_id, int unit_2_id) {
        float distance_x = 0;
        string attack_t = "";
        distance_x=( vars.unit_2 [ unit_2_id ].transform.position.x - vars.unit_1 [ unit_1_id ].transform.position.x );
        if (! ( distance_x <= vars.UNIT_ATTACK_MELEE )) {
            attack_t="range";
        } else {
            attack_t="melee";
        } ;
        return attack_t;
    }
}
