/*
 * Starts one elite action in a fight. It first plays the action as hero_2's through
 * fight_heroes.hero_action. Then, for roar, bite, leg or great_spell only, it sets elite_status to
 * 2 to 5, stamps the action's time and adds a spell_2 entry due to start 30 TIME_FIGHT units
 * later. Any other string stops after the hero_2 call.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class fight_elite_action : MonoBehaviour
{
	public fight_elite_action()
	{
	}

	public static void elite_action(string what_string)
	{
		int spellId = default(int);
		int spellType = default(int);
		fight_heroes.hero_action("hero_2", what_string);
		if (what_string == "roar")
		{
			vars.elite_status = 2;
			vars.elite_roar_ts = vars.STIME_FIGHT;
			spellType = 5;
		}
		else if (what_string == "bite")
		{
			vars.elite_status = 3;
			vars.elite_bite_ts = vars.STIME_FIGHT;
			spellType = 13;
		}
		else if (what_string == "leg")
		{
			vars.elite_status = 4;
			vars.elite_leg_ts = vars.STIME_FIGHT;
			spellType = 14;
		}
		else if (what_string == "great_spell")
		{
			vars.elite_status = 5;
			vars.elite_gs_ts = vars.STIME_FIGHT;
			spellType = 15;
		}
		else
		{
			return;
		}
		vars.elite_action_ts = vars.STIME_FIGHT;
		spellId = vars.spell_2_lid + 1;
		vars.spell_2_lid = spellId;
		// Only roar (type 5) and great_spell (type 15) instantiate their s5 or s15 prefab into
		// spell_2; bite and leg get only the type, target and start entries.
		if (spellType == 5 || spellType == 15)
		{
			vars.spell_2[spellId] = (GameObject)Object.Instantiate((Object)vars.PRAR_spells["s" + spellType], new Vector3(-5000f, 0f, -1f), Quaternion.identity);
			vars.spell_2[spellId].transform.Rotate(new Vector3(0f, 270f, 90f));
			vars.spell_2[spellId].name = "vars.spell_2[" + spellId + "]";
			vars.spell_2[spellId].tag = "Battlefield";
		}
		vars.spell_2_type[spellId] = spellType;
		vars.spell_2_unit_1_id[spellId] = ai.ai_magic_unit_1_id();
		vars.spell_2_ts_start[spellId] = vars.TIME_FIGHT + 30;
	}

	public void Main()
	{
	}
}
