// Stand-in for the Unity player's engine loop: it holds the live scene and, frame by frame, calls the
// scripts as Unity does (Main when added, Start once, FixedUpdate at 50 a second of game time,
// Update at Application.targetFrameRate, OnGUI), ends destroyed objects at the end of the frame and
// feeds the mouse and keyboard input that the host program gives it. Time advances by frames.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace UnityPlayer
{
    public static class Host
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal static readonly List<UnityEngine.Object> doomed = new List<UnityEngine.Object>();
        internal static string typed = "";
        static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
        static double time, fixedTime;

        // Settings: where PlayerPrefs live, and the seed of UnityEngine.Random.
        public static string PrefsPath = "PlayerPrefs.txt";
        public static int Seed { set => UnityEngine.Random.rng = new System.Random(value); }

        public static GameObject NewObject(string name, string tag)
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            return new GameObject(name) { tag = tag };
        }

        public static void AddCamera(GameObject go) => go.Attach(new Camera());

        public static void AddScript<T>(GameObject go) where T : MonoBehaviour, new()
        {
            T script = go.Attach(new T());
            scripts.Add(script);
            Guard(script.Main);
        }

        // The object that a click at (x, y) in the world hits: the nearest (smallest z) whose small box
        // around its position holds the point, a shown one before a hidden one (the art's hidden
        // decorations have no collider), the first made among equals; text labels, untagged objects (the
        // screen frame and the sound objects, which the game never clicks), objects without a collider
        // and objects already destroyed in this frame are not hit. A point that no box holds is over the
        // screen's background, as a full-screen sprite is in the game: the shown object farthest back.
        internal static GameObject HitAt(float x, float y)
        {
            const float half = 10;
            GameObject best = null, back = null;
            foreach (GameObject o in scene)
            {
                if (o.destroyed || doomed.Contains(o) || !o.placeholder || o.colliderRemoved || o.tag == "Untagged" || o.components.Any(c => c is TextMesh)) continue;
                Vector3 p = o.transform.position;
                if (!Hidden(o) && (back == null || p.z > back.transform.position.z)) back = o;
                if (Math.Abs(p.x - x) > half || Math.Abs(p.y - y) > half) continue;
                if (best == null || Hidden(best) && !Hidden(o) || Hidden(best) == Hidden(o) && p.z < best.transform.position.z) best = o;
            }
            return best ?? back;
        }

        static bool Hidden(GameObject o) => o.components.FirstOrDefault(c => c is Renderer) is Renderer r && !r.enabled;

        public static bool PointMouseAt(string name)
        {
            GameObject go = scene.LastOrDefault(o => !o.destroyed && o.name == name);
            if (go == null || Camera.main == null) return false;
            Vector3 to = Camera.main.WorldToScreenPoint(go.transform.position);
            // A pointer held down travels there while held: one frame there before it goes up.
            bool drag = held && (to.x != Input.mousePosition.x || to.y != Input.mousePosition.y);
            Input.mousePosition = to;
            if (drag) Frame();
            return true;
        }

        public static void Type(string text) => typed += text;

        static bool held;
        public static void MouseDown() { Input.down = held = true; Frame(); }
        public static void MouseUp() { Input.up = true; held = false; Frame(); }

        public static void Frame()
        {
            double fps = Application.targetFrameRate > 0 ? Application.targetFrameRate : 30;
            foreach (MonoBehaviour s in Live().Where(s => started.Add(s)).ToList()) Call(s, "Start");
            time += 1 / fps;
            Time.deltaTime = 0.02f;
            while (fixedTime + 0.02 <= time + 1e-9)
            {
                fixedTime += 0.02;
                foreach (MonoBehaviour s in Live()) Call(s, "FixedUpdate");
            }
            Time.deltaTime = (float)(1 / fps);
            foreach (MonoBehaviour s in Live()) Call(s, "Update");
            foreach (MonoBehaviour s in Live()) Call(s, "OnGUI");
            EndOfFrame();
        }

        static List<MonoBehaviour> Live() => scripts.Where(s => !s.destroyed && !s.gameObject.destroyed).ToList();

        static void EndOfFrame()
        {
            foreach (UnityEngine.Object o in doomed.ToList())
            {
                if (o is GameObject go) Remove(go);
                else if (o is Component c)
                {
                    c.destroyed = true;
                    c.gameObject.components.Remove(c);
                    if (c is Collider || c is Collider2D) c.gameObject.colliderRemoved = true;
                }
            }
            doomed.Clear();
            scene.RemoveAll(o => o.destroyed);
            Input.down = Input.up = false;
            PlayerPrefs.Save();
        }

        static void Remove(GameObject go)
        {
            go.destroyed = true;
            foreach (GameObject child in go.children) Remove(child);
        }

        static void Call(MonoBehaviour s, string method)
        {
            MethodInfo m = s.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, System.Type.EmptyTypes);
            if (m != null) Guard(() => m.Invoke(s, null));
        }

        // As in Unity, an exception in a script is logged and the game goes on.
        static void Guard(Action a)
        {
            try { a(); }
            catch (Exception e)
            {
                Exception inner = e is TargetInvocationException t ? t.InnerException : e;
                Console.WriteLine(inner.GetType().Name + ": " + inner.Message + "\n" + inner.StackTrace);
            }
        }

        public static void Quit() => PlayerPrefs.Save();

        // What the camera shows: live objects in view whose renderer is not off.
        public static IEnumerable<string> Show()
        {
            Camera cam = Camera.main;
            foreach (GameObject o in scene.Where(o => !o.destroyed && o.placeholder).ToList())
            {
                Vector3 s = cam.WorldToScreenPoint(o.transform.position);
                if (s.x < 0 || s.x > Screen.width || s.y < 0 || s.y > Screen.height) continue;
                Renderer r = (Renderer)o.components.FirstOrDefault(c => c is Renderer);
                if (r != null && !r.enabled) continue;
                Vector3 p = o.transform.position;
                string line = o.name + " (" + p.x + ", " + p.y + ", " + p.z + ")";
                if (r is SpriteRenderer sr && sr.sprite != null) line += " sprite=" + sr.sprite.name;
                if (o.components.FirstOrDefault(c => c is Animator) is Animator a && a.state != "") line += " anim=" + a.state;
                if (o.components.FirstOrDefault(c => c is TextMesh) is TextMesh t) line += " text=\"" + t.text.Replace("\n", "\\n") + "\"";
                yield return line;
            }
        }
    }
}
