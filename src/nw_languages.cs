/*
 * Builds the language choice overlay: a black backdrop at 0.95 alpha at z -5, then two buttons one
 * unit nearer at z -6, all tagged NW_languages so they can be removed together. Button 1 shows the
 * current language at the position of sm_btn_language. Button 2 offers the other language 100
 * units to its left at 0.7 scale.
 */
using UnityEngine;

public class nw_languages : MonoBehaviour {
	public static void nw_languages_make()  {
		int i = 0;
		int j = 0;
		int z = 0;
		float x;
		string pr_btn_language = "";
		string pr_btn_language_enter = "";
		Color color;
		//@@@ create shadow;
		z = -5;
		vars.nw_languages_shadow = (GameObject)Instantiate(vars.PRAR_main["h_bg_black"], new Vector3(0, 0, z), Quaternion.identity);
		vars.nw_languages_shadow.name = "vars.nw_languages_shadow";
		vars.nw_languages_shadow.tag = "NW_languages";
		x = 0.95f;
		color = vars.nw_languages_shadow.renderer.material.color;
		color.a = x;
		vars.nw_languages_shadow.renderer.material.color = color;
		// For RUS the second button offers ENG, and for ENG it offers RUS.
		if(vars.LANG == "RUS")  {
			pr_btn_language = "h_sm_btn_language_" + vars.LANG + "_omv";
			pr_btn_language_enter = "h_sm_btn_language_ENG";
		} else if(vars.LANG == "ENG")  {
			pr_btn_language = "h_sm_btn_language_" + vars.LANG + "_omv";
			pr_btn_language_enter = "h_sm_btn_language_RUS";
		}
		//-----;
		i = (int)vars.sm_btn_language.transform.position.x;
		j = (int)vars.sm_btn_language.transform.position.y;
		vars.nw_languages_btn_language[1] = (GameObject)Instantiate(vars.PRAR_sm[pr_btn_language], new Vector3(i, j, z - 1), Quaternion.identity);
		vars.nw_languages_btn_language[1].name = "vars.nw_languages_btn_language[1]";
		vars.nw_languages_btn_language[1].tag = "NW_languages";
		i = (int)(vars.sm_btn_language.transform.position.x - 100);
		vars.nw_languages_btn_language[2] = (GameObject)Instantiate(vars.PRAR_sm[pr_btn_language_enter], new Vector3(i, j, z - 1), Quaternion.identity);
		vars.nw_languages_btn_language[2].name = "vars.nw_languages_btn_language[2]";
		vars.nw_languages_btn_language[2].tag = "NW_languages";
		vars.nw_languages_btn_language[2].transform.localScale = new Vector3(0.7f, 0.7f, 1);
	}
}
