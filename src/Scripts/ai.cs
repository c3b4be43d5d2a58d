/*
 * Picks targets for the AI side by scanning vars.unit_1 from index 1 to unit_1_lid. A unit counts
 * as alive when its status is between 1 and 99. The unit furthest to the right wins, because its x
 * must exceed a running maximum that starts at vars.PX.
 */
using System;
using UnityEngine;

[System.Serializable]
public class ai : MonoBehaviour
{
    public static int ai_line()
    {
        int u1_id = 0;
        int u2_id = 0;
        int line = 0;
        int u1_px = vars.PX;
        int find = 0;
        int b = 0;

        for (u1_id = 1; u1_id <= vars.unit_1_lid; u1_id++)
        {
            if (vars.unit_1_status[u1_id] > 0 && vars.unit_1_status[u1_id] < 100)
            {
                b = 0;
                for (u2_id = 1; u2_id <= vars.unit_2_lid; u2_id++)
                {
                    // For enemy units only a status above 0 matters here, with no upper bound.
                    if (vars.unit_2_status[u2_id] > 0 && vars.unit_2_line[u2_id] == vars.unit_1_line[u1_id])
                    {
                        b = 1;
                        break;
                    }
                }
                //no enemy in front of unit_1
                if(b==0)
                {
                    // The strict comparison keeps the first unit on ties. The x is truncated to
                    // int, so 12.9 is stored as 12.
                    if (vars.unit_1[u1_id].transform.position.x > u1_px)
                    {
                        u1_px = (int)vars.unit_1[u1_id].transform.position.x;
                        line = vars.unit_1_line[u1_id];
                        find = 1;
                    }
                }
            }
        }

        // Random.Range with ints excludes its maximum, so the fallback line is 1 to 4.
        if (find == 0)
            line = UnityEngine.Random.Range(1, 5);

        return line;
    }

    public static int ai_magic_unit_1_id()
    {
        int magic_px = vars.PX;
        int unit_id = 0;
        int u1_id = 0;

        for (u1_id = 1; u1_id <= vars.unit_1_lid; u1_id++)
        {
            if (vars.unit_1_status[u1_id] > 0 && vars.unit_1_status[u1_id] < 100)
            {
                if (vars.unit_1[u1_id].transform.position.x > magic_px)
                {
                    // Units closer than 40 to END_RIGHT are skipped, and the method returns 0 when
                    // no unit qualifies.
                    if (vars.unit_1[u1_id].transform.position.x <= vars.END_RIGHT - 40)
                    {
                        magic_px = (int)vars.unit_1[u1_id].transform.position.x;
                        unit_id = u1_id;
                    }
                }
            }
        }

        return unit_id;
    }
}
