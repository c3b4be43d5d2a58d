/*
 * Recomputes ability modifiers for both armies each fight tick and applies timed effects. Aura
 * fields are zeroed for living units, then rebuilt from living units on the same line within an x
 * distance; after that, damage over time and life regeneration run only on matching ticks. All
 * state is held in the shared vars arrays, indexed from 1 to each side's lid, and status above
 * zero marks a live unit.
 */
using UnityEngine;
	
[System.Serializable]
public class fight_units_ability_update : MonoBehaviour {

public static void units_ability_update() {
	int i=0;
	int j=0;
	float k=0;
	float l=0;
	int m=0;

	// The reset must run before the accumulation loop below, or the sum would keep growing every
	// tick.
	for (i=1; i<=vars.unit_1_lid; i++) {
		if(vars.unit_1_status[i]>0) vars.unit_1_attack_mod_o6_u[i]=0;
	}
	for (i=1; i<=vars.unit_2_lid; i++) {
		if((vars.unit_2_race[i]=="o")&&(vars.unit_2_lvl[i]==16)&&(vars.unit_2_status[i]>0)) {
			for (j=1; j<=vars.unit_1_lid; j++) {
				if((vars.unit_1_status[j]>0)&&(vars.unit_1_line[j]==vars.unit_2_line[i])) {
					k=vars.unit_1[j].transform.position.x;
					l=vars.unit_2[i].transform.position.x;
					// Each qualifying side-2 unit within 3 METR adds its stack amount, so stacks
					// of 5 and 3 in range give 8.
					if(math.distance_x(k,l)<=3*vars.METR) vars.unit_1_attack_mod_o6_u[j]=vars.unit_1_attack_mod_o6_u[j]+vars.unit_2_stack_amount[i];
				}
			}
		}
	}
	for (i=1; i<=vars.unit_1_lid; i++) {
		if(vars.unit_1_status[i]>0) vars.unit_1_defense_mod_h7_u[i]=0;
	}
	for (i=1; i<=vars.unit_1_lid; i++) {
		if((vars.unit_1_race[i]=="h")&&(vars.unit_1_lvl[i]==17)&&(vars.unit_1_status[i]>0)) {
			for (j=1; j<=vars.unit_1_lid; j++) {
				if((vars.unit_1_status[j]>0)&&(vars.unit_1_line[j]==vars.unit_1_line[i])&&(i!=j)) {
					k=vars.unit_1[j].transform.position.x;
					l=vars.unit_1[i].transform.position.x;
					if(math.distance_x(k,l)<=4*vars.METR) {
						vars.unit_1_defense_mod_h7_u[i]=vars.unit_1_defense_mod_h7_u[i]+vars.unit_1_stack_amount[j];
					}
				}
			}
			// The neighbour sum is halved, rounded down, then capped at 5: a sum of 7 gives 3, and
			// a sum of 12 gives 6, which the cap lowers to 5.
			vars.unit_1_defense_mod_h7_u[i]=(int)Mathf.Floor(vars.unit_1_defense_mod_h7_u[i]/2);
			if(vars.unit_1_defense_mod_h7_u[i]>5) vars.unit_1_defense_mod_h7_u[i]=5;
		}
	}
	for (i=1; i<=vars.unit_2_lid; i++) {
		if(vars.unit_2_status[i]>0) vars.unit_2_defense_mod_h7_u[i]=0;
	}
	for (i=1; i<=vars.unit_2_lid; i++) {
		if((vars.unit_2_race[i]=="h")&&(vars.unit_2_lvl[i]==17)&&(vars.unit_2_status[i]>0)) {
			for (j=1; j<=vars.unit_2_lid; j++) {
				if((vars.unit_2_status[j]>0)&&(vars.unit_2_line[j]==vars.unit_2_line[i])&&(i!=j)) {
					k=vars.unit_2[j].transform.position.x;
					l=vars.unit_2[i].transform.position.x;
					if(math.distance_x(k,l)<=4*vars.METR) {
						vars.unit_2_defense_mod_h7_u[i]=vars.unit_2_defense_mod_h7_u[i]+vars.unit_2_stack_amount[j];
					}
				}
			}
			vars.unit_2_defense_mod_h7_u[i]=(int)Mathf.Floor(vars.unit_2_defense_mod_h7_u[i]/2);
			if(vars.unit_2_defense_mod_h7_u[i]>5) vars.unit_2_defense_mod_h7_u[i]=5;
		}
	}

	// Runs only when STIME_FIGHT is a multiple of 3; death starts at once if the damage took life
	// to zero or below.
	if(vars.STIME_FIGHT % 3==0) {
		for (i=1; i<=vars.unit_1_lid; i++) {
			if((vars.unit_1_status[i]>0)&&(vars.unit_1_attack_mod_o4[i]>0)) {
				fight_units_attack.unit_damage("o4",0,"unit_1",i,vars.unit_1_attack_mod_o4[i]);
				if(vars.unit_1_life[i]<=0) fight_units_death.unit_death_start("unit_1",i);
			}
		}
	}
	if(vars.STIME_FIGHT % 2==0) {
		for (i=1; i<=vars.unit_1_lid; i++) {
			if((vars.unit_1_status[i]>0)&&(vars.unit_1_attack_mod_o6_u[i]>0)) {
				fight_units_attack.unit_damage("o6_u",0,"unit_1",i,vars.unit_1_attack_mod_o6_u[i]);
				if(vars.unit_1_life[i]<=0) fight_units_death.unit_death_start("unit_1",i);
			}
		}
	}
	if(vars.STIME_FIGHT % 2==0) {
		for (i=1; i<=vars.unit_2_lid; i++) {
			// Every second tick, life rises by 1 but never above the maximum from unit_life_calc.
			if((vars.unit_2_race[i]=="o")&&(fight_units.unit_lvl_base(vars.unit_2_lvl[i])==7)&&(vars.unit_2_status[i]>0)) {
				m=fight_units_properties.unit_life_calc("unit_2",i);
				vars.unit_2_life[i]=vars.unit_2_life[i]+1;
				if(vars.unit_2_life[i]>m) vars.unit_2_life[i]=m;
			}
		}
	}
}
}
