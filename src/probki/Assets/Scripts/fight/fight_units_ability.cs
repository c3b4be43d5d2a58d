/*
 * Computes per-unit combat numbers from the shared vars arrays: attack range by race and id, and
 * attack, defense and life modifiers. The modifiers come from a unit's own level, its x position,
 * or the stacks of certain levels on either side. The side is picked by the strings
 * "unit_1"/"unit_2" or "hero_1"/"hero_2", and any other string leaves the result at zero. Slots
 * run from 1 to the side's lid count and count only when status is above zero. The healing methods
 * write life and stack amount back into vars, so calling them changes what the modifier methods
 * read next.
 */
using UnityEngine;
	
[System.Serializable]
public class fight_units_ability : MonoBehaviour {
	
/// <summary>
/// Ids 3, 8 and 18 use the shared ranged value for any race. Otherwise race "h" ids 2 and 12 return
/// 2.5 METR at once, and id 13 gets the ranged value plus 2.5 METR for "h" or minus 2 METR for "o".
/// Every other case falls back to melee range; for example race "o" id 5 gets UNIT_ATTACK_MELEE.
/// </summary>
public static float units_attack_range(string race, int id) {
	float units_attack_range=0;
	switch (id) {
		case 3:
		case 8:
		case 18:
			units_attack_range=vars.UNIT_ATTACK_RANGE;
			break;
		default:
			if((race=="h")&&(id==2||id==12)) {
				units_attack_range=2.5f*vars.METR;
				return units_attack_range;
			}
			if((race=="h")&&(id==13)) {
				units_attack_range=vars.UNIT_ATTACK_RANGE+2.5f*vars.METR;
			} else if((race=="o")&&(id==13)) {
				units_attack_range=vars.UNIT_ATTACK_RANGE-2*vars.METR;
			} else {
				units_attack_range=vars.UNIT_ATTACK_MELEE;
			}
			break;
	}
	return units_attack_range;
}

/// <summary>
/// Sums a signed attack bonus for slot id. Only race "h" on either side, and race "o" on side 2,
/// get anything; all other units return 0.
/// </summary>
public static int unit_attack_mod(string who_string, int id) {
	int i=0;
	int j=0;
	int k=0;
	int unit_attack_mod=0;
	if (who_string=="unit_1") {
		if((vars.unit_1_race[id]=="h")&&(vars.unit_1_status[id]>0)) {
			// A side-1 "h" unit with a positive attack_mod_o2 loses 1 before any bonus is added.
			if(vars.unit_1_attack_mod_o2[id]>0) {
				unit_attack_mod=unit_attack_mod-1;
			}
			// Base level 6 adds the stored h6 value. Base level 7 adds 1 to 5 depending on how far
			// the unit's x has reached.
			if(fight_units.unit_lvl_base(vars.unit_1_lvl[id])==6) {
				if(vars.unit_1_attack_mod_h6[id]>0) {
					unit_attack_mod+=vars.unit_1_attack_mod_h6[id];
				}
			} else if(fight_units.unit_lvl_base(vars.unit_1_lvl[id])==7) {
				// Marks are checked from 15 down, so only the highest one reached counts, and
				// below the 3 mark nothing is added. Side 2 repeats this with <= against its own
				// metr_x marks.
				if(vars.unit_1[id].transform.position.x>=fight_units_metr.metr_x("unit_1",15)) {
					unit_attack_mod+=5;
				} else if(vars.unit_1[id].transform.position.x>=fight_units_metr.metr_x("unit_1",12)) {
					unit_attack_mod+=4;
				} else if(vars.unit_1[id].transform.position.x>=fight_units_metr.metr_x("unit_1",9)) {
					unit_attack_mod+=3;
				} else if(vars.unit_1[id].transform.position.x>=fight_units_metr.metr_x("unit_1",6)) {
					unit_attack_mod+=2;
				} else if(vars.unit_1[id].transform.position.x>=fight_units_metr.metr_x("unit_1",3)) {
					unit_attack_mod+=1;
				}
			}
			// Adds the stacks of live base-level-9 "h" units on the same side, capped at 3. With
			// stacks 2 and 2, k reaches 4, is clipped to 3, and the break skips later slots.
			k=0;
			for (i=1; i<=vars.unit_1_lid; i++) {
				if((vars.unit_1_race[i]=="h")&&(fight_units.unit_lvl_base(vars.unit_1_lvl[i])==9)&&(vars.unit_1_status[i]>0)) {
					j=vars.unit_1_stack_amount[i];
					k+=j;
					if(k>3) {
						k=3;
						break;
					}
				}
			}
			unit_attack_mod+=k;
			k=0;
			// The same capped sum over live side-2 race "o" units of exactly level 19 is
			// subtracted, so at most 3 is lost.
			for (i=1; i<=vars.unit_2_lid; i++) {
				if((vars.unit_2_race[i]=="o")&&(vars.unit_2_lvl[i]==19)&&(vars.unit_2_status[i]>0)) {
					j=vars.unit_2_stack_amount[i];
					k+=j;
					if(k>3) {
						k=3;
						break;
					}
				}
			}
			unit_attack_mod-=k;
		}
	} else if(who_string=="unit_2") {
		if((vars.unit_2_race[id]=="h")&&(vars.unit_2_status[id]>0)) {
			if(fight_units.unit_lvl_base(vars.unit_2_lvl[id])==6) {
				if(vars.unit_2_attack_mod_h6[id]>0) {
					unit_attack_mod+=vars.unit_2_attack_mod_h6[id];
				}
			} else if(fight_units.unit_lvl_base(vars.unit_2_lvl[id])==7) {
				if(vars.unit_2[id].transform.position.x<=fight_units_metr.metr_x("unit_2",15)) {
					unit_attack_mod+=5;
				} else if(vars.unit_2[id].transform.position.x<=fight_units_metr.metr_x("unit_2",12)) {
					unit_attack_mod+=4;
				} else if(vars.unit_2[id].transform.position.x<=fight_units_metr.metr_x("unit_2",9)) {
					unit_attack_mod+=3;
				} else if(vars.unit_2[id].transform.position.x<=fight_units_metr.metr_x("unit_2",6)) {
					unit_attack_mod+=2;
				} else if(vars.unit_2[id].transform.position.x<=fight_units_metr.metr_x("unit_2",3)) {
					unit_attack_mod+=1;
				}
			}
			k=0;
			for (i=1; i<=vars.unit_2_lid; i++) {
				if((vars.unit_2_race[i]=="h")&&(fight_units.unit_lvl_base(vars.unit_2_lvl[i])==9)&&(vars.unit_2_status[i]>0)) {
					j=vars.unit_2_stack_amount[i];
					k+=j;
					if(k>3) {
						k=3;
						break;
					}
				}
			}
			unit_attack_mod+=k;
		} else if((vars.unit_2_race[id]=="o")&&(vars.unit_2_status[id]>0)) {
			k=0;
			for (i=1; i<=vars.unit_2_lid; i++) {
				if((vars.unit_2_lvl[i]==15)&&(vars.unit_2_status[i]>0)) {
					j=vars.unit_2_stack_amount[i];
					k+=j;
					if(k>6) {
						k=6;
						break;
					}
				}
			}
			k=(int)Mathf.Floor(k/2);
			unit_attack_mod+=k;
			k=0;
			for (i=1; i<=vars.unit_2_lid; i++) {
				if((vars.unit_2_lvl[i]==18)&&(vars.unit_2_status[i]>0)) {
					j=vars.unit_2_stack_amount[i];
					k+=j;
					if(k>2) {
						k=2;
						break;
					}
				}
			}
			unit_attack_mod+=k;
		}
	}
	return unit_attack_mod;
}

/// <summary>
/// The float local only holds the level-12 step, while the integer n carries the result. A level-12
/// "h" unit gets half its own stack amount, at most 3: 7 stacks give 3 and 3 stacks give 1. Level
/// 17 instead adds the h7 value that fight_units_ability_update keeps.
/// </summary>
public static int unit_defense_mod(string who_string, int id) {
	int i=0;
	int j=0;
	int k=0;
	float unit_defense_mod=0;
	int n=0;
	if (who_string=="unit_1") {
		if((vars.unit_1_race[id]=="h")&&(vars.unit_1_status[id]>0)) {
			if(vars.unit_1_lvl[id]==12) {
				unit_defense_mod=Mathf.Floor(vars.unit_1_stack_amount[id]/2);
				if (unit_defense_mod>3) unit_defense_mod=3;
				n+=(int)unit_defense_mod;
			} else if(vars.unit_1_lvl[id]==17) {
				if(vars.unit_1_defense_mod_h7_u[id]>0) {
					n+=vars.unit_1_defense_mod_h7_u[id];
				}
			}
			// Side-1 "h" units then lose one per live side-2 base-level-9 stack, of any race, at
			// most 3.
			k=0;
			for (i=1; i<=vars.unit_2_lid; i++) {
				if((fight_units.unit_lvl_base(vars.unit_2_lvl[i])==9)&&(vars.unit_2_status[i]>0)) {
					j=vars.unit_2_stack_amount[i];
					k+=j;
					if(k>3) {
						k=3;
						break;
					}
				}
			}
			n-=k;
		}
	} else if(who_string=="unit_2") {
		if((vars.unit_2_race[id]=="h")&&(vars.unit_2_status[id]>0)) {
			if(vars.unit_2_lvl[id]==12) {
				unit_defense_mod=Mathf.Floor(vars.unit_2_stack_amount[id]/2);
				if (unit_defense_mod>3) unit_defense_mod=3;
				n+=(int)unit_defense_mod;
			} else if(vars.unit_2_lvl[id]==17) {
				if(vars.unit_2_defense_mod_h7_u[id]>0) {
					n+=vars.unit_2_defense_mod_h7_u[id];
				}
			}
		} else if((vars.unit_2_race[id]=="o")&&(vars.unit_2_status[id]>0)) {
			// Side-2 "o" units gain one per live side-2 level-18 stack, capped at 2.
			k=0;
			for (i=1; i<=vars.unit_2_lid; i++) {
				if((vars.unit_2_lvl[i]==18)&&(vars.unit_2_status[i]>0)) {
					j=vars.unit_2_stack_amount[i];
					k+=j;
					if(k>2) {
						k=2;
						break;
					}
				}
			}
			n+=k;
		}
	}
	return n;
}

/// <summary>
/// Only side-1 "h" units with a positive life_mod_o2_u get -4; everything else returns 0.
/// </summary>
public static int unit_life_mod(string who_string, int id) {
	int unit_life_mod=0;
	if ((who_string=="unit_1")&&(vars.unit_1_race[id]=="h")&&(vars.unit_1_life_mod_o2_u[id]>0)) {
		unit_life_mod-=4;
	}
	return unit_life_mod;
}

/// <summary>
/// Adds 0.1 per stack of live level-11 "h" units on the hero's side, with no cap, so stacks of 3
/// and 2 give 0.5.
/// </summary>
public static float hero_leadership_increase_mod(string who_string) {
	int i=0;
	int j=0;
	float k=0;
	float l=0;
	if (who_string=="hero_1") {
		for (i=1; i<=vars.unit_1_lid; i++) {
			if((vars.unit_1_race[i]=="h")&&(vars.unit_1_lvl[i]==11)&&(vars.unit_1_status[i]>0)) {
				j=vars.unit_1_stack_amount[i];
				k+=0.1f*j;
			}
		}
		l+=k;
	} else if(who_string=="hero_2") {
		for (i=1; i<=vars.unit_2_lid; i++) {
			if((vars.unit_2_race[i]=="h")&&(vars.unit_2_lvl[i]==11)&&(vars.unit_2_status[i]>0)) {
				j=vars.unit_2_stack_amount[i];
				k+=0.1f*j;
			}
		}
		l+=k;
	}
	return l;
}

/// <summary>
/// Adds 0.4 per stack of live base-level-8 "h" units, capped at 2 with an early exit. For example,
/// 6 stacks give 2.4, which is clipped to 2.
/// </summary>
public static float hero_mana_increase_mod(string who_string) {
	int i=0;
	float j=0;
	float k=0;
	float l=0;
	if (who_string=="hero_1") {
		for (i=1; i<=vars.unit_1_lid; i++) {
			if((vars.unit_1_race[i]=="h")&&(fight_units.unit_lvl_base(vars.unit_1_lvl[i])==8)&&(vars.unit_1_status[i]>0)) {
				j=0.4f*vars.unit_1_stack_amount[i];
				k+=j;
				if(k>2) {
					k=2;
					break;
				}
			}
		}
		l+=k;
	} else if(who_string=="hero_2") {
		for (i=1; i<=vars.unit_2_lid; i++) {
			if((vars.unit_2_race[i]=="h")&&(fight_units.unit_lvl_base(vars.unit_2_lvl[i])==8)&&(vars.unit_2_status[i]>0)) {
				j=0.4f*vars.unit_2_stack_amount[i];
				k+=j;
				if(k>2) {
					k=2;
					break;
				}
			}
		}
		l+=k;
	}
	return l;
}

/// <summary>
/// Only hero_2 with race "o" gets a bonus: the capped sum, at most 3, of live side-2 base-level-8
/// stacks of any race. Every other case returns 0.
/// </summary>
public static int hero_power_mod(string who_string) {
	int i=0;
	int j=0;
	int k=0;
	int l=0;
	if((who_string=="hero_2")&&(vars.hero_2_race=="o")) {
		for(i=1; i<=vars.unit_2_lid; i++) {
			if((fight_units.unit_lvl_base(vars.unit_2_lvl[i])==8)&&(vars.unit_2_status[i]>0)) {
				j=vars.unit_2_stack_amount[i];
				k+=j;
				if(k>3) {
					k=3;
					break;
				}
			}
		}
		l+=k;
	}
	return l;
}

/// <summary>
/// Heals every live unit on the healer's line within 2 METR on x, slot id itself included. The heal
/// is 3 per healer stack, counting at most 5 stacks.
/// </summary>
public static void monk_healing(string who_string, int id) {
	int i=0;
	int j=0;
	float k=0;
	float l=0;
	float m=0;
	if(who_string=="unit_1") {
		for (i=1; i<=vars.unit_1_lid; i++) {
			if((vars.unit_1_status[i]>0)&&(vars.unit_1_line[i]==vars.unit_1_line[id])) {
				k=vars.unit_1[i].transform.position.x;
				l=vars.unit_1[id].transform.position.x;
				if(math.distance_x(k,l)<=2*vars.METR) {
					m=fight_units_properties.unit_life_calc("unit_1",i);
					j=vars.unit_1_stack_amount[id];
					if(j>5) j=5;
					vars.unit_1_life[i]=vars.unit_1_life[i]+3*j;
					// Life above the unit_life_calc maximum turns into one extra stack plus the
					// remainder. For example, life 4 with a maximum of 10, healed by 3 stacks for
					// 9, becomes 13, so the stack rises by one and life becomes 3. If that would
					// exceed the remembered stack amount, the unit stays at that amount with full
					// life.
					if(vars.unit_1_life[i]>m) {
						vars.unit_1_stack_amount[i]=vars.unit_1_stack_amount[i]+1;
						vars.unit_1_life[i]=(int)(vars.unit_1_life[i]-m);
						if(vars.unit_1_stack_amount[i]>vars.unit_1_stack_amount_memory[i]) {
							vars.unit_1_stack_amount[i]=vars.unit_1_stack_amount_memory[i];
							vars.unit_1_life[i]=(int)m;
						}
					}
				}
			}
		}
	} else if(who_string=="unit_2") {
		for (i=1; i<=vars.unit_2_lid; i++) {
			if((vars.unit_2_status[i]>0)&&(vars.unit_2_line[i]==vars.unit_2_line[id])) {
				k=vars.unit_2[i].transform.position.x;
				l=vars.unit_2[id].transform.position.x;
				if(math.distance_x(k,l)<=2*vars.METR) {
					m=fight_units_properties.unit_life_calc("unit_2",i);
					j=vars.unit_2_stack_amount[id];
					if(j>5) j=5;
					vars.unit_2_life[i]=vars.unit_2_life[i]+3*j;
					if(vars.unit_2_life[i]>m) {
						vars.unit_2_stack_amount[i]=vars.unit_2_stack_amount[i]+1;
						vars.unit_2_life[i]=(int)(vars.unit_2_life[i]-m);
						if(vars.unit_2_stack_amount[i]>vars.unit_2_stack_amount_memory[i]) {
							vars.unit_2_stack_amount[i]=vars.unit_2_stack_amount_memory[i];
							vars.unit_2_life[i]=(int)m;
						}
					}
				}
			}
		}
	}
}

/// <summary>
/// Damages every other live unit on the same line within 2 METR through unit_damage with tag
/// "h4_u". The power is the caster's stacks, capped at 5, and the method returns 4 per unit hit.
/// </summary>
public static int inquisitor_sacrifice(string who_string, int id) {
	int i=0;
	int j=0;
	float k=0;
	float l=0;
	float m=0;
	int inquisitor_sacrifice=0;
	if(who_string=="unit_1") {
		for (i=1; i<=vars.unit_1_lid; i++) {
			if((vars.unit_1_status[i]>0)&&(vars.unit_1_line[i]==vars.unit_1_line[id])&&(i!=id)) {
				k=vars.unit_1[i].transform.position.x;
				l=vars.unit_1[id].transform.position.x;
				if(math.distance_x(k,l)<=2*vars.METR) {
					j=vars.unit_1_stack_amount[id];
					if(j>5) j=5;
					fight_units_attack_ability.unit_damage("h4_u",0,"unit_1",i,j);
					inquisitor_sacrifice+=4;
				}
			}
		}
		// The caster then heals itself by the same 3-per-stack rule as monk_healing, even when no
		// neighbour was hit.
		m=fight_units_properties.unit_life_calc("unit_1",id);
		j=vars.unit_1_stack_amount[id];
		if(j>5) j=5;
		vars.unit_1_life[id]=vars.unit_1_life[id]+3*j;
		if(vars.unit_1_life[id]>m) {
			vars.unit_1_stack_amount[id]=vars.unit_1_stack_amount[id]+1;
			vars.unit_1_life[id]=(int)(vars.unit_1_life[id]-m);
			if(vars.unit_1_stack_amount[id]>vars.unit_1_stack_amount_memory[id]) {
				vars.unit_1_stack_amount[id]=vars.unit_1_stack_amount_memory[id];
				vars.unit_1_life[id]=(int)m;
			}
		}
	} else if(who_string=="unit_2") {
		for (i=1; i<=vars.unit_2_lid; i++) {
			if((vars.unit_2_status[i]>0)&&(vars.unit_2_line[i]==vars.unit_2_line[id])&&(i!=id)) {
				k=vars.unit_2[i].transform.position.x;
				l=vars.unit_2[id].transform.position.x;
				if(math.distance_x(k,l)<=2*vars.METR) {
					j=vars.unit_2_stack_amount[id];
					if(j>5) j=5;
					fight_units_attack_ability.unit_damage("h4_u",0,"unit_2",i,j);
					inquisitor_sacrifice+=4;
				}
			}
		}
		m=fight_units_properties.unit_life_calc("unit_2",id);
		j=vars.unit_2_stack_amount[id];
		if(j>5) j=5;
		vars.unit_2_life[id]=vars.unit_2_life[id]+3*j;
		if(vars.unit_2_life[id]>m) {
			vars.unit_2_stack_amount[id]=vars.unit_2_stack_amount[id]+1;
			vars.unit_2_life[id]=(int)(vars.unit_2_life[id]-m);
			if(vars.unit_2_stack_amount[id]>vars.unit_2_stack_amount_memory[id]) {
				vars.unit_2_stack_amount[id]=vars.unit_2_stack_amount_memory[id];
				vars.unit_2_life[id]=(int)m;
			}
		}
	}
	return inquisitor_sacrifice;
}

/// <summary>
/// Sum of live level-18 "h" stacks on the hero's side, capped at 3.
/// </summary>
public static int spells_mana_mod(string who_string) {
	int i=0;
	int j=0;
	int k=0;
	int l=0;
	if(who_string=="hero_1") {
		for (i=1; i<=vars.unit_1_lid; i++) {
			if((vars.unit_1_race[i]=="h")&&(vars.unit_1_lvl[i]==18)&&(vars.unit_1_status[i]>0)) {
				j=vars.unit_1_stack_amount[i];
				k+=j;
				if(k>3) {
					k=3;
					break;
				}
			}
		}
		l+=k;
	} else if(who_string=="hero_2") {
		for (i=1; i<=vars.unit_2_lid; i++) {
			if((vars.unit_2_race[i]=="h")&&(vars.unit_2_lvl[i]==18)&&(vars.unit_2_status[i]>0)) {
				j=vars.unit_2_stack_amount[i];
				k+=j;
				if(k>3) {
					k=3;
					break;
				}
			}
		}
		l+=k;
	}
	return l;
}
}
