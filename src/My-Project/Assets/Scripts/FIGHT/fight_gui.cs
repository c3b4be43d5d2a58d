/*
 * Builds and refreshes the battle screen's display and scenery, reading and writing shared state
 * kept in static fields of vars. fight_gui_start runs once for a fight. It stops other audio and
 * starts fight music, then instantiates the field, the menu, four lane strips, each side's
 * portrait, body, hp bar and leadership text slot, and finally places scenery through
 * field_elements and sets up the first tutorial hints. update_gui, update_gui_icon_units,
 * update_gui_icon_spells and update_hero_stats_panel then rewrite texts, bar offsets, icon sprites
 * and cooldown overlays from the current hero numbers, so the objects they touch in vars must
 * already exist. Each icon update calls its own set_status helper before it picks a sprite, and
 * the resulting status code decides both the sprite and whether cost and cooldown are shown.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;

/// <summary>
/// Every method is static. Deriving from MonoBehaviour lets the unqualified Instantiate calls reach
/// UnityEngine.Object.Instantiate.
/// </summary>
[Serializable]
public class fight_gui : MonoBehaviour
{
	//fight_gui
	public static void fight_gui_start ()
	{			
		// Whatever is playing under the Sound and Music tags is stopped before the fight track
		// starts, and the global-map sound status is zeroed along with it.
		main.as_stop_tag ("Sound");
		main.as_stop_tag ("Music");
		vars.snd_global_map_status = 0;
		// Music starts only when MUSIC_STATUS is exactly 1. An elite opponent gets h_snd_fight_2
		// and every other opponent kind gets h_snd_fight. Clip and volume come from two
		// dictionaries under the same key, so a new track needs an entry in both or the lookup
		// throws.
		if (vars.MUSIC_STATUS == 1) {
			if (vars.hero_2_who == "elite") {
				((AudioSource)vars.snd_music.GetComponent (typeof(AudioSource))).clip = vars.PRAR_sound ["h_snd_fight_2"];
				((AudioSource)vars.snd_music.GetComponent (typeof(AudioSource))).volume = vars.PRAR_sound_volume ["h_snd_fight_2"];
				((AudioSource)vars.snd_music.GetComponent (typeof(AudioSource))).Play ();
			}
			else {
				((AudioSource)vars.snd_music.GetComponent (typeof(AudioSource))).clip = vars.PRAR_sound ["h_snd_fight"];
				((AudioSource)vars.snd_music.GetComponent (typeof(AudioSource))).volume = vars.PRAR_sound_volume ["h_snd_fight"];
				((AudioSource)vars.snd_music.GetComponent (typeof(AudioSource))).Play ();
			}
		}
		//..
		int i = 0;
		//..
		int Nx = 0;
		// Nx, Ny and Nz are scratch coordinates reused by every block below. A block reassigns
		// only the values it changes, so any value a block does not set is inherited from the
		// block before it.
		int Ny = 0;
		int Nz = 0;
		int Nl = 0;
		// Ny2 is a float y, used where a position must keep its fraction: the lane strips and the
		// unit and elite bodies.
		float Ny2 = 0;
		//..
		//fight_stage_text
		vars.fight_stage_text = (GameObject)Instantiate (vars.PRAR_main ["h_text"], new Vector3 ((float)(vars.PX + vars.SCREEN_WIDTH / 2), vars.PY - 37, 190), Quaternion.identity);
		vars.fight_stage_text.name = "vars.fight_stage_text";
		// Every object created in this file gets the Battlefield tag, which groups them for
		// tag-based lookups.
		vars.fight_stage_text.tag = "Battlefield";
		((TextMesh)vars.fight_stage_text.GetComponent (typeof(TextMesh))).fontSize = 210;
		//fight_stage_info_text
		vars.fight_stage_info_text = (GameObject)Instantiate (vars.PRAR_main ["h_text"], new Vector3 ((float)(vars.PX + vars.SCREEN_WIDTH / 2), (float)(vars.PY - vars.SCREEN_HEIGHT / 2 + 15), 190), Quaternion.identity);
		vars.fight_stage_info_text.name = "vars.fight_stage_info_text";
		vars.fight_stage_info_text.tag = "Battlefield";
		((TextMesh)vars.fight_stage_info_text.GetComponent (typeof(TextMesh))).fontSize = 280;
		// Drop shadow for the info text: one unit lower (+14 against +15) and one z step deeper
		// (191 against 190), tinted black at 0.7 alpha. Neither text receives a string here.
		vars.fight_stage_info_text_shadow = (GameObject)Instantiate (vars.PRAR_main ["h_text"], new Vector3 ((float)(vars.PX + vars.SCREEN_WIDTH / 2), (float)(vars.PY - vars.SCREEN_HEIGHT / 2 + 14), 191), Quaternion.identity);
		vars.fight_stage_info_text_shadow.name = "vars.fight_stage_info_text_shadow";
		vars.fight_stage_info_text_shadow.tag = "Battlefield";
		((TextMesh)vars.fight_stage_info_text_shadow.GetComponent (typeof(TextMesh))).fontSize = 280;
		((TextMesh)vars.fight_stage_info_text_shadow.GetComponent (typeof(TextMesh))).color = new Color (0, 0, 0, 0.7f);
		//.
		//Ng/////////////////////////////////////////////////////////////////////////
		//gui_field
		Nx = vars.PX + vars.SCREEN_WIDTH / 2;
		// PX plus half the width and PY minus half the height give the screen centre, so PX and PY
		// serve as the top-left reference, with y falling downward.
		Ny = vars.PY - vars.SCREEN_HEIGHT / 2;
		Nz = vars.GUI_Z;
		// The prefab key is built from gui_field_id, so id 2 loads field_2. The same id chooses
		// the scenery in field_elements and the lane-strip alpha in update_gui.
		vars.gui_field = (GameObject)Instantiate (vars.PRAR_fight ["field_" + vars.gui_field_id], new Vector3 ((float)Nx, (float)Ny, (float)Nz), Quaternion.identity);
		vars.gui_field.name = "vars.gui_field";
		vars.gui_field.tag = "Battlefield";
		vars.gui_field.transform.localScale = new Vector3 (1.34f, 1.34f, 1);
		//gui_btn_menu
		Nx = vars.PX + vars.SCREEN_WIDTH / 2;
		Ny = vars.PY - 2;
		// The button goes at Nz - 1 = GUI_Z - 2 and 12 below PY - 2, and its label at the same
		// point 0.1 lower in z. The back plate further down keeps Nx and Nz from this block, so z
		// falls from plate to button to label.
		Nz = vars.GUI_Z - 1;
		vars.gui_btn_menu = (GameObject)Instantiate (vars.PRAR_fight ["btn_menu_battlefield"], new Vector3 ((float)Nx, (float)(Ny - 12), (float)(Nz - 1)), Quaternion.identity);
		vars.gui_btn_menu.name = "vars.gui_btn_menu";
		vars.gui_btn_menu.tag = "Battlefield";
		//gm_menu_text
		vars.gm_menu_text = (GameObject)Instantiate (vars.PRAR_main ["h_text"], new Vector3 ((float)Nx, (float)(Ny - 12), (float)Nz - 1 - 0.1f), Quaternion.identity);
		vars.gm_menu_text.name = "vars.gm_menu_text";
		vars.gm_menu_text.tag = "Battlefield";
		((TextMesh)vars.gm_menu_text.GetComponent (typeof(TextMesh))).text = vars.gm_menu_text_lang;
		((TextMesh)vars.gm_menu_text.GetComponent (typeof(TextMesh))).fontSize = 280;
		((TextMesh)vars.gm_menu_text.GetComponent (typeof(TextMesh))).color = new Color (0.2f, 0.18f, 0.08f, 1);
		//gui_btn_menu_back
		Ny = vars.PY;
		// Only Ny was reset for the back plate. Nx is still the screen centre and Nz is still
		// GUI_Z - 1 from the button block.
		vars.gui_btn_menu_back = (GameObject)Instantiate (vars.PRAR_fight ["btn_menu_battlefield_back"], new Vector3 ((float)Nx, (float)(Ny + 1), Nz), Quaternion.identity);
		vars.gui_btn_menu_back.name = "vars.gui_btn_menu_back";
		vars.gui_btn_menu_back.tag = "Battlefield";
		//Ng/////////////////////////////////////////////////////////////////////////
		//gui_line_cld[1]
		Nx = vars.PX + vars.SCREEN_WIDTH / 2;
		// Lane strips use fixed world y values, not offsets from PY, while their x still follows
		// PX. Each lane has a cloud strip at GUI_Z - 2 and a selection strip at GUI_Z - 1. Indices
		// 1 to 4 are the ones update_gui loops over when it shows and hides the selection strips.
		Ny2 = 136.8f;
		Nz = vars.GUI_Z - 2;
		vars.gui_line_cld [1] = (GameObject)Instantiate (vars.PRAR_fight ["line_cld[1]"], new Vector3 ((float)Nx, Ny2, Nz), Quaternion.identity);
		vars.gui_line_cld [1].name = "vars.gui_line_cld[1]";
		vars.gui_line_cld [1].tag = "Battlefield";
		//gui_line_select[1]
		Nx = vars.PX + vars.SCREEN_WIDTH / 2;
		Ny2 = 97.27f;
		Nz = vars.GUI_Z - 1;
		vars.gui_line_select [1] = (GameObject)Instantiate (vars.PRAR_fight ["line_select[1]"], new Vector3 ((float)Nx, Ny2, Nz), Quaternion.identity);
		vars.gui_line_select [1].name = "vars.gui_line_select[1]";
		vars.gui_line_select [1].tag = "Battlefield";
		//gui_line_cld[2]
		Nx = vars.PX + vars.SCREEN_WIDTH / 2;
		Ny2 = 1.4f;
		Nz = vars.GUI_Z - 2;
		vars.gui_line_cld [2] = (GameObject)Instantiate (vars.PRAR_fight ["line_cld[2]"], new Vector3 ((float)Nx, Ny2, Nz), Quaternion.identity);
		vars.gui_line_cld [2].name = "vars.gui_line_cld[2]";
		vars.gui_line_cld [2].tag = "Battlefield";
		//gui_line_select[2]
		Nx = vars.PX + vars.SCREEN_WIDTH / 2;
		Ny2 = -10.4f;
		Nz = vars.GUI_Z - 1;
		vars.gui_line_select [2] = (GameObject)Instantiate (vars.PRAR_fight ["line_select[2]"], new Vector3 ((float)Nx, Ny2, Nz), Quaternion.identity);
		vars.gui_line_select [2].name = "vars.gui_line_select[2]";
		vars.gui_line_select [2].tag = "Battlefield";
		//gui_line_cld[3]
		Nx = vars.PX + vars.SCREEN_WIDTH / 2;
		// Written as a sum, this evaluates to -117.98.
		Ny2 = (-104.4f -12.4f -1.18f);
		Nz = vars.GUI_Z - 2;
		vars.gui_line_cld [3] = (GameObject)Instantiate (vars.PRAR_fight ["line_cld[3]"], new Vector3 ((float)Nx, Ny2, Nz), Quaternion.identity);
		vars.gui_line_cld [3].name = "vars.gui_line_cld[3]";
		vars.gui_line_cld [3].tag = "Battlefield";
		//gui_line_select[3]
		Nx = vars.PX + vars.SCREEN_WIDTH / 2;
		Ny2 = -129.4f;
		Nz = vars.GUI_Z - 1;
		vars.gui_line_select [3] = (GameObject)Instantiate (vars.PRAR_fight ["line_select[3]"], new Vector3 ((float)Nx, Ny2, Nz), Quaternion.identity);
		vars.gui_line_select [3].name = "vars.gui_line_select[3]";
		vars.gui_line_select [3].tag = "Battlefield";
		//gui_line_cld[4]
		Nx = vars.PX + vars.SCREEN_WIDTH / 2;
		Ny2 = -231.1f;
		Nz = vars.GUI_Z - 2;
		vars.gui_line_cld [4] = (GameObject)Instantiate (vars.PRAR_fight ["line_cld[4]"], new Vector3 ((float)Nx, Ny2, Nz), Quaternion.identity);
		vars.gui_line_cld [4].name = "vars.gui_line_cld[4]";
		vars.gui_line_cld [4].tag = "Battlefield";
		//gui_line_select[4]
		Nx = vars.PX + vars.SCREEN_WIDTH / 2;
		Ny2 = -241.8f;
		Nz = vars.GUI_Z - 1;
		vars.gui_line_select [4] = (GameObject)Instantiate (vars.PRAR_fight ["line_select[4]"], new Vector3 ((float)Nx, Ny2, Nz), Quaternion.identity);
		vars.gui_line_select [4].name = "vars.gui_line_select[4]";
		vars.gui_line_select [4].tag = "Battlefield";
		//Ng/////////////////////////////////////////////////////////////////////////
		// gui_hero_1
		Nx = vars.PX;
		Ny = vars.PY;
		// Hero 1's portrait sits at PX, PY, 99 z steps below GUI_Z. The arrow, body and hp bar
		// below all take their z from this portrait's position.
		Nz = vars.GUI_Z - 99;
		// The portrait key uses hero_1_id, while the body prefab and the part tables below use
		// hero_1_hid, so the two ids are separate inputs. For example, a race string, id 2 and the
		// suffix _sm are concatenated into one key.
		vars.gui_hero_1_portrait = (GameObject)Instantiate (vars.PRAR_fight ["portrait_hero_" + vars.hero_1_race + vars.hero_1_id + "_sm"], new Vector3 ((float)Nx, (float)Ny, (float)Nz), Quaternion.identity);
		vars.gui_hero_1_portrait.name = "vars.gui_hero_1_portrait";
		vars.gui_hero_1_portrait.tag = "Battlefield";
		//gui_hero_1_icon_level
		Nx = vars.PX;
		// The level badge goes 103 below PY at the portrait's x, one z step under the portrait.
		// Its number is 23 right of and 17 below the badge, one more z step lower.
		Ny = vars.PY - 103;
		vars.gui_hero_1_icon_level = (GameObject)Instantiate (vars.PRAR_fight ["h_fight_gui_hero_icon_level"], new Vector3 ((float)Nx, (float)Ny, (float)(Nz - 1)), Quaternion.identity);
		vars.gui_hero_1_icon_level.name = "vars.gui_hero_1_icon_level";
		vars.gui_hero_1_icon_level.tag = "Battlefield";
		//gui_hero_1_icon_level_text
		vars.gui_hero_1_icon_level_text = (GameObject)Instantiate (vars.PRAR_main ["h_text"], new Vector3 ((float)(Nx + 24 - 1), (float)(Ny - 17), (float)(Nz - 2)), Quaternion.identity);
		vars.gui_hero_1_icon_level_text.name = "vars.gui_hero_1_icon_level_text";
		vars.gui_hero_1_icon_level_text.tag = "Battlefield";
		((TextMesh)vars.gui_hero_1_icon_level_text.GetComponent (typeof(TextMesh))).text = vars.hero_1_lvl + string.Empty;
		((TextMesh)vars.gui_hero_1_icon_level_text.GetComponent (typeof(TextMesh))).fontSize = 300;
		((TextMesh)vars.gui_hero_1_icon_level_text.GetComponent (typeof(TextMesh))).color = new Color (0.26f, 0.22f, 0.2f, 1);
		//gui_btn_arrow_1
		Nx = vars.PX + 102;
		// The arrow button sits 102 right of PX and 33 below PY. Its z is the portrait's z, cast
		// to int, plus 1.
		Ny = vars.PY - 33;
		Nz = (int)(vars.gui_hero_1_portrait.transform.position.z + 1);
		vars.gui_btn_arrow_1 = (GameObject)Instantiate (vars.PRAR_fight ["btn_arrow"], new Vector3 ((float)Nx, (float)Ny, (float)Nz), Quaternion.identity);
		vars.gui_btn_arrow_1.name = "vars.gui_btn_arrow_1";
		vars.gui_btn_arrow_1.tag = "Battlefield";
		// The stats panel starts closed. update_hero_stats_panel refreshes a panel only when its
		// status is 1.
		vars.gui_hero_1_stats_panel_status = 0;
		//gui_hero_1.
		Nx = (int)(vars.gui_hero_1_portrait.transform.position.x + 220);
		Ny = vars.PY - 75;
		Nz = (int)(vars.gui_hero_1_portrait.transform.position.z + vars.UNIT_LAYERS);
		vars.hero_1 = (GameObject)Instantiate (vars.PRAR_fight [vars.hero_1_race + "h" + vars.hero_1_hid], new Vector3 ((float)Nx, (float)Ny, (float)Nz), Quaternion.identity);
		vars.hero_1.name = "vars.hero_1";
		vars.hero_1.tag = "Battlefield";
		// parts
		int Nz1 = 1;
		// The per-hero part tables are keyed by side times 100 plus hero id. Side 1 with hid 3
		// gives 103, and hero 2 below uses 203 for the same hid.
		int Nz1id = (int)(Nz1 * 100 + vars.hero_1_hid);
		vars.hero_1_head_name = vars.hero_type_head_name [Nz1id];
		vars.hero_1_face_x = vars.hero_type_face_x [Nz1id];
		vars.hero_1_face_y = vars.hero_type_face_y [Nz1id];
		// Find walks the hierarchy by the instance name assigned above, then the child
		// <race>h<hid>_a, then the head part. Renaming the instance or that prefab child breaks
		// the path, and GameObject.Find returns null when nothing matches.
		vars.hero_1_head = GameObject.Find (vars.hero_1.name + "/" + vars.hero_1_race + "h" + vars.hero_1_hid + "_a/" + vars.hero_1_head_name);		
		//gui_hero_hp
		Nx = vars.PX + 218;
		Ny = vars.PY - 16;
		// The bar is placed at PX + 218. update_gui recomputes the full bar's x from the same PX +
		// 218, so the two constants have to agree.
		Nz = (int)(vars.gui_hero_1_portrait.transform.position.z + 5);
		vars.gui_hero_1_hp_empty = (GameObject)Instantiate (vars.PRAR_fight ["hero_hp_empty"], new Vector3 ((float)Nx, (float)Ny, (float)Nz), Quaternion.identity);
		vars.gui_hero_1_hp_empty.name = "vars.gui_hero_1_hp_empty";
		vars.gui_hero_1_hp_empty.tag = "Battlefield";
		// The full bar sits at portrait z + 4, one step lower than the empty bar at +5. The
		// number's back plate goes at +3 and the number at +2.
		Nz = (int)(vars.gui_hero_1_portrait.transform.position.z + 4);
		vars.gui_hero_1_hp_full = (GameObject)Instantiate (vars.PRAR_fight ["hero_hp_full"], new Vector3 ((float)Nx, (float)Ny, (float)Nz), Quaternion.identity);
		vars.gui_hero_1_hp_full.name = "vars.gui_hero_1_hp_full";
		vars.gui_hero_1_hp_full.tag = "Battlefield";
		// The full bar is turned 180 degrees about z. update_gui then shifts its texture offset
		// and x as hp falls.
		vars.gui_hero_1_hp_full.transform.Rotate (new Vector3 (0, 0, 180));
		// The hp number is placed from the full bar's position: 5 to its left for hero 1 (hero 2
		// uses +5) and 2 above it. The back plate shares that x and sits 1 above.
		Nx = (int)(vars.gui_hero_1_hp_full.transform.position.x - 5);
		Ny = (int)(vars.gui_hero_1_hp_full.transform.position.y - 0);
		Nz = (int)(vars.gui_hero_1_portrait.transform.position.z + 2);
		vars.gui_hero_1_hp_text = (GameObject)Instantiate (vars.PRAR_main ["h_text"], new Vector3 ((float)Nx, (float)(Ny + 2), (float)Nz), Quaternion.identity);
		vars.gui_hero_1_hp_text.name = "vars.gui_hero_1_hp_text";
		vars.gui_hero_1_hp_text.tag = "Battlefield";
		((TextMesh)vars.gui_hero_1_hp_text.GetComponent (typeof(TextMesh))).fontSize = vars.gui_hero_text_size_sm;
		((TextMesh)vars.gui_hero_1_hp_text.GetComponent (typeof(TextMesh))).fontSize = 300;
		Nz = (int)(vars.gui_hero_1_portrait.transform.position.z + 3);
		vars.gui_hero_1_hp_full_back = (GameObject)Instantiate (vars.PRAR_fight ["back_number_hp"], new Vector3 ((float)Nx, (float)(Ny + 1), (float)Nz), Quaternion.identity);
		vars.gui_hero_1_hp_full_back.name = "vars.gui_hero_1_hp_full_back";
		vars.gui_hero_1_hp_full_back.tag = "Battlefield";
		//.
		//gui_hero_2
		if (vars.hero_2_who == "hero") {
			Nx = vars.PX + vars.SCREEN_WIDTH - 110;
			Ny = vars.PY;
			// Like hero 1, the right-hand portrait sits 99 z steps below GUI_Z, here 110 in from
			// the right edge.
			Nz = vars.GUI_Z - 99;
			vars.gui_hero_2_portrait = (GameObject)Instantiate (vars.PRAR_fight ["portrait_hero_" + vars.hero_2_race + vars.hero_2_id + "_sm"], new Vector3 ((float)Nx, (float)Ny, (float)Nz), Quaternion.identity);
			vars.gui_hero_2_portrait.name = "vars.gui_hero_2_portrait";
			vars.gui_hero_2_portrait.tag = "Battlefield";
			//gui_hero_2_icon_level
			Nx = (int)(vars.PX + vars.SCREEN_WIDTH - 48.4f);
			Ny = vars.PY - 103;
			// The level badge uses Nz - 1 and its number Nz - 2, where Nz is still GUI_Z - 99 from
			// the portrait.
			vars.gui_hero_2_icon_level = (GameObject)Instantiate (vars.PRAR_fight ["h_fight_gui_hero_icon_level"], new Vector3 ((float)Nx, (float)Ny, (float)(Nz - 1)), Quaternion.identity);
			vars.gui_hero_2_icon_level.name = "vars.gui_hero_2_icon_level";
			vars.gui_hero_2_icon_level.tag = "Battlefield";
			//.
			//gui_hero_2_icon_level_text
			vars.gui_hero_2_icon_level_text = (GameObject)Instantiate (vars.PRAR_main ["h_text"], new Vector3 ((float)(Nx + 24), (float)(Ny - 17), (float)(Nz - 2)), Quaternion.identity);
			vars.gui_hero_2_icon_level_text.name = "vars.gui_hero_2_icon_level_text";
			vars.gui_hero_2_icon_level_text.tag = "Battlefield";
			((TextMesh)vars.gui_hero_2_icon_level_text.GetComponent (typeof(TextMesh))).text = vars.hero_2_lvl + string.Empty;
			((TextMesh)vars.gui_hero_2_icon_level_text.GetComponent (typeof(TextMesh))).fontSize = 300;
			((TextMesh)vars.gui_hero_2_icon_level_text.GetComponent (typeof(TextMesh))).color = new Color (0.26f, 0.22f, 0.2f, 1);
			//.
			//gui_btn_arrow_2
			Nx = vars.PX + vars.SCREEN_WIDTH - 102;
			// The arrow mirrors hero 1's: 102 in from the right edge, using the btn_arrow_r
			// prefab, at portrait z + 1.
			Ny = vars.PY - 33;
			Nz = (int)(vars.gui_hero_2_portrait.transform.position.z + 1);
			vars.gui_btn_arrow_2 = (GameObject)Instantiate (vars.PRAR_fight ["btn_arrow_r"], new Vector3 ((float)Nx, (float)Ny, (float)Nz), Quaternion.identity);
			vars.gui_btn_arrow_2.name = "vars.gui_btn_arrow_2";
			vars.gui_btn_arrow_2.tag = "Battlefield";
			//gui_hero_2.
			Nx = (int)(vars.gui_hero_2_portrait.transform.position.x - 100);
			Ny = vars.PY - 75;
			Nz = (int)(vars.gui_hero_2_portrait.transform.position.z + vars.UNIT_LAYERS);
			vars.hero_2 = (GameObject)Instantiate (vars.PRAR_fight [vars.hero_2_race + "h" + vars.hero_2_hid], new Vector3 ((float)Nx, (float)Ny, (float)Nz), Quaternion.identity);
			vars.hero_2.name = "vars.hero_2";
			vars.hero_2.tag = "Battlefield";
			//
			int As = -1;
			// The x scale is set to -1 outright, so the body is mirrored regardless of the
			// prefab's own x scale. The elite and unit branches negate the current x scale
			// instead.
			vars.hero_2.transform.localScale = new Vector3 (As, vars.hero_2.transform.localScale.y, vars.hero_2.transform.localScale.z);
			// parts
			Nz1 = 2;
			vars.hero_2_head_name = vars.hero_type_head_name [Nz1 * 100 + vars.hero_2_hid];
			vars.hero_2_face_x = vars.hero_type_face_x [Nz1 * 100 + vars.hero_2_hid];
			vars.hero_2_face_y = vars.hero_type_face_y [Nz1 * 100 + vars.hero_2_hid];
			vars.hero_2_head = GameObject.Find (vars.hero_2.name + "/" + vars.hero_2_race + "h" + vars.hero_2_hid + "_a/" + vars.hero_2_head_name);
		} else if (vars.hero_2_who == "elite") {
			// Nz is not set in this branch, so the icon's z is whatever Nz last held: hero 1's hp
			// back-plate depth, portrait z + 3. Hero 2's arrow and hp bars then take their z from
			// this icon.
			Nx = vars.PX + vars.SCREEN_WIDTH - 56 + 3 - 10;
			Ny = vars.PY - 56 + 1;
			//
			vars.gui_hero_2_portrait = (GameObject)Instantiate (vars.PRAR_gm ["h_nw_tb_icon_o_lvl_16"], new Vector3 ((float)Nx, (float)Ny, Nz), Quaternion.identity);
			vars.gui_hero_2_portrait.name = "vars.gui_hero_2_portrait";
			vars.gui_hero_2_portrait.tag = "Battlefield";
			// The icon is shrunk to 0.75, mirrored by negating x, and then hidden. The invisible
			// icon still anchors the arrow and body positions below.
			vars.gui_hero_2_portrait.transform.localScale = new Vector3 (0.75f, 0.75f, 1);
			float As = vars.gui_hero_2_portrait.transform.localScale.x * -1;
			vars.gui_hero_2_portrait.transform.localScale = new Vector3 (As, vars.gui_hero_2_portrait.transform.localScale.y, vars.gui_hero_2_portrait.transform.localScale.z);
			vars.gui_hero_2_portrait.renderer.enabled = false;
			//gui_btn_arrow_2
			Nx = vars.PX + vars.SCREEN_WIDTH - 30;
			Ny = vars.PY - 33;
			Nz = (int)(vars.gui_hero_2_portrait.transform.position.z + 1);
			vars.gui_btn_arrow_2 = (GameObject)Instantiate (vars.PRAR_fight ["btn_arrow_r"], new Vector3 ((float)Nx, (float)Ny, (float)Nz), Quaternion.identity);
			vars.gui_btn_arrow_2.name = "vars.gui_btn_arrow_2";
			vars.gui_btn_arrow_2.tag = "Battlefield";
			//gui_hero_2.
			Nx = (int)(vars.gui_hero_2_portrait.transform.position.x - 268);
			Ny2 = vars.PY - 75 - vars.UNIT_HEIGHT / 2;
			Nz = RuntimeServices.UnboxInt32 (vars.LINE_Z [3]);
			vars.hero_2 = (GameObject)Instantiate (vars.PRAR_fight ["elite_dragon"], new Vector3 ((float)Nx, Ny2, (float)Nz), Quaternion.identity);
			vars.hero_2.name = "vars.hero_2";
			vars.hero_2.tag = "Battlefield";
			// As is a float in this scope. The current x scale is negated, so the prefab's own
			// scale is kept and mirrored.
			As = -1;
			vars.hero_2.transform.localScale = new Vector3 (vars.hero_2.transform.localScale.x * As, vars.hero_2.transform.localScale.y, vars.hero_2.transform.localScale.z);
			//
			vars.hero_2_head_name = "body";
			vars.hero_2_face_x = 155;
			vars.hero_2_face_y = 0;
			vars.hero_2_head = GameObject.Find (vars.hero_2.name + "/" + vars.hero_2_head_name);
		} else if (vars.hero_2_who == "unit") {
			Nx = vars.PX + vars.SCREEN_WIDTH - 56 + 3 - 10;
			Ny = vars.PY - 56 + 1;
			//
			vars.gui_hero_2_portrait = (GameObject)Instantiate (vars.PRAR_gm ["h_nw_tb_icon_o_lvl_" + fight_units.unit_lvl_base (vars.level_unit_id)], new Vector3 ((float)Nx, (float)Ny, Nz), Quaternion.identity);
			vars.gui_hero_2_portrait.name = "vars.gui_hero_2_portrait";
			vars.gui_hero_2_portrait.tag = "Battlefield";
			vars.gui_hero_2_portrait.transform.localScale = new Vector3 (0.75f, 0.75f, 1);
			float As = vars.gui_hero_2_portrait.transform.localScale.x * -1;
			vars.gui_hero_2_portrait.transform.localScale = new Vector3 (As, vars.gui_hero_2_portrait.transform.localScale.y, vars.gui_hero_2_portrait.transform.localScale.z);
			vars.gui_hero_2_portrait.renderer.enabled = false;
			//gui_btn_arrow_2
			Nx = vars.PX + vars.SCREEN_WIDTH - 30;
			Ny = vars.PY - 33;
			Nz = (int)(vars.gui_hero_2_portrait.transform.position.z + 1);
			vars.gui_btn_arrow_2 = (GameObject)Instantiate (vars.PRAR_fight ["btn_arrow_r"], new Vector3 ((float)Nx, (float)Ny, (float)Nz), Quaternion.identity);
			vars.gui_btn_arrow_2.name = "vars.gui_btn_arrow_2";
			vars.gui_btn_arrow_2.tag = "Battlefield";
			//gui_hero_2.
			Nx = (int)(vars.gui_hero_2_portrait.transform.position.x - 100);
			// Units of base level 7 are scaled 1.15 and all others 1.3. The y is raised by half of
			// the extra height: with scale 1.3 and a UNIT_HEIGHT of 100, that is 0.3 * 100 / 2 =
			// 15.
			if (fight_units.unit_lvl_base (vars.level_unit_id) == 7)
				vars.hero_2_scale = 1.15f;
			else
				vars.hero_2_scale = 1.3f;
			Ny2 = vars.PY - 75 + (vars.hero_2_scale - 1) * vars.UNIT_HEIGHT / 2;
			// The body's z is the hidden icon's z plus UNIT_LAYERS. Its prefab key is
			// level_unit_h_name.
			Nz = (int)(vars.gui_hero_2_portrait.transform.position.z + vars.UNIT_LAYERS);
			vars.hero_2 = (GameObject)Instantiate (vars.PRAR_fight [vars.level_unit_h_name], new Vector3 ((float)Nx, Ny2, (float)Nz), Quaternion.identity);
			vars.hero_2.name = "vars.hero_2";
			vars.hero_2.tag = "Battlefield";
			// The scale is first set uniformly, then x is negated, giving (-1.3, 1.3, 1) for scale
			// 1.3.
			vars.hero_2.transform.localScale = new Vector3 (vars.hero_2_scale, vars.hero_2_scale, 1);
			As = -1;
			vars.hero_2.transform.localScale = new Vector3 (vars.hero_2.transform.localScale.x * As, vars.hero_2.transform.localScale.y, vars.hero_2.transform.localScale.z);
			//
			int Nz2 = 2;
			vars.hero_2_head_name = vars.unit_type_head_name [Nz2 * 100 + vars.level_unit_id];
			vars.hero_2_face_x = vars.unit_type_face_x [Nz2 * 100 + vars.level_unit_id];
			vars.hero_2_face_y = vars.unit_type_face_y [Nz2 * 100 + vars.level_unit_id];
			vars.hero_2_head = GameObject.Find (vars.hero_2.name + "/" + vars.level_unit_h_name + "_a/" + vars.hero_2_head_name);
			// Only the unit opponent is put into its wait action here.
			fight_heroes.hero_action ("hero_2", "wait");
		}
		// This runs after the branch, so every opponent kind starts with a closed stats panel.
		vars.gui_hero_2_stats_panel_status = 0;
		//gui_hero_hp
		Nx = vars.PX + vars.SCREEN_WIDTH - 218;
		Ny = vars.PY - 16;
		Nz = (int)(vars.gui_hero_2_portrait.transform.position.z + 5);
		vars.gui_hero_2_hp_empty = (GameObject)Instantiate (vars.PRAR_fight ["hero_hp_empty"], new Vector3 ((float)Nx, (float)Ny, (float)Nz), Quaternion.identity);
		vars.gui_hero_2_hp_empty.name = "vars.gui_hero_2_hp_empty";
		vars.gui_hero_2_hp_empty.tag = "Battlefield";
		Nz = (int)(vars.gui_hero_2_portrait.transform.position.z + 4);
		vars.gui_hero_2_hp_full = (GameObject)Instantiate (vars.PRAR_fight ["hero_hp_full"], new Vector3 ((float)Nx, (float)Ny, (float)Nz), Quaternion.identity);
		vars.gui_hero_2_hp_full.name = "vars.gui_hero_2_hp_full";
		vars.gui_hero_2_hp_full.tag = "Battlefield";
		vars.gui_hero_2_hp_full.transform.Rotate (new Vector3 (0, 0, 180));
		// The number goes 5 to the right of the bar, the mirror of hero 1's -5.
		Nx = (int)(vars.gui_hero_2_hp_full.transform.position.x + 5);
		Ny = (int)(vars.gui_hero_2_hp_full.transform.position.y - 0);
		Nz = (int)(vars.gui_hero_2_portrait.transform.position.z + 2);
		vars.gui_hero_2_hp_text = (GameObject)Instantiate (vars.PRAR_main ["h_text"], new Vector3 ((float)Nx, (float)(Ny + 2), (float)Nz), Quaternion.identity);
		vars.gui_hero_2_hp_text.name = "vars.gui_hero_2_hp_text";
        vars.gui_hero_2_hp_text.tag = "Battlefield";
		((TextMesh)vars.gui_hero_2_hp_text.GetComponent (typeof(TextMesh))).fontSize = vars.gui_hero_text_size_sm;
		((TextMesh)vars.gui_hero_2_hp_text.GetComponent (typeof(TextMesh))).fontSize = 300;
		Nz = (int)(vars.gui_hero_2_portrait.transform.position.z + 3);
		vars.gui_hero_2_hp_full_back = (GameObject)Instantiate (vars.PRAR_fight ["back_number_hp"], new Vector3 ((float)Nx, (float)(Ny + 1), (float)Nz), Quaternion.identity);
		vars.gui_hero_2_hp_full_back.name = "vars.gui_hero_2_hp_full_back";
		vars.gui_hero_2_hp_full_back.tag = "Battlefield";
		//.
		if (vars.hero_2_who == "unit") {
			// Unit and elite opponents have no large portrait, so their whole hp group moves 75 to
			// the right. update_gui adds the same +75 each time it repositions the full bar. The
			// unit body also moves 20 to the right.
			vars.hero_2.transform.position = new Vector3 (vars.hero_2.transform.position.x + 20, vars.hero_2.transform.position.y, vars.hero_2.transform.position.z);
			vars.gui_hero_2_hp_empty.transform.position = new Vector3 (vars.gui_hero_2_hp_empty.transform.position.x + 75, vars.gui_hero_2_hp_empty.transform.position.y, vars.gui_hero_2_hp_empty.transform.position.z);
			vars.gui_hero_2_hp_full.transform.position = new Vector3 (vars.gui_hero_2_hp_full.transform.position.x + 75, vars.gui_hero_2_hp_full.transform.position.y, vars.gui_hero_2_hp_full.transform.position.z);
			vars.gui_hero_2_hp_text.transform.position = new Vector3 (vars.gui_hero_2_hp_text.transform.position.x + 75, vars.gui_hero_2_hp_text.transform.position.y, vars.gui_hero_2_hp_text.transform.position.z);
			vars.gui_hero_2_hp_full_back.transform.position = new Vector3 (vars.gui_hero_2_hp_full_back.transform.position.x + 75, vars.gui_hero_2_hp_full_back.transform.position.y, vars.gui_hero_2_hp_full_back.transform.position.z);
		} else if (vars.hero_2_who == "elite") {
			vars.gui_hero_2_hp_empty.transform.position = new Vector3 (vars.gui_hero_2_hp_empty.transform.position.x + 75, vars.gui_hero_2_hp_empty.transform.position.y, vars.gui_hero_2_hp_empty.transform.position.z);
			vars.gui_hero_2_hp_full.transform.position = new Vector3 (vars.gui_hero_2_hp_full.transform.position.x + 75, vars.gui_hero_2_hp_full.transform.position.y, vars.gui_hero_2_hp_full.transform.position.z);
			vars.gui_hero_2_hp_text.transform.position = new Vector3 (vars.gui_hero_2_hp_text.transform.position.x + 75, vars.gui_hero_2_hp_text.transform.position.y, vars.gui_hero_2_hp_text.transform.position.z);
			vars.gui_hero_2_hp_full_back.transform.position = new Vector3 (vars.gui_hero_2_hp_full_back.transform.position.x + 75, vars.gui_hero_2_hp_full_back.transform.position.y, vars.gui_hero_2_hp_full_back.transform.position.z);
			//
			Nz = RuntimeServices.UnboxInt32 (vars.LINE_Z [4]);
			Nl = Nz + 5;
			vars.gui_hero_2_hp_empty.transform.position = new Vector3 (vars.gui_hero_2_hp_empty.transform.position.x, vars.gui_hero_2_hp_empty.transform.position.y, Nl);
			Nl = Nz + 4;
			vars.gui_hero_2_hp_full.transform.position = new Vector3 (vars.gui_hero_2_hp_full.transform.position.x, vars.gui_hero_2_hp_full.transform.position.y, Nl);
			Nl = Nz + 2;
			vars.gui_hero_2_hp_text.transform.position = new Vector3 (vars.gui_hero_2_hp_text.transform.position.x, vars.gui_hero_2_hp_text.transform.position.y, Nl);
			Nl = Nz + 3;
			vars.gui_hero_2_hp_full_back.transform.position = new Vector3 (vars.gui_hero_2_hp_full_back.transform.position.x, vars.gui_hero_2_hp_full_back.transform.position.y, Nl);
			Nl = Nz + 5;
			vars.gui_btn_arrow_2.transform.position = new Vector3 (vars.gui_btn_arrow_2.transform.position.x, vars.gui_btn_arrow_2.transform.position.y, Nl);
		}
		//fight_stat
		i = 1;
		{
			// Slot 1 of text_dynamic sits 125 right of hero 1's hp number and is left-anchored, so
			// its text grows rightward. text_dynamic_lid ends at 2 after both slots are built.
			vars.text_dynamic_lid = i;
			Nx = (int)(vars.gui_hero_1_hp_text.transform.position.x + 125);
			Ny = (int)(vars.gui_hero_1_hp_text.transform.position.y - 2);
			Nz = (int)(vars.gui_hero_1_hp_text.transform.position.z);
			// The main text sits 1 left, 2 up and 1 z step lower than its shadow, which uses the
			// unshifted point. Both start empty.
			vars.text_dynamic [i] = (GameObject)Instantiate (vars.PRAR_main ["h_text"], new Vector3 ((float)(Nx - 1), (float)(Ny + 2), (float)(Nz - 1)), Quaternion.identity);
			vars.text_dynamic [i].name = "vars.text_dynamic[i]";
			vars.text_dynamic [i].tag = "Battlefield";
			((TextMesh)vars.text_dynamic [i].GetComponent (typeof(TextMesh))).text = string.Empty;
			((TextMesh)vars.text_dynamic [i].GetComponent (typeof(TextMesh))).fontSize = 200;
			((TextMesh)vars.text_dynamic [i].GetComponent (typeof(TextMesh))).anchor = TextAnchor.MiddleLeft;
			((TextMesh)vars.text_dynamic [i].GetComponent (typeof(TextMesh))).alignment = TextAlignment.Left;
			vars.text_dynamic_shadow [i] = (GameObject)Instantiate (vars.PRAR_main ["h_text"], new Vector3 ((float)Nx, (float)Ny, (float)Nz), Quaternion.identity);
			vars.text_dynamic_shadow [i].name = "vars.text_dynamic_shadow[i]";
			vars.text_dynamic_shadow [i].tag = "Battlefield";
			((TextMesh)vars.text_dynamic_shadow [i].GetComponent (typeof(TextMesh))).text = string.Empty;
			((TextMesh)vars.text_dynamic_shadow [i].GetComponent (typeof(TextMesh))).fontSize = 200;
			((TextMesh)vars.text_dynamic_shadow [i].GetComponent (typeof(TextMesh))).anchor = TextAnchor.MiddleLeft;
			((TextMesh)vars.text_dynamic_shadow [i].GetComponent (typeof(TextMesh))).alignment = TextAlignment.Left;
			// text_dynamic_what_string records which value the slot is bound to, here hero 1's
			// leadership.
			vars.text_dynamic_what_string [i] = "hero_1_leadership";
		}
		i = 2;
		{
			vars.text_dynamic_lid = i;
			// Slot 2 mirrors slot 1: it sits 125 left of hero 2's hp number and is right-anchored,
			// so its text grows leftward.
			Nx = (int)(vars.gui_hero_2_hp_text.transform.position.x - 125);
			Ny = (int)(vars.gui_hero_2_hp_text.transform.position.y - 2);
			Nz = (int)(vars.gui_hero_2_hp_text.transform.position.z);
			vars.text_dynamic [i] = (GameObject)Instantiate (vars.PRAR_main ["h_text"], new Vector3 ((float)(Nx - 1), (float)(Ny + 2), (float)(Nz - 1)), Quaternion.identity);
			vars.text_dynamic [i].name = "vars.text_dynamic[i]";
			vars.text_dynamic [i].tag = "Battlefield";
			((TextMesh)vars.text_dynamic [i].GetComponent (typeof(TextMesh))).text = string.Empty;
			((TextMesh)vars.text_dynamic [i].GetComponent (typeof(TextMesh))).fontSize = 200;
			((TextMesh)vars.text_dynamic [i].GetComponent (typeof(TextMesh))).anchor = TextAnchor.MiddleRight;
			((TextMesh)vars.text_dynamic [i].GetComponent (typeof(TextMesh))).alignment = TextAlignment.Right;
			vars.text_dynamic_shadow [i] = (GameObject)Instantiate (vars.PRAR_main ["h_text"], new Vector3 ((float)Nx, (float)Ny, (float)Nz), Quaternion.identity);
			vars.text_dynamic_shadow [i].name = "vars.text_dynamic_shadow[i]";
			vars.text_dynamic_shadow [i].tag = "Battlefield";
			((TextMesh)vars.text_dynamic_shadow [i].GetComponent (typeof(TextMesh))).text = string.Empty;
			((TextMesh)vars.text_dynamic_shadow [i].GetComponent (typeof(TextMesh))).fontSize = 200;
			((TextMesh)vars.text_dynamic_shadow [i].GetComponent (typeof(TextMesh))).anchor = TextAnchor.MiddleRight;
			((TextMesh)vars.text_dynamic_shadow [i].GetComponent (typeof(TextMesh))).alignment = TextAlignment.Right;
			vars.text_dynamic_what_string [i] = "hero_2_leadership";
		}
		//field_elements
		field_elements (vars.gui_field_id);
		//........................................................
		//show hints for basic intro for first time
		//.
		if (vars.HINTS_STATUS == 1 && vars.fight_level == 1 && vars.gm_circle_fight_value [vars.fight_level] == 0 && vars.TT_id_stage != 3) {
			// On a first visit to fight level 1 (its circle value still 0), the tutorial moves to
			// stage 3 at hint 1, and level 2 moves it to stage 4. The != test keeps a stage
			// already in progress from being reset to hint 1. Afterward, level 1 at stage 3, hint
			// 1, sets TT_st to TIME + 120, and a first visit to level 1 fills hero 1's mana to its
			// max.
			vars.TT_id_stage = 3;
			vars.TT_id_number = 1;
		} else if (vars.HINTS_STATUS == 1 && vars.fight_level == 2 && vars.gm_circle_fight_value [vars.fight_level] == 0 && vars.TT_id_stage != 4) {
			vars.TT_id_stage = 4;
			vars.TT_id_number = 1;
		}
		//set time for first tutorial hint in fight
		if (vars.HINTS_STATUS == 1 && vars.fight_level == 1 && vars.TT_id_stage == 3 && vars.TT_id_number == 1)
			vars.TT_st = vars.TIME + 120;
		//hero_1_mana only on start fight level 1 basic
		if (vars.fight_level == 1 && vars.gm_circle_fight_value [vars.fight_level] == 0)
			vars.hero_1_mana = vars.hero_1_mana_max;
	}

	//fight_gui
	public static void update_gui ()
	{	
		// Refreshes the hp and resource numbers and bars, then the lane highlighting. The
		// leadership and mana texts and bars and gui_hero_leadership_and_mana_back must exist
		// before this runs; fight_gui_start does not create them.
		int i = 0;
		float Nb = 0;
		float Ng = 0;
		float Ni = 0;
		//
		((TextMesh)vars.gui_hero_1_hp_text.GetComponent(typeof(TextMesh))).text=""+vars.hero_1_hp;
		((TextMesh)vars.gui_hero_2_hp_text.GetComponent(typeof(TextMesh))).text=""+vars.hero_2_hp;
		//
		float Nm = 0;
		// This multiplier applies to the displayed increase rates: Middlegame gives 2, Endgame 3,
		// and any other stage string 1.
		if (vars.fight_stage == "Middlegame")
			Nm = 2;
		else if (vars.fight_stage == "Endgame")
			Nm = 3;
		else
			Nm = 1;
		//
		float Nk = fight_units_ability.hero_leadership_increase_mod ("hero_1");
		((TextMesh)vars.gui_hero_1_leadership_text.GetComponent(typeof(TextMesh))).text=""+vars.hero_1_leadership;
		// For example, an increase of 1.5 in Middlegame with a modifier of 0.4 gives 1.5 * 2 + 0.4
		// = 3.4, shown as +3.4. The mana rate below is shown with the plus after the number.
		Nb=math.myRound(vars.hero_1_leadership_increase*Nm+Nk,1);
		((TextMesh)vars.gui_hero_1_leadership_increase_text.GetComponent(typeof(TextMesh))).text="+"+Nb;
		//
		Nk = fight_units_ability.hero_mana_increase_mod ("hero_1");
		((TextMesh)vars.gui_hero_1_mana_text.GetComponent(typeof(TextMesh))).text=""+vars.hero_1_mana;
		Nb=math.myRound(vars.hero_1_mana_increase*Nm+Nk,1);
		((TextMesh)vars.gui_hero_1_mana_increase_text.GetComponent(typeof(TextMesh))).text=""+Nb+"+";
		//
		Nb=vars.hero_1_hp;
		Ng=vars.hero_1_hp_max;
		// Ni is the missing fraction: hp 30 of 120 gives Ni = 1 - 0.25 = 0.75. The texture shifts
		// by -0.75, and the bar moves 0.75 of gui_hero_1_hp_width to the left of its full position
		// at PX + 218.
		Ni=1-(Nb/Ng);
		vars.gui_hero_1_hp_full.renderer.material.SetTextureOffset("_MainTex",new Vector2(-Ni,(float)0));
		float Ny2 = vars.PX + 218 - vars.gui_hero_1_hp_width * Ni;
		vars.gui_hero_1_hp_full.transform.position=new Vector3(Ny2, vars.gui_hero_1_hp_full.transform.position.y, vars.gui_hero_1_hp_full.transform.position.z);
		//
		Nb = vars.hero_1_leadership;
		Ng = vars.hero_1_leadership_max;
		// The leadership and mana bars are vertical. The same missing fraction drives a y texture
		// offset and lowers the bar from 79 above the shared back plate, so leadership 20 of 80
		// gives Ni 0.75 and drops it by three quarters of its height.
		Ni = 1 - (Nb / Ng);
		
		vars.gui_hero_1_leadership_full.renderer.material.SetTextureOffset ("_MainTex", new Vector2 ((float)0, -Ni));
		Ny2 = vars.gui_hero_leadership_and_mana_back.transform.position.y + 79 - vars.gui_hero_1_leadership_height * Ni;
		vars.gui_hero_1_leadership_full.transform.position = new Vector3 (vars.gui_hero_1_leadership_full.transform.position.x, Ny2, vars.gui_hero_1_leadership_full.transform.position.z);
		//
		Nb = vars.hero_1_mana;
		Ng = vars.hero_1_mana_max;
		// A mana max of 0 would make Nb / Ng divide by zero, so in that case Ni is 1 and the bar
		// is drawn empty.
		if(Ng==0)
			Ni=1;
		else
			Ni=1-(Nb/Ng);
		vars.gui_hero_1_mana_full.renderer.material.SetTextureOffset("_MainTex",new Vector2((float)0,-Ni));
		Ny2 = vars.gui_hero_leadership_and_mana_back.transform.position.y + 79 - vars.gui_hero_1_mana_height * Ni;
		vars.gui_hero_1_mana_full.transform.position=new Vector3(vars.gui_hero_1_mana_full.transform.position.x, Ny2, vars.gui_hero_1_mana_full.transform.position.z);
		//.
		//.
		Nb = vars.hero_2_hp;
		Ng = vars.hero_2_hp_max;
		Ni = 1 - (Nb / Ng);
		// Hero 2's bar mirrors hero 1's: a positive x texture offset, and a move to the right by
		// Ni times gui_hero_2_hp_width from SCREEN_WIDTH - 218.
		vars.gui_hero_2_hp_full.renderer.material.SetTextureOffset("_MainTex",new Vector2(Ni,(float)0));
		
		Ny2 = vars.PX + vars.SCREEN_WIDTH - 218 + vars.gui_hero_2_hp_width * Ni;
		vars.gui_hero_2_hp_full.transform.position=new Vector3(Ny2, vars.gui_hero_2_hp_full.transform.position.y, vars.gui_hero_2_hp_full.transform.position.z);
		//
		if(vars.hero_2_who == "unit" || vars.hero_2_who == "elite")
		{
			//
			Nb = vars.gui_hero_2_hp_full.transform.position.x+75;
			vars.gui_hero_2_hp_full.transform.position=new Vector3(Nb, vars.gui_hero_2_hp_full.transform.position.y, vars.gui_hero_2_hp_full.transform.position.z);
		}
		//.
		//gui_line_select
		i=1;
		// Lane strips 1 to 4 are lit while a unit is selected or the selected spell slot holds
		// spell 7, 8 or 9. gui_spell_selected must be a valid index into gui_sid even when nothing
		// is selected.
		while (i < 5) {
			if (vars.gui_unit_selected > 0 || vars.gui_sid [vars.gui_spell_selected] == 7 || vars.gui_sid [vars.gui_spell_selected] == 8 || vars.gui_sid [vars.gui_spell_selected] == 9) {
				// With an elite opponent, only strips 2 to 4 are enabled, so lane 1 is never
				// turned on by this loop.
				if (vars.hero_2_who != "elite")
					vars.gui_line_select [i].renderer.enabled = true;
				else if (vars.hero_2_who == "elite" && i >= 2)
					vars.gui_line_select [i].renderer.enabled = true;

				// Field 4 shows the strips fully opaque and other fields at 0.6 alpha. Color is a
				// struct, so it is copied, changed and written back to the material.
				if (vars.gui_field_id == 4) {
					Nb = 1;
					Color tempCol = vars.gui_line_select [i].renderer.material.color;
					tempCol.a = Nb;
					vars.gui_line_select [i].renderer.material.color = tempCol;
				} else {
					Nb = 0.6f;
					Color tempCol = vars.gui_line_select [i].renderer.material.color;
					tempCol.a = Nb;
					vars.gui_line_select [i].renderer.material.color = tempCol;
				}
			} else
				vars.gui_line_select [i].renderer.enabled = false;
			i++;
		}
		//update_gui
	}
	//update_gui
	public static void update_gui_icon_units ()
	{
		// Walks unit icon slots 1 to gui_icon_units_amount. A slot with a positive unit id
		// refreshes its status, sprite, stack count, cost and cooldown overlay. A slot with id 0
		// whose icon exists shows the empty sprite and hides its extras, and a negative id falls
		// through both branches.
		int i = 0;
		//..	
		float Nb = 0;
		float Ng = 0;
		float Ni = 0;
		//..
		int Ng_nm = 0;
		string Ng_str2 = string.Empty;
		//..
		i = 1;
		while (i < (vars.gui_icon_units_amount + 1)) {
			if (vars.gui_uid [i] > 0) {
				// The status is set first because it picks the sprite below.
				// gui_icon_unit_set_status never changes statuses -2 and -1.
				gui_icon_unit_set_status (i);
				// Unit tables are keyed by race id times 100 plus unit id, so race 2 and unit 5
				// give 205. Ng_str2 names sprite prefabs as icon_ + unit_type_h, with the suffixes
				// _closed, _disabled, _omv or none.
				Ng_nm = vars.hero_1_race_id * 100 + vars.gui_uid [i];
				Ng_str2 = "icon_" + vars.unit_type_h [Ng_nm];
				// Status -2 hides the sprite, -1 shows _closed, 0 shows _disabled, 2 shows _omv
				// and 1 shows the plain sprite. The sprite is copied from a prefab's
				// SpriteRenderer, with no new object instantiated.
				if (vars.gui_icon_unit_status [i] == -2)
					((SpriteRenderer)vars.gui_icon_unit [i].GetComponent (typeof(SpriteRenderer))).renderer.enabled = false;
				else if (vars.gui_icon_unit_status [i] == -1)
					((SpriteRenderer)vars.gui_icon_unit [i].GetComponent (typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_fight [Ng_str2 + "_closed"].GetComponent (typeof(SpriteRenderer))).sprite;
				else if (vars.gui_icon_unit_status [i] == 0)
					((SpriteRenderer)vars.gui_icon_unit [i].GetComponent (typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_fight [Ng_str2 + "_disabled"].GetComponent (typeof(SpriteRenderer))).sprite;
				else if (vars.gui_icon_unit_status [i] == 2)
					((SpriteRenderer)vars.gui_icon_unit [i].GetComponent (typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_fight [Ng_str2 + "_omv"].GetComponent (typeof(SpriteRenderer))).sprite;
				else if (vars.gui_icon_unit_status [i] == 1)
					((SpriteRenderer)vars.gui_icon_unit [i].GetComponent (typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_fight [Ng_str2 + ""].GetComponent (typeof(SpriteRenderer))).sprite;
				if (vars.gui_icon_unit_stack_amount [i] > 0) {
					// The offered stack is how many units current leadership can pay for, at least
					// 1 and at most the slot's stack. Leadership 25 at 4 each floors 6.25 to 6,
					// and a stack of 5 caps it at 5. With a stack of 0 the text is blanked, and
					// the working count keeps its earlier value.
					vars.gui_icon_unit_stack_amount_wrk [i] = (int)Mathf.Floor (vars.hero_1_leadership / vars.gui_icon_unit_leadership [i]);
					if (vars.gui_icon_unit_stack_amount_wrk [i] <= 0)
						vars.gui_icon_unit_stack_amount_wrk [i] = 1;
					if (vars.gui_icon_unit_stack_amount_wrk [i] > vars.gui_icon_unit_stack_amount [i])
						vars.gui_icon_unit_stack_amount_wrk [i] = vars.gui_icon_unit_stack_amount [i];
					((TextMesh)vars.gui_icon_unit_stack_amount_text [i].GetComponent (typeof(TextMesh))).text = vars.gui_icon_unit_stack_amount_wrk [i] + string.Empty;
				} else {
					((TextMesh)vars.gui_icon_unit_stack_amount_text [i].GetComponent (typeof(TextMesh))).text = string.Empty;
				}
				// Cost and cooldown are shown only for status 0 and above. The cost is the offered
				// count times the unit's leadership, so 5 units at 4 each show 20.
				if (vars.gui_icon_unit_status [i] > -1) {
					((TextMesh)vars.gui_icon_unit_leadership_cost_text [i].GetComponent (typeof(TextMesh))).text = vars.gui_icon_unit_stack_amount_wrk [i] * vars.unit_type_leadership [Ng_nm] + string.Empty;
					//.			
					Nb = vars.gui_icon_unit_cooldown_ts [i] - vars.STIME_FIGHT;
					// Nb is the time left. Ni is the span from start to end, so Ng becomes the
					// elapsed fraction: start 10, end 20 and now 15 give 5 left of 10, so Ng is
					// 0.5. The overlay's y starts at GUI_UNIT_ICON_Y - GUI_UNIT_HEIGHT/2 and rises
					// Ng heights, reaching GUI_UNIT_ICON_Y at 0.5, and the stack number turns grey
					// meanwhile.
					if (Nb > 0) {
						vars.gui_icon_unit_update [i].renderer.enabled = true;
						Ng = Nb;
						Ni = vars.gui_icon_unit_cooldown_ts [i] - vars.gui_icon_unit_cooldown_ts_start [i];
						Ng = 1 - Ng / Ni;
						vars.gui_icon_unit_update [i].renderer.material.SetTextureOffset ("_MainTex", new Vector2 ((float)0, -Ng));
						float Ny2 = vars.GUI_UNIT_ICON_Y - vars.GUI_UNIT_HEIGHT / 2 + vars.GUI_UNIT_HEIGHT * Ng;
						vars.gui_icon_unit_update [i].transform.position = new Vector3 (vars.gui_icon_unit_update [i].transform.position.x, Ny2, vars.gui_icon_unit_update [i].transform.position.z);
						//
						((TextMesh)vars.gui_icon_unit_stack_amount_text [i].GetComponent (typeof(TextMesh))).renderer.material.color = new Color (0.7f, 0.7f, 0.7f, 1);
					} else {
						// When the end time is at or before STIME_FIGHT, the overlay is hidden and
						// the stack number returns to white.
						vars.gui_icon_unit_update [i].renderer.enabled = false;
						((TextMesh)vars.gui_icon_unit_stack_amount_text [i].GetComponent (typeof(TextMesh))).renderer.material.color = new Color (1, 1, 1, 1);
					}
				}	
			} else if (vars.gui_uid [i] == 0 && vars.gui_icon_unit [i]) {
				((SpriteRenderer)vars.gui_icon_unit [i].GetComponent (typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_fight ["h_fight_gui_icon_unit_empty"].GetComponent (typeof(SpriteRenderer))).sprite;
				//
				vars.gui_icon_unit_update [i].renderer.enabled = false;
				// In the empty-slot branch, the stack count, leadership cost and their backgrounds
				// are hidden along with the overlay. The bare gui_icon_unit test is Unity's object
				// truth check, which is false for null or destroyed objects.
				vars.gui_icon_unit_stack_amount_bg [i].renderer.enabled = false;
				vars.gui_icon_unit_stack_amount_text [i].renderer.enabled = false;
				vars.gui_icon_unit_leadership_cost [i].renderer.enabled = false;
				vars.gui_icon_unit_leadership_cost_text [i].renderer.enabled = false;
			}
			i++;
		}
		//update_gui_icon_unit
	}
	//gui_icon_unit_set_status
	public static void gui_icon_unit_set_status (int id)
	{
		// Only statuses 0 and above are re-evaluated. Enough leadership for one unit and a reached
		// cooldown end give 1, or 2 when this slot is the selected unit; otherwise the status is
		// 0. The else pairs with the leadership test, not the selection test, and statuses -1 and
		// -2 are left as they are.
		if (vars.gui_icon_unit_status [id] >= 0)
			if (vars.hero_1_leadership >= vars.gui_icon_unit_leadership [id] && vars.STIME_FIGHT >= vars.gui_icon_unit_cooldown_ts [id])
				if (vars.gui_unit_selected == id)
					vars.gui_icon_unit_status [id] = 2;
				else
					vars.gui_icon_unit_status [id] = 1;
			else
				vars.gui_icon_unit_status [id] = 0;
	}
	//update_gui_icon_spells
	public static void update_gui_icon_spells ()
	{
		// Walks spell slots 1 to gui_icon_spells_amount. Each slot's value and mana cost are
		// recomputed from hero 1's power before its status and sprite are set. An empty slot with
		// an icon shows the empty sprite and a cost of 0.
		int i = 0;
		//..1
		float Nb = 0;
		float Ng = 0;
		float Ni = 0;
		string Ng_str = string.Empty;
		float Nm = 0;
		//..
		i = 1;
		while (i < vars.gui_icon_spells_amount + 1) {
			if (vars.gui_sid [i] > 0) {
				//
				vars.gui_spell_1_value [i] = (int)((1 + vars.hero_1_power) * vars.spell_type_value [vars.gui_sid [i]]);
				//
				Nb = vars.hero_1_power;
				// The spell value scales by 1 + power, so power 0.5 with a base of 20 gives
				// (int)30.
				Ng = vars.spell_type_mana [vars.gui_sid [i]];
				Ni = 0.5f;
				Nm = fight_units_ability.spells_mana_mod ("hero_1");
				// Spell 9's cost drops directly by power and the modifier. Other spells scale by
				// 0.5 * power + 1, round up, then subtract the modifier: power 2, base 10 and
				// modifier 1 give ceil(20) - 1 = 19. Any result below 1 is raised to 1.
				if (vars.gui_sid [i] == 9)
					vars.gui_spell_1_mana [i] = (int)(Ng - Nb - Nm);
				else
					vars.gui_spell_1_mana [i] = (int)(Mathf.Ceil ((Ni * Nb + 1) * Ng) - Nm);
				if (vars.gui_spell_1_mana [i] < 1)
					vars.gui_spell_1_mana [i] = 1;
				//
				gui_icon_spell_set_status (i);
				// The sprite key is h_fight_gui_s plus the spell id. Status 2 uses _omv, 0 uses
				// _disabled and 1 the plain key, and any other status keeps the current sprite.
				Ng_str = "h_fight_gui_s" + vars.gui_sid [i];
				if (vars.gui_icon_spell_status [i] == 2) {
					((SpriteRenderer)vars.gui_icon_spell [i].GetComponent (typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_fight [Ng_str + "_omv"].GetComponent (typeof(SpriteRenderer))).sprite;
				} else if (vars.gui_icon_spell_status [i] == 0) {
					((SpriteRenderer)vars.gui_icon_spell [i].GetComponent (typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_fight [Ng_str + "_disabled"].GetComponent (typeof(SpriteRenderer))).sprite;
				} else if (vars.gui_icon_spell_status [i] == 1) {
					((SpriteRenderer)vars.gui_icon_spell [i].GetComponent (typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_fight [Ng_str + ""].GetComponent (typeof(SpriteRenderer))).sprite;
				}
				((TextMesh)vars.gui_icon_spell_mana_cost_text [i].GetComponent (typeof(TextMesh))).text = "" + vars.gui_spell_1_mana [i];
				// The icon's alpha is forced to 1 on every call; the int 1 converts to the float
				// channel.
				int temp = 1;
				Color tempCol = vars.gui_icon_spell [i].renderer.material.color;
				tempCol.a = temp;
				vars.gui_icon_spell [i].renderer.material.color = tempCol;
				//
			} else if (vars.gui_sid [i] == 0 && vars.gui_icon_spell [i]) {
				((SpriteRenderer)vars.gui_icon_spell [i].GetComponent (typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_fight ["h_fight_gui_icon_spell_empty"].GetComponent (typeof(SpriteRenderer))).sprite;
				((TextMesh)vars.gui_icon_spell_mana_cost_text [i].GetComponent (typeof(TextMesh))).text = "" + 0;
			}
			
			i++;
		}
		//update_gui_icon_spell
	}
	//gui_icon_spell_set_status
	public static void gui_icon_spell_set_status (int id)
	{
		// The status comes from fight_magic.fun_spell_icon_status for this slot, computed after
		// update_gui_icon_spells has refreshed the slot's value and mana.
		vars.gui_icon_spell_status [id] = fight_magic.fun_spell_icon_status (id);
	}
	
	/// <summary>
	/// Refreshes only the stats panels that are open (status 1); fight_gui_start closes both. Hero
	/// 2's power is shown with hero_power_mod added, while hero 1's is shown as stored.
	/// </summary>
	public static void update_hero_stats_panel ()
	{
		if (vars.gui_hero_1_stats_panel_status == 1) {
			//.
			((TextMesh)vars.gui_hero_1_stats_panel_text_attack.GetComponent(typeof(TextMesh))).text=""+vars.hero_1_attack;
			((TextMesh)vars.gui_hero_1_stats_panel_text_defense.GetComponent(typeof(TextMesh))).text=""+vars.hero_1_defense;
			((TextMesh)vars.gui_hero_1_stats_panel_text_life.GetComponent(typeof(TextMesh))).text=""+vars.hero_1_life;
			((TextMesh)vars.gui_hero_1_stats_panel_text_power.GetComponent(typeof(TextMesh))).text=""+vars.hero_1_power;
			((TextMesh)vars.gui_hero_1_stats_panel_text_leadership.GetComponent(typeof(TextMesh))).text=""+vars.hero_1_leadership;
			((TextMesh)vars.gui_hero_1_stats_panel_text_mana.GetComponent(typeof(TextMesh))).text=""+vars.hero_1_mana;
			//..................
		}
		//
		if (vars.gui_hero_2_stats_panel_status == 1) {
			//..
			float Ng_Nd = fight_units_ability.hero_power_mod ("hero_2");
			//.
			((TextMesh)vars.gui_hero_2_stats_panel_text_attack.GetComponent(typeof(TextMesh))).text=""+vars.hero_2_attack;
			((TextMesh)vars.gui_hero_2_stats_panel_text_defense.GetComponent(typeof(TextMesh))).text=""+vars.hero_2_defense;
			((TextMesh)vars.gui_hero_2_stats_panel_text_life.GetComponent(typeof(TextMesh))).text=""+vars.hero_2_life;
			((TextMesh)vars.gui_hero_2_stats_panel_text_power.GetComponent(typeof(TextMesh))).text=""+(vars.hero_2_power+Ng_Nd);
			((TextMesh)vars.gui_hero_2_stats_panel_text_leadership.GetComponent(typeof(TextMesh))).text=""+vars.hero_2_leadership;
			((TextMesh)vars.gui_hero_2_stats_panel_text_mana.GetComponent(typeof(TextMesh))).text=""+vars.hero_2_mana;
		}
		//update_hero_1_stats
	}
	//
	public static void field_elements (object field_id)
	{
		// Places fixed scenery for field ids 1 to 5, each element at a hand-set offset from PX and
		// PY. An element on a lane takes that lane's LINE_Z entry plus (zid_max + 1) *
		// UNIT_LAYERS, so LINE_Z[3] = 50, zid_max 4 and UNIT_LAYERS 10 give z 100. Elements given
		// 199 use that fixed depth.
		int Ng = 0;
		int Ni = 0;
		int Ny = 0;
		int Nl = 0;
		//.....................................................
		if (object.Equals (field_id, 1)) {
			// field_id is an object, so object.Equals matches only a boxed int equal to the
			// literal. A long or string value matches no branch, and ids outside 1 to 5 place
			// nothing. Field 1 fills element indices 1, 2, 3, 5, 6, 8, 10 and 11, leaving 4, 7 and
			// 9 unset.
			Ng = 1;
			Ni = vars.PX + 816 + 280;
			Ny = vars.PY - 334 - 107;
			Nl = RuntimeServices.UnboxInt32 (vars.LINE_Z [3]);
			Nl += (vars.zid_max + 1) * vars.UNIT_LAYERS;
			vars.field_element [Ng] = (GameObject)Instantiate (vars.PRAR_fight ["field_el_1"], new Vector3 ((float)Ni, (float)Ny, (float)Nl), Quaternion.identity);
			vars.field_element [Ng].name = "vars.field_element[" + Ng + "]";
			vars.field_element [Ng].tag = "Battlefield";
			Ng = 2;
			Ni = vars.PX + 66 + 245;
			Ny = vars.PY - 56 - 282;
			Nl = RuntimeServices.UnboxInt32 (vars.LINE_Z [2]);
			Nl += (vars.zid_max + 1) * vars.UNIT_LAYERS;
			vars.field_element [Ng] = (GameObject)Instantiate (vars.PRAR_fight ["field_el_2"], new Vector3 ((float)Ni, (float)Ny, (float)Nl), Quaternion.identity);
			vars.field_element [Ng].name = "vars.field_element[" + Ng + "]";
			vars.field_element [Ng].tag = "Battlefield";
			Ng = 3;
			Ni = vars.PX + 66 + 245 + 57;
			Ny = vars.PY - 56 - 283;
			Nl = RuntimeServices.UnboxInt32 (vars.LINE_Z [2]);
			Nl += (vars.zid_max + 1) * vars.UNIT_LAYERS;
			vars.field_element [Ng] = (GameObject)Instantiate (vars.PRAR_fight ["field_el_3"], new Vector3 ((float)Ni, (float)Ny, (float)Nl), Quaternion.identity);
			vars.field_element [Ng].name = "vars.field_element[" + Ng + "]";
			vars.field_element [Ng].tag = "Battlefield";
			Ng = 8;
			Ni = vars.PX + 493 + 64 - 100;
			Ny = vars.PY - 520 - 40;
			Nl = RuntimeServices.UnboxInt32 (vars.LINE_Z [4]);
			Nl += (vars.zid_max + 1) * vars.UNIT_LAYERS;
			vars.field_element [Ng] = (GameObject)Instantiate (vars.PRAR_fight ["field_el_1"], new Vector3 ((float)Ni, (float)Ny, (float)Nl), Quaternion.identity);
			vars.field_element [Ng].name = "vars.field_element[" + Ng + "]";
			vars.field_element [Ng].tag = "Battlefield";
			Ng = 5;
			Ni = vars.PX + 1186 + 52;
			Ny = vars.PY - 514 - 34;
			Nl = RuntimeServices.UnboxInt32 (vars.LINE_Z [4]);
			Nl += (vars.zid_max + 1) * vars.UNIT_LAYERS;
			vars.field_element [Ng] = (GameObject)Instantiate (vars.PRAR_fight ["field_el_2"], new Vector3 ((float)Ni, (float)Ny, (float)Nl), Quaternion.identity);
			vars.field_element [Ng].name = "vars.field_element[" + Ng + "]";
			vars.field_element [Ng].tag = "Battlefield";
			Ng = 6;
			Ni = vars.PX + 1186 + 52 + 74;
			Ny = vars.PY - 514 - 33;
			Nl = RuntimeServices.UnboxInt32 (vars.LINE_Z [4]);
			Nl += (vars.zid_max + 1) * vars.UNIT_LAYERS;
			vars.field_element [Ng] = (GameObject)Instantiate (vars.PRAR_fight ["field_el_4"], new Vector3 ((float)Ni, (float)Ny, (float)Nl), Quaternion.identity);
			vars.field_element [Ng].name = "vars.field_element[" + Ng + "]";
			vars.field_element [Ng].tag = "Battlefield";
			Ng = 10;
			Ni = vars.PX + 1014 - 16;
			Ny = vars.PY - 302 - 39;
			Nl = RuntimeServices.UnboxInt32 (vars.LINE_Z [2]);
			Nl += (vars.zid_max + 1) * vars.UNIT_LAYERS;
			vars.field_element [Ng] = (GameObject)Instantiate (vars.PRAR_fight ["field_el_3"], new Vector3 ((float)Ni, (float)Ny, (float)Nl), Quaternion.identity);
			vars.field_element [Ng].name = "vars.field_element[" + Ng + "]";
			vars.field_element [Ng].tag = "Battlefield";
			Ng = 11;
			Ni = vars.PX + 810 + 40;
			Ny = vars.PY - 640 - 37;
			// Element 11 ignores the lanes and takes the fixed depth 199.
			Nl = 199;
			vars.field_element [Ng] = (GameObject)Instantiate (vars.PRAR_fight ["field_el_6"], new Vector3 ((float)Ni, (float)Ny, (float)Nl), Quaternion.identity);
			vars.field_element [Ng].name = "vars.field_element[" + Ng + "]";
			vars.field_element [Ng].tag = "Battlefield";
		} else if (object.Equals (field_id, 2)) {
			// Field 2 fills indices 1 to 8. Elements 3 and 7 use the fixed depth 199, and the
			// lane-based ones use lanes 2, 3 and 4.
			Ng = 1;
			Ni = vars.PX + 102 + 15;
			Ny = vars.PY - 316 - 15;
			Nl = RuntimeServices.UnboxInt32 (vars.LINE_Z [2]);
			Nl += (vars.zid_max + 1) * vars.UNIT_LAYERS;
			vars.field_element [Ng] = (GameObject)Instantiate (vars.PRAR_fight ["field_el_3"], new Vector3 ((float)Ni, (float)Ny, (float)Nl), Quaternion.identity);
			vars.field_element [Ng].name = "vars.field_element[" + Ng + "]";
			vars.field_element [Ng].tag = "Battlefield";
			Ng = 2;
			Ni = vars.PX + 385;
			Ny = vars.PY - 445;
			Nl = RuntimeServices.UnboxInt32 (vars.LINE_Z [3]);
			Nl += (vars.zid_max + 1) * vars.UNIT_LAYERS;
			vars.field_element [Ng] = (GameObject)Instantiate (vars.PRAR_fight ["field_el_5"], new Vector3 ((float)Ni, (float)Ny, (float)Nl), Quaternion.identity);
			vars.field_element [Ng].name = "vars.field_element[" + Ng + "]";
			vars.field_element [Ng].tag = "Battlefield";
			// This element is scaled 1.25 after it is instantiated; element 7 below uses 1.33.
			vars.field_element [Ng].transform.localScale = new Vector3 (1.25f, 1.25f, 1);
			Ng = 3;
			Ni = vars.PX + 318 - 30;
			Ny = vars.PY - 612 - 42;
			Nl = 199;
			vars.field_element [Ng] = (GameObject)Instantiate (vars.PRAR_fight ["field_el_4"], new Vector3 ((float)Ni, (float)Ny, (float)Nl), Quaternion.identity);
			vars.field_element [Ng].name = "vars.field_element[" + Ng + "]";
			vars.field_element [Ng].tag = "Battlefield";
			Ng = 4;
			Ni = vars.PX + 965 + 53;
			Ny = vars.PY - 303 - 29;
			Nl = RuntimeServices.UnboxInt32 (vars.LINE_Z [2]);
			Nl += (vars.zid_max + 1) * vars.UNIT_LAYERS;
			vars.field_element [Ng] = (GameObject)Instantiate (vars.PRAR_fight ["field_el_2"], new Vector3 ((float)Ni, (float)Ny, (float)Nl), Quaternion.identity);
			vars.field_element [Ng].name = "vars.field_element[" + Ng + "]";
			vars.field_element [Ng].tag = "Battlefield";
			Ng = 5;
			Ni = vars.PX + 884 + 2;
			Ny = vars.PY - 549 - 6;
			Nl = RuntimeServices.UnboxInt32 (vars.LINE_Z [4]);
			Nl += (vars.zid_max + 1) * vars.UNIT_LAYERS;
			vars.field_element [Ng] = (GameObject)Instantiate (vars.PRAR_fight ["field_el_6"], new Vector3 ((float)Ni, (float)Ny, (float)Nl), Quaternion.identity);
			vars.field_element [Ng].name = "vars.field_element[" + Ng + "]";
			vars.field_element [Ng].tag = "Battlefield";
			Ng = 6;
			Ni = vars.PX + 1193 + 30;
			Ny = vars.PY - 405 - 24;
			Nl = RuntimeServices.UnboxInt32 (vars.LINE_Z [3]);
			Nl += (vars.zid_max + 1) * vars.UNIT_LAYERS;
			vars.field_element [Ng] = (GameObject)Instantiate (vars.PRAR_fight ["field_el_3"], new Vector3 ((float)Ni, (float)Ny, (float)Nl), Quaternion.identity);
			vars.field_element [Ng].name = "vars.field_element[" + Ng + "]";
			vars.field_element [Ng].tag = "Battlefield";
			Ng = 7;
			Ni = vars.PX + 1073;
			Ny = vars.PY - 656;
			Nl = 199;
			vars.field_element [Ng] = (GameObject)Instantiate (vars.PRAR_fight ["field_el_5"], new Vector3 ((float)Ni, (float)Ny, (float)Nl), Quaternion.identity);
			vars.field_element [Ng].name = "vars.field_element[" + Ng + "]";
			vars.field_element [Ng].tag = "Battlefield";
			vars.field_element [Ng].transform.localScale = new Vector3 (1.33f, 1.33f, 1);
			Ng = 8;
			Ni = vars.PX + 1253;
			Ny = vars.PY - 335;
			Nl = RuntimeServices.UnboxInt32 (vars.LINE_Z [2]);
			Nl += (vars.zid_max + 1) * vars.UNIT_LAYERS;
			vars.field_element [Ng] = (GameObject)Instantiate (vars.PRAR_fight ["field_el_5"], new Vector3 ((float)Ni, (float)Ny, (float)Nl), Quaternion.identity);
			vars.field_element [Ng].name = "vars.field_element[" + Ng + "]";
			vars.field_element [Ng].tag = "Battlefield";
			//.............................................................................
		} else if (object.Equals (field_id, 3)) {
			// Field 3 stretches its elements unevenly in x and y, for example 1.2 by 1.3 here and
			// 1 by 1.7 for the lane 4 element.
			Ng = 1;
			Ni = vars.PX + 130;
			Ny = vars.PY - 358;
			Nl = RuntimeServices.UnboxInt32 (vars.LINE_Z [2]);
			Nl += (vars.zid_max + 1) * vars.UNIT_LAYERS;
			vars.field_element [Ng] = (GameObject)Instantiate (vars.PRAR_fight ["field_el_9"], new Vector3 ((float)Ni, (float)Ny, (float)Nl), Quaternion.identity);
			vars.field_element [Ng].name = "vars.field_element[" + Ng + "]";
			vars.field_element [Ng].tag = "Battlefield";
			vars.field_element [Ng].transform.localScale = new Vector3 (1.2f, 1.3f, 1);
			Ng = 2;
			Ni = vars.PX + 956 + 115;
			Ny = vars.PY - 327 - 115;
			Nl = RuntimeServices.UnboxInt32 (vars.LINE_Z [3]);
			Nl += (vars.zid_max + 1) * vars.UNIT_LAYERS;
			vars.field_element [Ng] = (GameObject)Instantiate (vars.PRAR_fight ["field_el_10"], new Vector3 ((float)Ni, (float)Ny, (float)Nl), Quaternion.identity);
			vars.field_element [Ng].name = "vars.field_element[" + Ng + "]";
			vars.field_element [Ng].tag = "Battlefield";
			vars.field_element [Ng].transform.localScale = new Vector3 (1.2f, 1.5f, 1);
			Ng = 3;
			Ni = vars.PX + 345 + 50;
			Ny = vars.PY - 496 - 174;
			Nl = 199;
			vars.field_element [Ng] = (GameObject)Instantiate (vars.PRAR_fight ["field_el_11"], new Vector3 ((float)Ni, (float)Ny, (float)Nl), Quaternion.identity);
			vars.field_element [Ng].name = "vars.field_element[" + Ng + "]";
			vars.field_element [Ng].tag = "Battlefield";
			vars.field_element [Ng].transform.localScale = new Vector3 (1.2f, 1.5f, 1);
			//
			Ng = 4;
			Ni = vars.PX + 956 + 320;
			Ny = vars.PY - 327 - 230;
			Nl = RuntimeServices.UnboxInt32 (vars.LINE_Z [4]);
			Nl += (vars.zid_max + 1) * vars.UNIT_LAYERS;
			vars.field_element [Ng] = (GameObject)Instantiate (vars.PRAR_fight ["field_el_10"], new Vector3 ((float)Ni, (float)Ny, (float)Nl), Quaternion.identity);
			vars.field_element [Ng].name = "vars.field_element[" + Ng + "]";
			vars.field_element [Ng].tag = "Battlefield";
			vars.field_element [Ng].transform.localScale = new Vector3 (1f, 1.7f, 1);
			//
			Ng = 3;
			Ni = vars.PX + 845 + 150;
			Ny = vars.PY - 496 - 196;
			Nl = 199;
			vars.field_element [Ng] = (GameObject)Instantiate (vars.PRAR_fight ["field_el_9"], new Vector3 ((float)Ni, (float)Ny, (float)Nl), Quaternion.identity);
			vars.field_element [Ng].name = "vars.field_element[" + Ng + "]";
			vars.field_element [Ng].tag = "Battlefield";
			vars.field_element [Ng].transform.localScale = new Vector3 (1.5f, 1.4f, 1);
			//..............................................................................
		} else if (object.Equals (field_id, 4)) {
			// Field 4 uses lanes 2, 3 and 4 plus one element at the fixed depth 199. Each element
			// gets its own x and y scale.
			Ng = 1;
			Ni = vars.PX + 210;
			Ny = vars.PY - 350;
			Nl = RuntimeServices.UnboxInt32 (vars.LINE_Z [2]);
			Nl += (vars.zid_max + 1) * vars.UNIT_LAYERS;
			vars.field_element [Ng] = (GameObject)Instantiate (vars.PRAR_fight ["field_el_12"], new Vector3 ((float)Ni, (float)Ny, (float)Nl), Quaternion.identity);
			vars.field_element [Ng].name = "vars.field_element[" + Ng + "]";
			vars.field_element [Ng].tag = "Battlefield";
			vars.field_element [Ng].transform.localScale = new Vector3 (1.2f, 1.2f, 1);
			Ng = 2;
			Ni = vars.PX + 828 + 250;
			Ny = vars.PY - 412 - 29;
			Nl = RuntimeServices.UnboxInt32 (vars.LINE_Z [3]);
			Nl += (vars.zid_max + 1) * vars.UNIT_LAYERS;
			vars.field_element [Ng] = (GameObject)Instantiate (vars.PRAR_fight ["field_el_13"], new Vector3 ((float)Ni, (float)Ny, (float)Nl), Quaternion.identity);
			vars.field_element [Ng].name = "vars.field_element[" + Ng + "]";
			vars.field_element [Ng].tag = "Battlefield";
			vars.field_element [Ng].transform.localScale = new Vector3 (1.2f, 1.2f, 1);
			Ng = 3;
			Ni = vars.PX + 95;
			Ny = vars.PY - 321 - 120;
			Nl = RuntimeServices.UnboxInt32 (vars.LINE_Z [3]);
			Nl += (vars.zid_max + 1) * vars.UNIT_LAYERS;
			vars.field_element [Ng] = (GameObject)Instantiate (vars.PRAR_fight ["field_el_14"], new Vector3 ((float)Ni, (float)Ny, (float)Nl), Quaternion.identity);
			vars.field_element [Ng].name = "vars.field_element[" + Ng + "]";
			vars.field_element [Ng].tag = "Battlefield";
			vars.field_element [Ng].transform.localScale = new Vector3 (1.2f, 1.2f, 1);
			Ng = 4;
			Ni = vars.PX + 470;
			Ny = vars.PY - 500 - 60;
			Nl = RuntimeServices.UnboxInt32 (vars.LINE_Z [4]);
			Nl += (vars.zid_max + 1) * vars.UNIT_LAYERS;
			vars.field_element [Ng] = (GameObject)Instantiate (vars.PRAR_fight ["field_el_12"], new Vector3 ((float)Ni, (float)Ny, (float)Nl), Quaternion.identity);
			vars.field_element [Ng].name = "vars.field_element[" + Ng + "]";
			vars.field_element [Ng].tag = "Battlefield";
			vars.field_element [Ng].transform.localScale = new Vector3 (1.1f, 1, 1);
			Ng = 5;
			Ni = vars.PX + 773;
			Ny = vars.PY - 689 + 17;
			Nl = 199;
			vars.field_element [Ng] = (GameObject)Instantiate (vars.PRAR_fight ["field_el_14"], new Vector3 ((float)Ni, (float)Ny, (float)Nl), Quaternion.identity);
			vars.field_element [Ng].name = "vars.field_element[" + Ng + "]";
			vars.field_element [Ng].tag = "Battlefield";
			vars.field_element [Ng].transform.localScale = new Vector3 (1.5f, 1.1f, 1);
			//
			Ng = 6;
			Ni = vars.PX + 1272;
			Ny = vars.PY - 549;
			Nl = RuntimeServices.UnboxInt32 (vars.LINE_Z [4]);
			Nl += (vars.zid_max + 1) * vars.UNIT_LAYERS;
			vars.field_element [Ng] = (GameObject)Instantiate (vars.PRAR_fight ["field_el_13"], new Vector3 ((float)Ni, (float)Ny, (float)Nl), Quaternion.identity);
			vars.field_element [Ng].name = "vars.field_element[" + Ng + "]";
			vars.field_element [Ng].tag = "Battlefield";
			vars.field_element [Ng].transform.localScale = new Vector3 (0.7f, 1.1f, 1);
			//..............................................................................
		} else if (object.Equals (field_id, 5)) {
			
			// Field 5 places three field_el_7 copies at scales 0.7, 0.6 and 0.9, and two
			// field_el_8 copies. Elements 4 and 5 use the fixed depth 199.
			Ng = 1;
			Ni = vars.PX + 262;
			Ny = vars.PY - 434;
			Nl = RuntimeServices.UnboxInt32 (vars.LINE_Z [3]);
			Nl += (vars.zid_max + 1) * vars.UNIT_LAYERS;
			vars.field_element [Ng] = (GameObject)Instantiate (vars.PRAR_fight ["field_el_7"], new Vector3 ((float)Ni, (float)Ny, (float)Nl), Quaternion.identity);
			vars.field_element [Ng].name = "vars.field_element[" + Ng + "]";
			vars.field_element [Ng].tag = "Battlefield";
			vars.field_element [Ng].transform.localScale = new Vector3 (0.7f, 0.7f, 1);
			Ng = 2;
			Ni = vars.PX + 564;
			Ny = vars.PY - 577;
			Nl = RuntimeServices.UnboxInt32 (vars.LINE_Z [4]);
			Nl += (vars.zid_max + 1) * vars.UNIT_LAYERS;
			vars.field_element [Ng] = (GameObject)Instantiate (vars.PRAR_fight ["field_el_8"], new Vector3 ((float)Ni, (float)Ny, (float)Nl), Quaternion.identity);
			vars.field_element [Ng].name = "vars.field_element[" + Ng + "]";
			vars.field_element [Ng].tag = "Battlefield";
			Ng = 3;
			Ni = vars.PX + 920;
			Ny = vars.PY - 319;
			Nl = RuntimeServices.UnboxInt32 (vars.LINE_Z [2]);
			Nl += (vars.zid_max + 1) * vars.UNIT_LAYERS;
			vars.field_element [Ng] = (GameObject)Instantiate (vars.PRAR_fight ["field_el_7"], new Vector3 ((float)Ni, (float)Ny, (float)Nl), Quaternion.identity);
			vars.field_element [Ng].name = "vars.field_element[" + Ng + "]";
			vars.field_element [Ng].tag = "Battlefield";
			vars.field_element [Ng].transform.localScale = new Vector3 (0.6f, 0.6f, 1);
			Ng = 4;
			Ni = vars.PX + 1271;
			Ny = vars.PY - 665;
			Nl = 199;
			vars.field_element [Ng] = (GameObject)Instantiate (vars.PRAR_fight ["field_el_8"], new Vector3 ((float)Ni, (float)Ny, (float)Nl), Quaternion.identity);
			vars.field_element [Ng].name = "vars.field_element[" + Ng + "]";
			vars.field_element [Ng].tag = "Battlefield";
			vars.field_element [Ng].transform.localScale = new Vector3 (1.1f, 1.1f, 1);
			Ng = 5;
			Ni = vars.PX + 395;
			Ny = vars.PY - 663;
			Nl = 199;
			vars.field_element [Ng] = (GameObject)Instantiate (vars.PRAR_fight ["field_el_7"], new Vector3 ((float)Ni, (float)Ny, (float)Nl), Quaternion.identity);
			vars.field_element [Ng].name = "vars.field_element[" + Ng + "]";
			vars.field_element [Ng].tag = "Battlefield";
			vars.field_element [Ng].transform.localScale = new Vector3 (0.9f, 0.9f, 1);
		}
		//field_elements
	}
}
