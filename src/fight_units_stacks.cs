/*
 * Merges nearby stacks within each side into one unit. Two units with status from 1 to 99 on the
 * same line, with equal level and race, and whose x positions lie within UNIT_STACK_ADD, are
 * combined. The lower-indexed unit takes the other's stack amount, and the other unit is passed to
 * fight_units_death.unit_death.
 */
using System;
using Object = UnityEngine.Object;
using Random=System.Random;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;

[System.Serializable]
public class fight_units_stacks : MonoBehaviour
{
	//##########################################################################	
	public fight_units_stacks()
        : base()
    {
    }

	//##########################################################################	
	public static void units_stacks()
	{
		int unit_id = (int)0;
		int unit_id_o = (int)0;
		int status = (int)0;
		int status_o = (int)0;
		int stack_to_add = (int)0;
		//units_stack_check
		unit_id = 1;
		while (unit_id <= vars.unit_1_lid)
		{
			status = vars.unit_1_status[unit_id];
			// The 1..99 status range excludes empty slots, fading units at negative status, and
			// any status of 100 or more.
			if (status > 0 && status < 100)
			{
				unit_id_o = unit_id;
				while (unit_id_o <= vars.unit_1_lid)
				{
					status_o = vars.unit_1_status[unit_id_o];
					if (status_o > 0 && status_o < 100 && (unit_id != unit_id_o && vars.unit_1_line[unit_id] == vars.unit_1_line[unit_id_o] && vars.unit_1_lvl[unit_id] == vars.unit_1_lvl[unit_id_o] && vars.unit_1_race[unit_id] == vars.unit_1_race[unit_id_o]))
					{
						// status_o is reused here to hold the distance, which is truncated to int
						// before the comparison: 2.9 becomes 2 and passes a limit of 2.
						status_o = (int)Mathf.Abs(vars.unit_1[unit_id].transform.position.x - vars.unit_1[unit_id_o].transform.position.x);
						if (status_o <= vars.UNIT_STACK_ADD)
						{
							status_o = vars.unit_1_stack_amount[unit_id];
							stack_to_add = vars.unit_1_stack_amount[unit_id_o];
							status_o += stack_to_add;
							vars.unit_1_stack_amount[unit_id] = status_o;
							// The memory array records only the absorbed amount: a stack of 10
							// taking 4 becomes 14, and its memory grows by 4.
							vars.unit_1_stack_amount_memory[unit_id] += stack_to_add;
							fight_units_death.unit_death("unit_1", unit_id_o);
						}
					}
					unit_id_o += 1;
				}
			}
			unit_id += 1;
		}
		//-------------------------
		unit_id_o = 1;
		// The roles of unit_id and unit_id_o are swapped for side 2, but the lower-indexed unit
		// still absorbs the higher one.
		while (unit_id_o <= vars.unit_2_lid)
		{
			status = vars.unit_2_status[unit_id_o];
			if (status > 0 && status < 100)
			{
				unit_id = unit_id_o;
				while (unit_id <= vars.unit_2_lid)
				{
					status_o = vars.unit_2_status[unit_id];
					if (status_o > 0 && status_o < 100 && (unit_id_o != unit_id && vars.unit_2_line[unit_id_o] == vars.unit_2_line[unit_id] && vars.unit_2_lvl[unit_id_o] == vars.unit_2_lvl[unit_id] && vars.unit_2_race[unit_id_o] == vars.unit_2_race[unit_id]))
					{
						status_o = (int)Mathf.Abs(vars.unit_2[unit_id_o].transform.position.x - vars.unit_2[unit_id].transform.position.x);
						if (status_o <= vars.UNIT_STACK_ADD)
						{
							status_o = vars.unit_2_stack_amount[unit_id_o];
							stack_to_add = vars.unit_2_stack_amount[unit_id];
							status_o += stack_to_add;
							vars.unit_2_stack_amount[unit_id_o] = status_o;
							vars.unit_2_stack_amount_memory[unit_id_o] += stack_to_add;
							fight_units_death.unit_death("unit_2", unit_id);
						}
					}
					unit_id += 1;
				}
			}
			unit_id_o += 1;
		}
	}

	//##########################################################################
    public override void Main()
    {
    }
}
