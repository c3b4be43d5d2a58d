/*
 * Fills a set of string-keyed tables on vars with assets loaded through UnityEngine.Resources, so
 * that other code can fetch a prefab or a sound by a short name instead of a folder path. The
 * single static method PRAR_full_init walks the asset folders in a fixed order (AC, END, FIGHT,
 * GM, MAIN, NW, SM, SOUND, SPELLS, TUTORIAL), builds each asset name, loads it from its folder and
 * stores it under the bare name in the table for that area. Visual assets are stored as GameObject
 * prefabs, while most sounds are split into a clip table and a parallel volume table that share
 * one key. The tables hold these entries only after the method has run, and vars.gm_fights is read
 * here to size two of the icon loops.
 */
using System;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityScript.Lang;

[System.Serializable]
public class PRAR_full : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Empty parameterless constructor; the class keeps no instance state and all of its loading
	/// lives in the static PRAR_full_init, so creating or attaching an instance loads nothing.
	/// </summary>
	public PRAR_full()
	{
	}

	/// <summary>
	/// Loads every asset in a fixed list and stores it in the vars table for its area, keyed by the
	/// file name without its folder. Names are literals or a prefix, a loop counter and an optional
	/// suffix: prefix "field_" with i = 3 gives key "field_3" and path "FIGHT/gui/fields/field_3".
	/// A missing prefab stores null and loading goes on, but a missing sound throws when its
	/// AudioSource is read, which ends the method and leaves every later entry unset. Keys must
	/// stay unique per table, since the folder is dropped.
	/// </summary>
	public static void PRAR_full_init()
	{
		// i is the shared counter for every numbered loop below; each loop sets it again at its
		// start, so no value carries over from one loop to the next.
		int i = 0;
		int j = 0;
		// n holds the spell number for the lone spell entries after the spell loop; it is set to
		// 15 there and used only for those two keys.
		int n = 0;
		// str holds the current asset name and serves both as the table key and as the tail of the
		// load path, so each pair of lines sets it before the load that uses it; reading it after
		// a later assignment would load the wrong asset.
		string str = string.Empty;
		// result holds a loaded sound prefab only long enough to read its AudioSource; the tables
		// keep the clip and the volume, not the GameObject reference itself.
		UnityEngine.GameObject result = null;
		// AC assets go to vars.PRAR_ac. The path is the folder prefix joined to str, so key
		// "h_ac_btn_choose" is loaded from "AC/h_ac_btn_choose", relative to a Resources folder
		// and without a file extension, as Resources.Load expects.
		str = "h_ac_btn_choose";
		// The explicit GameObject cast leaves a failed load as null under its key; an asset found
		// at that path that is not a GameObject raises an InvalidCastException and stops the
		// method before any later table is filled.
		vars.PRAR_ac[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("AC/", str));
		// Each _omv name is loaded as its own entry beside the base name; the table holds both
		// keys and nothing in this method links one to the other.
		str = "h_ac_btn_choose_omv";
		vars.PRAR_ac[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("AC/", str));
		str = "h_ac_btn_next";
		vars.PRAR_ac[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("AC/", str));
		str = "h_ac_btn_next_omv";
		vars.PRAR_ac[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("AC/", str));
		str = "h_ac_hero_portrait_back";
		vars.PRAR_ac[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("AC/", str));
		// Only one END asset is loaded, and it is the only entry this method writes to
		// vars.PRAR_end.
		str = "h_end_background";
		vars.PRAR_end[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("END/", str));
		// From here through the unit elements every entry goes to vars.PRAR_fight even though the
		// source folders differ, so all FIGHT subfolders share one key space and two files with
		// the same name in different subfolders would collide on one key.
		str = "elite_dragon";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/elites/dragon/", str));
		str = "btn_menu_battlefield";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/", str));
		str = "btn_menu_battlefield_back";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/", str));
		str = "btn_menu_battlefield_omv";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/", str));
		// Five battlefield prefabs with keys field_1 to field_5; the bound is inclusive, so i
		// takes the values 1, 2, 3, 4 and 5.
		for (i = 1; i <= 5; i++)
		{
			str = RuntimeServices.op_Addition("field_", i);
			vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/fields/", str));
		}

		for (i = 1; i <= 4; i++)
		{
			// The brackets are part of the asset name itself: i = 2 gives key "line_cld[2]" and
			// path "FIGHT/gui/fields/line_cld[2]", so any lookup has to use the same bracketed
			// string.
			str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("line_cld[", i), "]");
			vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/fields/", str));
		}

		for (i = 1; i <= 4; i++)
		{
			// Same bracketed scheme for line_select[1] to line_select[4], from the same fields
			// folder as line_cld.
			str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("line_select[", i), "]");
			vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/fields/", str));
		}

		// Fourteen entries, field_el_1 to field_el_14, loaded from the elements subfolder but
		// stored beside the field prefabs in vars.PRAR_fight.
		for (i = 1; i <= 14; i++)
		{
			str = RuntimeServices.op_Addition("field_el_", i);
			vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/fields/elements/", str));
		}

		// The following entries all come from FIGHT/gui/heroes/ and are keyed by bare name, like
		// the rest of the FIGHT block.
		str = "back_number";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/heroes/", str));
		str = "back_number_hp";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/heroes/", str));
		str = "back_sphere";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/heroes/", str));
		str = "btn_arrow";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/heroes/", str));
		// The _r names are loaded as separate assets next to their base names, here btn_arrow and
		// btn_arrow_r, and later hero_stats_panel and hero_stats_panel_r.
		str = "btn_arrow_r";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/heroes/", str));
		str = "h_blood_window_full";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/heroes/", str));
		str = "h_fight_gui_hero_icon_level";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/heroes/", str));
		str = "hero_hp_empty";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/heroes/", str));
		str = "hero_hp_full";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/heroes/", str));
		str = "hero_leadership_and_mana_back";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/heroes/", str));
		str = "hero_leadership_empty";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/heroes/", str));
		str = "hero_leadership_full";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/heroes/", str));
		str = "hero_mana_empty";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/heroes/", str));
		str = "hero_mana_full";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/heroes/", str));
		str = "hero_panel_spells";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/heroes/", str));
		str = "hero_panel_units";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/heroes/", str));
		str = "hero_stats_panel";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/heroes/", str));
		str = "hero_stats_panel_r";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/heroes/", str));
		str = "icon_unit_slider";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/heroes/", str));
		for (i = 1; i <= 5; i++)
		{
			// Small portraits: i = 3 gives "portrait_hero_h3_sm" from the humans subfolder. The
			// _sm suffix keeps these keys apart from the NW portraits, which go to vars.PRAR_nw
			// under names without the suffix.
			str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("portrait_hero_h", i), "_sm");
			vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/heroes/portraits/humans/", str));
		}

		for (i = 1; i <= 5; i++)
		{
			// Orc small portraits follow the same pattern with an o prefix and the orcs folder,
			// giving keys portrait_hero_o1_sm to portrait_hero_o5_sm.
			str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("portrait_hero_o", i), "_sm");
			vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/heroes/portraits/orcs/", str));
		}

		str = "h_fight_gui_icon_spell_closed";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/spells/", str));
		str = "h_fight_gui_icon_spell_empty";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/spells/", str));
		// Each of the nine spell icons gets three entries, the base, _disabled and _omv forms, for
		// 27 keys in all; i = 4 gives h_fight_gui_s4, h_fight_gui_s4_disabled and
		// h_fight_gui_s4_omv.
		for (i = 1; i <= 9; i++)
		{
			str = RuntimeServices.op_Addition("h_fight_gui_s", i);
			vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/spells/icons_spells/", str));
			// The suffix is added after the number, so the key reads h_fight_gui_s4_disabled
			// rather than placing the state before the spell number.
			str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("h_fight_gui_s", i), "_disabled");
			vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/spells/icons_spells/", str));
			str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("h_fight_gui_s", i), "_omv");
			vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/spells/icons_spells/", str));
		}

		str = "h_fight_gui_icon_unit_closed";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/units/", str));
		str = "h_fight_gui_icon_unit_empty";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/units/", str));
		str = "h_fight_gui_icon_unit_update";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/units/", str));
		str = "u1_stack_amount_bg";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/units/", str));
		str = "u2_stack_amount_bg";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/units/", str));
		// Each of nine human unit icons gets eight entries: the base, _closed, _disabled and _omv
		// forms, each once plain and once with a _u part after the number, so 72 keys such as
		// icon_h2_u_closed.
		for (i = 1; i <= 9; i++)
		{
			str = RuntimeServices.op_Addition("icon_h", i);
			vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/units/humans/", str));
			str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("icon_h", i), "_closed");
			vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/units/humans/", str));
			str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("icon_h", i), "_disabled");
			vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/units/humans/", str));
			str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("icon_h", i), "_omv");
			vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/units/humans/", str));
			// The _u forms repeat the same four states, so icon_hN_u, icon_hN_u_closed,
			// icon_hN_u_disabled and icon_hN_u_omv sit beside the plain four for each N.
			str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("icon_h", i), "_u");
			vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/units/humans/", str));
			str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("icon_h", i), "_u_closed");
			vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/units/humans/", str));
			str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("icon_h", i), "_u_disabled");
			vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/units/humans/", str));
			str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("icon_h", i), "_u_omv");
			vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/units/humans/", str));
		}

		// The orc icons mirror the human block with an o prefix and the orcs folder, adding
		// another 72 keys such as icon_o5_u_omv.
		for (i = 1; i <= 9; i++)
		{
			str = RuntimeServices.op_Addition("icon_o", i);
			vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/units/orcs/", str));
			str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("icon_o", i), "_closed");
			vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/units/orcs/", str));
			str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("icon_o", i), "_disabled");
			vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/units/orcs/", str));
			str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("icon_o", i), "_omv");
			vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/units/orcs/", str));
			str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("icon_o", i), "_u");
			vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/units/orcs/", str));
			str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("icon_o", i), "_u_closed");
			vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/units/orcs/", str));
			str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("icon_o", i), "_u_disabled");
			vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/units/orcs/", str));
			str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("icon_o", i), "_u_omv");
			vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/gui/units/orcs/", str));
		}

		// Four hero prefabs, hh1, hh2, oh1 and oh2, from FIGHT/heroes/, each under its bare name.
		str = "hh1";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/heroes/", str));
		str = "hh2";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/heroes/", str));
		str = "oh1";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/heroes/", str));
		str = "oh2";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/heroes/", str));
		// After-match assets: the defeat asset and the victory assets come from separate
		// subfolders but share the vars.PRAR_fight table.
		str = "h_nw_defeat_skull";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/nw_after_match/defeat/", str));
		str = "h_nw_victory_back";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/nw_after_match/victory/", str));
		str = "h_nw_victory_btn_resume";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/nw_after_match/victory/", str));
		str = "h_nw_victory_btn_resume_omv";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/nw_after_match/victory/", str));
		// Star assets are listed as stars_1 to stars_3; no stars_0 is loaded from this folder,
		// unlike the nw_tb stars in the GM block.
		str = "h_nw_victory_stars_1";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/nw_after_match/victory/", str));
		str = "h_nw_victory_stars_2";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/nw_after_match/victory/", str));
		str = "h_nw_victory_stars_3";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/nw_after_match/victory/", str));
		// Assets from FIGHT/nw_menu/, stored in vars.PRAR_fight like every other FIGHT subfolder.
		str = "h_nw_menu_back";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/nw_menu/", str));
		str = "h_nw_menu_btn_retreat";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/nw_menu/", str));
		str = "h_nw_menu_btn_retreat_omv";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/nw_menu/", str));
		str = "h_nw_menu_btn_win";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/nw_menu/", str));
		str = "h_nw_menu_switcher_off";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/nw_menu/", str));
		str = "h_nw_menu_switcher_on";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/nw_menu/", str));
		// Unit prefabs: each of h1 to h9 gets a plain and a _u entry, so i = 7 yields keys h7 and
		// h7_u, 18 keys for the humans folder.
		for (i = 1; i <= 9; i++)
		{
			str = RuntimeServices.op_Addition("h", i);
			vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/units/humans/", str));
			// The _u key is built from the same counter, so each plain unit key and its _u form
			// are always loaded in the same pass.
			str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("h", i), "_u");
			vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/units/humans/", str));
		}

		// The orc loop yields o1 to o9 and o1_u to o9_u from the orcs folder, another 18 keys in
		// the same table.
		for (i = 1; i <= 9; i++)
		{
			str = RuntimeServices.op_Addition("o", i);
			vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/units/orcs/", str));
			str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("o", i), "_u");
			vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/units/orcs/", str));
		}

		// Per-unit elements: three numbered hp bars and two blood assets, the last entries written
		// to vars.PRAR_fight.
		str = "bar_unit_hp_1";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/units/units_elements/", str));
		str = "bar_unit_hp_2";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/units/units_elements/", str));
		str = "bar_unit_hp_3";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/units/units_elements/", str));
		str = "blood";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/units/units_elements/", str));
		str = "blood_big";
		vars.PRAR_fight[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("FIGHT/units/units_elements/", str));
		// Global map assets go to vars.PRAR_gm, starting with global_map from the GM root and then
		// the circle assets from GM/elements/.
		str = "global_map";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/", str));
		str = "circle_fight";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/elements/", str));
		str = "circle_fight_big";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/elements/", str));
		str = "circle_fight_big_done";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/elements/", str));
		str = "circle_fight_done_1";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/elements/", str));
		str = "circle_fight_done_2";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/elements/", str));
		str = "circle_fight_done_3";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/elements/", str));
		str = "circle_fight_under_mission";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/elements/", str));
		str = "circle_fight_under_mission_selected";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/elements/", str));
		// The loop length comes from vars.gm_fights instead of a literal, so the number of base
		// icons follows that value; if it is zero or negative the body never runs and no level
		// icons are loaded.
		for (i = 1; i <= vars.gm_fights; i++)
		{
			str = RuntimeServices.op_Addition("h_gm_icon_o_lvl_", i);
			vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/elements/icons_units/orcs/", str));
			// Only the listed numbers also get _2 and _3 variants; 4, 8, 12 and any value above 13
			// get just the base icon. With gm_fights = 14 this loads 14 base icons and 10 of each
			// variant, 34 entries.
			switch (i)
			{
				case 1:
				case 2:
				case 3:
				case 5:
				case 6:
				case 7:
				case 9:
				case 10:
				case 11:
				case 13:
					// i = 5 gives keys h_gm_icon_o_lvl_5_2 and h_gm_icon_o_lvl_5_3, loaded from
					// the same orcs subfolder as the base icon.
					str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("h_gm_icon_o_lvl_", i), "_2");
					vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/elements/icons_units/orcs/", str));
					str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("h_gm_icon_o_lvl_", i), "_3");
					vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/elements/icons_units/orcs/", str));
					break;
			}
		}

		// Top-menu assets from GM/menu_top/, each button followed by its _omv state.
		str = "back_gold";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/menu_top/", str));
		str = "btn_commander";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/menu_top/", str));
		str = "btn_commander_omv";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/menu_top/", str));
		str = "btn_menu";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/menu_top/", str));
		str = "btn_menu_omv";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/menu_top/", str));
		str = "icon_gold";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/menu_top/", str));
		str = "menu_hero_panel";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/menu_top/", str));
		// Assets from GM/nw_tb/; the star and stars names are separate numbered sets, star_0 and
		// star_1 against stars_0 to stars_3.
		str = "h_nw_tb_bot_line";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/nw_tb/", str));
		str = "h_nw_tb_bot_line_main_back";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/nw_tb/", str));
		str = "h_nw_tb_bot_line_units_icon_unit_selected";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/nw_tb/", str));
		str = "h_nw_tb_btn_ok";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/nw_tb/", str));
		str = "h_nw_tb_btn_ok_omv";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/nw_tb/", str));
		str = "h_nw_tb_btn_spells";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/nw_tb/", str));
		str = "h_nw_tb_btn_spells_omv";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/nw_tb/", str));
		str = "h_nw_tb_btn_to_battle";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/nw_tb/", str));
		str = "h_nw_tb_btn_to_battle_omv";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/nw_tb/", str));
		str = "h_nw_tb_btn_units";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/nw_tb/", str));
		str = "h_nw_tb_btn_units_omv";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/nw_tb/", str));
		str = "h_nw_tb_main_back";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/nw_tb/", str));
		str = "h_nw_tb_star_0";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/nw_tb/", str));
		str = "h_nw_tb_star_1";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/nw_tb/", str));
		str = "h_nw_tb_stars_0";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/nw_tb/", str));
		str = "h_nw_tb_stars_1";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/nw_tb/", str));
		str = "h_nw_tb_stars_2";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/nw_tb/", str));
		str = "h_nw_tb_stars_3";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/nw_tb/", str));
		str = "h_nw_tb_text_back";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/nw_tb/", str));
		// Second icon loop over the same vars.gm_fights range, this time with the
		// h_nw_tb_icon_o_lvl_ prefix and the GM/nw_tb/icons_units/orcs/ folder.
		for (i = 1; i <= vars.gm_fights; i++)
		{
			str = RuntimeServices.op_Addition("h_nw_tb_icon_o_lvl_", i);
			vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/nw_tb/icons_units/orcs/", str));
			// Same case list as the global map loop, but only the _2 variant is loaded here and no
			// _3 key exists for this prefix. With gm_fights = 14 this gives 14 base icons and 10
			// _2 icons, 24 entries.
			switch (i)
			{
				case 1:
				case 2:
				case 3:
				case 5:
				case 6:
				case 7:
				case 9:
				case 10:
				case 11:
				case 13:
					str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("h_nw_tb_icon_o_lvl_", i), "_2");
					vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/nw_tb/icons_units/orcs/", str));
					break;
			}
		}

		// Shop button and its _omv state, the last entries written to vars.PRAR_gm.
		str = "h_gm_btn_shop";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/shop/", str));
		str = "h_gm_btn_shop_omv";
		vars.PRAR_gm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("GM/shop/", str));
		// MAIN assets go to vars.PRAR_main; this table later also receives the h_sound and h_music
		// prefabs from the SOUND folders.
		str = "h_background_bottom";
		vars.PRAR_main[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("MAIN/", str));
		str = "h_background_left";
		vars.PRAR_main[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("MAIN/", str));
		str = "h_background_right";
		vars.PRAR_main[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("MAIN/", str));
		str = "h_background_top";
		vars.PRAR_main[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("MAIN/", str));
		str = "h_bg_black";
		vars.PRAR_main[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("MAIN/", str));
		str = "h_border";
		vars.PRAR_main[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("MAIN/", str));
		str = "h_border_r";
		vars.PRAR_main[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("MAIN/", str));
		str = "h_btn_back";
		vars.PRAR_main[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("MAIN/", str));
		str = "h_btn_back_omv";
		vars.PRAR_main[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("MAIN/", str));
		str = "h_empty";
		vars.PRAR_main[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("MAIN/", str));
		str = "h_logo_gs";
		vars.PRAR_main[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("MAIN/", str));
		str = "h_logo_wec";
		vars.PRAR_main[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("MAIN/", str));
		str = "h_text";
		vars.PRAR_main[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("MAIN/", str));
		str = "h_vid_start";
		vars.PRAR_main[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("MAIN/", str));
		// NW assets go to vars.PRAR_nw, starting with the background from the NW root and then the
		// nw_army subfolder.
		str = "h_nw_background";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/", str));
		str = "h_nw_army_back";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_army/", str));
		// Upgrade bars are listed for 0, 1, 2, 3, 5, 6 and 7; no _4 entry is loaded, so a key
		// built for 4 is not filled by this method.
		str = "h_nw_army_bar_upgrade_0";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_army/", str));
		str = "h_nw_army_bar_upgrade_1";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_army/", str));
		str = "h_nw_army_bar_upgrade_2";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_army/", str));
		str = "h_nw_army_bar_upgrade_3";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_army/", str));
		str = "h_nw_army_bar_upgrade_5";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_army/", str));
		str = "h_nw_army_bar_upgrade_6";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_army/", str));
		str = "h_nw_army_bar_upgrade_7";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_army/", str));
		str = "h_nw_army_btn_upgrade";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_army/", str));
		str = "h_nw_army_btn_upgrade_omv";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_army/", str));
		str = "h_nw_army_icon_cooldown";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_army/", str));
		str = "h_nw_army_icon_leadership";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_army/", str));
		str = "h_nw_army_icons_units_back";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_army/", str));
		// Commander assets from NW/nw_commander/, including the _top_h and _top_o pair.
		str = "h_nw_commander_back";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_commander/", str));
		str = "h_nw_commander_exp_empty";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_commander/", str));
		str = "h_nw_commander_exp_full";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_commander/", str));
		str = "h_nw_commander_hp";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_commander/", str));
		str = "h_nw_commander_leadership";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_commander/", str));
		str = "h_nw_commander_level";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_commander/", str));
		str = "h_nw_commander_mana";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_commander/", str));
		str = "h_nw_commander_top_h";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_commander/", str));
		str = "h_nw_commander_top_o";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_commander/", str));
		// Only human portraits 1 to 4 are loaded here, one fewer than the five _sm portraits in
		// vars.PRAR_fight, and none for orcs; these keys carry no _sm suffix.
		for (i = 1; i <= 4; i++)
		{
			str = RuntimeServices.op_Addition("portrait_hero_h", i);
			vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_commander/portraits/humans/", str));
		}

		// The buttons come in two name sets, with and without the h_nw_ prefix, each with h, m and
		// o forms and their _omv states, twelve keys from the same folder.
		str = "cyclopedia_btn_cyclopedia_h";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_cyclopedia/", str));
		str = "cyclopedia_btn_cyclopedia_h_omv";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_cyclopedia/", str));
		str = "cyclopedia_btn_cyclopedia_m";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_cyclopedia/", str));
		str = "cyclopedia_btn_cyclopedia_m_omv";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_cyclopedia/", str));
		str = "cyclopedia_btn_cyclopedia_o";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_cyclopedia/", str));
		str = "cyclopedia_btn_cyclopedia_o_omv";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_cyclopedia/", str));
		str = "h_nw_cyclopedia_btn_cyclopedia_h";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_cyclopedia/", str));
		str = "h_nw_cyclopedia_btn_cyclopedia_h_omv";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_cyclopedia/", str));
		str = "h_nw_cyclopedia_btn_cyclopedia_m";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_cyclopedia/", str));
		str = "h_nw_cyclopedia_btn_cyclopedia_m_omv";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_cyclopedia/", str));
		str = "h_nw_cyclopedia_btn_cyclopedia_o";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_cyclopedia/", str));
		str = "h_nw_cyclopedia_btn_cyclopedia_o_omv";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_cyclopedia/", str));
		// The cyclopedia_m subfolder supplies the back and mana assets, still stored in
		// vars.PRAR_nw.
		str = "h_nw_cyclopedia_m_back";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_cyclopedia/cyclopedia_m/", str));
		str = "h_nw_cyclopedia_m_mana";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_cyclopedia/cyclopedia_m/", str));
		// Nine large spell images, keys cyclopedia_s1_big to cyclopedia_s9_big, from the
		// cyclopedia_spells_big subfolder.
		for (i = 1; i <= 9; i++)
		{
			str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("cyclopedia_s", i), "_big");
			vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_cyclopedia/cyclopedia_m/cyclopedia_spells_big/", str));
		}

		// The dots are part of the key and path as written, e.g. "cyclopedia_icon_0.5x", so
		// lookups must match them exactly.
		str = "cyclopedia_icon_0.5x";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_cyclopedia/cyclopedia_units/", str));
		str = "cyclopedia_icon_1.5x";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_cyclopedia/cyclopedia_units/", str));
		str = "cyclopedia_icon_1x";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_cyclopedia/cyclopedia_units/", str));
		str = "cyclopedia_icon_2x";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_cyclopedia/cyclopedia_units/", str));
		str = "cyclopedia_icon_armor_heavy";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_cyclopedia/cyclopedia_units/", str));
		str = "cyclopedia_icon_armor_light";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_cyclopedia/cyclopedia_units/", str));
		str = "cyclopedia_icon_range";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_cyclopedia/cyclopedia_units/", str));
		str = "cyclopedia_icon_size_big";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_cyclopedia/cyclopedia_units/", str));
		str = "cyclopedia_icon_size_small";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_cyclopedia/cyclopedia_units/", str));
		str = "cyclopedia_switcher";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_cyclopedia/cyclopedia_units/", str));
		str = "cyclopedia_switcher_u";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_cyclopedia/cyclopedia_units/", str));
		str = "cyclopedia_unit_back_h";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_cyclopedia/cyclopedia_units/", str));
		str = "cyclopedia_unit_back_o";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_cyclopedia/cyclopedia_units/", str));
		str = "cyclopedia_unit_border";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_cyclopedia/cyclopedia_units/", str));
		// Nine level assets, cyclopedia_unit_level_1 to cyclopedia_unit_level_9, from the same
		// cyclopedia_units folder.
		for (i = 1; i <= 9; i++)
		{
			str = RuntimeServices.op_Addition("cyclopedia_unit_level_", i);
			vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_cyclopedia/cyclopedia_units/", str));
		}

		// This back asset comes from the cyclopedia_units folder like the entries above, though
		// its name carries the h_nw_ prefix.
		str = "h_nw_cyclopedia_back";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_cyclopedia/cyclopedia_units/", str));
		// Assets from NW/nw_hero_lvl_up/; each button and plus asset is followed by its _omv
		// state.
		str = "h_nw_hero_lvl_up_back";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_hero_lvl_up/", str));
		str = "h_nw_hero_lvl_up_btn_agree";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_hero_lvl_up/", str));
		str = "h_nw_hero_lvl_up_btn_agree_omv";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_hero_lvl_up/", str));
		str = "h_nw_hero_lvl_up_btn_cancel";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_hero_lvl_up/", str));
		str = "h_nw_hero_lvl_up_btn_cancel_omv";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_hero_lvl_up/", str));
		str = "h_nw_hero_lvl_up_m_circle";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_hero_lvl_up/", str));
		str = "h_nw_hero_lvl_up_m_plus";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_hero_lvl_up/", str));
		str = "h_nw_hero_lvl_up_m_plus_omv";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_hero_lvl_up/", str));
		str = "h_nw_hero_lvl_up_main";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_hero_lvl_up/", str));
		str = "h_nw_hero_lvl_up_main_sun";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_hero_lvl_up/", str));
		str = "h_nw_hero_lvl_up_w_circle";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_hero_lvl_up/", str));
		str = "h_nw_hero_lvl_up_w_plus";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_hero_lvl_up/", str));
		str = "h_nw_hero_lvl_up_w_plus_omv";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_hero_lvl_up/", str));
		// Shop backgrounds: three numbered ones, a plain one and a price background.
		str = "h_nw_shop_1_bg";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_shop/", str));
		str = "h_nw_shop_2_bg";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_shop/", str));
		str = "h_nw_shop_3_bg";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_shop/", str));
		str = "h_nw_shop_bg";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_shop/", str));
		str = "h_nw_shop_price_bg";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_shop/", str));
		// These tutorial assets go to vars.PRAR_nw, while the TUTORIAL folder at the end of the
		// method fills vars.PRAR_tt instead.
		str = "h_nw_tutorial_btn_continue";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_tutorial/", str));
		str = "h_nw_tutorial_btn_continue_omv";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_tutorial/", str));
		str = "h_nw_tutorial_bubble";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_tutorial/", str));
		str = "h_nw_tutorial_girl";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_tutorial/", str));
		// Two upgrade backgrounds close the NW block.
		str = "h_nw_unit_upgrade_back";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_unit_upgrade/", str));
		str = "h_nw_unit_upgrade_choose_back";
		vars.PRAR_nw[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("NW/nw_unit_upgrade/", str));
		// SM assets go to vars.PRAR_sm, all loaded from the SM root folder.
		str = "h_sm_background";
		vars.PRAR_sm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("SM/", str));
		str = "h_sm_btn_credits";
		vars.PRAR_sm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("SM/", str));
		str = "h_sm_btn_credits_omv";
		vars.PRAR_sm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("SM/", str));
		str = "h_sm_btn_delete";
		vars.PRAR_sm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("SM/", str));
		str = "h_sm_btn_delete_omv";
		vars.PRAR_sm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("SM/", str));
		str = "h_sm_btn_empty";
		vars.PRAR_sm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("SM/", str));
		str = "h_sm_btn_empty_omv";
		vars.PRAR_sm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("SM/", str));
		// This loop starts at 0, unlike most others, so it loads h_sm_btn_h0 to h_sm_btn_h4 and
		// their _omv states, ten keys in all.
		for (i = 0; i <= 4; i++)
		{
			str = RuntimeServices.op_Addition("h_sm_btn_h", i);
			vars.PRAR_sm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("SM/", str));
			str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("h_sm_btn_h", i), "_omv");
			vars.PRAR_sm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("SM/", str));
		}

		// Language buttons ENG and RUS with their _omv states; the upper-case codes are part of
		// the names and keys.
		str = "h_sm_btn_language_ENG";
		vars.PRAR_sm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("SM/", str));
		str = "h_sm_btn_language_ENG_omv";
		vars.PRAR_sm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("SM/", str));
		str = "h_sm_btn_language_RUS";
		vars.PRAR_sm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("SM/", str));
		str = "h_sm_btn_language_RUS_omv";
		vars.PRAR_sm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("SM/", str));
		str = "h_sm_game_name_back";
		vars.PRAR_sm[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("SM/", str));
		// h_sound is stored as a whole GameObject in vars.PRAR_main, not split into the sound
		// tables like the entries that follow.
		str = "h_sound";
		vars.PRAR_main[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("SOUND/", str));
		// From here most sound prefabs are split: the AudioSource clip goes to vars.PRAR_sound and
		// its volume to vars.PRAR_sound_volume under the same key, so the two tables stay paired
		// by name.
		str = "h_snd_btn_omv";
		result = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("SOUND/", str));
		// GetComponent runs once per table. A missing asset leaves result null and the call
		// throws; a prefab without an AudioSource makes the as cast yield null and reading clip
		// throws. Either failure ends the method here.
		vars.PRAR_sound[str] = (result.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).clip;
		// The volume is read at load time, so the table holds the AudioSource volume as it was
		// when this line ran.
		vars.PRAR_sound_volume[str] = (result.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).volume;
		str = "h_snd_defeat";
		result = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("SOUND/", str));
		vars.PRAR_sound[str] = (result.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).clip;
		vars.PRAR_sound_volume[str] = (result.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).volume;
		str = "h_snd_fight_call";
		result = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("SOUND/", str));
		vars.PRAR_sound[str] = (result.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).clip;
		vars.PRAR_sound_volume[str] = (result.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).volume;
		// Each human unit 1 to 9 gets _attack and _death sounds; only units 3 and 8 also get
		// _attack_shell, loaded between the two, so this loop writes 20 keys.
		for (i = 1; i <= 9; i++)
		{
			str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("h_snd_h", i), "_attack");
			result = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("SOUND/", str));
			vars.PRAR_sound[str] = (result.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).clip;
			vars.PRAR_sound_volume[str] = (result.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).volume;
			// i = 8 adds h_snd_h8_attack_shell before the death sound, while i = 7 goes straight
			// on to h_snd_h7_death.
			switch (i)
			{
				case 3:
				case 8:
					str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("h_snd_h", i), "_attack_shell");
					result = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("SOUND/", str));
					vars.PRAR_sound[str] = (result.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).clip;
					vars.PRAR_sound_volume[str] = (result.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).volume;
					break;
			}

			// str is rebuilt from i here, so the shell case's change to str does not affect the
			// death key.
			str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("h_snd_h", i), "_death");
			result = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("SOUND/", str));
			vars.PRAR_sound[str] = (result.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).clip;
			vars.PRAR_sound_volume[str] = (result.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).volume;
		}

		// The orc loop repeats the human pattern with the h_snd_o prefix and the same 3 and 8
		// shell cases, again 20 keys.
		for (i = 1; i <= 9; i++)
		{
			str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("h_snd_o", i), "_attack");
			result = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("SOUND/", str));
			vars.PRAR_sound[str] = (result.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).clip;
			vars.PRAR_sound_volume[str] = (result.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).volume;
			switch (i)
			{
				case 3:
				case 8:
					str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("h_snd_o", i), "_attack_shell");
					result = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("SOUND/", str));
					vars.PRAR_sound[str] = (result.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).clip;
					vars.PRAR_sound_volume[str] = (result.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).volume;
					break;
			}

			str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("h_snd_o", i), "_death");
			result = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("SOUND/", str));
			vars.PRAR_sound[str] = (result.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).clip;
			vars.PRAR_sound_volume[str] = (result.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).volume;
		}

		// Spell sounds h_snd_s1 to h_snd_s9; spells 1 and 5 also get an _explosion sound, the same
		// numbers that get explosion prefabs in the SPELLS block below.
		for (i = 1; i <= 9; i++)
		{
			str = RuntimeServices.op_Addition("h_snd_s", i);
			result = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("SOUND/", str));
			vars.PRAR_sound[str] = (result.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).clip;
			vars.PRAR_sound_volume[str] = (result.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).volume;
			switch (i)
			{
				case 1:
				case 5:
					str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("h_snd_s", i), "_explosion");
					result = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("SOUND/", str));
					vars.PRAR_sound[str] = (result.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).clip;
					vars.PRAR_sound_volume[str] = (result.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).volume;
					break;
			}
		}

		// Upgrade and victory sounds are the last entries from the SOUND root folder.
		str = "h_snd_unit_upgrade";
		result = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("SOUND/", str));
		vars.PRAR_sound[str] = (result.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).clip;
		vars.PRAR_sound_volume[str] = (result.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).volume;
		str = "h_snd_victory";
		result = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("SOUND/", str));
		vars.PRAR_sound[str] = (result.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).clip;
		vars.PRAR_sound_volume[str] = (result.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).volume;
		// h_music, like h_sound, is kept as a whole GameObject in vars.PRAR_main.
		str = "h_music";
		vars.PRAR_main[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("SOUND/MUSIC/", str));
		// Music from SOUND/MUSIC/ is split into the clip and volume tables like the effect sounds,
		// so music and effect keys share one key space.
		str = "h_snd_fight";
		result = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("SOUND/MUSIC/", str));
		vars.PRAR_sound[str] = (result.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).clip;
		vars.PRAR_sound_volume[str] = (result.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).volume;
		str = "h_snd_fight_2";
		result = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("SOUND/MUSIC/", str));
		vars.PRAR_sound[str] = (result.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).clip;
		vars.PRAR_sound_volume[str] = (result.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).volume;
		str = "h_snd_global_map";
		result = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("SOUND/MUSIC/", str));
		vars.PRAR_sound[str] = (result.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).clip;
		vars.PRAR_sound_volume[str] = (result.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).volume;
		// Spell prefabs go to vars.PRAR_spells, keyed s1 to s9; i = 1 and i = 5 also add
		// s1_explosion and s5_explosion.
		for (i = 1; i <= 9; i++)
		{
			str = RuntimeServices.op_Addition("s", i);
			vars.PRAR_spells[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("SPELLS/", str));
			switch (i)
			{
				case 1:
				case 5:
					str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("s", i), "_explosion");
					vars.PRAR_spells[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("SPELLS/", str));
					break;
			}
		}

		// Spell 15 is outside the 1 to 9 loop and loaded on its own through n, giving keys s15 and
		// s15_explosion; numbers 10 to 14 get no entries.
		n = 15;
		str = RuntimeServices.op_Addition("s", n);
		vars.PRAR_spells[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("SPELLS/", str));
		str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("s", n), "_explosion");
		vars.PRAR_spells[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("SPELLS/", str));
		// TUTORIAL assets go to vars.PRAR_tt; the names mix case, as in h_TT_arrow and
		// TT_btn_army, and lookups must match them as written.
		str = "h_TT_arrow";
		vars.PRAR_tt[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("TUTORIAL/", str));
		str = "TT_army_btn_upgrade";
		vars.PRAR_tt[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("TUTORIAL/", str));
		str = "TT_btn_army";
		vars.PRAR_tt[str] = (UnityEngine.GameObject)UnityEngine.Resources.Load(RuntimeServices.op_Addition("TUTORIAL/", str));
	}

	/// <summary>
	/// Empty override that does no loading; all asset loading happens in the static PRAR_full_init.
	/// </summary>
	public override void Main()
	{
	}
}
