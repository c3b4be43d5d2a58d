/*
 * Handles a hero's level-up. It checks the hero's experience against a per-level threshold table,
 * applies the HP and circle-count gains, and builds the level-up window, with all state stored in
 * the shared static vars class. nw_hero_lvl_up_levels and nw_hero_lvl_up_level_up call each other
 * until the remaining experience is below the next threshold, so one call can add several levels.
 * nw_hero_lvl_up_make then spawns every object of the window from the prefab tables, tags them all
 * "NW_hero_lvl_up" and hides most of them. It ends by calling nw_hero_lvl_up_update to fill in the
 * six stat numbers.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;

/// <summary>
/// Holds only static methods; none of them use the MonoBehaviour instance or keep fields of their
/// own.
/// </summary>
[Serializable]
public class nw_hero_lvl_up : MonoBehaviour
{
	/// <summary>
	/// The threshold is read from vars.heroes_levels at index vars.hero_1_lvl, so the table needs
	/// an entry for the hero's current level. When experience reaches the threshold, one level is
	/// applied, and nw_hero_lvl_up_level_up calls back here. The pair repeats until experience is
	/// below the threshold for the new level; when experience is short, nothing changes.
	/// </summary>
	public static void nw_hero_lvl_up_levels()
	{
		// Equality counts as reaching the level: with a threshold of 200, exactly 200 experience
		// levels up and leaves 0.
		if (vars.hero_1_exp >= vars.heroes_levels[vars.hero_1_lvl])
		{
			nw_hero_lvl_up_level_up();
		}
	}
	/// <summary>
	/// Applies exactly one level. Its precondition, checked by nw_hero_lvl_up_levels, is that
	/// experience covers the threshold for the current level.
	/// </summary>
	public static void nw_hero_lvl_up_level_up()
	{
		// The threshold is subtracted before the level changes because the table is indexed by
		// level; subtracting after the increment would charge the next level's cost. Leftover
		// experience carries over: 250 against a threshold of 200 leaves 50 toward the next level.
		vars.hero_1_exp -= vars.heroes_levels[vars.hero_1_lvl];
		// The HP bonus is chosen by the level before the increment. Below 5 it is +15, 5 through 9
		// it is +50, and 10 or above it is +100. Going from 4 to 5 gives +15; going from 5 to 6
		// gives +50.
		if (vars.hero_1_lvl < 5)
		{
			vars.hero_1_lvl += 1;
			vars.hero_1_hp_max += 15;
		}
		else if (vars.hero_1_lvl < 10)
		{
			vars.hero_1_lvl += 1;
			vars.hero_1_hp_max += 50;
		}
		else
		{
			vars.hero_1_lvl += 1;
			vars.hero_1_hp_max += 100;
		}
		// Circle counts grow by hero id. Ids 1 and 2 add two w circles and one m circle each
		// level, ids 3 and 4 alternate by level, and any other id adds none.
		if (vars.hero_1_id == 1 || vars.hero_1_id == 2)
		{
			vars.nw_hero_lvl_up_w_circle_lid += 2;
			vars.nw_hero_lvl_up_m_circle_lid += 1;
		}
		else if (vars.hero_1_id == 3 || vars.hero_1_id == 4)
		{
			// Uses the level after the increment. Reaching a multiple of 3 gives one w and two m
			// circles; any other level gives two w and one m. A hero with id 3 going from 5 to 7
			// in one pass gets 2+1 w and 1+2 m, so 3 of each.
			if (vars.hero_1_lvl % 3 == 0)
			{
				vars.nw_hero_lvl_up_w_circle_lid += 1;
				vars.nw_hero_lvl_up_m_circle_lid += 2;
			}
			else
			{
				vars.nw_hero_lvl_up_w_circle_lid += 2;
				vars.nw_hero_lvl_up_m_circle_lid += 1;
			}
		}
		// nw_hero_lvl_up_make uses the _wrk copies as loop bounds when drawing circles. Copying
		// after every level keeps them equal to the running totals.
		vars.nw_hero_lvl_up_w_circle_lid_wrk = vars.nw_hero_lvl_up_w_circle_lid;
		vars.nw_hero_lvl_up_m_circle_lid_wrk = vars.nw_hero_lvl_up_m_circle_lid;
		// Recursing into the threshold check lets leftover experience trigger another level. The
		// recursion ends once the leftover is below the threshold for the new level.
		nw_hero_lvl_up_levels();
	}
	/// <summary>
	/// Builds the level-up window. Each object is stored in a vars field (the circles in vars
	/// arrays), named after that field and tagged "NW_hero_lvl_up". Only the shadow, sun, main
	/// panel, title and level number stay visible; every other object gets its Renderer disabled.
	/// The stat numbers are written last by nw_hero_lvl_up_update, which needs the text objects
	/// created here.
	/// </summary>
	public static void nw_hero_lvl_up_make()
	{
		// This method only writes the state flags NW_HERO_LVL_UP_STATUS,
		// nw_hero_lvl_up_make_status and the timestamp below; it never reads them.
		vars.NW_HERO_LVL_UP_STATUS = 1;
		int i = 0;
		int pX = 0;
		int pY = 0;
		int x = 0;
		// Each displayed stat is base value plus working bonus. Zeroing the eight working bonuses
		// makes the first update show the hero's current stats unchanged.
		vars.nw_hero_lvl_up_wrk_hero_1_attack = 0;
		vars.nw_hero_lvl_up_wrk_hero_1_defense = 0;
		vars.nw_hero_lvl_up_wrk_hero_1_leadership_max = 0;
		vars.nw_hero_lvl_up_wrk_hero_1_leadership_increase = 0;
		vars.nw_hero_lvl_up_wrk_hero_1_life = 0;
		vars.nw_hero_lvl_up_wrk_hero_1_power = 0;
		vars.nw_hero_lvl_up_wrk_hero_1_mana_max = 0;
		vars.nw_hero_lvl_up_wrk_hero_1_mana_increase = 0;
		vars.nw_hero_lvl_up_make_status = 2;
		// Stores vars.TIME plus 100 in nw_hero_lvl_up_ts; this method does not read it back.
		vars.nw_hero_lvl_up_ts = vars.TIME + 100;
		// Base depth for the window. Each later layer uses a smaller z so the layers stack in a
		// fixed order: shadow -5, sun -6, main and back panels -7, titles -7.1, then the level
		// number, circles, stat rows and buttons -8, and button labels -8.1.
		x = -5;
		vars.nw_hero_lvl_up_shadow = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_bg_black"], new Vector3(0, 0, x), Quaternion.identity);
		vars.nw_hero_lvl_up_shadow.name = "vars.nw_hero_lvl_up_shadow";
		vars.nw_hero_lvl_up_shadow.tag = "NW_hero_lvl_up";
		// Reads the material colour, changes only its alpha to 0.9 and writes it back. Color is a
		// struct, so editing the local copy alone would not reach the material.
		float renderer_material_color_a = 0.9f;
		Color renderer_material_color = vars.nw_hero_lvl_up_shadow.GetComponent<Renderer>().material.color;
		renderer_material_color.a = renderer_material_color_a;
		Color shadow_renderer_material_color = vars.nw_hero_lvl_up_shadow.GetComponent<Renderer>().material.color = renderer_material_color;
		// The vertical layout runs from this anchor, vars.PY-460. pY moves up 110 for the back
		// panel, then up another 220 for the circle row (PY-130). It then moves down 174 for the
		// first stat row, 175 for the second and 206 for the buttons, ending at PY-685.
		pY = vars.PY-460;
		vars.nw_hero_lvl_up_main_sun = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["h_nw_hero_lvl_up_main_sun"], new Vector3(0, pY-60, x-1), Quaternion.identity);
		vars.nw_hero_lvl_up_main_sun.name = "vars.nw_hero_lvl_up_main_sun";
		vars.nw_hero_lvl_up_main_sun.tag = "NW_hero_lvl_up";
		vars.nw_hero_lvl_up_main = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["h_nw_hero_lvl_up_main"], new Vector3(0, pY+120, x-2), Quaternion.identity);
		vars.nw_hero_lvl_up_main.name = "vars.nw_hero_lvl_up_main";
		vars.nw_hero_lvl_up_main.tag = "NW_hero_lvl_up";
		// pX is still 0 here, so the title is placed at x = 0, not at vars.PX; the level number
		// below is also at x = 0. The title is the localized string followed by "!".
		vars.nw_hero_lvl_up_lvl_up_text = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(pX, pY+250, x-2-0.1f), Quaternion.identity);
		vars.nw_hero_lvl_up_lvl_up_text.name = "vars.nw_hero_lvl_up_lvl_up_text";
		vars.nw_hero_lvl_up_lvl_up_text.tag = "NW_hero_lvl_up";
		((TextMesh)vars.nw_hero_lvl_up_lvl_up_text.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(vars.nw_hero_lvl_up_lvl_up_text_lang,"!");
		((TextMesh)vars.nw_hero_lvl_up_lvl_up_text.GetComponent(typeof(TextMesh))).fontSize = 550;
		((TextMesh)vars.nw_hero_lvl_up_lvl_up_text.GetComponent(typeof(TextMesh))).color = new Color(0.20f, 0.18f, 0.08f, 1);
		// Shows the level reached after all level_up passes; concatenating an empty string turns
		// the number into text.
		vars.nw_hero_lvl_up_level_text = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(0, pY-20, x-3), Quaternion.identity);
		vars.nw_hero_lvl_up_level_text.name = "vars.nw_hero_lvl_up_level_text";
		vars.nw_hero_lvl_up_level_text.tag = "NW_hero_lvl_up";
		((TextMesh)vars.nw_hero_lvl_up_level_text.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(vars.hero_1_lvl,string.Empty);
		((TextMesh)vars.nw_hero_lvl_up_level_text.GetComponent(typeof(TextMesh))).fontSize = 1300;
		((TextMesh)vars.nw_hero_lvl_up_level_text.GetComponent(typeof(TextMesh))).color = new Color(0.26f, 0.22f, 0.20f, 1);
		pY+=110;
		vars.nw_hero_lvl_up_back = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["h_nw_hero_lvl_up_back"], new Vector3(0, pY, x-2), Quaternion.identity);
		vars.nw_hero_lvl_up_back.name = "vars.nw_hero_lvl_up_back";
		vars.nw_hero_lvl_up_back.tag = "NW_hero_lvl_up";
		// The back panel and the choose text are created hidden.
		vars.nw_hero_lvl_up_back.GetComponent<Renderer>().enabled = false;
		vars.nw_choose_text = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(pX+2, pY+213, x-2-0.1f), Quaternion.identity);
		vars.nw_choose_text.name = "vars.nw_choose_text";
		vars.nw_choose_text.tag = "NW_hero_lvl_up";
		((TextMesh)vars.nw_choose_text.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(vars.nw_choose_text_lang,":");
		((TextMesh)vars.nw_choose_text.GetComponent(typeof(TextMesh))).fontSize = 430;
		((TextMesh)vars.nw_choose_text.GetComponent(typeof(TextMesh))).color = new Color(0.20f, 0.18f, 0.08f, 1);
		vars.nw_choose_text.GetComponent<Renderer>().enabled = false;
		// The circle row sits 220 above the back panel.
		pY+=220;
		i = 1;
		// Creates one w circle per count in the _wrk copy, 60 apart, starting at vars.PX+142;
		// array slot 0 is never filled. With 3 w circles they sit at PX+142, PX+202 and PX+262.
		for (; i <= vars.nw_hero_lvl_up_w_circle_lid_wrk; i++) 
		{
			pX = vars.PX+142+60*(i-1);
			vars.nw_hero_lvl_up_w_circle[i] = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["h_nw_hero_lvl_up_w_circle"], new Vector3(pX, pY, x-3), Quaternion.identity);
			vars.nw_hero_lvl_up_w_circle[i].name = RuntimeServices.op_Addition(RuntimeServices.op_Addition("vars.nw_hero_lvl_up_w_circle[",i),"]");
			vars.nw_hero_lvl_up_w_circle[i].tag = "NW_hero_lvl_up";
			vars.nw_hero_lvl_up_w_circle[i].GetComponent<Renderer>().enabled = false;
		}
		i = 1;
		for (; i <= vars.nw_hero_lvl_up_m_circle_lid_wrk; i++) 
		{
			// m circles continue the same row after the w circles, offset by
			// nw_hero_lvl_up_w_circle_lid, which equals its _wrk copy right after a level-up. With
			// 3 w circles the first m circle is at PX+142+60*3 = PX+322.
			pX = vars.PX+142+60*(i+vars.nw_hero_lvl_up_w_circle_lid-1);
			vars.nw_hero_lvl_up_m_circle[i] = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["h_nw_hero_lvl_up_m_circle"], new Vector3(pX, pY, x-3), Quaternion.identity);
			vars.nw_hero_lvl_up_m_circle[i].name = RuntimeServices.op_Addition(RuntimeServices.op_Addition("vars.nw_hero_lvl_up_m_circle[",i),"]");
			vars.nw_hero_lvl_up_m_circle[i].tag = "NW_hero_lvl_up";
			vars.nw_hero_lvl_up_m_circle[i].GetComponent<Renderer>().enabled = false;
		}
		// The stat grid has three columns at vars.PX+300, +360 and +765. Each cell has a white
		// number text, a plus button at +100, +102 or +112, and a smaller green caption above the
		// plus. The first row (attack, defense, leadership) uses the w plus prefab.
		pX = vars.PX+300;
		pY-=174;
		vars.nw_hero_lvl_up_attack_text = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(pX, pY, x-3), Quaternion.identity);
		vars.nw_hero_lvl_up_attack_text.name = "vars.nw_hero_lvl_up_attack_text";
		vars.nw_hero_lvl_up_attack_text.tag = "NW_hero_lvl_up";
		((TextMesh)vars.nw_hero_lvl_up_attack_text.GetComponent(typeof(TextMesh))).fontSize = 550;
		((TextMesh)vars.nw_hero_lvl_up_attack_text.GetComponent(typeof(TextMesh))).color = new Color(1, 1, 1, 1);
		vars.nw_hero_lvl_up_attack_text.GetComponent<Renderer>().enabled = false;
		vars.nw_hero_lvl_up_attack_plus = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["h_nw_hero_lvl_up_w_plus"], new Vector3(pX+100, pY, x-3), Quaternion.identity);
		vars.nw_hero_lvl_up_attack_plus.name = "vars.nw_hero_lvl_up_attack_plus";
		vars.nw_hero_lvl_up_attack_plus.tag = "NW_hero_lvl_up";
		vars.nw_hero_lvl_up_attack_plus.GetComponent<Renderer>().enabled = false;
		// The MiddleRight anchor puts the caption's right edge 42 past the plus button and 67
		// above it, so captions of any length end at the same point.
		vars.nw_hero_lvl_up_attack_how_text = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(pX+100+42, pY+67, x-3), Quaternion.identity);
		vars.nw_hero_lvl_up_attack_how_text.name = "vars.nw_hero_lvl_up_attack_how_text";
		vars.nw_hero_lvl_up_attack_how_text.tag = "NW_hero_lvl_up";
		((TextMesh)vars.nw_hero_lvl_up_attack_how_text.GetComponent(typeof(TextMesh))).fontSize = 350;
		((TextMesh)vars.nw_hero_lvl_up_attack_how_text.GetComponent(typeof(TextMesh))).color = new Color(0.30f, 0.90f, 0.30f, 1);
		((TextMesh)vars.nw_hero_lvl_up_attack_how_text.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(vars.nw_hero_lvl_up_attack_text_lang,string.Empty);
		((TextMesh)vars.nw_hero_lvl_up_attack_how_text.GetComponent(typeof(TextMesh))).anchor = TextAnchor.MiddleRight;
		((TextMesh)vars.nw_hero_lvl_up_attack_how_text.GetComponent(typeof(TextMesh))).alignment = TextAlignment.Right;
		vars.nw_hero_lvl_up_attack_how_text.GetComponent<Renderer>().enabled = false;
		vars.nw_hero_lvl_up_defense_text = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(pX+360, pY, x-3), Quaternion.identity);
		vars.nw_hero_lvl_up_defense_text.name = "vars.nw_hero_lvl_up_defense_text";
		vars.nw_hero_lvl_up_defense_text.tag = "NW_hero_lvl_up";
		((TextMesh)vars.nw_hero_lvl_up_defense_text.GetComponent(typeof(TextMesh))).fontSize = 550;
		((TextMesh)vars.nw_hero_lvl_up_defense_text.GetComponent(typeof(TextMesh))).color = new Color(1, 1, 1, 1);
		vars.nw_hero_lvl_up_defense_text.GetComponent<Renderer>().enabled = false;
		vars.nw_hero_lvl_up_defense_plus = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["h_nw_hero_lvl_up_w_plus"], new Vector3(pX+360+102, pY, x-3), Quaternion.identity);
		vars.nw_hero_lvl_up_defense_plus.name = "vars.nw_hero_lvl_up_defense_plus";
		vars.nw_hero_lvl_up_defense_plus.tag = "NW_hero_lvl_up";
		vars.nw_hero_lvl_up_defense_plus.GetComponent<Renderer>().enabled = false;
		vars.nw_hero_lvl_up_defense_how_text = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(pX+360+102+42, pY+67, x-3), Quaternion.identity);
		vars.nw_hero_lvl_up_defense_how_text.name = "vars.nw_hero_lvl_up_defense_how_text";
		vars.nw_hero_lvl_up_defense_how_text.tag = "NW_hero_lvl_up";
		((TextMesh)vars.nw_hero_lvl_up_defense_how_text.GetComponent(typeof(TextMesh))).fontSize = 350;
		((TextMesh)vars.nw_hero_lvl_up_defense_how_text.GetComponent(typeof(TextMesh))).color = new Color(0.30f, 0.90f, 0.30f, 1);
		((TextMesh)vars.nw_hero_lvl_up_defense_how_text.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(vars.nw_hero_lvl_up_defense_text_lang,string.Empty);
		((TextMesh)vars.nw_hero_lvl_up_defense_how_text.GetComponent(typeof(TextMesh))).anchor = TextAnchor.MiddleRight;
		((TextMesh)vars.nw_hero_lvl_up_defense_how_text.GetComponent(typeof(TextMesh))).alignment = TextAlignment.Right;
		vars.nw_hero_lvl_up_defense_how_text.GetComponent<Renderer>().enabled = false;
		vars.nw_hero_lvl_up_leadership_text = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(pX+765, pY, x-3), Quaternion.identity);
		vars.nw_hero_lvl_up_leadership_text.name = "vars.nw_hero_lvl_up_leadership_text";
		vars.nw_hero_lvl_up_leadership_text.tag = "NW_hero_lvl_up";
		((TextMesh)vars.nw_hero_lvl_up_leadership_text.GetComponent(typeof(TextMesh))).fontSize = 550;
		((TextMesh)vars.nw_hero_lvl_up_leadership_text.GetComponent(typeof(TextMesh))).color = new Color(1, 1, 1, 1);
		vars.nw_hero_lvl_up_leadership_text.GetComponent<Renderer>().enabled = false;
		vars.nw_hero_lvl_up_leadership_plus = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["h_nw_hero_lvl_up_w_plus"], new Vector3(pX+765+112, pY, x-3), Quaternion.identity);
		vars.nw_hero_lvl_up_leadership_plus.name = "vars.nw_hero_lvl_up_leadership_plus";
		vars.nw_hero_lvl_up_leadership_plus.tag = "NW_hero_lvl_up";
		vars.nw_hero_lvl_up_leadership_plus.GetComponent<Renderer>().enabled = false;
		vars.nw_hero_lvl_up_leadership_how_text = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(pX+765+112+42, pY+67, x-3), Quaternion.identity);
		vars.nw_hero_lvl_up_leadership_how_text.name = "vars.nw_hero_lvl_up_leadership_how_text";
		vars.nw_hero_lvl_up_leadership_how_text.tag = "NW_hero_lvl_up";
		((TextMesh)vars.nw_hero_lvl_up_leadership_how_text.GetComponent(typeof(TextMesh))).fontSize = 350;
		((TextMesh)vars.nw_hero_lvl_up_leadership_how_text.GetComponent(typeof(TextMesh))).color = new Color(0.30f, 0.90f, 0.30f, 1);
		((TextMesh)vars.nw_hero_lvl_up_leadership_how_text.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(vars.nw_hero_lvl_up_leadership_text_lang,string.Empty);
		((TextMesh)vars.nw_hero_lvl_up_leadership_how_text.GetComponent(typeof(TextMesh))).anchor = TextAnchor.MiddleRight;
		((TextMesh)vars.nw_hero_lvl_up_leadership_how_text.GetComponent(typeof(TextMesh))).alignment = TextAlignment.Right;
		vars.nw_hero_lvl_up_leadership_how_text.GetComponent<Renderer>().enabled = false;
		// The second row (life, power, mana) sits 175 below the first, with the same column
		// offsets, and uses the m plus prefab.
		pY-=175;
		vars.nw_hero_lvl_up_life_text = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(pX, pY, x-3), Quaternion.identity);
		vars.nw_hero_lvl_up_life_text.name = "vars.nw_hero_lvl_up_life_text";
		vars.nw_hero_lvl_up_life_text.tag = "NW_hero_lvl_up";
		((TextMesh)vars.nw_hero_lvl_up_life_text.GetComponent(typeof(TextMesh))).fontSize = 550;
		((TextMesh)vars.nw_hero_lvl_up_life_text.GetComponent(typeof(TextMesh))).color = new Color(1, 1, 1, 1);
		vars.nw_hero_lvl_up_life_text.GetComponent<Renderer>().enabled = false;
		vars.nw_hero_lvl_up_life_plus = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["h_nw_hero_lvl_up_m_plus"], new Vector3(pX+100, pY, x-3), Quaternion.identity);
		vars.nw_hero_lvl_up_life_plus.name = "vars.nw_hero_lvl_up_life_plus";
		vars.nw_hero_lvl_up_life_plus.tag = "NW_hero_lvl_up";
		vars.nw_hero_lvl_up_life_plus.GetComponent<Renderer>().enabled = false;
		vars.nw_hero_lvl_up_life_how_text = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(pX+100+42, pY+67, x-3), Quaternion.identity);
		vars.nw_hero_lvl_up_life_how_text.name = "vars.nw_hero_lvl_up_life_how_text";
		vars.nw_hero_lvl_up_life_how_text.tag = "NW_hero_lvl_up";
		((TextMesh)vars.nw_hero_lvl_up_life_how_text.GetComponent(typeof(TextMesh))).fontSize = 350;
		((TextMesh)vars.nw_hero_lvl_up_life_how_text.GetComponent(typeof(TextMesh))).color = new Color(0.30f, 0.90f, 0.30f, 1);
		((TextMesh)vars.nw_hero_lvl_up_life_how_text.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(vars.nw_hero_lvl_up_life_text_lang,string.Empty);
		((TextMesh)vars.nw_hero_lvl_up_life_how_text.GetComponent(typeof(TextMesh))).anchor = TextAnchor.MiddleRight;
		((TextMesh)vars.nw_hero_lvl_up_life_how_text.GetComponent(typeof(TextMesh))).alignment = TextAlignment.Right;
		vars.nw_hero_lvl_up_life_how_text.GetComponent<Renderer>().enabled = false;
		vars.nw_hero_lvl_up_power_text = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(pX+360, pY, x-3), Quaternion.identity);
		vars.nw_hero_lvl_up_power_text.name = "vars.nw_hero_lvl_up_power_text";
		vars.nw_hero_lvl_up_power_text.tag = "NW_hero_lvl_up";
		((TextMesh)vars.nw_hero_lvl_up_power_text.GetComponent(typeof(TextMesh))).fontSize = 550;
		((TextMesh)vars.nw_hero_lvl_up_power_text.GetComponent(typeof(TextMesh))).color = new Color(1, 1, 1, 1);
		vars.nw_hero_lvl_up_power_text.GetComponent<Renderer>().enabled = false;
		vars.nw_hero_lvl_up_power_plus = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["h_nw_hero_lvl_up_m_plus"], new Vector3(pX+360+102, pY, x-3), Quaternion.identity);
		vars.nw_hero_lvl_up_power_plus.name = "vars.nw_hero_lvl_up_power_plus";
		vars.nw_hero_lvl_up_power_plus.tag = "NW_hero_lvl_up";
		vars.nw_hero_lvl_up_power_plus.GetComponent<Renderer>().enabled = false;
		vars.nw_hero_lvl_up_power_how_text = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(pX+360+102+42, pY+67, x-3), Quaternion.identity);
		vars.nw_hero_lvl_up_power_how_text.name = "vars.nw_hero_lvl_up_power_how_text";
		vars.nw_hero_lvl_up_power_how_text.tag = "NW_hero_lvl_up";
		((TextMesh)vars.nw_hero_lvl_up_power_how_text.GetComponent(typeof(TextMesh))).fontSize = 350;
		((TextMesh)vars.nw_hero_lvl_up_power_how_text.GetComponent(typeof(TextMesh))).color = new Color(0.30f, 0.90f, 0.30f, 1);
		((TextMesh)vars.nw_hero_lvl_up_power_how_text.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(vars.nw_hero_lvl_up_power_text_lang,string.Empty);
		((TextMesh)vars.nw_hero_lvl_up_power_how_text.GetComponent(typeof(TextMesh))).anchor = TextAnchor.MiddleRight;
		((TextMesh)vars.nw_hero_lvl_up_power_how_text.GetComponent(typeof(TextMesh))).alignment = TextAlignment.Right;
		vars.nw_hero_lvl_up_power_how_text.GetComponent<Renderer>().enabled = false;
		vars.nw_hero_lvl_up_mana_text = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(pX+765, pY, x-3), Quaternion.identity);
		vars.nw_hero_lvl_up_mana_text.name = "vars.nw_hero_lvl_up_mana_text";
		vars.nw_hero_lvl_up_mana_text.tag = "NW_hero_lvl_up";
		((TextMesh)vars.nw_hero_lvl_up_mana_text.GetComponent(typeof(TextMesh))).fontSize = 550;
		((TextMesh)vars.nw_hero_lvl_up_mana_text.GetComponent(typeof(TextMesh))).color = new Color(1, 1, 1, 1);
		vars.nw_hero_lvl_up_mana_text.GetComponent<Renderer>().enabled = false;
		vars.nw_hero_lvl_up_mana_plus = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["h_nw_hero_lvl_up_m_plus"], new Vector3(pX+765+112, pY, x-3), Quaternion.identity);
		vars.nw_hero_lvl_up_mana_plus.name = "vars.nw_hero_lvl_up_mana_plus";
		vars.nw_hero_lvl_up_mana_plus.tag = "NW_hero_lvl_up";
		vars.nw_hero_lvl_up_mana_plus.GetComponent<Renderer>().enabled = false;
		vars.nw_hero_lvl_up_mana_how_text = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(pX+765+112+42, pY+67, x-3), Quaternion.identity);
		vars.nw_hero_lvl_up_mana_how_text.name = "vars.nw_hero_lvl_up_mana_how_text";
		vars.nw_hero_lvl_up_mana_how_text.tag = "NW_hero_lvl_up";
		((TextMesh)vars.nw_hero_lvl_up_mana_how_text.GetComponent(typeof(TextMesh))).fontSize = 350;
		((TextMesh)vars.nw_hero_lvl_up_mana_how_text.GetComponent(typeof(TextMesh))).color = new Color(0.30f, 0.90f, 0.30f, 1);
		((TextMesh)vars.nw_hero_lvl_up_mana_how_text.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(vars.nw_hero_lvl_up_mana_text_lang,string.Empty);
		((TextMesh)vars.nw_hero_lvl_up_mana_how_text.GetComponent(typeof(TextMesh))).anchor = TextAnchor.MiddleRight;
		((TextMesh)vars.nw_hero_lvl_up_mana_how_text.GetComponent(typeof(TextMesh))).alignment = TextAlignment.Right;
		vars.nw_hero_lvl_up_mana_how_text.GetComponent<Renderer>().enabled = false;
		// The buttons are placed around the middle of the screen width: cancel at vars.PX +
		// SCREEN_WIDTH/2 - 300 and agree at +300, both 206 below the second stat row.
		pX = vars.PX+vars.SCREEN_WIDTH/2-300;
		pY-=206;
		vars.nw_hero_lvl_up_btn_cancel = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["h_nw_hero_lvl_up_btn_cancel"], new Vector3(pX, pY, x-3), Quaternion.identity);
		vars.nw_hero_lvl_up_btn_cancel.name = "vars.nw_hero_lvl_up_btn_cancel";
		vars.nw_hero_lvl_up_btn_cancel.tag = "NW_hero_lvl_up";
		vars.nw_hero_lvl_up_btn_cancel.GetComponent<Renderer>().enabled = false;
		// The label takes its text from the nw_unit_upgrade localized string and sits 0.1 further
		// along in z than its button, the same step the titles use over their panels.
		vars.nw_unit_upgrade_cancel_text = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(pX, pY, x-3-0.1f), Quaternion.identity);
		vars.nw_unit_upgrade_cancel_text.name = "vars.nw_unit_upgrade_cancel_text";
		vars.nw_unit_upgrade_cancel_text.tag = "NW_hero_lvl_up";
		((TextMesh)vars.nw_unit_upgrade_cancel_text.GetComponent(typeof(TextMesh))).text = vars.nw_unit_upgrade_cancel_text_lang;
		((TextMesh)vars.nw_unit_upgrade_cancel_text.GetComponent(typeof(TextMesh))).fontSize = 430;
		((TextMesh)vars.nw_unit_upgrade_cancel_text.GetComponent(typeof(TextMesh))).color = new Color(0.20f, 0.18f, 0.08f, 1);
		vars.nw_unit_upgrade_cancel_text.GetComponent<Renderer>().enabled = false;
		pX = vars.PX+vars.SCREEN_WIDTH/2+300;
		vars.nw_hero_lvl_up_btn_agree = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(vars.PRAR_nw["h_nw_hero_lvl_up_btn_agree"], new Vector3(pX, pY, x-3), Quaternion.identity);
		vars.nw_hero_lvl_up_btn_agree.name = "vars.nw_hero_lvl_up_btn_agree";
		vars.nw_hero_lvl_up_btn_agree.tag = "NW_hero_lvl_up";
		vars.nw_hero_lvl_up_btn_agree.GetComponent<Renderer>().enabled = false;
		vars.nw_unit_upgrade_agree_text = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(vars.PRAR_main["h_text"], new Vector3(pX, pY, x-3-0.1f), Quaternion.identity);
		vars.nw_unit_upgrade_agree_text.name = "vars.nw_unit_upgrade_agree_text";
		vars.nw_unit_upgrade_agree_text.tag = "NW_hero_lvl_up";
		((TextMesh)vars.nw_unit_upgrade_agree_text.GetComponent(typeof(TextMesh))).text = vars.nw_unit_upgrade_agree_text_lang;
		((TextMesh)vars.nw_unit_upgrade_agree_text.GetComponent(typeof(TextMesh))).fontSize = 430;
		((TextMesh)vars.nw_unit_upgrade_agree_text.GetComponent(typeof(TextMesh))).color = new Color(0.20f, 0.18f, 0.08f, 1);
		vars.nw_unit_upgrade_agree_text.GetComponent<Renderer>().enabled = false;
		// Fills the six stat numbers; because the working bonuses were just zeroed, they show the
		// base stats.
		nw_hero_lvl_up_update();
	}
	/// <summary>
	/// Writes each stat text as the hero's base value plus its working bonus: attack 12 with a
	/// bonus of 2 shows "14". Leadership and mana use their _max values, and life uses hero_1_life.
	/// Only the six number texts change; captions, plus buttons and circles stay as they are.
	/// nw_hero_lvl_up_make must run first, since it creates these text objects.
	/// </summary>
	public static void nw_hero_lvl_up_update()
	{
		((TextMesh)vars.nw_hero_lvl_up_attack_text.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(vars.hero_1_attack+vars.nw_hero_lvl_up_wrk_hero_1_attack,string.Empty);
		((TextMesh)vars.nw_hero_lvl_up_defense_text.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(vars.hero_1_defense+vars.nw_hero_lvl_up_wrk_hero_1_defense,string.Empty);
		((TextMesh)vars.nw_hero_lvl_up_leadership_text.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(vars.hero_1_leadership_max+vars.nw_hero_lvl_up_wrk_hero_1_leadership_max,string.Empty);
		((TextMesh)vars.nw_hero_lvl_up_life_text.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(vars.hero_1_life+vars.nw_hero_lvl_up_wrk_hero_1_life,string.Empty);
		((TextMesh)vars.nw_hero_lvl_up_power_text.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(vars.hero_1_power+vars.nw_hero_lvl_up_wrk_hero_1_power,string.Empty);
		((TextMesh)vars.nw_hero_lvl_up_mana_text.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(vars.hero_1_mana_max+vars.nw_hero_lvl_up_wrk_hero_1_mana_max,string.Empty);
	}
}
