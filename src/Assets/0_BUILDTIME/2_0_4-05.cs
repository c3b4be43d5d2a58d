/*
 * Ends a battle and manages the floating combat texts. fight_end clears the fight and menu flags
 * and removes every battlefield object by tag. After a victory it opens the commander screen;
 * otherwise it rebuilds the global map. text_dynamic shows or creates a coloured text with a grey
 * shadow copy, stamped with vars.TIME, and update_texts_dynamic raises, fades and finally destroys
 * these texts on each call. Both work on parallel vars arrays indexed from 1, with
 * text_dynamic_lid as the highest index handed out.
 */
using UnityEngine;
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[System.Serializable]
public class fight : MonoBehaviour
{
	public fight()
	{
	}
	
	/// <summary>
	/// what is compared with "victory"; any other value, null included, takes the path to the
	/// global map.
	/// </summary>
	public static  void fight_end(object what)
	{
		int n = default(int);
		int g_x = default(int);
		int g_y = default(int);
		int g_z = default(int);
		int text_x = default(int);
		int text_y = default(int);
		Color col = default(Color);
		int nw_id = default(int);
		int id = default(int);
		vars.FIGHT_STATUS = (int)0;
		vars.NW_MENU_STATUS = (int)0;
		vars.NW_VICTORY_STATUS = (int)0;
		vars.NW_DEFEAT_STATUS = (int)0;
		vars.nw_menu_wherefrom = "";
		vars.nw_cyclopedia_wherefrom = "";
		fight_UA.cursor_set((string)"cursor_default");
		// The battlefield is cleared before any new screen is built, and this also removes the
		// floating texts, since they carry the "Battlefield" tag.
		destroy_battlefield();
		vars.TT_st = (int)0;
		// A mana maximum of exactly 7 is put back to 5; other values are kept.
		if ((int)vars.hero_1_mana_max == 7)
		{
			vars.hero_1_mana_max = (int)5;
		}
		
		if (RuntimeServices.EqualityOperator((object)what, (object)"victory"))
		{
			// The game-end flag is raised only when this victory was at fight index gm_fights and
			// that fight's entry in gm_circle_fight_value is 1. The commander screen opens either
			// way.
			if (((int)vars.fight_level == vars.gm_fights) && (vars.gm_circle_fight_value[vars.fight_level] == 1))
			{
				vars.GAME_END_STATUS = (int)1;
			}
			
			nw_commander.nw_commander_make();
			vars.NW_COMMANDER_STATUS = (int)1;
		}
		else
		{
			text_y = (int)0;
			g_y = (int)(vars.PY - vars.SCREEN_HEIGHT + vars.gm_map_move);
			g_z = (int)vars.GUI_Z;
			global_map.global_map_make();
		}
		
	}
	
	
	/// <summary>
	/// Destroys all objects carrying the battle and battle-menu tags and resets the slider flag.
	/// </summary>
	public static  void destroy_battlefield()
	{
		main.destroys_tag((string)"Battlefield");
		main.destroys_tag((string)"Hero_1_stats_panel");
		main.destroys_tag((string)"Hero_2_stats_panel");
		main.destroys_tag((string)"Slider");
		vars.gui_icon_unit_slider_status = (int)0;
		main.destroys_tag((string)"NW_menu");
		main.destroys_tag((string)"NW_victory");
		main.destroys_tag((string)"NW_defeat");
	}
	
	/// <summary>
	/// Works in two modes. Leadership texts overwrite the fixed slots 1 and 2, which this method
	/// never instantiates. Every other call allocates a new slot at lid+1 rather than reusing a
	/// freed one. Both modes mark the slot active and stamp it with the current TIME, which
	/// update_texts_dynamic uses for its fade delays.
	/// </summary>
	public static  void text_dynamic(string what_string, string who_string, int id, string text)
	{
		int n = default(int);
		int g_x = default(int);
		int g_y = default(int);
		int g_z = default(int);
		int i = default(int);
		int text_x = default(int);
		int text_y = default(int);
		Color col = default(Color);
		Color c = default(Color);
		int face_id = default(int);
		int text_dynamic_id = default(int);
		if ((what_string == "hero_1_leadership") || (what_string == "hero_2_leadership"))
		{
			// text must not be empty, because its first character picks the colour: a leading "-"
			// shows red-orange, and anything else shows amber.
			if (Boo.Lang.Runtime.RuntimeServices.op_Addition((object)text[0], (string)"") == "-")
			{
				col = (Color)new Color(0.9f, 0.3f, 0.1f, (float)1);
			}
			else
			{
				col = (Color)new Color(0.9f, 0.6f, 0.1f, (float)1);
			}
			
			// Hero 1 always uses slot 1 and hero 2 slot 2.
			if ((what_string == "hero_1_leadership"))
			{
				i = (int)1;
			}
			else
			{
				i = (int)2;
			}
			
			((TextMesh)((GameObject)vars.text_dynamic[RuntimeServices.UnboxInt32((object)i)]).GetComponent(typeof(TextMesh))).text = ((string)Boo.Lang.Runtime.RuntimeServices.op_Addition((object)text, (string)(""))).ToString();
			
			// The leadership text is made fully opaque again and recoloured, so a slot that has
			// faded out reappears.
			c = ((TextMesh)((GameObject)vars.text_dynamic[RuntimeServices.UnboxInt32((object)i)]).GetComponent(typeof(TextMesh))).renderer.material.color;
			c.a = (float)1;
			((TextMesh)((GameObject)vars.text_dynamic[RuntimeServices.UnboxInt32((object)i)]).GetComponent(typeof(TextMesh))).renderer.material.color = c;
			
			((TextMesh)((GameObject)vars.text_dynamic[RuntimeServices.UnboxInt32((object)i)]).GetComponent(typeof(TextMesh))).renderer.material.color = (Color)col;
			((TextMesh)((GameObject)vars.text_dynamic_shadow[RuntimeServices.UnboxInt32((object)i)]).GetComponent(typeof(TextMesh))).text = ((string)Boo.Lang.Runtime.RuntimeServices.op_Addition((object)text, (string)(""))).ToString();
			
			c = ((TextMesh)((GameObject)vars.text_dynamic_shadow[RuntimeServices.UnboxInt32((object)i)]).GetComponent(typeof(TextMesh))).renderer.material.color;
			c.a = (float)1;
			((TextMesh)((GameObject)vars.text_dynamic_shadow[RuntimeServices.UnboxInt32((object)i)]).GetComponent(typeof(TextMesh))).renderer.material.color = c;
			
			((TextMesh)((GameObject)vars.text_dynamic_shadow[RuntimeServices.UnboxInt32((object)i)]).GetComponent(typeof(TextMesh))).renderer.material.color = new Color(0.3f, 0.3f, 0.3f, (float)1);
		}
		else
		{
			// who_string picks the anchor and the colour; an unknown value leaves both position
			// and colour at their zero defaults.
			if (who_string == "unit_1")
			{
				col = (Color)new Color(0.7f, 0.1f, 0.1f, (float)1);
				face_id = (int)vars.unit_1_lvl[id];
				// The face offset tables are indexed by race id * 100 + unit level, so race 2 at
				// level 3 reads entry 203. The x offset is subtracted, and a further 2 is taken
				// off.
				g_x = (int)(vars.unit_1_head[id].transform.position.x + -2 + vars.unit_type_face_x[vars.hero_1_race_id * 100 + face_id] * -1);
				g_y = (int)(vars.unit_1_head[id].transform.position.y - 2 + vars.unit_type_face_y[vars.hero_1_race_id * 100 + face_id] + 25);
				g_z = (int)(vars.unit_1[id].transform.position.z - vars.UNIT_LAYERS);
			}
			else if (who_string == "unit_1_magic")
			{
				col = (Color)new Color(0.7f, 0.1f, 0.1f, (float)1);
				g_x = (int)vars.unit_1[id].transform.position.x;
				// Magic texts start 50 units below the unit; spell texts start 80 above the spell.
				g_y = (int)(vars.unit_1[id].transform.position.y - 50);
				g_z = (int)(vars.unit_1[id].transform.position.z - vars.UNIT_LAYERS);
			}
			else if (who_string == "unit_2")
			{
				col = (Color)new Color(0.96f, 0.84f, 0.16f, (float)1);
				face_id = (int)vars.unit_2_lvl[id];
				g_x = (int)(vars.unit_2_head[id].transform.position.x + -2 + vars.unit_type_face_x[vars.hero_2_race_id * 100 + face_id] * -1);
				g_y = (int)(vars.unit_2_head[id].transform.position.y - 2 + vars.unit_type_face_y[vars.hero_2_race_id * 100 + face_id] + 25);
				g_z = (int)(vars.unit_2[id].transform.position.z - vars.UNIT_LAYERS);
			}
			else if (who_string == "unit_2_magic")
			{
				col = (Color)new Color(0.96f, 0.84f, 0.16f, (float)1);
				g_x = (int)vars.unit_2[id].transform.position.x;
				g_y = (int)(vars.unit_2[id].transform.position.y - 50);
				g_z = (int)(vars.unit_2[id].transform.position.z - vars.UNIT_LAYERS);
			}
			else if (who_string == "spell_1")
			{
				col = (Color)new Color(0.2f, 0.2f, 0.6f, (float)1);
				g_x = (int)vars.spell_1[id].transform.position.x;
				g_y = (int)(vars.spell_1[id].transform.position.y + 80);
				g_z = (int)vars.spell_1[id].transform.position.z;
			}
			
			i = (int)(vars.text_dynamic_lid + 1);
			vars.text_dynamic_lid = (int)i;
			// The main text sits 1 left of, 2 above and 1 lower in z than its grey shadow copy,
			// which gives a drop-shadow look.
			vars.text_dynamic[RuntimeServices.UnboxInt32((object)i)] = UnityEngine.Object.Instantiate(vars.PRAR_main[(string)"h_text"], new Vector3((float)(g_x - 1), (float)g_y + 2, (float)g_z - 1), Quaternion.identity) as GameObject;
			(vars.text_dynamic[RuntimeServices.UnboxInt32((object)i)] as GameObject).name = "vars.text_dynamic[i]";
			(vars.text_dynamic[RuntimeServices.UnboxInt32((object)i)] as GameObject).tag = "Battlefield";
			((TextMesh)((GameObject)vars.text_dynamic[RuntimeServices.UnboxInt32((object)i)]).GetComponent(typeof(TextMesh))).text = ((string)Boo.Lang.Runtime.RuntimeServices.op_Addition((object)text, (string)(""))).ToString();
			
			((TextMesh)((GameObject)vars.text_dynamic[RuntimeServices.UnboxInt32((object)i)]).GetComponent(typeof(TextMesh))).renderer.material.color = (Color)col;
			((TextMesh)((GameObject)vars.text_dynamic[RuntimeServices.UnboxInt32((object)i)]).GetComponent(typeof(TextMesh))).fontSize = (int)250;
			vars.text_dynamic_shadow[RuntimeServices.UnboxInt32((object)i)] = UnityEngine.Object.Instantiate(vars.PRAR_main[(string)"h_text"], new Vector3((float)g_x, (float)g_y, (float)g_z), Quaternion.identity) as GameObject;
			(vars.text_dynamic_shadow[RuntimeServices.UnboxInt32((object)i)] as GameObject).name = "vars.text_dynamic_shadow[i]";
			(vars.text_dynamic_shadow[RuntimeServices.UnboxInt32((object)i)] as GameObject).tag = "Battlefield";
			((TextMesh)((GameObject)vars.text_dynamic_shadow[RuntimeServices.UnboxInt32((object)i)]).GetComponent(typeof(TextMesh))).text = ((string)Boo.Lang.Runtime.RuntimeServices.op_Addition((object)text, (string)(""))).ToString();
			
			((TextMesh)((GameObject)vars.text_dynamic_shadow[RuntimeServices.UnboxInt32((object)i)]).GetComponent(typeof(TextMesh))).renderer.material.color = new Color(0.3f, 0.3f, 0.3f, (float)1);
			((TextMesh)((GameObject)vars.text_dynamic_shadow[RuntimeServices.UnboxInt32((object)i)]).GetComponent(typeof(TextMesh))).fontSize = (int)250;
			// Stored so update_texts_dynamic can choose this slot's rise and fade rules.
			vars.text_dynamic_what_string[RuntimeServices.UnboxInt32((object)i)] = (string)what_string;
		}
		
		vars.text_dynamic_ts[RuntimeServices.UnboxInt32((object)i)] = (int)vars.TIME;
		vars.text_dynamic_status[RuntimeServices.UnboxInt32((object)i)] = (int)1;
	}
	
	/// <summary>
	/// Walks every slot from 1 to lid and skips inactive ones. Each call moves non-leadership texts
	/// up by 1 unit and lowers the alpha of the text and its shadow by the same amount.
	/// </summary>
	public static  void update_texts_dynamic()
	{
		int i = default(int);
		float speed = default(float);
		Vector3 pos = default(Vector3);
		Color c = default(Color);
		i = (int)1;
		while ((int)i <= vars.text_dynamic_lid)
		{
			if ((int)vars.text_dynamic_status[RuntimeServices.UnboxInt32((object)i)] > 0)
			{
				if (((vars.text_dynamic_what_string[RuntimeServices.UnboxInt32((object)i)] != "hero_1_leadership") && (vars.text_dynamic_what_string[RuntimeServices.UnboxInt32((object)i)] != "hero_2_leadership")))
				{
					pos = vars.text_dynamic[RuntimeServices.UnboxInt32((object)i)].transform.position;
					pos.y = pos.y + 1;
					vars.text_dynamic[RuntimeServices.UnboxInt32((object)i)].transform.position = pos;
					pos = vars.text_dynamic_shadow[RuntimeServices.UnboxInt32((object)i)].transform.position;
					pos.y = pos.y + 1;
					vars.text_dynamic_shadow[RuntimeServices.UnboxInt32((object)i)].transform.position = pos;
				}
				
				// Leadership texts hold for 80 TIME units, then fade by 0.05 per call. "o4" and
				// "o6_u" fade by 0.02 at once. All others hold for 30 units, then fade by 0.02.
				speed = (float)0;
				if ((vars.text_dynamic_what_string[RuntimeServices.UnboxInt32((object)i)] == "hero_1_leadership") || (vars.text_dynamic_what_string[RuntimeServices.UnboxInt32((object)i)] == "hero_2_leadership"))
				{
					if ((int)vars.TIME >= vars.text_dynamic_ts[RuntimeServices.UnboxInt32((object)i)] + 80)
					{
						speed = (float)0.05f;
					}
					
				}
				else if ((vars.text_dynamic_what_string[RuntimeServices.UnboxInt32((object)i)] == "o4") || (vars.text_dynamic_what_string[RuntimeServices.UnboxInt32((object)i)] == "o6_u"))
				{
					speed = (float)0.02f;
				}
				else if ((int)vars.TIME >= vars.text_dynamic_ts[RuntimeServices.UnboxInt32((object)i)] + 30)
				{
					speed = (float)0.02f;
				}
				
				// Once alpha is 0.5 or less, the fade jumps to 0.15. A normal text starting at 1
				// takes about 25 calls after its hold to reach 0.5, then about 4 more to pass 0.
				if (!(vars.text_dynamic[RuntimeServices.UnboxInt32((object)i)].renderer.material.color.a > 0.5f))
				{
					speed = (float)0.15f;
				}
				
				c = ((TextMesh)((GameObject)vars.text_dynamic[RuntimeServices.UnboxInt32((object)i)]).GetComponent(typeof(TextMesh))).renderer.material.color;
				c.a = c.a - speed;
				((TextMesh)((GameObject)vars.text_dynamic[RuntimeServices.UnboxInt32((object)i)]).GetComponent(typeof(TextMesh))).renderer.material.color = c;
				c = ((TextMesh)((GameObject)vars.text_dynamic_shadow[RuntimeServices.UnboxInt32((object)i)]).GetComponent(typeof(TextMesh))).renderer.material.color;
				c.a = c.a - speed;
				((TextMesh)((GameObject)vars.text_dynamic_shadow[RuntimeServices.UnboxInt32((object)i)]).GetComponent(typeof(TextMesh))).renderer.material.color = c;
				// Slots 1 and 2 are only faded, never destroyed, so the leadership texts stay
				// available for reuse. Any other slot is destroyed along with its shadow and
				// marked inactive once its alpha reaches 0.
				if ((!(vars.text_dynamic[RuntimeServices.UnboxInt32((object)i)].renderer.material.color.a > 0)) && (i >= 3))
				{
					UnityEngine.Object.Destroy(vars.text_dynamic[RuntimeServices.UnboxInt32((object)i)]);
					UnityEngine.Object.Destroy(vars.text_dynamic_shadow[RuntimeServices.UnboxInt32((object)i)]);
					vars.text_dynamic_status[RuntimeServices.UnboxInt32((object)i)] = (int)0;
				}
				
			}
			
			i = (int)(i + 1);
		}
		
	}
	
	public virtual void Main()
	{
	}
	
}
