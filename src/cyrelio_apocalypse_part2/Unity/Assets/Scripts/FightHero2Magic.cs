/*
 * Casts the second side's type-1 spell at the unit returned by ai.ai_magic_unit_1_id(). It
 * computes a mana cost from hero power and the spell's base mana, both adjusted by
 * fight_units_ability modifiers, and stops if the hero cannot pay. When the hero can pay, it plays
 * the attack animation through fight_heroes.hero_action, deducts the mana and creates a spell
 * object. The spell's type, target and start time are stored in the vars arrays under a new slot
 * id.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class fight_hero_2_magic : MonoBehaviour
{
	public fight_hero_2_magic()
	{
	}

	public static void hero_2_magic()
	{
		int unitId = default(int);
		int spellId = default(int);
		float heroPower = default(float);
		float spellMana = default(float);
		float manaFactor = default(float);
		string spellName = default(string);
		int manaCost = default(int);
		float modifier = default(float);
		unitId = ai.ai_magic_unit_1_id();
		if (unitId <= 0)
		{
			return;
		}
		modifier = fight_units_ability.hero_power_mod("hero_2");
		heroPower = vars.hero_2_power + modifier;
		spellMana = vars.spell_type_mana[1];
		manaFactor = 0.5f;
		modifier = fight_units_ability.spells_mana_mod("hero_2");
		// The spell modifier is subtracted after rounding up, and the cast to int truncates the
		// result. Example: power 4, spell mana 2, modifier 1 gives ceil((0.5*4+1)*2)=6, then
		// 6-1=5.
		manaCost = (int)(Mathf.Ceil((manaFactor * heroPower + 1f) * spellMana) - modifier);
		if (manaCost < 1)
		{
			manaCost = 1;
		}
		if (vars.hero_2_mana < manaCost)
		{
			return;
		}
		fight_heroes.hero_action("hero_2", "attack");
		vars.hero_2_mana = math.myRound(vars.hero_2_mana - manaCost, 1);
		spellName = "s1";
		// Each cast takes the next id after spell_2_lid, so the slots in the spell_2 arrays are
		// never reused.
		spellId = vars.spell_2_lid + 1;
		vars.spell_2_lid = spellId;
		vars.spell_2[spellId] = (GameObject)Object.Instantiate((Object)vars.PRAR_spells[spellName], new Vector3(-5000f, 0f, -1f), Quaternion.identity);
		vars.spell_2[spellId].transform.Rotate(new Vector3(0f, 270f, 90f));
		vars.spell_2[spellId].name = "vars.spell_2[" + spellId + "]";
		vars.spell_2[spellId].tag = "Battlefield";
		vars.spell_2_type[spellId] = 1;
		vars.spell_2_unit_1_id[spellId] = unitId;
		vars.spell_2_ts_start[spellId] = vars.TIME_FIGHT + 30;
		vars.hero_2_spell_ts = vars.STIME_FIGHT;
	}

	public void Main()
	{
	}
}
