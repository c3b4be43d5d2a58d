/*
 * Runs a pre-battle preparation screen where the player fills numbered unit and spell slots from
 * two nine-icon bottom lines, then either starts a fight or returns to the global map. All state
 * lives in static fields of vars shared by both classes. nw_tb_mouse_check reads the mouse and
 * writes button statuses (2 while pressed), mouse_name_gui and the gui_uid and gui_sid slot
 * arrays. update_nw_tb_buttons turns those statuses into sprites. Buttons and icons are recognised
 * only by their GameObject names, so a renamed object no longer triggers its branch. A clicked
 * unit or spell goes into the first empty slot or, when every slot is full, becomes a drag icon
 * that is dropped onto a slot on release.
 */
using UnityEngine;

[System.Serializable]
public class nw_tb_U : MonoBehaviour {
public static void nw_tb_update() {
update_nw_tb_buttons();
nw_tb.nw_tb_update();
}
/// <summary>
/// Maps each button's status to a sprite: 2 takes the "_omv" variant of the key, 1 takes the plain
/// key, and any other value leaves the current sprite untouched. Statuses are reset first, so a
/// button keeps its pressed look only while mouse_name_gui is non-empty, between a press on a
/// button and its release.
/// </summary>
public static void update_nw_tb_buttons() {
string a = string.Empty;
nw_tb_button_set_status();

a = "h_nw_tb_btn_to_battle";
if (vars.nw_tb_btn_to_battle_status == 2) {
(vars.nw_tb_btn_to_battle.GetComponent<SpriteRenderer>()).sprite = (vars.PRAR_gm[a + "_omv"].GetComponent<SpriteRenderer>()).sprite;
} else if (vars.nw_tb_btn_to_battle_status == 1) {
(vars.nw_tb_btn_to_battle.GetComponent<SpriteRenderer>()).sprite = (vars.PRAR_gm[a + ""].GetComponent<SpriteRenderer>()).sprite;
}
a = "h_nw_tb_btn_units";
if (vars.nw_tb_btn_units_status == 2) {
(vars.nw_tb_btn_units.GetComponent<SpriteRenderer>()).sprite = (vars.PRAR_gm[a + "_omv"].GetComponent<SpriteRenderer>()).sprite;
} else if (vars.nw_tb_btn_units_status == 1) {
(vars.nw_tb_btn_units.GetComponent<SpriteRenderer>()).sprite = (vars.PRAR_gm[a + ""].GetComponent<SpriteRenderer>()).sprite;
}
a = "h_nw_tb_btn_ok";
if (vars.nw_tb_bot_line_units_btn_ok_status == 2) {
(vars.nw_tb_bot_line_units_btn_ok.GetComponent<SpriteRenderer>()).sprite = (vars.PRAR_gm[a + "_omv"].GetComponent<SpriteRenderer>()).sprite;
} else if (vars.nw_tb_bot_line_units_btn_ok_status == 1) {
(vars.nw_tb_bot_line_units_btn_ok.GetComponent<SpriteRenderer>()).sprite = (vars.PRAR_gm[a + ""].GetComponent<SpriteRenderer>()).sprite;
}
a = "h_nw_tb_btn_spells";
if (vars.nw_tb_btn_spells_status == 2) {
(vars.nw_tb_btn_spells.GetComponent<SpriteRenderer>()).sprite = (vars.PRAR_gm[a + "_omv"].GetComponent<SpriteRenderer>()).sprite;
} else if (vars.nw_tb_btn_spells_status == 1) {
(vars.nw_tb_btn_spells.GetComponent<SpriteRenderer>()).sprite = (vars.PRAR_gm[a + ""].GetComponent<SpriteRenderer>()).sprite;
}
// Both OK buttons, on the units line and on the spells line, share the same "h_nw_tb_btn_ok"
// sprite pair.
a = "h_nw_tb_btn_ok";
if (vars.nw_tb_bot_line_spells_btn_ok_status == 2) {
(vars.nw_tb_bot_line_spells_btn_ok.GetComponent<SpriteRenderer>()).sprite = (vars.PRAR_gm[a + "_omv"].GetComponent<SpriteRenderer>()).sprite;
} else if (vars.nw_tb_bot_line_spells_btn_ok_status == 1) {
(vars.nw_tb_bot_line_spells_btn_ok.GetComponent<SpriteRenderer>()).sprite = (vars.PRAR_gm[a + ""].GetComponent<SpriteRenderer>()).sprite;
}
// The back button takes its sprites from PRAR_main rather than PRAR_gm.
a = "h_btn_back";
if (vars.nw_tb_btn_back_status == 2) {
(vars.nw_tb_btn_back.GetComponent<SpriteRenderer>()).sprite = (vars.PRAR_main[a + "_omv"].GetComponent<SpriteRenderer>()).sprite;
} else if (vars.nw_tb_btn_back_status == 1) {
(vars.nw_tb_btn_back.GetComponent<SpriteRenderer>()).sprite = (vars.PRAR_main[a + ""].GetComponent<SpriteRenderer>()).sprite;
}
}
public static void nw_tb_button_set_status() {
// Resets only when no GUI button is held; nw_tb_mouse_check sets mouse_name_gui to "gui_button" on
// a button press and empties it on release or on any other press.
if (vars.mouse_name_gui == string.Empty) {
vars.nw_tb_btn_to_battle_status = 1;
vars.nw_tb_btn_units_status = 1;
vars.nw_tb_bot_line_units_btn_ok_status = 1;
vars.nw_tb_btn_spells_status = 1;
vars.nw_tb_bot_line_spells_btn_ok_status = 1;
vars.nw_tb_btn_back_status = 1;
}
}
}

[System.Serializable]
public class nw_tb_UA : MonoBehaviour {
/// <summary>
/// Handles the mouse in a fixed order: drag following, then the press, then drop handling on
/// release, then button actions on release. The last step relies on mouse_name_gui from an earlier
/// press and on hit, which the drop step may have refreshed.
/// </summary>
public static void nw_tb_mouse_check() {
bool hc = true;
int a = 0;
int b = 0;
int g = 0;
int i = 0;
int r = 0;
int x = 0;
string y = string.Empty;
// z is the depth of the hidden bottom-line icons; showing a line moves them to z - 4, which is
// 196.
int z = 200;
Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
// A zero-direction 2D raycast from the pointer's world position returns the collider under the
// cursor, and its GameObject name drives every branch below.
RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

// During a drag the drag icons follow the pointer. The unit icon is offset by half of
// GUI_UNIT_HEIGHT in -x and +y, matching its spawn position, while the spell icon sits exactly on
// the pointer.
if (vars.mouse_time_status == 1) {
if (vars.nw_tb_bot_line_units_icon_unit_dd) {
vars.nw_tb_bot_line_units_icon_unit_dd.transform.position = vars.nw_tb_bot_line_units_icon_unit_dd.transform.position = new Vector3((ray.origin.x - vars.GUI_UNIT_HEIGHT / 2), vars.nw_tb_bot_line_units_icon_unit_dd.transform.position.y, vars.nw_tb_bot_line_units_icon_unit_dd.transform.position.z);
vars.nw_tb_bot_line_units_icon_unit_dd.transform.position = vars.nw_tb_bot_line_units_icon_unit_dd.transform.position = new Vector3(vars.nw_tb_bot_line_units_icon_unit_dd.transform.position.x, (ray.origin.y + vars.GUI_UNIT_HEIGHT / 2), vars.nw_tb_bot_line_units_icon_unit_dd.transform.position.z);
}
if (vars.nw_tb_bot_line_spells_icon_spell_dd) {
vars.nw_tb_bot_line_spells_icon_spell_dd.transform.position = vars.nw_tb_bot_line_spells_icon_spell_dd.transform.position = new Vector3(ray.origin.x, vars.nw_tb_bot_line_spells_icon_spell_dd.transform.position.y, vars.nw_tb_bot_line_spells_icon_spell_dd.transform.position.z);
vars.nw_tb_bot_line_spells_icon_spell_dd.transform.position = vars.nw_tb_bot_line_spells_icon_spell_dd.transform.position = new Vector3(vars.nw_tb_bot_line_spells_icon_spell_dd.transform.position.x, ray.origin.y, vars.nw_tb_bot_line_spells_icon_spell_dd.transform.position.z);
}
}
if (Input.GetMouseButtonDown(0) && hit) {
// Any press clears the GUI-button marker, so a press outside the buttons lets all statuses reset
// on the next sprite refresh.
vars.mouse_name_gui = string.Empty;

// A button counts as pressed only while its renderer is enabled, so hidden buttons ignore clicks;
// the back button has no such check.
if (hit.collider.gameObject.name == "vars.nw_tb_btn_to_battle" && vars.nw_tb_btn_to_battle.renderer.enabled == hc) {
vars.mouse_name_gui = "gui_button";
vars.nw_tb_btn_to_battle_status = 2;
} else if (hit.collider.gameObject.name == "vars.nw_tb_btn_units" && vars.nw_tb_btn_units.renderer.enabled == hc) {
vars.mouse_name_gui = "gui_button";
vars.nw_tb_btn_units_status = 2;
} else if (hit.collider.gameObject.name == "vars.nw_tb_bot_line_units_btn_ok" && vars.nw_tb_bot_line_units_btn_ok.renderer.enabled == hc) {
vars.mouse_name_gui = "gui_button";
vars.nw_tb_bot_line_units_btn_ok_status = 2;
} else if (hit.collider.gameObject.name == "vars.nw_tb_btn_spells" && vars.nw_tb_btn_spells.renderer.enabled == hc) {
vars.mouse_name_gui = "gui_button";
vars.nw_tb_btn_spells_status = 2;
} else if (hit.collider.gameObject.name == "vars.nw_tb_bot_line_spells_btn_ok" && vars.nw_tb_bot_line_spells_btn_ok.renderer.enabled == hc) {
vars.mouse_name_gui = "gui_button";
vars.nw_tb_bot_line_spells_btn_ok_status = 2;
} else if (hit.collider.gameObject.name == "vars.nw_tb_btn_back") {
vars.mouse_name_gui = "gui_button";
vars.nw_tb_btn_back_status = 2;
}

// Bottom-line unit icons 1 to 9. An unselected icon with a positive status puts its uid into the
// first slot whose gui_uid is 0. An icon whose selected marker is visible removes its uid from the
// first slot holding it. nw_army_unit_select keeps the clicked index for a later drop.
for (a = 1; a <= 9; a++) {
if (hit.collider.gameObject.name == "vars.nw_tb_bot_line_units_icon_unit[" + a + "]") {
vars.nw_army_unit_select = a;
if (!vars.nw_tb_bot_line_units_icon_unit_selected[a].renderer.enabled && vars.nw_army_icon_unit_status[a] > 0) {
g = 0;
for (b = 1; b <= vars.gui_icon_units_amount; b++) {
if (vars.gui_uid[b] == 0) {
vars.gui_uid[b] = vars.nw_army_uid[a];
vars.gui_icon_unit_update[b].renderer.enabled = false;
vars.gui_icon_unit_stack_amount_bg[b].renderer.enabled = true;
vars.gui_icon_unit_stack_amount_text[b].renderer.enabled = true;
vars.gui_icon_unit_leadership_cost[b].renderer.enabled = true;
vars.gui_icon_unit_leadership_cost_text[b].renderer.enabled = true;
// Unit type tables are indexed by race id times 100 plus uid, so race 2 with uid 7 reads entry
// 207.
x = (int)(vars.hero_1_race_id * 100 + vars.gui_uid[b]);
vars.gui_icon_unit_leadership[b] = vars.unit_type_leadership[x];
vars.gui_icon_unit_cooldown[b] = vars.unit_type_cooldown[x];
g++;
break;
}
}
// No free slot was found, so a drag icon is spawned from the unit type's "icon_" prefab at the
// pointer, truncated to whole units, at depth -1. mouse_time_status 1 starts the drag. g and i are
// reused here as coordinates.
if (g == 0) {
g = (int)(ray.origin.x - vars.GUI_UNIT_HEIGHT / 2);
i = (int)(ray.origin.y + vars.GUI_UNIT_HEIGHT / 2);
r = 0;
x = (int)(vars.hero_1_race_id * 100 + vars.nw_army_uid[a]);
y = "icon_" + vars.unit_type_h[x];
vars.nw_tb_bot_line_units_icon_unit_dd = (GameObject) Instantiate(vars.PRAR_fight[y], new Vector3(g, i, r - 1), Quaternion.identity);
vars.nw_tb_bot_line_units_icon_unit_dd.name = "vars.nw_tb_bot_line_units_icon_unit_dd";
vars.nw_tb_bot_line_units_icon_unit_dd.tag = "NW_tb";
vars.mouse_time_status = 1;
}
} else if (vars.nw_tb_bot_line_units_icon_unit_selected[a].renderer.enabled == hc && vars.nw_army_icon_unit_status[a] > 0) {
for (b = 1; b <= vars.gui_icon_units_amount; b++) {
if (vars.gui_uid[b] == vars.nw_army_uid[a] && vars.gui_uid[b] > 0) {
vars.gui_uid[b] = 0;
break;
}
}
}
}
}
// Spells follow the same scheme with gui_sid slots but without leadership or cooldown. Their drag
// icon comes from the "h_fight_gui_s" prefab plus the spell id and is centred on the pointer.
for (a = 1; a <= 9; a++) {
if (hit.collider.gameObject.name == "vars.nw_tb_bot_line_spells_icon_spell[" + a + "]") {
vars.nw_spells_spell_select = a;
if (!vars.nw_tb_bot_line_spells_icon_spell_selected[a].renderer.enabled && vars.nw_spells_icon_spell_status[a] > 0) {
g = 0;
for (b = 1; b <= vars.gui_icon_spells_amount; b++) {
if (vars.gui_sid[b] == 0) {
vars.gui_sid[b] = vars.nw_spells_sid[a];
g++;
break;
}
}
if (g == 0) {
g = (int)ray.origin.x;
i = (int)ray.origin.y;
r = 0;
vars.nw_tb_bot_line_spells_icon_spell_dd = (GameObject) Instantiate(vars.PRAR_fight["h_fight_gui_s" + vars.nw_spells_sid[a]], new Vector3(g, i, r - 1), Quaternion.identity);
vars.nw_tb_bot_line_spells_icon_spell_dd.name = "vars.nw_tb_bot_line_spells_icon_spell_dd";
vars.nw_tb_bot_line_spells_icon_spell_dd.tag = "NW_tb";
vars.mouse_time_status = 1;
}
} else if (vars.nw_tb_bot_line_spells_icon_spell_selected[a].renderer.enabled == hc && vars.nw_spells_icon_spell_status[a] > 0) {
for (b = 1; b <= vars.gui_icon_spells_amount; b++) {
if (vars.gui_sid[b] == vars.nw_spells_sid[a] && vars.gui_sid[b] > 0) {
vars.gui_sid[b] = 0;
break;
}
}
}
}
}
// Clicking an occupied unit slot (positive status) empties it.
for (a = 1; a <= vars.gui_icon_units_amount; a++) {
if (vars.gui_icon_unit_status[a] > 0 && hit.collider.gameObject.name == "vars.gui_icon_unit[" + a + "]") {
vars.gui_uid[a] = 0;
break;
}
}
// Spell slots are emptied on click without any status check.
for (a = 1; a <= vars.gui_icon_spells_amount; a++) {
if (hit.collider.gameObject.name == "vars.gui_icon_spell[" + a + "]") {
vars.gui_sid[a] = 0;
break;
}
}
}
// On release any drag icon is destroyed. If a drag was active, the pointer is raycast again and
// the dragged unit or spell overwrites whatever is in the slot under it.
if (Input.GetMouseButtonUp(0)) {
Destroy(vars.nw_tb_bot_line_units_icon_unit_dd);
if (vars.mouse_time_status == 1) {
hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
if (hit) {
for (a = 1; a <= vars.gui_icon_units_amount; a++) {
if (vars.gui_icon_unit_status[a] > 0 && hit.collider.gameObject.name == "vars.gui_icon_unit[" + a + "]") {
// Uses the unit remembered at press time and reloads the slot's leadership and cooldown with the
// same race*100+uid index.
vars.gui_uid[a] = vars.nw_army_uid[vars.nw_army_unit_select];
x = (int)(vars.hero_1_race_id * 100 + vars.gui_uid[a]);
vars.gui_icon_unit_leadership[a] = vars.unit_type_leadership[x];
vars.gui_icon_unit_cooldown[a] = vars.unit_type_cooldown[x];
vars.nw_army_unit_select = 0;
vars.mouse_time_status = 0;
break;
}
}
}
}
Destroy(vars.nw_tb_bot_line_spells_icon_spell_dd);
// A successful unit drop has already cleared mouse_time_status, so this block is then skipped. A
// spell drop also needs nw_spells_spell_select to be set.
if (vars.mouse_time_status == 1) {
hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
if (hit) {
for (a = 1; a <= vars.gui_icon_spells_amount; a++) {
if (hit.collider.gameObject.name == "vars.gui_icon_spell[" + a + "]" && vars.nw_spells_spell_select > 0) {
vars.gui_sid[a] = vars.nw_spells_sid[vars.nw_spells_spell_select];
vars.nw_spells_spell_select = 0;
vars.mouse_time_status = 0;
break;
}
}
}
}
// The drag ends on every release, so an icon dropped outside any slot assigns nothing.
vars.mouse_time_status = 0;
}
// Actions fire on release only if the press landed on a button. The action chosen is for the
// object under the pointer at release, which may differ from the one pressed.
if (Input.GetMouseButtonUp(0) && hit && vars.mouse_name_gui == "gui_button") {
vars.mouse_name_gui = string.Empty;
// Leaving the screen either way saves the account, destroys every object carrying the screen's
// five tags and sets both borders to depth -8.
if (hit.collider.gameObject.name == "vars.nw_tb_btn_back" || (hit.collider.gameObject.name == "vars.nw_tb_btn_to_battle" && vars.nw_tb_btn_to_battle.renderer.enabled == hc)) {
save.account_save();
main.destroys_tag("NW_tb");
main.destroys_tag("NW_tb_bot_line_units");
main.destroys_tag("NW_tb_bot_line_units_selected");
main.destroys_tag("NW_tb_bot_line_spells");
main.destroys_tag("NW_tb_bot_line_spells_selected");
vars.NW_TB_STATUS = 0;
g = -8;
vars.border_left.transform.position = new Vector3(vars.border_left.transform.position.x, vars.border_left.transform.position.y, g);
r = -8;
vars.border_right.transform.position = new Vector3(vars.border_right.transform.position.x, vars.border_right.transform.position.y, r);
// Back returns to the global map: the shop button and texts are shown again, the shop button moves
// 5000 units along x, Battlefield objects are removed and GLOBAL_MAP_STATUS becomes 1.
if (hit.collider.gameObject.name == "vars.nw_tb_btn_back") {
vars.gm_btn_shop.renderer.enabled = true;
vars.gm_btn_shop.transform.position = new Vector3(vars.gm_btn_shop.transform.position.x + 5000, vars.gm_btn_shop.transform.position.y, vars.gm_btn_shop.transform.position.z);
vars.gm_shop_text.renderer.enabled = true;
vars.gm_difficulty_text.renderer.enabled = true;
main.destroys_tag("Battlefield");
vars.GLOBAL_MAP_STATUS = 1;
if (vars.MUSIC_STATUS == 1) {
// With music enabled, the global-map track starts only while snd_global_map_status is 0, after
// everything tagged Sound or Music is stopped. Setting the flag to 1 keeps later returns from
// restarting it.
if (vars.snd_global_map_status == 0) {
main.as_stop_tag("Sound");
main.as_stop_tag("Music");
((AudioSource) vars.snd_music.GetComponent(typeof(AudioSource))).clip = vars.PRAR_sound["h_snd_global_map"] as AudioClip;
((AudioSource) vars.snd_music.GetComponent(typeof(AudioSource))).volume = (float) vars.PRAR_sound_volume["h_snd_global_map"];
((AudioSource) vars.snd_music.GetComponent(typeof(AudioSource))).Play();
vars.snd_global_map_status = 1;
}
}
}
if (hit.collider.gameObject.name == "vars.nw_tb_btn_to_battle" && vars.nw_tb_btn_to_battle.renderer.enabled == hc) {
main.destroys_tag("Global_map");
main.destroys_tag("Border");
vars.fight_stage = "Debut";
// The fight starts with half the hero's maximum leadership and mana, floored, so a maximum of 15
// gives 7.
vars.hero_1_leadership = Mathf.Floor(vars.hero_1_leadership_max / 2);
vars.hero_1_mana = Mathf.Floor(vars.hero_1_mana_max / 2);
// A black background is created at depth -6 and tagged Battlefield before the fight GUI starts and
// FIGHT_STATUS is set.
vars.gui_dark = (GameObject) Instantiate(vars.PRAR_main["h_bg_black"], new Vector3(0, 0, -6), Quaternion.identity);
vars.gui_dark.name = "vars.gui_dark";
vars.gui_dark.tag = "Battlefield";
vars.gui_dark_status = 1;
fight_gui.fight_gui_start();
vars.FIGHT_STATUS = 1;
}
} else if (hit.collider.gameObject.name == "vars.nw_tb_btn_units" && vars.nw_tb_btn_units.renderer.enabled == hc) {
// Opening the units line hides the top buttons and labels, shows the units-line objects and moves
// its nine icons and OK button from depth z to z - 4.
vars.nw_tb_btn_to_battle.renderer.enabled = false;
vars.nw_tb_btn_units.renderer.enabled = false;
vars.nw_tb_btn_spells.renderer.enabled = false;
vars.nw_tb_units_text.renderer.enabled = false;
vars.nw_tb_spells_text.renderer.enabled = false;
main.visible_tag("NW_tb_bot_line_units", true);
for (a = 1; a <= 9; a++) {
g = (int)(z - 4);
vars.nw_tb_bot_line_units_icon_unit[a].transform.position = vars.nw_tb_bot_line_units_icon_unit[a].transform.position = new Vector3(vars.nw_tb_bot_line_units_icon_unit[a].transform.position.x, vars.nw_tb_bot_line_units_icon_unit[a].transform.position.y, g);
}
g = (int)(z - 4);
vars.nw_tb_bot_line_units_btn_ok.transform.position = vars.nw_tb_bot_line_units_btn_ok.transform.position = new Vector3(vars.nw_tb_bot_line_units_btn_ok.transform.position.x, vars.nw_tb_bot_line_units_btn_ok.transform.position.y, g);
} else if (hit.collider.gameObject.name == "vars.nw_tb_bot_line_units_btn_ok" && vars.nw_tb_bot_line_units_btn_ok.renderer.enabled == hc) {
// OK on the units line reverses that: the top buttons and labels return, the line and its
// selection markers are hidden, and the icons and OK button go back to depth z.
vars.nw_tb_btn_to_battle.renderer.enabled = true;
vars.nw_tb_btn_units.renderer.enabled = true;
vars.nw_tb_btn_spells.renderer.enabled = true;
vars.nw_tb_units_text.renderer.enabled = true;
vars.nw_tb_spells_text.renderer.enabled = true;
main.visible_tag("NW_tb_bot_line_units", false);
main.visible_tag("NW_tb_bot_line_units_selected", false);
for (a = 1; a <= 9; a++) {
g = (int)z;
vars.nw_tb_bot_line_units_icon_unit[a].transform.position = vars.nw_tb_bot_line_units_icon_unit[a].transform.position = new Vector3(vars.nw_tb_bot_line_units_icon_unit[a].transform.position.x, vars.nw_tb_bot_line_units_icon_unit[a].transform.position.y, g);
}
g = (int)z;
vars.nw_tb_bot_line_units_btn_ok.transform.position = vars.nw_tb_bot_line_units_btn_ok.transform.position = new Vector3(vars.nw_tb_bot_line_units_btn_ok.transform.position.x, vars.nw_tb_bot_line_units_btn_ok.transform.position.y, g);
} else if (hit.collider.gameObject.name == "vars.nw_tb_btn_spells" && vars.nw_tb_btn_spells.renderer.enabled == hc) {
// The spells line mirrors the units line but leaves the units and spells labels as they are.
vars.nw_tb_btn_to_battle.renderer.enabled = false;
vars.nw_tb_btn_units.renderer.enabled = false;
vars.nw_tb_btn_spells.renderer.enabled = false;
main.visible_tag("NW_tb_bot_line_spells", true);
for (a = 1; a <= 9; a++) {
g = (int)(z - 4);
vars.nw_tb_bot_line_spells_icon_spell[a].transform.position = vars.nw_tb_bot_line_spells_icon_spell[a].transform.position = new Vector3(vars.nw_tb_bot_line_spells_icon_spell[a].transform.position.x, vars.nw_tb_bot_line_spells_icon_spell[a].transform.position.y, g);
}
g = (int)(z - 4);
vars.nw_tb_bot_line_spells_btn_ok.transform.position = vars.nw_tb_bot_line_spells_btn_ok.transform.position = new Vector3(vars.nw_tb_bot_line_spells_btn_ok.transform.position.x, vars.nw_tb_bot_line_spells_btn_ok.transform.position.y, g);
} else if (hit.collider.gameObject.name == "vars.nw_tb_bot_line_spells_btn_ok" && vars.nw_tb_bot_line_spells_btn_ok.renderer.enabled == hc) {
vars.nw_tb_btn_to_battle.renderer.enabled = true;
vars.nw_tb_btn_units.renderer.enabled = true;
vars.nw_tb_btn_spells.renderer.enabled = true;
main.visible_tag("NW_tb_bot_line_spells", false);
main.visible_tag("NW_tb_bot_line_spells_selected", false);
for (a = 1; a <= 9; a++) {
g = (int)z;
vars.nw_tb_bot_line_spells_icon_spell[a].transform.position = vars.nw_tb_bot_line_spells_icon_spell[a].transform.position = new Vector3(vars.nw_tb_bot_line_spells_icon_spell[a].transform.position.x, vars.nw_tb_bot_line_spells_icon_spell[a].transform.position.y, g);
}
g = (int)z;
vars.nw_tb_bot_line_spells_btn_ok.transform.position = vars.nw_tb_bot_line_spells_btn_ok.transform.position = new Vector3(vars.nw_tb_bot_line_spells_btn_ok.transform.position.x, vars.nw_tb_bot_line_spells_btn_ok.transform.position.y, g);
}
// A button sound plays on every release that follows a button press, whatever object is under the
// pointer at release.
if (vars.SOUND_STATUS == 1) {
((AudioSource) vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).clip = vars.PRAR_sound["h_snd_btn_omv"] as AudioClip;
((AudioSource) vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).volume = (float) vars.PRAR_sound_volume["h_snd_btn_omv"];
((AudioSource) vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).Play();
// Sound sources are used round-robin: snd_sound_id advances with each play and wraps back to 1
// once it passes snd_sound_max.
vars.snd_sound_id++;
if (vars.snd_sound_id > vars.snd_sound_max) vars.snd_sound_id = 1;
}
}
}
}
