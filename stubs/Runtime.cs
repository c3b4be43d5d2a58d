// Stand-in for the Unity engine's services (UnityEngine): camera, input, hit tests, the text field,
// time, lasting PlayerPrefs, seeded Random, and the device calls (movies, web pages), which print one
// line. Only the members that src/ calls (../shared/unity-surface.txt).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityPlayer;

namespace UnityEngine
{
    public class Camera : Component
    {
        static Camera cached;

        public static Camera main
        {
            get
            {
                if (cached == null || cached.gameObject.destroyed || cached.gameObject.tag != "MainCamera")
                    cached = Host.scene.Where(o => !o.destroyed && o.tag == "MainCamera")
                        .Select(o => (Camera)o.components.FirstOrDefault(c => c is Camera)).FirstOrDefault(c => c != null);
                return cached;
            }
        }

        /// <summary>
        /// Starts at 384, half the 768-pixel screen height, so one world unit is one pixel. Unity's
        /// default is 5.
        /// </summary>
        public float orthographicSize { get; set; } = 384;

        float HalfHeightPixels => Screen.height / 2f;

        // An orthographic camera: the screen's height spans twice orthographicSize world units.
        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            Vector3 c = transform.position;
            float k = orthographicSize / HalfHeightPixels;
            return new Vector3(c.x + (p.x - Screen.width / 2f) * k, c.y + (p.y - HalfHeightPixels) * k, c.z + p.z);
        }

        internal Vector3 WorldToScreenPoint(Vector3 w)
        {
            Vector3 c = transform.position;
            float k = HalfHeightPixels / orthographicSize;
            // Gives z as 0, while Unity's z is the point's distance from the camera.
            return new Vector3(Screen.width / 2f + (w.x - c.x) * k, HalfHeightPixels + (w.y - c.y) * k, 0);
        }

        /// <summary>
        /// The ray has no direction, while Unity's points along the camera's view.
        /// </summary>
        public Ray ScreenPointToRay(Vector3 p) => new Ray { origin = ScreenToWorldPoint(p) };
    }

    public struct RaycastHit2D
    {
        public Collider2D collider { get; internal set; }
        public static implicit operator bool(RaycastHit2D hit) => hit.collider != null;
    }

    public struct RaycastHit
    {
        public Collider collider { get; internal set; }
    }

    public static class Physics2D
    {
        /// <summary>
        /// Ignores the direction and tests only the origin through Host.HitAt, while Unity casts
        /// along the direction.
        /// </summary>
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction) =>
            new RaycastHit2D { collider = (Collider2D)Host.HitAt(origin.x, origin.y)?.GetComponent(typeof(Collider2D)) };
    }

    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hit)
        {
            hit = new RaycastHit { collider = (Collider)Host.HitAt(ray.origin.x, ray.origin.y)?.GetComponent(typeof(Collider)) };
            return hit.collider != null;
        }
    }

    public static class Input
    {
        public static Vector3 mousePosition { get; internal set; }
        internal static bool down, up;
        /// <summary>
        /// Only button 0 is ever reported, while Unity also reports the other buttons.
        /// </summary>
        public static bool GetMouseButtonDown(int button) => button == 0 && down;
        public static bool GetMouseButtonUp(int button) => button == 0 && up;
    }

    public class GUIStyle
    {
        public int fontSize { get; set; }
        public TextAnchor alignment { get; set; }
        internal GUIStyle() { }
        public GUIStyle(GUIStyle other) { fontSize = other.fontSize; alignment = other.alignment; }
    }

    public class GUISkin
    {
        public GUIStyle textField { get; } = new GUIStyle();
    }

    public static class GUI
    {
        public static GUISkin skin { get; } = new GUISkin();

        // The text with what was typed since the last frame, cut to its length.
        public static string TextField(Rect position, string text, int maxLength, GUIStyle style)
        {
            // Draws and focuses nothing and ignores position and style. The first call after
            // typing takes all the typed text.
            text = (text ?? "") + Host.typed;
            Host.typed = "";
            return text.Length > maxLength ? text.Substring(0, maxLength) : text;
        }
    }

    public static class Screen
    {
        /// <summary>
        /// A fixed 1366 by 768 screen, while Unity reports the real window size.
        /// </summary>
        public static int width => 1366;
        public static int height => 768;
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public static class Application
    {
        public static int targetFrameRate { get; set; } = -1;
        public static void OpenURL(string url) => Console.WriteLine("[open url] " + url);
    }

    public static class Handheld
    {
        public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode)
        {
            Console.WriteLine("[movie] " + path);
            return true;
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Random
    {
        internal static System.Random rng = new System.Random(0);
        public static int Range(int min, int max) => max <= min ? min : rng.Next(min, max);
        /// <summary>
        /// Never returns max, though Unity's float Range can. The default seed 0 also makes every
        /// run alike.
        /// </summary>
        public static float Range(float min, float max) => min + (float)rng.NextDouble() * (max - min);
    }

    // Kept in a plain text file (Host.PrefsPath), one "key<TAB>type<TAB>value" a line.
    public static class PlayerPrefs
    {
        static Dictionary<string, (char type, string value)> prefs;
        internal static bool dirty;

        static Dictionary<string, (char type, string value)> All()
        {
            if (prefs != null) return prefs;
            prefs = new Dictionary<string, (char, string)>();
            if (File.Exists(Host.PrefsPath))
                foreach (string line in File.ReadAllLines(Host.PrefsPath))
                {
                    string[] f = line.Split('\t');
                    if (f.Length == 3) prefs[Unescape(f[0])] = (f[1][0], Unescape(f[2]));
                }
            return prefs;
        }

        static string Escape(string s) => s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n");
        static string Unescape(string s) => s.Replace("\\n", "\n").Replace("\\t", "\t").Replace("\\\\", "\\");

        internal static void Save()
        {
            if (!dirty) return;
            File.WriteAllLines(Host.PrefsPath, All().Select(p => Escape(p.Key) + "\t" + p.Value.type + "\t" + Escape(p.Value.value)));
            dirty = false;
        }

        static string Get(string key, char type) => All().TryGetValue(key, out var v) && v.type == type ? v.value : null;
        static void Set(string key, char type, string value) { All()[key] = (type, value); dirty = true; }

        public static int GetInt(string key) => int.Parse(Get(key, 'i') ?? "0", CultureInfo.InvariantCulture);
        public static float GetFloat(string key) => float.Parse(Get(key, 'f') ?? "0", CultureInfo.InvariantCulture);
        public static string GetString(string key) => Get(key, 's') ?? "";
        public static void SetInt(string key, int value) => Set(key, 'i', value.ToString(CultureInfo.InvariantCulture));
        public static void SetFloat(string key, float value) => Set(key, 'f', value.ToString("R", CultureInfo.InvariantCulture));
        public static void SetString(string key, string value) => Set(key, 's', value ?? "");
        public static void DeleteKey(string key) { if (All().Remove(key)) dirty = true; }
        public static void DeleteAll() { All().Clear(); dirty = true; }
    }
}
