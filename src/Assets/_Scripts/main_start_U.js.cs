/*
 * Runs the startup sequence, one step per call. A frame counter and a whole-second counter advance
 * on each call. Three full-screen movies play on seconds 1, 2 and 3, and start_video_status orders
 * them. When that status reaches 3, a one-time setup runs: it resets the unit and spell icon
 * slots, loads accounts, places four background pieces around the screen and hands over to the
 * start menu. All state is kept in static fields of vars.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[System.Serializable]
public class main_start_U : MonoBehaviour
{
	public static void main_start_update()
	{
		int slot = 0;
		int center_x = 0;
		int center_y = 0;
		int depth = 0;
		vars.TIME = (vars.TIME + 1);
		// Each call adds the frame time, and once it reaches 1 second, STIME goes up and 1 is
		// taken off so the remainder carries over. For example, 0.98 + 0.05 = 1.03 gives one more
		// second and leaves 0.03. Only one second is counted per call.
		vars.DELTA_TIME = (vars.DELTA_TIME + Time.deltaTime);
		if(!(vars.DELTA_TIME < 1))
		{
			vars.STIME = (vars.STIME + 1);
			vars.DELTA_TIME = (vars.DELTA_TIME - 1);
		}
		// Each movie needs both its second and the status left by the movie before it. At second 3
		// the status becomes 3, so the setup below runs in this same call.
		if(vars.STIME == 1 && vars.start_video_status == 0)
		{
			Handheld.PlayFullScreenMovie("Publogo.mp4", Color.black, FullScreenMovieControlMode.CancelOnInput);
			vars.start_video_status = (vars.start_video_status + 1);
		}
		else if(vars.STIME == 2 && vars.start_video_status == 1)
		{
			Handheld.PlayFullScreenMovie("Zenvetor.mp4", Color.black, FullScreenMovieControlMode.CancelOnInput);
			vars.start_video_status = (vars.start_video_status + 1);
		}
		else if(vars.STIME == 3 && vars.start_video_status == 2)
		{
			Handheld.PlayFullScreenMovie("Start.mp4", Color.black, FullScreenMovieControlMode.CancelOnInput);
			vars.start_video_status = (vars.start_video_status + 1);
		}
		if(vars.start_video_status == 3)
		{
			// Raising the status to 4 keeps the setup from running again.
			vars.start_video_status = (vars.start_video_status + 1);
			slot = 1;
			// The slots run from 1 to 9, so slot 0 is never written.
			for(; slot <= 9;slot++)
			{
				vars.nw_army_uid[slot] = slot;
				vars.nw_army_icon_unit_status[slot] = 0;
			}
			slot = 1;
			for(; slot <= vars.gui_icon_units_amount;slot++)
			{
				vars.gui_uid[slot] = -1;
				vars.gui_icon_unit_status[slot] = 0;
			}
			slot = 1;
			for(; slot <= 9;slot++)
			{
				vars.nw_spells_sid[slot] = slot;
				vars.nw_spells_icon_spell_status[slot] = 0;
			}
			slot = 1;
			for(; slot <= vars.gui_icon_spells_amount;slot++)
			{
				vars.gui_sid[slot] = -1;
				vars.gui_icon_spell_status[slot] = 0;
			}
			save.accounts_load();
			// center_y subtracts because the screen runs downward from PY.
			center_x = vars.PX + vars.SCREEN_WIDTH / 2;
			center_y = vars.PY - vars.SCREEN_HEIGHT / 2;
			depth = -9;
			vars.background_top = (GameObject)Instantiate((UnityEngine.Object)vars.PRAR_main["h_background_top"], new Vector3(center_x, vars.PY, depth), Quaternion.identity);
			vars.background_top.name = "vars.background_top";
			vars.background_bottom = (GameObject)Instantiate((UnityEngine.Object)vars.PRAR_main["h_background_bottom"], new Vector3(center_x, vars.PY - vars.SCREEN_HEIGHT, depth), Quaternion.identity);
			vars.background_bottom.name = "vars.background_bottom";
			// The left piece sits at PX - 98 and the right piece at PX + SCREEN_WIDTH + 98, both
			// centred vertically.
			vars.background_left = (GameObject)Instantiate((UnityEngine.Object)vars.PRAR_main["h_background_left"], new Vector3(vars.PX - 100 + 3 - 1, center_y, depth), Quaternion.identity);
			vars.background_left.name = "vars.background_left";
			vars.background_right = (GameObject)Instantiate((UnityEngine.Object)vars.PRAR_main["h_background_right"], new Vector3(vars.PX + vars.SCREEN_WIDTH + 100 - 3 + 1, center_y, depth), Quaternion.identity);
			vars.background_right.name = "vars.background_right";
			start_menu.start_menu_start();
			vars.START_STATUS = 0;
			vars.START_MENU_STATUS = 1;
		}
	}
	
	public new void Main()
	{
	}
}
