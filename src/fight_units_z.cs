using System;
using Object = UnityEngine.Object;
using Random=System.Random;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;

[System.Serializable]
public class fight_units_z : MonoBehaviour
{
	//##########################################################################	
	public fight_units_z()
        : base()
    {
    }

	//##########################################################################	
	//sorting de todas las unidades Z unit
	//sort especifico por linea
	public static void units_zid_sort()
	{
		int z = (int)0;
		int unit_id = (int)0;
		int status = (int)0;
		Vector3 pos;
		var line_controler = 1;
		while (line_controler <= 4)
		{
			// The per-line counter is reset on every call, so slots restart at 0 each time.
			vars.zid[line_controler] = (int)0;
			unit_id = 1;
			while (unit_id <= vars.unit_1_lid)
			{
				// Any non-zero status takes a slot, including fading units at -33; unit_elements_z
				// then skips their label and bar because it requires status > 0.
				if (vars.unit_1_status[unit_id] != 0 && vars.unit_1_line[unit_id] == line_controler)
				{
					// LINE_Z holds boxed values, which are unboxed to int here.
					status = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(vars.LINE_Z[line_controler]);
					// Example: LINE_Z 100 and UNIT_LAYERS 5 put the third unit on that line, in
					// slot 2, at z = 110.
					z = status + (vars.zid[line_controler] * vars.UNIT_LAYERS);
					vars.unit_1_zid[unit_id] = vars.zid[line_controler];
					vars.zid[line_controler] += 1;
					// The slot is stored before the increment, and the counter is capped at
					// zid_max, so every unit past the cap shares slot zid_max and the same z.
					if (vars.zid[line_controler] > vars.zid_max)
						vars.zid[line_controler] = vars.zid_max;
					pos = vars.unit_1[unit_id].transform.position;
					pos.z = z;
					vars.unit_1[unit_id].transform.position = pos;
					unit_elements_z("unit_1", unit_id);
				}
				unit_id += 1;
			}
			unit_id = 1;
			while (unit_id <= vars.unit_2_lid)
			{
				if (vars.unit_2_status[unit_id] != 0 && vars.unit_2_line[unit_id] == line_controler)
				{
					status = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(vars.LINE_Z[line_controler]);
					z = status + (vars.zid[line_controler] * vars.UNIT_LAYERS);
					vars.unit_2_zid[unit_id] = vars.zid[line_controler];
					vars.zid[line_controler] += 1;
					if (vars.zid[line_controler] > vars.zid_max)
						vars.zid[line_controler] = vars.zid_max;
					pos = vars.unit_2[unit_id].transform.position;
					pos.z = z;
					vars.unit_2[unit_id].transform.position = pos;
					unit_elements_z("unit_2", unit_id);
				}
				unit_id += 1;
			}
			line_controler += 1;
		}
	}
	
	//##########################################################################	
	public static void unit_elements_z(string who_string, int unit_id)
	{
		int status = (int)0;
		Vector3 pos;
		if (Convert.ToBoolean(who_string == "unit_1"))
		{
			status = vars.unit_1_status[unit_id];
			if (status > 0)
			{
				pos = vars.unit_1_stack_amount_text[unit_id].transform.position;
				// The label and hp bar are set to the unit's z minus 1, keeping them one step off
				// the unit body in depth.
				pos.z = (float)(vars.unit_1[unit_id].transform.position.z - 1);
				vars.unit_1_stack_amount_text[unit_id].transform.position = pos;
				pos = vars.unit_1_bar_unit_hp[unit_id].transform.position;
				pos.z = (float)(vars.unit_1[unit_id].transform.position.z - 1);
				vars.unit_1_bar_unit_hp[unit_id].transform.position = pos;
			}
		}
		else if (Convert.ToBoolean(who_string == "unit_2"))
		{
			status = vars.unit_2_status[unit_id];
			if (status > 0)
			{
				pos = vars.unit_2_stack_amount_text[unit_id].transform.position;
				pos.z = (float)(vars.unit_2[unit_id].transform.position.z - 1);
				vars.unit_2_stack_amount_text[unit_id].transform.position = pos;
				pos = vars.unit_2_bar_unit_hp[unit_id].transform.position;
				pos.z = (float)(vars.unit_2[unit_id].transform.position.z - 1);
				vars.unit_2_bar_unit_hp[unit_id].transform.position = pos;
			}
		}
	}

	//##########################################################################	
    public override void Main()
    {
    }
}
