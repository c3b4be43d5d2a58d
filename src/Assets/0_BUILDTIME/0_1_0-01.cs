/*
 * Builds the end-of-game screen as tagged GameObjects cloned from prefab tables held in vars, and
 * stores each clone back into a vars field so other code can reach it. The screen borders are
 * created only once. The end panel, victory heading, body text, menu button and button label are
 * created on every call and tagged "END", so one destroy-by-tag call removes them together. The
 * names set here are what the click handler compares collider names against, so they act as
 * identifiers. end_make must run before the update and mouse-check methods, because those read
 * vars.end_btn_menu.
 */
using UnityEngine;
using System;
using Boo.Lang;
using UnityScript.Lang;

[System.Serializable]
public class end : MonoBehaviour
{
	public end()
	{
	}
	
	public static  void end_make()
	{
		int nw_x = default(int);
		int nw_y = default(int);
		int nw_z = default(int);
		// A Unity object converts to false when it is unassigned or destroyed, so the borders are
		// made only when none exist. They are tagged "Border" rather than "END", so they survive
		// the end screen's teardown.
		if (!(vars.border_left))
		{
			nw_x = (int)vars.PX;
			nw_y = (int)(vars.PY - vars.SCREEN_HEIGHT / 2);
			nw_z = (int)-6;
			vars.border_left = UnityEngine.Object.Instantiate(vars.PRAR_main[(string)"h_border"], new Vector3((float)(nw_x - 2), (float)nw_y - 0.8f, (float)(nw_z - 2)), Quaternion.identity) as GameObject;
			(vars.border_left as GameObject).name = "vars.border_left";
			(vars.border_left as GameObject).tag = "Border";
			// Both borders sit just outside the visible width at z -8: with PX 0 and SCREEN_WIDTH
			// 1920, the left one lands at x -2 and the right one at 1922.
			nw_x = (int)(vars.PX + vars.SCREEN_WIDTH);
			vars.border_right = UnityEngine.Object.Instantiate(vars.PRAR_main[(string)"h_border_r"], new Vector3((float)(nw_x + 2), (float)nw_y - 0.8f, (float)(nw_z - 2)), Quaternion.identity) as GameObject;
			(vars.border_right as GameObject).name = "vars.border_right";
			(vars.border_right as GameObject).tag = "Border";
		}
		vars.end_background = UnityEngine.Object.Instantiate(vars.PRAR_end[(string)"h_end_background"], new Vector3((float)0, (float)0, (float)0), Quaternion.identity) as GameObject;
		(vars.end_background as GameObject).name = "vars.end_background";
		(vars.end_background as GameObject).tag = "END";
		// The panel and all its texts are centred 420 units right of PX, and each text takes a z
		// 0.1 below the item it overlays.
		nw_x = (int)(vars.PX + 420);
		nw_z = (int)0;
		vars.end_back = UnityEngine.Object.Instantiate(vars.PRAR_fight[(string)"h_nw_menu_back"], new Vector3((float)nw_x, (float)0, (float)(nw_z - 1)), Quaternion.identity) as GameObject;
		(vars.end_back as GameObject).name = "vars.end_back";
		(vars.end_back as GameObject).tag = "END";
		vars.nw_victory_text = UnityEngine.Object.Instantiate(vars.PRAR_main[(string)"h_text"], new Vector3((float)nw_x, (float)310, nw_z - 1 - 0.1f), Quaternion.identity) as GameObject;
		(vars.nw_victory_text as GameObject).name = "vars.nw_victory_text";
		(vars.nw_victory_text as GameObject).tag = "END";
		((TextMesh)((GameObject)vars.nw_victory_text).GetComponent(typeof(TextMesh))).text = ((object)Boo.Lang.Runtime.RuntimeServices.op_Addition((object)vars.nw_victory_text_lang, (string)"!")).ToString();
		((TextMesh)((GameObject)vars.nw_victory_text).GetComponent(typeof(TextMesh))).fontSize = (int)430;
		((TextMesh)((GameObject)vars.nw_victory_text).GetComponent(typeof(TextMesh))).color = new Color(0.2f, 0.18f, 0.08f, (float)1);
		vars.end_text = UnityEngine.Object.Instantiate(vars.PRAR_main[(string)"h_text"], new Vector3((float)(nw_x - 185), (float)255, nw_z - 1 - 0.1f), Quaternion.identity) as GameObject;
		(vars.end_text as GameObject).name = "vars.end_text";
		(vars.end_text as GameObject).tag = "END";
		((TextMesh)((GameObject)vars.end_text).GetComponent(typeof(TextMesh))).anchor = (TextAnchor)TextAnchor.UpperLeft;
		((TextMesh)((GameObject)vars.end_text).GetComponent(typeof(TextMesh))).alignment = (TextAlignment)TextAlignment.Left;
		((TextMesh)((GameObject)vars.end_text).GetComponent(typeof(TextMesh))).text = (string)vars.end_text_lang;
		((TextMesh)((GameObject)vars.end_text).GetComponent(typeof(TextMesh))).fontSize = (int)275;
		// The button goes 320 units below the vertical position used for the borders.
		nw_y = (int)(vars.PY - vars.SCREEN_HEIGHT / 2 - 320);
		// end_mouse_check matches clicks on this exact name, so renaming the object stops the
		// button from responding.
		vars.end_btn_menu = UnityEngine.Object.Instantiate(vars.PRAR_sm[(string)"h_sm_btn_empty"], new Vector3((float)nw_x, (float)nw_y, (float)(nw_z - 2)), Quaternion.identity) as GameObject;
		(vars.end_btn_menu as GameObject).name = "vars.end_btn_menu";
		(vars.end_btn_menu as GameObject).tag = "END";
		vars.end_menu_text = UnityEngine.Object.Instantiate(vars.PRAR_main[(string)"h_text"], new Vector3((float)nw_x, (float)nw_y, (float)nw_z - 2 - 0.1f), Quaternion.identity) as GameObject;
		(vars.end_menu_text as GameObject).name = "vars.end_menu_text";
		(vars.end_menu_text as GameObject).tag = "END";
		((TextMesh)((GameObject)vars.end_menu_text).GetComponent(typeof(TextMesh))).text = (string)vars.end_menu_text_lang;
		((TextMesh)((GameObject)vars.end_menu_text).GetComponent(typeof(TextMesh))).fontSize = (int)430;
		((TextMesh)((GameObject)vars.end_menu_text).GetComponent(typeof(TextMesh))).color = new Color(0.2f, 0.18f, 0.08f, (float)1);
	}
	

	public virtual void Main()
	{
	}
	
}
