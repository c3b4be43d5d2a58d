/*
 * Refreshes the seven cyclopedia button sprites from their status fields each time
 * nw_cyclopedia_update is called. Statuses are first reset to 1 when no GUI element holds the
 * mouse. Each button then shows the _omv variant at status 2, or its plain prefab sprite at status
 * 1, taken from PRAR_gm, PRAR_main or PRAR_nw. The buttons must already exist from
 * nw_cyclopedia_make.
 */
using UnityEngine;

[System.Serializable]
public class nw_cyclopedia_U : MonoBehaviour {

    //
    // -----------------------------------------------------
    // Функция обновления кнопок окна энциклопедии
    // -----------------------------------------------------
    //
    public static void nw_cyclopedia_update(){
	update_nw_cyclopedia_buttons();
    }
    
    public static void update_nw_cyclopedia_buttons(){
	string s="";
		// Resetting first means a button whose mouse capture has ended shows its plain sprite in
		// this same pass rather than one call later.
		nw_cyclopedia_button_set_status();
		
		// s holds the prefab key; appending "_omv" selects the variant, and appending "" keeps the
		// base key.
		s="btn_commander";
		// A status other than 1 or 2 leaves the current sprite unchanged.
		if (vars.nw_cyclopedia_btn_commander_status==2) (vars.nw_cyclopedia_btn_commander.GetComponent(typeof(SpriteRenderer))as SpriteRenderer).sprite=(vars.PRAR_gm[s+"_omv"].GetComponent(typeof(SpriteRenderer))as SpriteRenderer).sprite;
		else if (vars.nw_cyclopedia_btn_commander_status==1) (vars.nw_cyclopedia_btn_commander.GetComponent(typeof(SpriteRenderer))as SpriteRenderer).sprite=(vars.PRAR_gm[s+""].GetComponent(typeof(SpriteRenderer))as SpriteRenderer).sprite;

		// The army and cyclopedia buttons reuse the btn_commander sprites, so all three top
		// buttons look alike.
		s="btn_commander";
		if (vars.nw_cyclopedia_btn_army_status==2) (vars.nw_cyclopedia_btn_army.GetComponent(typeof(SpriteRenderer))as SpriteRenderer).sprite=(vars.PRAR_gm[s+"_omv"].GetComponent(typeof(SpriteRenderer))as SpriteRenderer).sprite;
		else if (vars.nw_cyclopedia_btn_army_status==1) (vars.nw_cyclopedia_btn_army.GetComponent(typeof(SpriteRenderer))as SpriteRenderer).sprite=(vars.PRAR_gm[s+""].GetComponent(typeof(SpriteRenderer))as SpriteRenderer).sprite;

		s="btn_commander";
		if (vars.nw_cyclopedia_btn_cyclopedia_status==2) (vars.nw_cyclopedia_btn_cyclopedia.GetComponent(typeof(SpriteRenderer))as SpriteRenderer).sprite=(vars.PRAR_gm[s+"_omv"].GetComponent(typeof(SpriteRenderer))as SpriteRenderer).sprite;
		else if (vars.nw_cyclopedia_btn_cyclopedia_status==1) (vars.nw_cyclopedia_btn_cyclopedia.GetComponent(typeof(SpriteRenderer))as SpriteRenderer).sprite=(vars.PRAR_gm[s+""].GetComponent(typeof(SpriteRenderer))as SpriteRenderer).sprite;
		
		// The back button's sprites come from PRAR_main, while the three cards below take theirs
		// from PRAR_nw.
		s="h_btn_back";
		if (vars.nw_cyclopedia_btn_back_status==2) (vars.nw_cyclopedia_btn_back.GetComponent(typeof(SpriteRenderer))as SpriteRenderer).sprite=(vars.PRAR_main[s+"_omv"].GetComponent(typeof(SpriteRenderer))as SpriteRenderer).sprite;
		else if (vars.nw_cyclopedia_btn_back_status==1) (vars.nw_cyclopedia_btn_back.GetComponent(typeof(SpriteRenderer))as SpriteRenderer).sprite=(vars.PRAR_main[s+""].GetComponent(typeof(SpriteRenderer))as SpriteRenderer).sprite;
		
		s="cyclopedia_btn_cyclopedia_h";
		if (vars.nw_cyclopedia_btn_cyclopedia_h_status==2) (vars.nw_cyclopedia_btn_cyclopedia_h.GetComponent(typeof(SpriteRenderer))as SpriteRenderer).sprite=(vars.PRAR_nw[s+"_omv"].GetComponent(typeof(SpriteRenderer))as SpriteRenderer).sprite;
		else if (vars.nw_cyclopedia_btn_cyclopedia_h_status==1) (vars.nw_cyclopedia_btn_cyclopedia_h.GetComponent(typeof(SpriteRenderer))as SpriteRenderer).sprite=(vars.PRAR_nw[s+""].GetComponent(typeof(SpriteRenderer))as SpriteRenderer).sprite;
		
		s="cyclopedia_btn_cyclopedia_o";
		if (vars.nw_cyclopedia_btn_cyclopedia_o_status==2) (vars.nw_cyclopedia_btn_cyclopedia_o.GetComponent(typeof(SpriteRenderer))as SpriteRenderer).sprite=(vars.PRAR_nw[s+"_omv"].GetComponent(typeof(SpriteRenderer))as SpriteRenderer).sprite;
		else if (vars.nw_cyclopedia_btn_cyclopedia_o_status==1) (vars.nw_cyclopedia_btn_cyclopedia_o.GetComponent(typeof(SpriteRenderer))as SpriteRenderer).sprite=(vars.PRAR_nw[s+""].GetComponent(typeof(SpriteRenderer))as SpriteRenderer).sprite;
		
		s="cyclopedia_btn_cyclopedia_m";
		if (vars.nw_cyclopedia_btn_cyclopedia_m_status==2) (vars.nw_cyclopedia_btn_cyclopedia_m.GetComponent(typeof(SpriteRenderer))as SpriteRenderer).sprite=(vars.PRAR_nw[s+"_omv"].GetComponent(typeof(SpriteRenderer))as SpriteRenderer).sprite;
		else if (vars.nw_cyclopedia_btn_cyclopedia_m_status==1) (vars.nw_cyclopedia_btn_cyclopedia_m.GetComponent(typeof(SpriteRenderer))as SpriteRenderer).sprite=(vars.PRAR_nw[s+""].GetComponent(typeof(SpriteRenderer))as SpriteRenderer).sprite;
    }
    
    //
    // -----------------------------------------------------
    // Функция установки состояния кнопок при отключении мыши
    // -----------------------------------------------------
    //
    public static void nw_cyclopedia_button_set_status(){
	// An empty mouse_name_gui means no element holds the mouse, as after a release in the credits
	// handler. While a name is set, the statuses are left as they are.
	if (vars.mouse_name_gui==""){
			vars.nw_cyclopedia_btn_commander_status=1;
			vars.nw_cyclopedia_btn_army_status=1;
			vars.nw_cyclopedia_btn_cyclopedia_status=1;
			vars.nw_cyclopedia_btn_back_status=1;
			// These three card statuses are reset here but not in nw_cyclopedia_make, which starts
			// only the four top-row buttons at 1.
			vars.nw_cyclopedia_btn_cyclopedia_h_status=1;
			vars.nw_cyclopedia_btn_cyclopedia_o_status=1;
			vars.nw_cyclopedia_btn_cyclopedia_m_status=1;
		}
    }
}
