/*
 * Handles the death of a unit stack on either side. unit_death_start zeroes the count, starts the
 * death action, destroys the count text and health bar, plays a death sound from a pooled set of
 * sources and shows the opposing hero's exclamation. unit_death destroys the unit object and sets
 * its status to 0. For unit_2, a stack whose o4 flag is set is instead brought back with half its
 * remembered count, and the flag is cleared. Sounds rotate through snd_sound slots 1 to
 * snd_sound_max.
 */
using UnityEngine;
using System;

[Serializable]
public class fight_units_death : MonoBehaviour {
    public static void unit_death_start(  string who_string , int unit_id ) {
        int helper=0;
        float stack = 0;
        float new_stack = 0;
        // player 2
        if ( who_string == "unit_2" ) {
            // Revival halves the remembered count, rounding up, so 7 gives 4. An even remembered
            // count gives the top unit full life; an odd one gives half life rounded up, so 25
            // gives 13.
            if ( vars.unit_2_life_mod_o4_u [ unit_id ] == 1 ) {
                stack = ((float)vars.unit_2_stack_amount_memory[ unit_id ]);
                new_stack = Mathf.Ceil(stack/2);
                vars.unit_2_stack_amount[ unit_id ]=( ( int )( (new_stack)  ) ) ;
                if ( vars.unit_2_stack_amount_memory [ unit_id ] % 2 == 0 ) {
                    helper=1;
                };
                if ( helper == 1 ) {
                    vars.unit_2_life[ unit_id ]=fight_units_properties.unit_life_calc("unit_2",unit_id);
                } else {
                    stack = fight_units_properties.unit_life_calc("unit_2",unit_id);
                    new_stack = Mathf.Ceil(stack/2);
                    vars.unit_2_life[ unit_id ]=((int)new_stack);
                };
                // Clearing the flag makes the next death of this stack final.
                vars.unit_2_life_mod_o4_u [ unit_id ]=0;
            } else {
                vars.unit_2_stack_amount [ unit_id ]=0;
                // The unit object is not destroyed here; unit_death does that.
                fight_units.unit_action ( "unit_2" , unit_id , "death" , -3 );
                unit_death_elements_destroys ( "unit_2" , unit_id );
                if ( vars.SOUND_STATUS == 1 ) {
                    ((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof( AudioSource ) )).clip=vars.PRAR_sound [ "h_snd_" + vars.unit_2_race [ unit_id ] + fight_units.unit_lvl_base ( vars.unit_2_lvl [ unit_id ] ) +"_death" ];
                    ((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof( AudioSource ) )).Play();
                    // Round-robin index into the sound pool, wrapping from snd_sound_max back to
                    // 1.
                    vars.snd_sound_id++;
                    if (  vars.snd_sound_id > vars.snd_sound_max ) {
                        vars.snd_sound_id=1;
                    };
                };
                fight_heroes.hero_action ( "hero_1" , "exclamation" );
            };
            // player 1
        } else if ( who_string == "unit_1" ) {
            vars.unit_1_stack_amount [ unit_id ]=0;
            fight_units.unit_action ( "unit_1" , unit_id , "death" , -3 );
            unit_death_elements_destroys ( "unit_1" , unit_id );
            // Player 1 sounds also set a per-clip volume from PRAR_sound_volume; the player 2
            // branch leaves the source's volume as it was.
            if ( vars.SOUND_STATUS == 1 ) {
                ((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof( AudioSource ) )).clip=vars.PRAR_sound [ "h_snd_" + vars.unit_1_race [ unit_id ] + fight_units.unit_lvl_base ( vars.unit_1_lvl [ unit_id ] ) +"_death" ];
                ((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof( AudioSource ) )).volume=vars.PRAR_sound_volume [ "h_snd_" + vars.unit_1_race [ unit_id ] + fight_units.unit_lvl_base ( vars.unit_1_lvl [ unit_id ] ) +"_death" ];
                ((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof( AudioSource ) )).Play();
                vars.snd_sound_id++;
                if (  vars.snd_sound_id > vars.snd_sound_max ) {
                    vars.snd_sound_id=1;
                };
            };
            // The exclamation is skipped when hero_2_who is "elite".
            if ( vars.hero_2_who != "elite" ) {
                fight_heroes.hero_action ( "hero_2" , "exclamation" );
            };
        }
    }

    /// <summary>
    /// Destroys the unit object and its text and bar. Status 0 then makes the collision and blood
    /// loops skip this slot.
    /// </summary>
    public static void unit_death(  string who_string , int unit_id ) {
        if ( who_string == "unit_1" ) {
            Destroy ( (UnityEngine.Object) vars.unit_1 [ unit_id ] );
            unit_death_elements_destroys ( who_string , unit_id );
            vars.unit_1_status [ unit_id ]=0;
        }
        else if ( who_string == "unit_2" ) {
            Destroy ( (UnityEngine.Object) vars.unit_2 [ unit_id ] );
            unit_death_elements_destroys ( who_string , unit_id );
            vars.unit_2_status [ unit_id ]=0;
        };
    }

    /// <summary>
    /// Hides the count text and health bar without destroying them.
    /// </summary>
    public static void unit_death_elements_visible( string who_string , int unit_id ){
        if ( who_string == "unit_1" ) {
            vars.unit_1_stack_amount_text [ unit_id ].renderer.enabled=false;
            vars.unit_1_bar_unit_hp [ unit_id ].renderer.enabled=false;
        } else if ( who_string == "unit_2" ) {
            vars.unit_2_stack_amount_text [ unit_id ].renderer.enabled=false;
            vars.unit_2_bar_unit_hp [ unit_id ].renderer.enabled=false;
        } ;
    }
    /// <summary>
    /// Any who_string other than "unit_1" or "unit_2" does nothing.
    /// </summary>
    public static void unit_death_elements_destroys( string who_string , int unit_id ) {
        if ( who_string == "unit_1" ) {
            Destroy ( (UnityEngine.Object) vars.unit_1_stack_amount_text [ unit_id ] );
            Destroy ( (UnityEngine.Object) vars.unit_1_bar_unit_hp [ unit_id ] );
        } else if ( who_string == "unit_2" ) {
            Destroy ( (UnityEngine.Object) vars.unit_2_stack_amount_text [ unit_id ] );
            Destroy ( (UnityEngine.Object) vars.unit_2_bar_unit_hp [ unit_id ] );
        } ;
    }
}
