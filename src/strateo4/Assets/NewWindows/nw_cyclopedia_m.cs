/*
 * Builds the magic page of the cyclopedia window and refreshes it for one chosen spell.
 * nw_cyclopedia_m_make instantiates every element from the shared prefab tables, stores each in a
 * field of vars and tags it NW_cyclopedia_m. It then calls bd.bd_update and
 * nw_cyclopedia_m_spell_update(1), so the page opens on spell 1. nw_cyclopedia_m_spell_update
 * rewrites the big icon, name, mana cost and description for one spell, and re-picks the sprites
 * of the nine spell icons. It relies on make having run first, because it writes into the objects
 * make stored in vars.
 */
using UnityEngine;

[System.Serializable]
public class nw_cyclopedia_m : MonoBehaviour {

/// <summary>
/// Positions are offsets from vars.PX and vars.PY. z goes more negative for elements drawn over
/// others: panels at -1, buttons at -2 and their labels at -3.
/// </summary>
public static void  nw_cyclopedia_m_make (){

// The back button starts in its normal state (1); nw_cyclopedia_m_U shows the _omv sprite only
// while this is 2.
vars.nw_cyclopedia_m_btn_back_status = 1;

vars.nw_cyclopedia_m_background = (GameObject)Instantiate ((Object)vars.PRAR_nw["h_nw_background"] , new Vector3 (0,0,0) , Quaternion.identity);
vars.nw_cyclopedia_m_background.name = "vars.nw_cyclopedia_m_background";
vars.nw_cyclopedia_m_background.tag = "NW_cyclopedia_m";

// The hero panel is centred horizontally at PX plus half the screen width.
float _x = vars.PX + vars.SCREEN_WIDTH/2;
float _y = vars.PY + 1;
int z = 0;
vars.nw_cyclopedia_m_menu_hero_panel = (GameObject)Instantiate ((Object)vars.PRAR_gm["menu_hero_panel"] , new Vector3 (_x,_y,z-1) , Quaternion.identity);
vars.nw_cyclopedia_m_menu_hero_panel.name = "vars.nw_cyclopedia_m_menu_hero_panel";
vars.nw_cyclopedia_m_menu_hero_panel.tag = "NW_cyclopedia_m";

// Four header buttons share the row at vars.nw_btn_top_y, at PX+60, +415, +615 and +815. Each
// button gets a text label created right after it.
_x = vars.PX+60;
_y = vars.nw_btn_top_y;
vars.nw_cyclopedia_m_btn_cyclopedia = (GameObject)Instantiate ((Object)vars.PRAR_gm["btn_commander"] , new Vector3 (_x,_y,z-2) , Quaternion.identity);
vars.nw_cyclopedia_m_btn_cyclopedia.name = "vars.nw_cyclopedia_m_btn_cyclopedia";
vars.nw_cyclopedia_m_btn_cyclopedia.tag = "NW_cyclopedia_m";

// This label sits 134 right of and 37 below its button, one z step in front (z -3). The other
// header labels use an x offset of 89 instead.
vars.gm_cyclopedia_text = (GameObject)Instantiate ((Object)vars.PRAR_main["h_text"] , new Vector3 (_x+134,_y-37,z-2-1) , Quaternion.identity);
vars.gm_cyclopedia_text.name = "vars.gm_cyclopedia_text";
vars.gm_cyclopedia_text.tag = "NW_cyclopedia_m";
((TextMesh)vars.gm_cyclopedia_text.GetComponent(typeof(TextMesh))).text =  vars.gm_cyclopedia_text_lang; 
((TextMesh)vars.gm_cyclopedia_text.GetComponent(typeof(TextMesh))).fontSize = 430; 
((TextMesh)vars.gm_cyclopedia_text.GetComponent(typeof(TextMesh))).color = new Color (0.2f,0.18f,0.08f,1); 

_x = vars.PX+415;
_y = vars.nw_btn_top_y;
vars.nw_cyclopedia_m_btn_cyclopedia_h = (GameObject)Instantiate ((Object)vars.PRAR_nw["h_nw_cyclopedia_btn_cyclopedia_h"] , new Vector3 (_x,_y,z-2) , Quaternion.identity);
vars.nw_cyclopedia_m_btn_cyclopedia_h.name = "vars.nw_cyclopedia_m_btn_cyclopedia_h";
vars.nw_cyclopedia_m_btn_cyclopedia_h.tag = "NW_cyclopedia_m";

vars.nw_cyclopedia_humans_text = (GameObject)Instantiate ((Object)vars.PRAR_main["h_text"] , new Vector3 (_x+89,_y-37,z-2-1) , Quaternion.identity);
vars.nw_cyclopedia_humans_text.name = "vars.nw_cyclopedia_humans_text";
vars.nw_cyclopedia_humans_text.tag = "NW_cyclopedia_m";
((TextMesh)vars.nw_cyclopedia_humans_text.GetComponent(typeof(TextMesh))).text =  vars.nw_cyclopedia_humans_text_lang; 
((TextMesh)vars.nw_cyclopedia_humans_text.GetComponent(typeof(TextMesh))).fontSize = 430; 
((TextMesh)vars.nw_cyclopedia_humans_text.GetComponent(typeof(TextMesh))).color = new Color (1,1,1,1); 

_x = vars.PX+615;
_y = vars.nw_btn_top_y;
vars.nw_cyclopedia_m_btn_cyclopedia_o = (GameObject)Instantiate ((Object)vars.PRAR_nw["h_nw_cyclopedia_btn_cyclopedia_o"] , new Vector3 (_x,_y,z-2) , Quaternion.identity);
vars.nw_cyclopedia_m_btn_cyclopedia_o.name = "vars.nw_cyclopedia_m_btn_cyclopedia_o";
vars.nw_cyclopedia_m_btn_cyclopedia_o.tag = "NW_cyclopedia_m";

vars.nw_cyclopedia_orcs_text = (GameObject)Instantiate ((Object)vars.PRAR_main["h_text"] , new Vector3 (_x+89,_y-37,z-2-1) , Quaternion.identity);
vars.nw_cyclopedia_orcs_text.name = "vars.nw_cyclopedia_orcs_text";
vars.nw_cyclopedia_orcs_text.tag = "NW_cyclopedia_m";
((TextMesh)vars.nw_cyclopedia_orcs_text.GetComponent(typeof(TextMesh))).text =  vars.nw_cyclopedia_orcs_text_lang; 
((TextMesh)vars.nw_cyclopedia_orcs_text.GetComponent(typeof(TextMesh))).fontSize = 430; 
((TextMesh)vars.nw_cyclopedia_orcs_text.GetComponent(typeof(TextMesh))).color = new Color (1,1,1,1); 

_x = vars.PX+815;
_y = vars.nw_btn_top_y;
vars.nw_cyclopedia_m_btn_cyclopedia_m = (GameObject)Instantiate ((Object)vars.PRAR_nw["h_nw_cyclopedia_btn_cyclopedia_m"] , new Vector3 (_x,_y,z-2) , Quaternion.identity);
vars.nw_cyclopedia_m_btn_cyclopedia_m.name = "vars.nw_cyclopedia_m_btn_cyclopedia_m";
vars.nw_cyclopedia_m_btn_cyclopedia_m.tag = "NW_cyclopedia_m";

vars.nw_cyclopedia_magic_text = (GameObject)Instantiate ((Object)vars.PRAR_main["h_text"] , new Vector3 (_x+89,_y-37,z-2-1) , Quaternion.identity);
vars.nw_cyclopedia_magic_text.name = "vars.nw_cyclopedia_magic_text";
vars.nw_cyclopedia_magic_text.tag = "NW_cyclopedia_m";
((TextMesh)vars.nw_cyclopedia_magic_text.GetComponent(typeof(TextMesh))).text =  vars.nw_cyclopedia_magic_text_lang; 
((TextMesh)vars.nw_cyclopedia_magic_text.GetComponent(typeof(TextMesh))).fontSize = 430; 
((TextMesh)vars.nw_cyclopedia_magic_text.GetComponent(typeof(TextMesh))).color = new Color (1,1,1,1); 

// _y still holds vars.nw_btn_top_y from the previous button, so the back button lands on the same
// row, 51 units in from the right edge.
_x = vars.PX+vars.SCREEN_WIDTH-51;
vars.nw_cyclopedia_m_btn_back = (GameObject)Instantiate ((Object)vars.PRAR_main["h_btn_back"] , new Vector3 (_x,_y,z-2) , Quaternion.identity);
vars.nw_cyclopedia_m_btn_back.name = "vars.nw_cyclopedia_m_btn_back";
vars.nw_cyclopedia_m_btn_back.tag = "NW_cyclopedia_m";

// The back label is placed 90 to the left of its button rather than to its right.
vars.main_back_text = (GameObject)Instantiate ((Object)vars.PRAR_main["h_text"] , new Vector3 (_x-90,_y-37,z-2-1) , Quaternion.identity);
vars.main_back_text.name = "vars.main_back_text";
vars.main_back_text.tag = "NW_cyclopedia_m";
((TextMesh)vars.main_back_text.GetComponent(typeof(TextMesh))).text =  vars.main_back_text_lang; 
((TextMesh)vars.main_back_text.GetComponent(typeof(TextMesh))).fontSize = 430; 
((TextMesh)vars.main_back_text.GetComponent(typeof(TextMesh))).color = new Color (0.2f,0.18f,0.08f,1); 

// The big spell preview sits at PX+220 and starts with the spell 1 prefab.
// nw_cyclopedia_m_spell_update later replaces only its sprite.
_x = vars.PX+648-428;
_y = vars.PY-350;
vars.nw_cyclopedia_m_icon_spell_big = (GameObject)Instantiate ((Object)vars.PRAR_nw["cyclopedia_s1_big"] , new Vector3 (_x,_y,z-1) , Quaternion.identity);
vars.nw_cyclopedia_m_icon_spell_big.name = "vars.nw_cyclopedia_m_icon_spell_big";
vars.nw_cyclopedia_m_icon_spell_big.tag = "NW_cyclopedia_m";

// z is set back to 0, so the detail panel goes at z -1 and the name, mana and icon objects below
// it at z -2.
_x = vars.PX+vars.SCREEN_WIDTH-61;
_y = vars.PY-97;
z = 0;
vars.nw_cyclopedia_m_back = (GameObject)Instantiate ((Object)vars.PRAR_nw["h_nw_cyclopedia_m_back"] , new Vector3 (_x,_y-85,z-1) , Quaternion.identity);
vars.nw_cyclopedia_m_back.name = "vars.nw_cyclopedia_m_back";
vars.nw_cyclopedia_m_back.tag = "NW_cyclopedia_m";

// The spell name and mana texts get only their style here; nw_cyclopedia_m_spell_update fills in
// the text. The name is left-anchored at PX+480 and the mana figure right-anchored at PX+1170, so
// a longer number grows leftward.
_x = vars.PX+480;
_y = vars.PY-140;
vars.nw_cyclopedia_m_text_spell_name = (GameObject)Instantiate ((Object)vars.PRAR_main["h_text"] , new Vector3 (_x,_y-85,z-2) , Quaternion.identity);
vars.nw_cyclopedia_m_text_spell_name.name = "vars.nw_cyclopedia_m_text_spell_name";
vars.nw_cyclopedia_m_text_spell_name.tag = "NW_cyclopedia_m";
((TextMesh)vars.nw_cyclopedia_m_text_spell_name.GetComponent(typeof(TextMesh))).anchor = TextAnchor.MiddleLeft;
((TextMesh)vars.nw_cyclopedia_m_text_spell_name.GetComponent(typeof(TextMesh))).fontSize = 400;
((TextMesh)vars.nw_cyclopedia_m_text_spell_name.GetComponent(typeof(TextMesh))).color = new Color (0.99f,0.98f,0.86f,1); 

_x = vars.PX+1170;
_y = vars.PY-140;
vars.nw_cyclopedia_m_mana_text = (GameObject)Instantiate ((Object)vars.PRAR_main["h_text"] , new Vector3 (_x,_y-85,z-2) , Quaternion.identity);
vars.nw_cyclopedia_m_mana_text.name = "vars.nw_cyclopedia_m_mana_text";
vars.nw_cyclopedia_m_mana_text.tag = "NW_cyclopedia_m";
((TextMesh)vars.nw_cyclopedia_m_mana_text.GetComponent(typeof(TextMesh))).anchor = TextAnchor.MiddleRight;
((TextMesh)vars.nw_cyclopedia_m_mana_text.GetComponent(typeof(TextMesh))).fontSize = 400;
((TextMesh)vars.nw_cyclopedia_m_mana_text.GetComponent(typeof(TextMesh))).color = new Color (1,1,1,1); 

// The mana icon sits just right of the right-anchored mana number (PX+1207) and 20 units lower.
_x = vars.PX+1207;
_y = vars.PY-160;
vars.nw_cyclopedia_m_mana = (GameObject)Instantiate ((Object)vars.PRAR_nw["h_nw_cyclopedia_m_mana"] , new Vector3 (_x,_y-85,z-2) , Quaternion.identity);
vars.nw_cyclopedia_m_mana.name = "vars.nw_cyclopedia_m_mana";
vars.nw_cyclopedia_m_mana.tag = "NW_cyclopedia_m";

// With z now -2, the description text and the icon strip background are at z -3, and the spell
// icons made in the loop are at z -4.
_x = vars.PX+480;
_y = vars.PY-181;
z = -2;
vars.nw_cyclopedia_m_text_spell_description = (GameObject)Instantiate ((Object)vars.PRAR_main["h_text"] , new Vector3 (_x,_y-85,z-1) , Quaternion.identity);
vars.nw_cyclopedia_m_text_spell_description.name = "vars.nw_cyclopedia_m_text_spell_description";
vars.nw_cyclopedia_m_text_spell_description.tag = "NW_cyclopedia_m";
((TextMesh)vars.nw_cyclopedia_m_text_spell_description.GetComponent(typeof(TextMesh))).anchor = TextAnchor.UpperLeft;
((TextMesh)vars.nw_cyclopedia_m_text_spell_description.GetComponent(typeof(TextMesh))).alignment = TextAlignment.Left;
((TextMesh)vars.nw_cyclopedia_m_text_spell_description.GetComponent(typeof(TextMesh))).fontSize = 320;
((TextMesh)vars.nw_cyclopedia_m_text_spell_description.GetComponent(typeof(TextMesh))).color = new Color (0.26f,0.22f,0.2f,1); 

// The icon strip background is centred horizontally and placed a full screen height plus one unit
// below PY.
_x = vars.PX+vars.SCREEN_WIDTH/2;
_y = vars.PY-vars.SCREEN_HEIGHT;
vars.nw_cyclopedia_m_back_icons_spells = (GameObject)Instantiate ((Object)vars.PRAR_nw["h_nw_army_icons_units_back"] , new Vector3 (_x,_y-1,z-1) , Quaternion.identity);
vars.nw_cyclopedia_m_back_icons_spells.name = "vars.nw_cyclopedia_m_back_icons_spells";
vars.nw_cyclopedia_m_back_icons_spells.tag = "NW_cyclopedia_m";

// Creates the nine spell icons at indices 1 to 9 of vars.nw_cyclopedia_m_icon_spell; index 0 is
// not used here.
int i = 1;
string _spell;
while (i <= 9){
// Icons are spaced 139 apart starting at PX+126: i=1 is at PX+126 and i=9 at PX+126+8*139 =
// PX+1238.
_x = vars.PX + 126 + (139* (i-1));
_y = vars.PY-690;
// Spells numbered above vars.spell_number_max_open get the _disabled prefab. For example, with max
// open 4, icons 5 to 9 are disabled. nw_cyclopedia_m_spell_update applies the same rule again.
if (i <= vars.spell_number_max_open) _spell = "h_fight_gui_s"+i; else _spell = "h_fight_gui_s"+i+"_disabled";
vars.nw_cyclopedia_m_icon_spell[i] = (GameObject)Instantiate ((Object)vars.PRAR_fight[_spell] , new Vector3 (_x,_y,z-2) , Quaternion.identity);
vars.nw_cyclopedia_m_icon_spell[i].name = "vars.nw_cyclopedia_m_icon_spell["+i+"]";
vars.nw_cyclopedia_m_icon_spell[i].tag = "NW_cyclopedia_m";
// A scale of 1.18 enlarges the fight-screen icon prefabs on x and y; z scale stays 1.
vars.nw_cyclopedia_m_icon_spell[i].transform.localScale = new Vector3 (1.18f,1.18f,1);
i++;
}
bd.bd_update();
// Spell 1 is shown by default. This call must come after every object above exists, because the
// update writes into them.
nw_cyclopedia_m_spell_update(1);
}

/// <summary>
/// what_id indexes spell_type_name, spell_type_mana, spell_type_value, spell_type_description and
/// spell_type_description_action, and builds the key cyclopedia_s{what_id}_big. It must therefore
/// be a spell number those tables hold, and only values 1 to 9 get an icon highlighted.
/// </summary>
public static void  nw_cyclopedia_m_spell_update (int what_id){
int i = 0;
float _new_mana;
float _new_power;
float _reduction;
float _mana_to_lower;
string _extra;
string _spell;

((SpriteRenderer)vars.nw_cyclopedia_m_icon_spell_big.GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_nw["cyclopedia_s"+ what_id +"_big"].GetComponent(typeof(SpriteRenderer))).sprite; 
((TextMesh)vars.nw_cyclopedia_m_text_spell_name.GetComponent(typeof(TextMesh))).text =  vars.spell_type_name[what_id] +"" ; 

// Mana cost scales with hero power p: a reduction of 0.5 turns (1 + p - 0.5p) into (1 + 0.5p),
// multiplied by the base cost and rounded up.
_new_power = vars.hero_1_power;
_mana_to_lower = vars.spell_type_mana[what_id];
_reduction = 0.5f;
_new_mana = Mathf.Ceil((1+_new_power-_reduction*_new_power)*_mana_to_lower);

// Spell 9 instead subtracts power from its base cost, with no rounding. Example: with p=2 and base
// 10, other spells give ceil(2*10)=20, while spell 9 with base 5 and p=2 gives 3.
if (what_id == 9) _new_mana = _mana_to_lower - _new_power; else _new_mana = Mathf.Ceil((1+_new_power-_reduction*_new_power)*_mana_to_lower);
// Floors the cost at 1: spell 9 with base 5 and p=6 gives -1, which is shown as 1. The negated
// test also turns a NaN result into 1.
if (!(_new_mana>=1))  _new_mana = 1;

((TextMesh)vars.nw_cyclopedia_m_mana_text.GetComponent(typeof(TextMesh))).text =  _new_mana +""; 
((TextMesh)vars.nw_cyclopedia_m_text_spell_description.GetComponent(typeof(TextMesh))).text = main.text_n(vars.spell_type_description[what_id],48); 

// Appends the action text to the already wrapped description, so the appended part is not passed
// through main.text_n. Because the loop matches only i == what_id, nothing is appended when
// what_id is outside 1 to 9.
i = 1;
while (i <= 9){
if (i == what_id){
_new_power = (1+vars.hero_1_power) * vars.spell_type_value[what_id];
((TextMesh)vars.nw_cyclopedia_m_text_spell_description.GetComponent(typeof(TextMesh))).text += vars.spell_type_description_action[what_id];
}
i++;
}
// Each icon sprite is re-picked from the prefab tables, so the previously selected icon loses its
// _omv highlight.
i = 1;
while (i <= 9){
// Only the selected spell gets the _omv variant, and only if it is open; a locked selected spell
// keeps the plain _disabled sprite. For example, what_id 3 with max open 5 gives
// h_fight_gui_s3_omv, and what_id 7 gives h_fight_gui_s7_disabled.
if (what_id == i && i <= vars.spell_number_max_open ) _extra = "_omv"; else _extra = "";
if (i <= vars.spell_number_max_open ) _spell= "h_fight_gui_s"+i+_extra; else _spell= "h_fight_gui_s"+i+_extra+"_disabled";
((SpriteRenderer)vars.nw_cyclopedia_m_icon_spell[i].GetComponent(typeof(SpriteRenderer))).sprite = ((SpriteRenderer)vars.PRAR_fight[_spell].GetComponent(typeof(SpriteRenderer))).sprite; 
i++;
}
}
}
