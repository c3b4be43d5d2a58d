/*
 * Handles the two combatants' reactions during a fight. hero_action finds the Animator under the
 * fighter object by a name built from race and id, from the unit name, or from the object itself
 * for an elite, then records the action and its expiry for the GUI. hero_damage subtracts HP,
 * creates a blood effect if none exists, and starts victory or defeat at zero HP. Otherwise it
 * calls unit_death on the opposing side's unit_id and plays reaction animations.
 * heroes_bloods_update keeps each live blood effect on its head, and heroes_bloods_destroy removes
 * it; the *_blood_status flags tie these together.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class fight_heroes : MonoBehaviour
{
	public fight_heroes()
	{
	}

	/// <summary>
	/// A who_string other than "hero_1" or "hero_2", or a hero_2_who outside the three handled
	/// values, changes nothing.
	/// </summary>
	public static void hero_action(string who_string, string what_string)
	{
		Animator animator = default(Animator);
		if (who_string == "hero_1")
		{
			animator = (Animator)GameObject.Find(((Object)vars.hero_1).name + "/" + vars.hero_1_race + "h" + vars.hero_1_hid + "_a").GetComponent(typeof(Animator));
			animator.Play(what_string);
			vars.gui_hero_1_what = what_string;
			// The recorded action stays current until TIME_SPEED past the present TIME_FIGHT.
			vars.gui_hero_1_what_ts = vars.TIME_FIGHT + vars.TIME_SPEED;
		}
		else
		{
			if (!(who_string == "hero_2"))
			{
				return;
			}
			if (vars.hero_2_who == "hero")
			{
				animator = (Animator)GameObject.Find(((Object)vars.hero_2).name + "/" + vars.hero_2_race + "h" + vars.hero_2_hid + "_a").GetComponent(typeof(Animator));
				animator.Play(what_string);
				vars.gui_hero_2_what = what_string;
				vars.gui_hero_2_what_ts = vars.TIME_FIGHT + vars.TIME_SPEED;
			}
			else if (vars.hero_2_who == "unit")
			{
				animator = (Animator)GameObject.Find(((Object)vars.hero_2).name + "/" + vars.level_unit_h_name + "_a").GetComponent(typeof(Animator));
				// Unit clips are prefixed with the unit name: for an "attack" action on unit name
				// N, the clip played is "N_attack".
				animator.Play(vars.level_unit_h_name + "_" + what_string);
				vars.gui_hero_2_what = what_string;
				vars.gui_hero_2_what_ts = vars.TIME_FIGHT + vars.TIME_SPEED;
			}
			else if (vars.hero_2_who == "elite")
			{
				// For an elite, the Animator sits on the fighter object itself, so no child path
				// is appended.
				animator = (Animator)GameObject.Find(((Object)vars.hero_2).name).GetComponent(typeof(Animator));
				animator.Play(what_string);
				vars.gui_hero_2_what = what_string;
				vars.gui_hero_2_what_ts = vars.TIME_FIGHT + vars.TIME_SPEED;
			}
		}
	}

	/// <summary>
	/// The damage is subtracted before the check, so HP can go below zero and is then clamped to 0.
	/// </summary>
	public static void hero_damage(string who_string, int damage, int unit_id)
	{
		int windowX = default(int);
		int windowY = default(int);
		GameObject gameObject = default(GameObject);
		Animator animator = default(Animator);
		if (who_string == "hero_1")
		{
			vars.hero_1_hp -= damage;
			// Blood is created only when none is active. Later hits reuse it without refreshing
			// hero_1_blood_ts, so its lifetime counts from the first hit.
			if (vars.hero_1_blood_status == 0)
			{
				vars.hero_1_blood = (GameObject)Object.Instantiate((Object)vars.PRAR_fight["blood"], new Vector3(-5000f, 0f, 0f), Quaternion.identity);
				vars.hero_1_blood.name = "vars.hero_1_blood";
				vars.hero_1_blood.tag = "Battlefield";
				vars.hero_1_blood_status = 1;
				vars.hero_1_blood_ts = vars.STIME_FIGHT;
			}
			if (vars.hero_1_hp <= 0)
			{
				vars.hero_1_hp = 0;
				fight_gui.update_gui();
				nw_defeat.nw_defeat_init();
			}
			else
			{
				// Against an elite, no unit is removed and the second side plays no exclamation.
				if (vars.hero_2_who != "elite")
				{
					fight_units_death.unit_death("unit_2", unit_id);
					hero_action("hero_2", "exclamation");
				}
				hero_action("hero_1", "damaged");
			}
			// Example: with PX 0 and SCREEN_WIDTH 800, the window is placed at x 400.
			windowX = vars.PX + vars.SCREEN_WIDTH / 2;
			windowY = vars.PY - vars.SCREEN_HEIGHT / 2;
			// The window is created once and then reused. Unity treats a destroyed object as
			// false, so it is recreated after destruction.
			if (!vars.blood_window_full)
			{
				vars.blood_window_full = (GameObject)Object.Instantiate((Object)vars.PRAR_fight["h_blood_window_full"], new Vector3(windowX, windowY + 1, -9f), Quaternion.identity);
				vars.blood_window_full.name = "vars.blood_window_full";
				vars.blood_window_full.tag = "Battlefield";
			}
			vars.blood_window_full_status = 1;
			// Every hit resets the window's alpha to fully opaque.
			int alpha = 1;
			Color windowColor = vars.blood_window_full.renderer.material.color;
			windowColor.a = alpha;
			vars.blood_window_full.renderer.material.color = windowColor;
			return;
		}
		if (!(who_string == "hero_2"))
		{
			return;
		}
		vars.hero_2_hp -= damage;
		if (vars.hero_2_blood_status == 0)
		{
			vars.hero_2_blood = (GameObject)Object.Instantiate((Object)vars.PRAR_fight["blood"], new Vector3(-5000f, 0f, 0f), Quaternion.identity);
			vars.hero_2_blood.name = "vars.hero_2_blood";
			vars.hero_2_blood.tag = "Battlefield";
			vars.hero_2_blood_status = 1;
			vars.hero_2_blood_ts = vars.STIME_FIGHT;
		}
		if (vars.hero_2_hp <= 0)
		{
			vars.hero_2_hp = 0;
			fight_gui.update_gui();
			nw_victory.nw_victory_init();
		}
		else if (!(vars.hero_2_who == "elite"))
		{
			fight_units_death.unit_death("unit_1", unit_id);
			hero_action("hero_2", "damaged");
			// For a unit, hero_action already started "damaged". This call replays the clip on
			// layer 0 from normalized time 0.2.
			if (vars.hero_2_who == "unit")
			{
				gameObject = GameObject.Find(((Object)vars.hero_2).name + "/" + vars.level_unit_h_name + "_a");
				animator = (Animator)gameObject.GetComponent(typeof(Animator));
				animator.Play(vars.level_unit_h_name + "_damaged", 0, 0.2f);
			}
			hero_action("hero_1", "exclamation");
		}
	}

	public static void heroes_bloods_destroy()
	{
		// Example: with ts 10, the blood is removed once STIME_FIGHT reaches 12, or sooner if
		// victory or defeat status is set.
		if (vars.hero_1_blood_status == 1 && (vars.STIME_FIGHT >= vars.hero_1_blood_ts + 2 || vars.NW_VICTORY_STATUS == 1 || vars.NW_DEFEAT_STATUS == 1))
		{
			Object.Destroy(vars.hero_1_blood);
			vars.hero_1_blood_status = 0;
		}
		if (vars.hero_2_blood_status == 1 && (vars.STIME_FIGHT >= vars.hero_2_blood_ts + 2 || vars.NW_VICTORY_STATUS == 1 || vars.NW_DEFEAT_STATUS == 1))
		{
			Object.Destroy(vars.hero_2_blood);
			vars.hero_2_blood_status = 0;
		}
	}

	public static void heroes_bloods_update()
	{
		float coordinate = default(float);
		Vector3 position = default(Vector3);
		if (vars.hero_1_blood_status == 1)
		{
			// The blood follows the head plus a face offset, one unit nearer on z. For hero_2,
			// face_x is negated.
			coordinate = vars.hero_1_head.transform.position.x + vars.hero_1_face_x;
			position = vars.hero_1_blood.transform.position;
			position.x = coordinate;
			vars.hero_1_blood.transform.position = position;
			coordinate = vars.hero_1_head.transform.position.y + vars.hero_1_face_y;
			position = vars.hero_1_blood.transform.position;
			position.y = coordinate;
			vars.hero_1_blood.transform.position = position;
			coordinate = vars.hero_1_head.transform.position.z - 1f;
			position = vars.hero_1_blood.transform.position;
			position.z = coordinate;
			vars.hero_1_blood.transform.position = position;
		}
		if (vars.hero_2_blood_status == 1)
		{
			coordinate = vars.hero_2_head.transform.position.x + vars.hero_2_face_x * -1f;
			position = vars.hero_2_blood.transform.position;
			position.x = coordinate;
			vars.hero_2_blood.transform.position = position;
			coordinate = vars.hero_2_head.transform.position.y + vars.hero_2_face_y;
			position = vars.hero_2_blood.transform.position;
			position.y = coordinate;
			vars.hero_2_blood.transform.position = position;
			coordinate = vars.hero_2_head.transform.position.z - 1f;
			position = vars.hero_2_blood.transform.position;
			position.z = coordinate;
			vars.hero_2_blood.transform.position = position;
		}
	}

	public void Main()
	{
	}
}
