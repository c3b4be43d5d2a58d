/*
 * Runs the spell logic of a fight over two parallel sets of arrays in vars: spell_1 slots act on
 * unit_2 or hero_2, and spell_2 slots act on unit_1 and hero_1. update_magic walks each set by
 * 1-based index up to its lid. It steers projectiles toward their targets, fades effects attached
 * to units and sweeps waves across lines. On impact it appends explosion slots and hands damage to
 * fight_units_attack and fight_heroes. spell_destroy frees a slot by destroying its object and
 * zeroing its status, the flag every other check tests; fun_spell_icon_status maps hero_1's mana
 * and the cursor state to a state for a spell icon.
 */
using System;
using System.Collections;
using UnityEngine;
using Object = UnityEngine.Object;
using Array = System.Array;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityScript.Lang;

/// <summary>
/// Every member is static, so callers use the class directly and no component instance state is
/// involved.
/// </summary>
[Serializable]
public class fight_magic : MonoBehaviour
{
	/// <summary>
	/// Advances every live slot in spell_1, then in spell_2, by one step; movement is scaled by
	/// Time.deltaTime and DELTA_TIME_SPEED. Slots appended during the pass are visited in the same
	/// pass, because each loop rereads its lid on every iteration.
	/// </summary>
	public static void update_magic()
	{
		// These locals are reused across branches: x, y, z and s hold positions, i and r explosion
		// offsets, p a prefab key, q a found flag, h a damage amount and m a power modifier.
		int a = 0;
		int b = 0;
		int g = 0;
		int i = 0;
		int r = 0;
		float x = 0;
		float y = 0;
		float z = 0;
		float s = 0;
		float n = 0;
		float o = 0;
		string p = string.Empty;
		int q = 0;
		int h = 0;
		float m = 0;
		// Slot 0 is never visited; indices run from 1 through spell_1_lid inclusive.
		a = 1;
		for (; a <= vars.spell_1_lid; a++)
		{
			if (vars.spell_1_status[a] > 0)
			{
				// Explosion slots carry type 100 plus their source type, so 101 and 105 come from
				// the spawns below and simply expire on their timestamp.
				if (vars.spell_1_type[a] == 101 || vars.spell_1_type[a] == 105)
				{
					if (vars.STIME_FIGHT >= vars.spell_1_ts[a])
					{
						spell_destroy("spell_1",a);
					}
				}
			}
			// Status is checked again because the expiry step above can zero it in the same
			// iteration.
			if (vars.spell_1_status[a] > 0)
			{
				// Types 1 and 5 are homing projectiles; when hero_2_who is "elite" they aim at
				// hero_2's head instead of a unit_2.
				if (vars.spell_1_type[a] == 1 || vars.spell_1_type[a] == 5)
				{
					if (vars.hero_2_who != "elite")
					{
						if (vars.unit_2_status[vars.spell_1_unit_2_id[a]] > 0)
						{
							x = vars.spell_1[a].transform.position.x;
							y = vars.spell_1[a].transform.position.y;
							z = vars.unit_2[vars.spell_1_unit_2_id[a]].transform.position.x;
							// The aim point sits 50 below the target unit's origin; the area check
							// for type 5 further down uses the unpadded origin.
							s = vars.unit_2[vars.spell_1_unit_2_id[a]].transform.position.y-50;
							// A hit needs the distance value for the spell point (x, y) and the
							// aim point (z, s) to be at most 24; otherwise the else branch steers
							// using these same four values.
							if (math.distance(x, y, z, s) <= 24)
							{
								// spell_destroy only zeroes status and destroys the object, so
								// type, target id and gui id of slot a are still readable below.
								spell_destroy("spell_1",a);
								// Type 1 explosions are lifted by UNIT_Y and pushed to
								// -UNIT_LAYERS in z; type 5 uses UNIT_MAGIC_Y and -15.
								if (vars.spell_1_type[a] == 1)
								{
									i = (int)(vars.UNIT_Y);
									r = (int)(-vars.UNIT_LAYERS);
								}
								else if (vars.spell_1_type[a] == 5)
								{
									i = (int)(vars.UNIT_MAGIC_Y);
									r = (int)(-15);
								}
								p = "s"+vars.spell_1_type[a]+"_explosion";
								x = vars.unit_2[vars.spell_1_unit_2_id[a]].transform.position.x;
								y = vars.unit_2[vars.spell_1_unit_2_id[a]].transform.position.y+i;
								z = vars.unit_2[vars.spell_1_unit_2_id[a]].transform.position.z+r;
								// The explosion takes the next slot past the current lid and
								// becomes the new lid, for example lid 7 gives slot 8.
								g = (int)(vars.spell_1_lid+1);
								vars.spell_1_lid = (int)g;
								vars.spell_1[g] = (GameObject)Object.Instantiate(vars.PRAR_spells[p], new Vector3(x, y, z), Quaternion.identity);
								vars.spell_1[g].transform.Rotate(new Vector3((float)(-90), 0, 0));
								vars.spell_1[g].name = "vars.spell_1["+g+"]";
								vars.spell_1[g].tag = "Battlefield";
								vars.spell_1_status[g] = 1;
								// The type becomes 101 or 105 and the lifetime ends at STIME_FIGHT
								// + 6, so the expiry check at the top of this loop removes it
								// later.
								vars.spell_1_type[g] = (int)(100+vars.spell_1_type[a]);
								vars.spell_1_ts[g] = (int)(vars.STIME_FIGHT+6);
								if (vars.spell_1_type[a] == 1)
								{
									if (vars.unit_2_status[vars.spell_1_unit_2_id[a]] > 0)
									{
										// Damage is the spell's gui value minus the target's
										// defense, clamped at zero: a value of 40 against defense
										// 15 gives 25, and 10 against 15 gives 0.
										h = (int)(vars.gui_spell_1_value[vars.spell_1_gui_id[a]]-vars.unit_2_defense[vars.spell_1_unit_2_id[a]]);
										if (h < 0)
										{
											h = (int)(0);
										}
										fight_units_attack.unit_damage("",0,"unit_2_magic",(int)(vars.spell_1_unit_2_id[a]),h);
										// With hints on and the TT stage and number at 3 and 50, a
										// direct type 1 hit resets TT_st to TIME + 120.
										if (vars.HINTS_STATUS == 1 && vars.TT_id_stage == 3 && vars.TT_id_number == 50)
										{
											vars.TT_st = (int)(vars.TIME+120);
										}
									}
								}
								else if (vars.spell_1_type[a] == 5)
								{
									// Type 5 splashes: every living unit_2 within 3.5 METR of the
									// target's origin, the target included, takes a flat 10 minus
									// its defense, clamped at zero.
									b = 1;
									for (; b <= vars.unit_2_lid; b++)
									{
										if (vars.unit_2_status[b] > 0)
										{
											x = vars.unit_2[b].transform.position.x;
											y = vars.unit_2[b].transform.position.y;
											z = vars.unit_2[vars.spell_1_unit_2_id[a]].transform.position.x;
											s = vars.unit_2[vars.spell_1_unit_2_id[a]].transform.position.y;
											if (math.distance(x, y, z, s) <= 3.5f*vars.METR)
											{
												h = (int)(10-vars.unit_2_defense[b]);
												if (h < 0)
												{
													h = (int)(0);
												}
												fight_units_attack.unit_damage("",0,"unit_2_magic",(int)(b),h);
											}
										}
									}
								}
								// Sound sources are used round-robin: the current id plays the
								// clip and then advances, and after snd_sound_max it wraps back to
								// 1.
								if (vars.SOUND_STATUS == 1)
								{
									((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).clip = (AudioClip)vars.PRAR_sound["h_snd_s1_explosion"];
									((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).volume = (float)vars.PRAR_sound_volume["h_snd_s1_explosion"];
									((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).Play();
									vars.snd_sound_id++;
									if (vars.snd_sound_id > vars.snd_sound_max)
									{
										vars.snd_sound_id = (int)(1);
									}
								}
							}
							else
							{
								// n is passed to Mathf.Cos and Mathf.Sin, so it is treated as
								// radians; o only sets the visual orientation after the rotation
								// is reset to identity.
								n = (float)math.get_angle_r(x, y, z, s);
								o = (float)math.get_angle(x, y, z, s);
								o = 360-(90-o)-vars.spell_1[a].transform.rotation.x;
								vars.spell_1[a].transform.rotation = Quaternion.identity;
								vars.spell_1[a].transform.Rotate(new Vector3(o, 270, 90));
								{
									// The step is 12 along (cos n, sin n) times the frame scaling;
									// x and y are written one after the other, and z is never
									// touched.
									float newX = (float)(vars.spell_1[a].transform.position.x+12*Mathf.Cos(n)*Time.deltaTime*vars.DELTA_TIME_SPEED);
									Vector3 pos = vars.spell_1[a].transform.position;
									pos.x = newX;
									vars.spell_1[a].transform.position = pos;
								}
								{
									float newY = (float)(vars.spell_1[a].transform.position.y+12*Mathf.Sin(n)*Time.deltaTime*vars.DELTA_TIME_SPEED);
									Vector3 pos = vars.spell_1[a].transform.position;
									pos.y = newY;
									vars.spell_1[a].transform.position = pos;
								}
							}
						}
						else
						{
							// The target is dead, so the projectile moves to the first living
							// unit_2 by lowest index, or is destroyed when none is alive.
							q = (int)(0);
							b = 1;
							for (; b <= vars.unit_2_lid; b++)
							{
								if (vars.unit_2_status[b] > 0)
								{
									vars.spell_1_unit_2_id[a] = (int)(b);
									q = (int)(1);
									break;
								}
							}
							if (q == 0)
							{
								spell_destroy("spell_1",a);
							}
						}
					}
					else
					{
						// The elite aim point is hero_2's head offset by the negated face_x and by
						// face_y.
						x = vars.spell_1[a].transform.position.x;
						y = vars.spell_1[a].transform.position.y;
						z = vars.hero_2_head.transform.position.x+(vars.hero_2_face_x*-1);
						s = vars.hero_2_head.transform.position.y+vars.hero_2_face_y;
						if (math.distance(x, y, z, s) <= 24)
						{
							spell_destroy("spell_1",a);
							// Against the elite, type 1 explodes at the aim point itself, while
							// type 5 is shifted 100 in x and -30 in y.
							if (vars.spell_1_type[a] == 1)
							{
								i = (int)(0);
								r = (int)(0);
							}
							else if (vars.spell_1_type[a] == 5)
							{
								i = (int)(100);
								r = (int)(-30);
							}
							p = "s"+vars.spell_1_type[a]+"_explosion";
							x = vars.hero_2_head.transform.position.x+(vars.hero_2_face_x*-1)+i;
							y = vars.hero_2_head.transform.position.y+vars.hero_2_face_y+r;
							// The explosion's depth comes from hero_2's body transform minus
							// UNIT_LAYERS, not from the head.
							z = vars.hero_2.transform.position.z-vars.UNIT_LAYERS;
							g = (int)(vars.spell_1_lid+1);
							vars.spell_1_lid = (int)g;
							vars.spell_1[g] = (GameObject)Object.Instantiate(vars.PRAR_spells[p], new Vector3(x, y, z), Quaternion.identity);
							vars.spell_1[g].transform.Rotate(new Vector3((float)(-90), 0, 0));
							vars.spell_1[g].name = "vars.spell_1["+g+"]";
							vars.spell_1[g].tag = "Battlefield";
							vars.spell_1_status[g] = 1;
							vars.spell_1_type[g] = (int)(100+vars.spell_1_type[a]);
							vars.spell_1_ts[g] = (int)(vars.STIME_FIGHT+6);
							// The elite takes half the spell value rounded down, minus
							// hero_2_defense and clamped at zero: a value of 30 against defense 5
							// gives 10.
							h = (int)(Mathf.Floor((float)(vars.gui_spell_1_value[vars.spell_1_gui_id[a]]/2))-vars.hero_2_defense);
							if (h < 0)
							{
								h = (int)(0);
							}
							fight_heroes.hero_damage("hero_2",h,0);
							if (vars.SOUND_STATUS == 1)
							{
								((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).clip = (AudioClip)vars.PRAR_sound["h_snd_s1_explosion"];
								((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).volume = (float)vars.PRAR_sound_volume["h_snd_s1_explosion"];
								((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).Play();
								vars.snd_sound_id++;
								if (vars.snd_sound_id > vars.snd_sound_max)
								{
									vars.snd_sound_id = (int)(1);
								}
							}
						}
						else
						{
							n = (float)math.get_angle_r(x, y, z, s);
							o = (float)math.get_angle(x, y, z, s);
							o = 360-(90-o)-vars.spell_1[a].transform.rotation.x;
							vars.spell_1[a].transform.rotation = Quaternion.identity;
							vars.spell_1[a].transform.Rotate(new Vector3(o, 270, 90));
							{
								float newX = (float)(vars.spell_1[a].transform.position.x+12*Mathf.Cos(n)*Time.deltaTime*vars.DELTA_TIME_SPEED);
								Vector3 pos = vars.spell_1[a].transform.position;
								pos.x = newX;
								vars.spell_1[a].transform.position = pos;
							}
							{
								float newY = (float)(vars.spell_1[a].transform.position.y+12*Mathf.Sin(n)*Time.deltaTime*vars.DELTA_TIME_SPEED);
								Vector3 pos = vars.spell_1[a].transform.position;
								pos.y = newY;
								vars.spell_1[a].transform.position = pos;
							}
						}
					}
				}
				else if (vars.spell_1_type[a] == 2 || vars.spell_1_type[a] == 3 || vars.spell_1_type[a] == 4 || vars.spell_1_type[a] == 6)
				{
					if (vars.unit_1_status[vars.spell_1_unit_1_id[a]] > 0)
					{
						// The fade is slow during the first unit of time and faster afterwards:
						// elapsed 1 gives alpha 0.833, 2 gives 0.5 and 4 gives 0, and at 5 alpha
						// is -0.25, so the effect is destroyed.
						x = (float)(vars.STIME_FIGHT-vars.spell_1_ts[a]);
						if (x <= 1)
						{
							y = 1-x/6;
						}
						else
						{
							y = 1-x/4;
						}
						if (y >= 0)
						{
							{
								float alpha = y;
								// The object is looked up again by its name and its particle start
								// color is rewritten with the new alpha.
								Color color = GameObject.Find(vars.spell_1[a].name).particleSystem.startColor;
								color.a = alpha;
								GameObject.Find(vars.spell_1[a].name).particleSystem.startColor = color;
							}
							{
								float newX = (float)(vars.unit_1[vars.spell_1_unit_1_id[a]].transform.position.x);
								Vector3 pos = vars.spell_1[a].transform.position;
								pos.x = newX;
								vars.spell_1[a].transform.position = pos;
							}
						}
						else
						{
							spell_destroy("spell_1",a);
						}
					}
					else
					{
						spell_destroy("spell_1",a);
					}
				}
				else if (vars.spell_1_status[a] > 0 && vars.spell_1_type[a] == 8)
				{
					{
						float newX = (float)(vars.spell_1[a].transform.position.x+10*Time.deltaTime*vars.DELTA_TIME_SPEED);
						Vector3 pos = vars.spell_1[a].transform.position;
						pos.x = newX;
						vars.spell_1[a].transform.position = pos;
					}
					if (vars.spell_1[a].transform.position.x <= vars.PX+vars.SCREEN_WIDTH+1000)
					{
						if (vars.hero_2_who != "elite")
						{
							b = 1;
							for (; b <= vars.unit_2_lid; b++)
							{
								// A unit is hit only when it is alive and on the same line, the
								// wave has reached within 15 of its x, and the wave is still on
								// screen.
								if (vars.unit_2_status[b] > 0 && vars.spell_1_line[a] == vars.unit_2_line[b])
								{
									if (vars.spell_1[a].transform.position.x >= vars.unit_2[b].transform.position.x-15)
									{
										if (vars.spell_1[a].transform.position.x <= vars.PX+vars.SCREEN_WIDTH)
										{
											// unit_1_magic_spell_id_damage[b] stores the last wave
											// slot that hit unit b, so each wave damages a unit
											// once; new slots are always appended at lid + 1,
											// which gives a later wave a higher index.
											if (vars.unit_1_magic_spell_id_damage[b] < a)
											{
												h = (int)(vars.gui_spell_1_value[vars.spell_1_gui_id[a]]-vars.unit_2_defense[b]);
												if (h < 0)
												{
													h = (int)(0);
												}
												fight_units_attack.unit_damage("",0,"unit_2_magic",(int)(b),h);
												vars.unit_1_magic_spell_id_damage[b] = (int)(a);
											}
										}
									}
								}
							}
						}
						else
						{
							// The elite path uses the same reach and screen tests against hero_2,
							// with one shared last-hit slot and half the spell value as damage.
							if (vars.spell_1[a].transform.position.x >= vars.hero_2.transform.position.x-15)
							{
								if (vars.spell_1[a].transform.position.x <= vars.PX+vars.SCREEN_WIDTH)
								{
									if (vars.elite_magic_spell_id_damage < a)
									{
										h = (int)(Mathf.Floor((float)(vars.gui_spell_1_value[vars.spell_1_gui_id[a]]/2))-vars.hero_2_defense);
										if (h < 0)
										{
											h = (int)(0);
										}
										fight_heroes.hero_damage("hero_2",h,0);
										vars.elite_magic_spell_id_damage = (int)(a);
									}
								}
							}
						}
					}
					else
					{
						spell_destroy("spell_1",a);
					}
				}
				else if (vars.spell_1_status[a] > 0 && vars.spell_1_type[a] == 9)
				{
					// Type 9 only waits for its timestamp, compared with TIME_FIGHT rather than
					// STIME_FIGHT.
					if (vars.TIME_FIGHT >= vars.spell_1_ts[a])
					{
						spell_destroy("spell_1",a);
					}
				}
			}
		}
		// The spell_2 pass mirrors the one above with the sides swapped: projectiles aim at
		// unit_1, and there is no hero branch except for type 15.
		a = 1;
		for (; a <= vars.spell_2_lid; a++)
		{
			if (vars.spell_2_status[a] > 0)
			{
				// 115 is the explosion type that the type 15 branch spawns.
				if (vars.spell_2_type[a] == 101 || vars.spell_2_type[a] == 105 || vars.spell_2_type[a] == 115)
				{
					if (vars.STIME_FIGHT >= vars.spell_2_ts[a])
					{
						spell_destroy("spell_2",a);
					}
				}
			}
			if (vars.spell_2_status[a] > 0)
			{
				if (vars.spell_2_type[a] == 1 || vars.spell_2_type[a] == 5)
				{
					if (vars.unit_1_status[vars.spell_2_unit_1_id[a]] > 0)
					{
						x = vars.spell_2[a].transform.position.x;
						y = vars.spell_2[a].transform.position.y;
						z = vars.unit_1[vars.spell_2_unit_1_id[a]].transform.position.x;
						s = vars.unit_1[vars.spell_2_unit_1_id[a]].transform.position.y-50;
						if (math.distance(x, y, z, s) <= 24)
						{
							spell_destroy("spell_2",a);
							if (vars.spell_2_type[a] == 1)
							{
								i = (int)(vars.UNIT_Y);
								r = (int)(-vars.UNIT_LAYERS);
							}
							else if (vars.spell_2_type[a] == 5)
							{
								i = (int)(vars.UNIT_MAGIC_Y);
								r = (int)(-15);
							}
							p = "s"+vars.spell_2_type[a]+"_explosion";
							x = vars.unit_1[vars.spell_2_unit_1_id[a]].transform.position.x;
							y = vars.unit_1[vars.spell_2_unit_1_id[a]].transform.position.y+i;
							z = vars.unit_1[vars.spell_2_unit_1_id[a]].transform.position.z+r;
							g = (int)(vars.spell_2_lid+1);
							vars.spell_2_lid = (int)g;
							vars.spell_2[g] = (GameObject)Object.Instantiate(vars.PRAR_spells[p], new Vector3(x, y, z), Quaternion.identity);
							vars.spell_2[g].transform.Rotate(new Vector3((float)(-90), 0, 0));
							vars.spell_2[g].name = "vars.spell_2["+g+"]";
							vars.spell_2[g].tag = "Battlefield";
							vars.spell_2_status[g] = 1;
							vars.spell_2_type[g] = (int)(100+vars.spell_2_type[a]);
							vars.spell_2_ts[g] = (int)(vars.STIME_FIGHT+6);
							if (vars.spell_2_type[a] == 1)
							{
								if (vars.unit_1_status[vars.spell_2_unit_1_id[a]] > 0)
								{
									// Type 1 damage scales spell_type_value[1] by 1 + hero_2_power
									// + m and subtracts defense: power 0.5, m 0.2, value 20 and
									// defense 10 give 1.7 * 20 - 10 = 24, truncated to int and
									// clamped at zero.
									m = (float)(fight_units_ability.hero_power_mod("hero_2"));
									h = (int)((1+vars.hero_2_power+m)*vars.spell_type_value[1]-vars.unit_1_defense[vars.spell_2_unit_1_id[a]]);
									if (h < 0)
									{
										h = (int)(0);
									}
									fight_units_attack.unit_damage("",0,"unit_1_magic",(int)(vars.spell_2_unit_1_id[a]),h);
								}
							}
							else if (vars.spell_2_type[a] == 5)
							{
								b = 1;
								for (; b <= vars.unit_1_lid; b++)
								{
									if (vars.unit_1_status[b] > 0)
									{
										x = vars.unit_1[b].transform.position.x;
										y = vars.unit_1[b].transform.position.y;
										z = vars.unit_1[vars.spell_2_unit_1_id[a]].transform.position.x;
										s = vars.unit_1[vars.spell_2_unit_1_id[a]].transform.position.y;
										if (math.distance(x, y, z, s) <= 3.5f*vars.METR)
										{
											// The type 5 splash here deals elite_attack_roar minus
											// each unit's defense, instead of a flat 10.
											h = (int)(vars.elite_attack_roar-vars.unit_1_defense[b]);
											if (h < 0)
											{
												h = (int)(0);
											}
											fight_units_attack.unit_damage("",0,"unit_1_magic",(int)(b),h);
										}
									}
								}
							}
							if (vars.SOUND_STATUS == 1)
							{
								((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).clip = (AudioClip)vars.PRAR_sound["h_snd_s1_explosion"];
								((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).volume = (float)vars.PRAR_sound_volume["h_snd_s1_explosion"];
								((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).Play();
								vars.snd_sound_id++;
								if (vars.snd_sound_id > vars.snd_sound_max)
								{
									vars.snd_sound_id = (int)(1);
								}
							}
						}
						else
						{
							n = (float)math.get_angle_r(x, y, z, s);
							o = (float)math.get_angle(x, y, z, s);
							o = 360-(90-o)-vars.spell_2[a].transform.rotation.x;
							vars.spell_2[a].transform.rotation = Quaternion.identity;
							vars.spell_2[a].transform.Rotate(new Vector3(o, 270, 90));
							{
								float newX = (float)(vars.spell_2[a].transform.position.x+12*Mathf.Cos(n)*Time.deltaTime*vars.DELTA_TIME_SPEED);
								Vector3 pos = vars.spell_2[a].transform.position;
								pos.x = newX;
								vars.spell_2[a].transform.position = pos;
							}
							{
								float newY = (float)(vars.spell_2[a].transform.position.y+12*Mathf.Sin(n)*Time.deltaTime*vars.DELTA_TIME_SPEED);
								Vector3 pos = vars.spell_2[a].transform.position;
								pos.y = newY;
								vars.spell_2[a].transform.position = pos;
							}
						}
					}
					else
					{
						q = (int)(0);
						b = 1;
						for (; b <= vars.unit_1_lid; b++)
						{
							if (vars.unit_1_status[b] > 0)
							{
								vars.spell_2_unit_1_id[a] = (int)(b);
								q = (int)(1);
								break;
							}
						}
						if (q == 0)
						{
							spell_destroy("spell_2",a);
						}
					}
				}
				else if (vars.spell_2_status[a] > 0 && vars.spell_2_type[a] == 15)
				{
					x = vars.spell_2[a].transform.position.x;
					y = vars.spell_2[a].transform.position.y;
					z = vars.PX+400;
					s = vars.PY-450;
					if (math.distance(x, y, z, s) <= 24)
					{
						spell_destroy("spell_2",a);
						p = "s"+vars.spell_2_type[a]+"_explosion";
						// On impact the explosion point becomes the aim point, and depth comes
						// from LINE_Z[3], unboxed from an object value.
						x = z;
						y = s;
						z = (float)RuntimeServices.UnboxSingle(vars.LINE_Z[3]);
						g = (int)(vars.spell_2_lid+1);
						vars.spell_2_lid = (int)g;
						vars.spell_2[g] = (GameObject)Object.Instantiate(vars.PRAR_spells[p], new Vector3(x, y, z), Quaternion.identity);
						vars.spell_2[g].transform.Rotate(new Vector3((float)(-90), 0, 0));
						vars.spell_2[g].name = "vars.spell_2["+g+"]";
						vars.spell_2[g].tag = "Battlefield";
						vars.spell_2_status[g] = 1;
						vars.spell_2_type[g] = (int)(100+vars.spell_2_type[a]);
						vars.spell_2_ts[g] = (int)(vars.STIME_FIGHT+6);
						// Three more explosions follow at offsets (50, 100), (80, -100) and (150,
						// 0), each appended as a new lid with the same type 115 and lifetime.
						g = (int)(vars.spell_2_lid+1);
						vars.spell_2_lid = (int)g;
						vars.spell_2[g] = (GameObject)Object.Instantiate(vars.PRAR_spells[p], new Vector3(x+50, y+100, z), Quaternion.identity);
						vars.spell_2[g].transform.Rotate(new Vector3((float)(-90), 0, 0));
						vars.spell_2[g].name = "vars.spell_2["+g+"]";
						vars.spell_2[g].tag = "Battlefield";
						vars.spell_2_status[g] = 1;
						vars.spell_2_type[g] = (int)(100+vars.spell_2_type[a]);
						vars.spell_2_ts[g] = (int)(vars.STIME_FIGHT+6);
						g = (int)(vars.spell_2_lid+1);
						vars.spell_2_lid = (int)g;
						vars.spell_2[g] = (GameObject)Object.Instantiate(vars.PRAR_spells[p], new Vector3(x+80, y-100, z), Quaternion.identity);
						vars.spell_2[g].transform.Rotate(new Vector3((float)(-90), 0, 0));
						vars.spell_2[g].name = "vars.spell_2["+g+"]";
						vars.spell_2[g].tag = "Battlefield";
						vars.spell_2_status[g] = 1;
						vars.spell_2_type[g] = (int)(100+vars.spell_2_type[a]);
						vars.spell_2_ts[g] = (int)(vars.STIME_FIGHT+6);
						g = (int)(vars.spell_2_lid+1);
						vars.spell_2_lid = (int)g;
						vars.spell_2[g] = (GameObject)Object.Instantiate(vars.PRAR_spells[p], new Vector3(x+150, y, z), Quaternion.identity);
						vars.spell_2[g].transform.Rotate(new Vector3((float)(-90), 0, 0));
						vars.spell_2[g].name = "vars.spell_2["+g+"]";
						vars.spell_2[g].tag = "Battlefield";
						vars.spell_2_status[g] = 1;
						vars.spell_2_type[g] = (int)(100+vars.spell_2_type[a]);
						vars.spell_2_ts[g] = (int)(vars.STIME_FIGHT+6);
						// Every living unit_1 takes twice elite_attack_gs minus its defense,
						// clamped at zero; hero_1 then takes elite_attack_gs with no defense
						// subtracted.
						b = 1;
						for (; b <= vars.unit_1_lid; b++)
						{
							if (vars.unit_1_status[b] > 0)
							{
								h = (int)(2*vars.elite_attack_gs-vars.unit_1_defense[b]);
								if (h < 0)
								{
									h = (int)(0);
								}
								fight_units_attack.unit_damage("",0,"unit_1_magic",(int)(b),h);
							}
						}
						fight_heroes.hero_damage("hero_1",vars.elite_attack_gs,0);
						// Only the clip is set and played here, so the source keeps whatever
						// volume it last had.
						if (vars.SOUND_STATUS == 1)
						{
							((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).clip = (AudioClip)vars.PRAR_sound["h_snd_s1_explosion"];
							((AudioSource)vars.snd_sound[vars.snd_sound_id].GetComponent(typeof(AudioSource))).Play();
							vars.snd_sound_id++;
							if (vars.snd_sound_id > vars.snd_sound_max)
							{
								vars.snd_sound_id = (int)(1);
							}
						}
					}
					else
					{
						n = (float)math.get_angle_r(x, y, z, s);
						o = (float)math.get_angle(x, y, z, s);
						o = 360-(90-o)-vars.spell_2[a].transform.rotation.x;
						vars.spell_2[a].transform.rotation = Quaternion.identity;
						vars.spell_2[a].transform.Rotate(new Vector3(o, 270, 90));
						{
							float newX = (float)(vars.spell_2[a].transform.position.x+12*Mathf.Cos(n)*Time.deltaTime*vars.DELTA_TIME_SPEED);
							Vector3 pos = vars.spell_2[a].transform.position;
							pos.x = newX;
							vars.spell_2[a].transform.position = pos;
						}
						{
							float newY = (float)(vars.spell_2[a].transform.position.y+12*Mathf.Sin(n)*Time.deltaTime*vars.DELTA_TIME_SPEED);
							Vector3 pos = vars.spell_2[a].transform.position;
							pos.y = newY;
							vars.spell_2[a].transform.position = pos;
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Frees one slot: what selects the set ("spell_1" or "spell_2") and id is unboxed to an int
	/// index. A slot whose status is already zero is left alone, so calling this twice on a slot
	/// does nothing more. Other arrays of the slot are not cleared.
	/// </summary>
	public static void spell_destroy(object what, object id)
	{
		if (RuntimeServices.EqualityOperator(what, "spell_1"))
		{
			if (vars.spell_1_status[RuntimeServices.UnboxInt32(id)] > 0)
			{
				Object.Destroy(vars.spell_1[RuntimeServices.UnboxInt32(id)]);
				vars.spell_1_status[RuntimeServices.UnboxInt32(id)] = (int)(0);
				// For attached effect types on a living unit_1, each child transform in
				// unit_1_hchld gets its material color set back to opaque white.
				if (vars.spell_1_type[RuntimeServices.UnboxInt32(id)] == 2 || vars.spell_1_type[RuntimeServices.UnboxInt32(id)] == 3 || vars.spell_1_type[RuntimeServices.UnboxInt32(id)] == 4 || vars.spell_1_type[RuntimeServices.UnboxInt32(id)] == 6)
				{
					if (vars.unit_1_status[vars.spell_1_unit_1_id[RuntimeServices.UnboxInt32(id)]] > 0)
					{
						Transform i;
						IEnumerator enumerator = UnityRuntimeServices.GetEnumerator(vars.unit_1_hchld[vars.spell_1_unit_1_id[RuntimeServices.UnboxInt32(id)]]);
						try
						{
							while (enumerator.MoveNext())
							{
								i = (Transform)RuntimeServices.Coerce(enumerator.Current, typeof(Transform));
								i.renderer.material.color = new Color(1, 1, 1, 1);
							}
						}
						finally
						{
							// The enumerator is disposed in finally when it supports IDisposable,
							// even if coloring a child throws.
							IDisposable disposable = enumerator as IDisposable;
							if (disposable != null)
							{
								disposable.Dispose();
							}
						}
					}
				}
			}
		}
		else if (RuntimeServices.EqualityOperator(what, "spell_2"))
		{
			if (vars.spell_2_status[RuntimeServices.UnboxInt32(id)] > 0)
			{
				Object.Destroy(vars.spell_2[RuntimeServices.UnboxInt32(id)]);
				vars.spell_2_status[RuntimeServices.UnboxInt32(id)] = (int)(0);
			}
		}
	}
	
	/// <summary>
	/// Returns an icon state for spell id: 0 when hero_1_mana is below the spell's mana cost;
	/// otherwise 1, or 2 when the cursor is "cursor_magic" and id is gui_spell_selected. For
	/// example, mana 30 against a cost of 40 gives 0, and 50 against 40 with that spell selected
	/// gives 2.
	/// </summary>
	public static int fun_spell_icon_status(int id)
	{
		int r = 0;
		int m = 0;
		m = (int)(vars.gui_spell_1_mana[id]);
		if (vars.CURSOR_WHAT == "cursor_magic")
		{
			if (vars.hero_1_mana >= m)
			{
				if (id == vars.gui_spell_selected)
				{
					r = (int)(2);
				}
				else
				{
					r = (int)(1);
				}
			}
			else
			{
				r = (int)(0);
			}
		}
		else if (vars.hero_1_mana >= m)
		{
			r = (int)(1);
		}
		else
		{
			r = (int)(0);
		}
		return r;
	}
}
