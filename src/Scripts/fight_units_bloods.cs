/*
 * Keeps the blood effects created by fight_units_attack_ability.unit_damage attached to the units
 * they belong to, then removes them after a short time. Both methods scan slots 1 to blood_lid and
 * skip any slot whose blood_status is 0. units_bloods_update repositions each live effect from its
 * unit's head transform. units_bloods_destroy frees the effect and zeroes its status, so the
 * update loop ignores that slot afterwards.
 */
using UnityEngine;
using System;

[Serializable]
public class fight_units_bloods : MonoBehaviour {
    /// <summary>
    /// Each axis is set by copying transform.position, changing one component and writing it back,
    /// because the property returns a Vector3 copy.
    /// </summary>
    public static void units_bloods_update(  ) {
        int i=0;
        int attack_player_id=0;
        int unit_health=0;
        int lost_units_stack=0;
        string whoa=string.Empty;
        int unit_player_id=0;
        int unit_lvl=0;
        for ( i=1;i <= vars.blood_lid;i++ ) {
            if ( vars.blood_status [ i ] > 0 ) {
                if ( vars.blood_who [ i ] == 1 ) {
                    // player 1
                    unit_player_id=vars.blood_unit_id [ i ];
                    // An effect whose unit has status 0 is left where it is, but
                    // units_bloods_destroy still clears it.
                    if ( vars.unit_1_status [ unit_player_id ] != 0 ) {
                        unit_lvl=vars.unit_1_lvl [ unit_player_id ];
                        // A player 1 effect sits 2 right and 2 down from the head, shifted by the
                        // race/level face offset, and 1 in front of the head in z.
                        var unit_x = ((float)(vars.unit_1_head[ unit_player_id ].transform.position.x + 2 + vars.unit_type_face_x[  vars.unit_1_race_id[ unit_player_id ] * 100 + unit_lvl ]));
                        var position_x = vars.blood[ i ].transform.position;
                        position_x.x=( float )unit_x;
                        vars.blood[ i ].transform.position=position_x;
                        var unit_y = ((float)(vars.unit_1_head[ unit_player_id ].transform.position.y - 2 + vars.unit_type_face_y[  vars.unit_1_race_id[ unit_player_id ] * 100 + unit_lvl ]));
                        var position_y = vars.blood[ i ].transform.position;
                        position_y.y=( float )unit_y;
                        vars.blood[ i ].transform.position=position_y;
                        var unit_z = ((float)vars.unit_1_head[ unit_player_id ].transform.position.z-1);
                        var position_z = vars.blood[ i ].transform.position;
                        position_z.z=( float )unit_z;
                        vars.blood[ i ].transform.position=position_z;
                    }
                    // player 2
                } else if ( vars.blood_who [ i ] == 2 ) {
                    unit_player_id=vars.blood_unit_id [ i ];
                    if ( vars.unit_2_status [ unit_player_id ] != 0 ) {
                        unit_lvl=vars.unit_2_lvl [ unit_player_id ];
                        // For player 2 the x offset is mirrored: -2, and the face x offset is
                        // negated.
                        var unit_x = ((float)( vars.unit_2_head[ unit_player_id ].transform.position.x + -2 + vars.unit_type_face_x[ vars.unit_2_race_id[ unit_player_id ] * 100 + unit_lvl ] * -1 ));
                        var position_x = vars.blood[ i ].transform.position;
                        position_x.x=( float )unit_x;
                        vars.blood[ i ].transform.position=position_x;
                        var unit_y = ((float)(vars.unit_2_head[ unit_player_id ].transform.position.y - 2 + vars.unit_type_face_y[ vars.unit_2_race_id[ unit_player_id ] * 100 + unit_lvl ]));
                        var position_y = vars.blood[ i ].transform.position;
                        position_y.y=( float )unit_y;
                        vars.blood[ i ].transform.position=position_y;
                        var unit_z = ((float)vars.unit_2_head[ unit_player_id ].transform.position.z-1);
                        var position_z = vars.blood[ i ].transform.position;
                        position_z.z=( float )unit_z;
                        vars.blood[ i ].transform.position=position_z;
                    }
                } ;
            };
        } // Next i
    }

    public static void units_bloods_destroy(  ) {
        int i=0;
        for ( i=1;i <= vars.blood_lid;i++ ) {
            // An effect lives until STIME_FIGHT reaches its spawn time plus 2. This loop does not
            // lower blood_lid, so cleared slots are still scanned.
            if ( vars.blood_status [ i ] > 0 && vars.STIME_FIGHT >= vars.blood_ts [ i ] + 2 ) {
                Destroy ( (UnityEngine.Object) vars.blood [ i ] );
                vars.blood_status [ i ]=0;
            };
        } // Next i
    }

}
