/*
 * Static helpers for 2D work: distance, signed gap, angle between two points in degrees or
 * radians, and rounding to a number of decimal places.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[System.Serializable]
public class math : MonoBehaviour
{
	public static float distance(float x1, float y1, float x2, float y2)
	{
		double xs = x2 - x1;
		double ys = y2 - y1;
		return Mathf.Sqrt((float)(xs * xs + ys * ys));
	}
	
	public static float distance_x(float x1, float x2)
	{
		// The square root of a square gives back |x2 - x1|.
		double xs = Mathf.Abs(x2 - x1);
		return Mathf.Sqrt((float)(xs * xs));
	}
	
	public static double get_angle(float x1, float y1, float x2, float y2)
	{
		double xs = x2 - x1;
		double ys = y2 - y1;
		// Atan2 gives the angle in degrees, and 90 is added. A target straight along +x gives 90,
		// so results lie in -90..270.
		double angle = Mathf.Atan2((float)ys, (float)xs) * 180 / 3.1415927f;
		angle = angle + 90;
		return angle;
	}
	
	public static double get_angle_r(float x1, float y1, float x2, float y2)
	{
		double xs = x2 - x1;
		double ys = y2 - y1;
		double angle = Mathf.Atan2((float)ys, (float)xs);
		if(!(angle >= 0))
		{
			// A negative Atan2 result is moved into 0..2π by adding 2π.
			angle = 6.2831855f + angle;
		}
		else if(!(angle < 360))
		{
			angle -= 6.2831855f;
		}
		return angle;
	}
	
	public static float myRound(float chislo, int znakov)
	{
		// The count of decimal places becomes a power of ten. For 3.14159 with 2 places: 314.159
		// rounds to 314, and 314 / 100 gives 3.14.
		znakov = (int)Mathf.Pow(10, znakov);
		return Mathf.Round(chislo * znakov) / znakov;
	}
	
	public new void Main()
	{
	}
}
