// Stand-in for the Unity engine's scene (UnityEngine): objects, components, prefabs and the placeholder
// art that Resources.Load gives. Only the members that src/ calls (../shared/unity-surface.txt); the
// host's side (UnityPlayer.Host) drives it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
        internal bool destroyed;

        /// <summary>
        /// Only this bool test treats a destroyed object as gone. Here == null stays false for it,
        /// while Unity's overloaded == treats it as null.
        /// </summary>
        public static implicit operator bool(Object o) => o != null && !o.destroyed;

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            // Accepts only a GameObject, while Unity also clones a component together with its
            // object.
            GameObject copy = ((GameObject)original).Clone(null);
            copy.name = original.name + "(Clone)";
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            return copy;
        }

        // As in Unity, the object (or component) goes at the end of the frame.
        public static void Destroy(Object obj)
        {
            if (obj != null) UnityPlayer.Host.doomed.Add(obj);
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal readonly List<GameObject> children = new List<GameObject>();
        internal GameObject parent;
        internal bool placeholder;
        internal string art;
        internal bool colliderRemoved;
        public string tag { get; set; } = "Untagged";
        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            Attach(transform);
            UnityPlayer.Host.scene.Add(this);
        }

        // A prefab: not in the scene.
        internal GameObject(string name, bool asset)
        {
            this.name = art = name;
            placeholder = true;
            transform = new Transform();
            Attach(transform);
        }

        internal T Attach<T>(T c) where T : Component
        {
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        internal GameObject Clone(GameObject newParent)
        {
            GameObject copy = new GameObject(name) { placeholder = placeholder, art = art, tag = tag, parent = newParent, colliderRemoved = colliderRemoved };
            copy.transform.local = transform.local;
            copy.transform.rotation = transform.rotation;
            copy.transform.localScale = transform.localScale;
            foreach (Component c in components)
                if (!(c is Transform)) copy.Attach(c.Copy());
            foreach (GameObject child in children) copy.children.Add(child.Clone(copy));
            return copy;
        }

        public Renderer renderer => (Renderer)GetComponent(typeof(Renderer));
        public ParticleSystem particleSystem => (ParticleSystem)GetComponent(typeof(ParticleSystem));

        public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));

        public Component GetComponent(Type type)
        {
            foreach (Component c in components)
                if (type.IsInstanceOfType(c)) return c;
            if (!placeholder) return null;
            // Missing art: the placeholder has whatever it is asked for, made on first request.
            if (type == typeof(Renderer) || type == typeof(SpriteRenderer)) return Attach(new SpriteRenderer { sprite = new Sprite { name = art ?? name } });
            if (type == typeof(AudioSource)) return Attach(new AudioSource { clip = new AudioClip { name = art ?? name } });
            if (type == typeof(TextMesh)) return Attach(new TextMesh());
            if (type == typeof(Animator)) return Attach(new Animator());
            if (type == typeof(ParticleSystem)) return Attach(new ParticleSystem());
            if (type == typeof(Collider) || type == typeof(Collider2D)) return colliderRemoved ? null : Attach((Component)Activator.CreateInstance(type));
            return null;
        }

        public Component GetComponent(string type)
        {
            Component found = components.FirstOrDefault(c => c.GetType().Name == type);
            // Any name ending in Collider falls back to a Collider lookup, which on a placeholder
            // makes one. Unity matches the exact type name.
            if (found == null && type.EndsWith("Collider")) return GetComponent(typeof(Collider));
            return found;
        }

        public Component[] GetComponentsInChildren(Type type)
        {
            List<Component> all = new List<Component>();
            Collect(this, type, all);
            return all.ToArray();
        }

        static void Collect(GameObject go, Type type, List<Component> all)
        {
            // Takes at most one component from each object, while Unity returns every matching
            // one.
            Component c = go.GetComponent(type);
            if (c != null) all.Add(c);
            foreach (GameObject child in go.children) Collect(child, type, all);
        }

        public static GameObject Find(string name)
        {
            string[] path = name.Split('/');
            GameObject go = UnityPlayer.Host.scene.FirstOrDefault(o => !o.destroyed && o.name == path[0]);
            for (int i = 1; go != null && i < path.Length; i++)
            {
                GameObject child = go.children.FirstOrDefault(o => !o.destroyed && o.name == path[i]);
                if (child == null && go.placeholder)
                {
                    // Missing art: a placeholder's parts are made on first request, where it stands.
                    child = new GameObject(path[i]) { placeholder = true, art = path[i], parent = go, tag = go.tag };
                    go.children.Add(child);
                }
                go = child;
            }
            return go;
        }

        /// <summary>
        /// An unknown tag gives an empty array here, while Unity throws for a tag that is not
        /// defined.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag) =>
            UnityPlayer.Host.scene.Where(o => !o.destroyed && o.tag == tag).ToArray();
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public Renderer renderer => gameObject.renderer;
        public Component GetComponent(string type) => gameObject.GetComponent(type);
        internal virtual Component Copy() => (Component)MemberwiseClone();
    }

    public class Transform : Component, IEnumerable
    {
        internal Vector3 local;
        public Quaternion rotation { get; set; } = Quaternion.identity;
        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

        public Vector3 position
        {
            get
            {
                GameObject p = gameObject.parent;
                if (p == null) return local;
                Vector3 o = p.transform.position;
                // Adds only the parent's position, ignoring the parent's rotation and scale, which
                // Unity applies.
                return new Vector3(o.x + local.x, o.y + local.y, o.z + local.z);
            }
            set
            {
                GameObject p = gameObject.parent;
                Vector3 o = p == null ? Vector3.zero : p.transform.position;
                local = new Vector3(value.x - o.x, value.y - o.y, value.z - o.z);
            }
        }

        public void Rotate(Vector3 eulers) => Rotate(eulers.x, eulers.y, eulers.z);
        public void Rotate(float x, float y, float z) => rotation = Quaternion.Mul(rotation, Quaternion.Euler(x, y, z));

        // Enumerating a transform gives its children, as in Unity.
        public IEnumerator GetEnumerator() => gameObject.children.Select(c => c.transform).GetEnumerator();
    }

    public class MonoBehaviour : Component
    {
        // UnityScript put a script's body here; the engine calls it when the script is added.
        public virtual void Main() { }
    }

    public class Sprite : Object { }
    public class AudioClip : Object { }
    public class AsyncOperation { }
    public class Collider : Component { }
    public class Collider2D : Component { }

    public class Material
    {
        public Color color { get; set; } = new Color(1, 1, 1, 1);
        internal Vector2 offset;
        /// <summary>
        /// Keeps one offset whatever the property name, while Unity keeps one for each texture
        /// property.
        /// </summary>
        public void SetTextureOffset(string propertyName, Vector2 value) => offset = value;
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
        public Material material { get; private set; } = new Material();
        internal override Component Copy()
        {
            Renderer r = (Renderer)MemberwiseClone();
            r.material = new Material { color = material.color };
            return r;
        }
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
    }

    public class TextMesh : Component
    {
        public string text { get; set; } = "";
        public int fontSize { get; set; }
        public Color color { get; set; }
        public TextAlignment alignment { get; set; }
        public TextAnchor anchor { get; set; }
    }

    public class AudioSource : Component
    {
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1;
        internal AudioClip playing;
        /// <summary>
        /// Only records the clip: no sound plays and volume is never used.
        /// </summary>
        public void Play() => playing = clip;
        public void Stop() => playing = null;
    }

    public class Animator : Component
    {
        internal string state = "";
        public void Play(string stateName) => state = stateName;
        /// <summary>
        /// Layer and normalizedTime are ignored.
        /// </summary>
        public void Play(string stateName, int layer, float normalizedTime) => state = stateName;
    }

    public class ParticleSystem : Component
    {
        public Color startColor { get; set; } = new Color(1, 1, 1, 1);
    }

    public static class Resources
    {
        static readonly Dictionary<string, GameObject> loaded = new Dictionary<string, GameObject>();

        // The art is missing: every path gives a blank placeholder prefab named after its last part.
        public static Object Load(string path)
        {
            // Never gives null, while Unity gives null when no asset is at the path.
            if (!loaded.TryGetValue(path, out GameObject prefab))
                loaded[path] = prefab = new GameObject(path.Substring(path.LastIndexOf('/') + 1), true);
            return prefab;
        }

        /// <summary>
        /// Unloads nothing.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets() => new AsyncOperation();
    }
}
