/*
 * Turns a distance in METR units into an x position: player 1 counts right from END_LEFT, player 2
 * counts left from END_RIGHT, and any other side gives 0.
 */
using UnityEngine;
using System;

[Serializable]
public class fight_units_metr : MonoBehaviour {
    public static int metr_x( string who_string , float value ) {
        int x=0;
        // player 1
        if ( who_string == "unit_1" ) {
            x=((int)( vars.END_LEFT + ( value * vars.METR )  ) );
            // player 2
        } else if ( who_string == "unit_2" ) {
            x=((int)( vars.END_RIGHT - ( value * vars.METR )  ) );
        } ;
        return x;
    }

}
