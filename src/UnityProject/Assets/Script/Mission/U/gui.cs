/*
 * Edits vars.OnGUI_ac_name_text in a centred 650×80 field while ONGUI_STATUS is 1, capped at 11
 * characters with newlines removed.
 */
using UnityEngine;
using System;

[Serializable]
public class gui : MonoBehaviour 
{
	public void OnGUI () {
		if (vars.ONGUI_STATUS == 1) {
			int a = 650;
			int b = 80;
			GUIStyle g = new GUIStyle (GUI.skin.textField);
			g.fontSize = 60;
			g.alignment = TextAnchor.MiddleCenter;
			vars.OnGUI_ac_name_text = GUI.TextField(new Rect(Screen.width / 2 - a / 2, Screen.height / 4 - b / 2, a, b), vars.OnGUI_ac_name_text, 11, g);
			vars.OnGUI_ac_name_text = vars.OnGUI_ac_name_text.Replace("\n","");
		}
	}
}
