/*
 * Builds the unit upgrade confirmation dialog and sets NW_UNIT_UPGRADE_STATUS to 1. It creates a
 * darkened shadow, a back panel, a question text, cancel and agree buttons with labels, and a cost
 * text. Every object gets the tag "NW_unit_upgrade", so main.destroys_tag removes the whole dialog
 * in one call. The button names are the exact strings the click handler compares, so renaming them
 * stops clicks from being recognised. The agree button and cost text are styled by the same gold
 * check the handler uses before it charges.
 */
using System;

/// <summary>
/// Nw_unit_upgrade.
/// </summary>
[Serializable]
public class nw_unit_upgrade : UnityEngine.MonoBehaviour
{
	public static void nw_unit_upgrade_make()
	{
		vars.NW_UNIT_UPGRADE_STATUS = 1;

		int wx = 0;
		int wy = 0;
		int wz = 0;

		// Layers step down in z from this base: shadow at -5, back at -6, question text at -6.1,
		// buttons at -7 and their labels at -7.1.
		wz = -5;

		/// <summary>
		/// SHADOW
		/// </summary>
		vars.nw_unit_upgrade_shadow = (UnityEngine.GameObject)UnityEngine.Object.Instantiate (vars.PRAR_main ["h_bg_black"], new UnityEngine.Vector3 (0, 0, wz), UnityEngine.Quaternion.identity);
		vars.nw_unit_upgrade_shadow.name = "vars.nw_unit_upgrade_shadow";
		vars.nw_unit_upgrade_shadow.tag = "NW_unit_upgrade";

		float shadow_alpha = 0.9f;
		// Color is a struct, so the copy must be written back to the material for the 0.9 alpha to
		// take effect.
		UnityEngine.Color shadow_color = (vars.nw_unit_upgrade_shadow.renderer.material.color);
		shadow_color.a = shadow_alpha;
		vars.nw_unit_upgrade_shadow.renderer.material.color = shadow_color;

		/// <summary>
		/// BACK
		/// </summary>
		vars.nw_unit_upgrade_back = (UnityEngine.GameObject)UnityEngine.Object.Instantiate (vars.PRAR_nw ["h_nw_unit_upgrade_back"], new UnityEngine.Vector3 (0, 0, wz - 1), UnityEngine.Quaternion.identity);
		vars.nw_unit_upgrade_back.name = "vars.nw_unit_upgrade_back";
		vars.nw_unit_upgrade_back.tag = "NW_unit_upgrade";

		/// <summary>
		/// TEXT
		/// </summary>
		wx = 0;
		wx += 2;
		wy = 0;
		wy += +138;

		// The question text sits at (2, 138). Its string is the localized text with "?" appended.
		vars.nw_upgrade_text = (UnityEngine.GameObject)UnityEngine.Object.Instantiate (vars.PRAR_main ["h_text"], new UnityEngine.Vector3 (wx, wy, wz - 1 - 0.1f), UnityEngine.Quaternion.identity);
		vars.nw_upgrade_text.name = "vars.nw_upgrade_text";
		vars.nw_upgrade_text.tag = "NW_unit_upgrade";
		((UnityEngine.TextMesh)vars.nw_upgrade_text.GetComponent (typeof(UnityEngine.TextMesh))).text = (System.Object)vars.nw_upgrade_text_lang + "?";
		((UnityEngine.TextMesh)vars.nw_upgrade_text.GetComponent (typeof(UnityEngine.TextMesh))).fontSize = 430;
		((UnityEngine.TextMesh)vars.nw_upgrade_text.GetComponent (typeof(UnityEngine.TextMesh))).color = new UnityEngine.Color ((float)0.2, (float)0.18, (float)0.08, 1);

		/// <summary>
		/// BTN
		/// </summary>
		wx = 0;
		// Button positions start from PX and PY plus half the screen size. With PX 0, PY 0 and an
		// 800 by 600 screen, cancel is at (250, -550) and agree at (550, -550). Odd sizes lose the
		// half unit in integer division.
		wx = (int)vars.PX;
		wx += +vars.SCREEN_WIDTH / 2 - 150;
		wy = 0;
		wy = (int)vars.PY;
		wy += -vars.SCREEN_HEIGHT / 2 - 250;

		vars.nw_unit_upgrade_btn_cancel = (UnityEngine.GameObject)UnityEngine.Object.Instantiate (vars.PRAR_nw ["h_nw_hero_lvl_up_btn_cancel"], new UnityEngine.Vector3 (wx, wy, wz - 2), UnityEngine.Quaternion.identity);
		vars.nw_unit_upgrade_btn_cancel.name = "vars.nw_unit_upgrade_btn_cancel";
		vars.nw_unit_upgrade_btn_cancel.tag = "NW_unit_upgrade";

		vars.nw_unit_upgrade_cancel_text = (UnityEngine.GameObject)UnityEngine.Object.Instantiate (vars.PRAR_main ["h_text"], new UnityEngine.Vector3 (wx, wy, wz - 2 - 0.1f), UnityEngine.Quaternion.identity);
		vars.nw_unit_upgrade_cancel_text.name = "vars.nw_unit_upgrade_cancel_text";
		vars.nw_unit_upgrade_cancel_text.tag = "NW_unit_upgrade";
		((UnityEngine.TextMesh)vars.nw_unit_upgrade_cancel_text.GetComponent (typeof(UnityEngine.TextMesh))).text = vars.nw_unit_upgrade_cancel_text_lang;
		((UnityEngine.TextMesh)vars.nw_unit_upgrade_cancel_text.GetComponent (typeof(UnityEngine.TextMesh))).fontSize = 430;
		((UnityEngine.TextMesh)vars.nw_unit_upgrade_cancel_text.GetComponent (typeof(UnityEngine.TextMesh))).color = new UnityEngine.Color ((float)0.2, (float)0.18, (float)0.08, 1);

		// Only x is recomputed, so agree shares cancel's y and sits 300 units to its right.
		wx = 0;
		wx = (int)vars.PX;
		wx += vars.SCREEN_WIDTH / 2 + 150;

		vars.nw_unit_upgrade_btn_agree = (UnityEngine.GameObject)UnityEngine.Object.Instantiate (vars.PRAR_nw ["h_nw_hero_lvl_up_btn_agree"], new UnityEngine.Vector3 (wx, wy, wz - 2), UnityEngine.Quaternion.identity);
		vars.nw_unit_upgrade_btn_agree.name = "vars.nw_unit_upgrade_btn_agree";
		vars.nw_unit_upgrade_btn_agree.tag = "NW_unit_upgrade";

		vars.nw_unit_upgrade_agree_text = (UnityEngine.GameObject)UnityEngine.Object.Instantiate (vars.PRAR_main ["h_text"], new UnityEngine.Vector3 (wx, wy, wz - 2 - 0.1f), UnityEngine.Quaternion.identity);
		vars.nw_unit_upgrade_agree_text.name = "vars.nw_unit_upgrade_agree_text";
		vars.nw_unit_upgrade_agree_text.tag = "NW_unit_upgrade";
		((UnityEngine.TextMesh)vars.nw_unit_upgrade_agree_text.GetComponent (typeof(UnityEngine.TextMesh))).text = vars.nw_unit_upgrade_agree_text_lang;
		((UnityEngine.TextMesh)vars.nw_unit_upgrade_agree_text.GetComponent (typeof(UnityEngine.TextMesh))).fontSize = 430;
		((UnityEngine.TextMesh)vars.nw_unit_upgrade_agree_text.GetComponent (typeof(UnityEngine.TextMesh))).color = new UnityEngine.Color ((float)0.2, (float)0.18, (float)0.08, 1);

		/// <summary>
		/// COST
		/// </summary>
		wx = 0;
		// The cost text uses fixed coordinates, not PX and PY. wz is reset to -5, so the text
		// lands at z -7.
		wx = -60;
		wy = 0;
		wy = -30;
		wz = 0;
		wz = -5;

		vars.nw_unit_upgrade_cost_text = (UnityEngine.GameObject)UnityEngine.Object.Instantiate (vars.PRAR_main ["h_text"], new UnityEngine.Vector3 (wx, wy, wz - 2), UnityEngine.Quaternion.identity);
		vars.nw_unit_upgrade_cost_text.name = "vars.nw_unit_upgrade_cost_text";
		vars.nw_unit_upgrade_cost_text.tag = "NW_unit_upgrade";
		((UnityEngine.TextMesh)vars.nw_unit_upgrade_cost_text.GetComponent (typeof(UnityEngine.TextMesh))).text = (System.Object)vars.wrk_cost + string.Empty;
		((UnityEngine.TextMesh)vars.nw_unit_upgrade_cost_text.GetComponent (typeof(UnityEngine.TextMesh))).fontSize = 1000;

		// Same test as the click handler, so a dimmed agree button is the one that refuses to act.
		if (vars.hero_1_gold >= vars.wrk_cost) {

			float agree_alpha = 1;
			UnityEngine.Color agree_color = (vars.nw_unit_upgrade_btn_agree.renderer.material.color);
			agree_color.a = agree_alpha;
			vars.nw_unit_upgrade_btn_agree.renderer.material.color = agree_color;

			((UnityEngine.TextMesh)vars.nw_unit_upgrade_cost_text.GetComponent (typeof(UnityEngine.TextMesh))).color = new UnityEngine.Color ((float)0.26, (float)0.22, (float)0.2, 1);

		} else {

			// Lowers the agree button's alpha to 0.2 and turns the cost text red when gold is
			// short. The button still receives clicks, but the handler ignores them.
			float agree_alpha = 0.2f;
			UnityEngine.Color agree_color = (vars.nw_unit_upgrade_btn_agree.renderer.material.color);
			agree_color.a = agree_alpha;
			vars.nw_unit_upgrade_btn_agree.renderer.material.color = agree_color;

			((UnityEngine.TextMesh)vars.nw_unit_upgrade_cost_text.GetComponent (typeof(UnityEngine.TextMesh))).color = new UnityEngine.Color ((float)0.7, (float)0.1, (float)0.1, 1);

		}
	}
}
