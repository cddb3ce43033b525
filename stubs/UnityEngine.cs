// Stand-in for the Unity engine (UnityEngine): the members the game's scripts call, no rendering and no physics.
// What the screen would show is printed, a line each (shown objects and texts as they stand at the end of a frame).
// The frame loop and the scenes are in UnityHost.cs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        public static implicit operator bool(Object o) { return o != null && !o.destroyed; }

        /// <summary>
        /// Only a GameObject can be passed here, and the rotation is ignored, while Unity clones
        /// any Object and applies the rotation. As in Unity, references inside the copy that point
        /// to the original are redirected to the copy.
        /// </summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject prefab = (GameObject)original;
            GameObject copy = new GameObject(prefab.name + "(Clone)");
            copy.transform.position = position;
            var map = new Dictionary<object, object> { { prefab, copy }, { prefab.transform, copy.transform } };
            foreach (Component c in prefab.components.Where(c => !(c is Transform)))
            {
                Component clone = c.Clone();
                clone.gameObject = copy;
                copy.components.Add(clone);
                map[c] = clone;
            }
            foreach (Component clone in copy.components)
                foreach (FieldInfo f in clone.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    object v = f.GetValue(clone);
                    if (v != null && map.ContainsKey(v)) f.SetValue(clone, map[v]);
                }
            Console.WriteLine("[shown] " + copy.name);
            foreach (Component clone in copy.components.ToList()) Host.Awake(clone);
            return copy;
        }

        /// <summary>
        /// The object goes at once and must be a GameObject, whereas Unity destroys at the end of
        /// the frame and can also destroy a single component.
        /// </summary>
        public static void Destroy(Object obj)
        {
            Console.WriteLine("[destroyed] " + obj.name);
            Host.Unload((GameObject)obj);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            ((GameObject)target).dontDestroyOnLoad = true;
        }
    }

    public class GameObject : Object
    {
        public List<Component> components = new List<Component>();
        public Transform transform;
        internal bool activeSelf = true, dontDestroyOnLoad;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Host.Live.Add(this);
        }

        public GameObject gameObject { get { return this; } }
        public bool activeInHierarchy { get { return activeSelf; } }

        public void SetActive(bool value)
        {
            if (activeSelf == value) return;
            Host.Changing(this, () => (activeSelf ? "[shown] " : "[hidden] ") + name);
            activeSelf = value;
            if (Host.Building) return;
            if (value) foreach (Component c in components.ToList()) Host.Awake(c);
        }

        public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }
        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            if (!Host.Building && type != typeof(Transform)) Host.Awake(c);
            return c;
        }

        /// <summary>
        /// Hidden objects are found too, unlike Unity's GameObject.Find, which returns only active
        /// ones.
        /// </summary>
        public static GameObject Find(string name) { return Host.Live.FirstOrDefault(g => g.name == name); }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        internal bool awoken, started;
        internal Component Clone()
        {
            Component c = (Component)MemberwiseClone();
            c.awoken = c.started = false;
            return c;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        public void Invoke(string methodName, float time) { Host.Schedule(this, methodName, time, -1); }
        public void InvokeRepeating(string methodName, float time, float repeatRate) { Host.Schedule(this, methodName, time, repeatRate); }
        public static void print(object message) { Debug.Log(message); }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 eulerAngles;
        public void Rotate(Vector3 eulers) { eulerAngles = eulerAngles + eulers; }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 back { get { return new Vector3(0, 0, -1); } }
        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
    }

    public struct Quaternion
    {
        public static Quaternion identity { get { return new Quaternion(); } }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color black { get { return new Color(0, 0, 0, 1); } }
        public static Color white { get { return new Color(1, 1, 1, 1); } }
    }

    public static class Mathf
    {
        public const float Deg2Rad = (float)(Math.PI / 180);
        public static float Sin(float f) { return (float)Math.Sin(f); }
        public static float Cos(float f) { return (float)Math.Cos(f); }
        public static int RoundToInt(float f) { return (int)Math.Round(f); }
    }

    public static class Random
    {
        static System.Random random = new System.Random();
        public static void InitState(int seed) { random = new System.Random(seed); }
        public static int Range(int min, int max) { return max <= min ? min : random.Next(min, max); }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine("[log] " + message); }
    }

    public static class Time
    {
        public static float timeScale = 1;
        public static float deltaTime;
        public static float time;
    }

    public enum KeyCode { LeftArrow, RightArrow }

    public static class Input
    {
        public static HashSet<KeyCode> KeysDown = new HashSet<KeyCode>();
        public static bool GetKeyDown(KeyCode key) { return KeysDown.Contains(key); }
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, int> prefs = new Dictionary<string, int>();
        static string file;

        public static bool HasKey(string key) { return prefs.ContainsKey(key); }
        public static int GetInt(string key) { int v; return prefs.TryGetValue(key, out v) ? v : 0; }

        public static void SetInt(string key, int value)
        {
            if (prefs.ContainsKey(key) && prefs[key] == value) return;
            prefs[key] = value;
            if (file != null) File.WriteAllLines(file, prefs.Select(p => p.Key + "=" + p.Value));
        }

        // Host side: the prefs kept in a key=value file, read at the start and written as they change.
        public static void Load(string path)
        {
            file = path;
            prefs = File.Exists(path)
                ? File.ReadAllLines(path).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
                : new Dictionary<string, int>();
        }
    }

    public static class Application
    {
        public static void LoadLevel(string name) { Host.PendingLevel = name; }
    }

    public static class Resources
    {
        static Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();

        /// <summary>
        /// The type is ignored, and an unknown path throws KeyNotFoundException, where Unity
        /// returns null.
        /// </summary>
        public static Object Load(string path, Type systemTypeInstance) { return prefabs[path]; }

        // Host side: keeps an object out of the scene as a prefab that Load finds by its name.
        public static void Add(GameObject prefab)
        {
            Host.Live.Remove(prefab);
            prefabs[prefab.name] = prefab;
        }
    }

    public class Animator : Behaviour
    {
        public Dictionary<string, string> Transitions = new Dictionary<string, string>();
        string state = "Idle";
        float enteredAt;

        public void SetTrigger(string name)
        {
            if (name == null) return;
            Console.WriteLine("[anim] " + gameObject.name + ": " + name);
            state = Transitions.ContainsKey(name) ? Transitions[name] : name;
            enteredAt = Time.time;
        }

        public void ResetTrigger(string name) { }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            // normalizedTime here is seconds since the state was entered, not the count of loops
            // of the state's length as in Unity.
            return new AnimatorStateInfo { state = state, normalizedTime = Time.time - enteredAt };
        }
    }

    public struct AnimatorStateInfo
    {
        internal string state;
        public float normalizedTime;
        public bool IsName(string name) { return state == name; }
    }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1;
        public void Play() { Console.WriteLine("[music] " + (clip ? clip.name : "none") + Muted()); }
        public void PlayOneShot(AudioClip clip) { Console.WriteLine("[sound] " + clip.name + Muted()); }
        static string Muted() { return AudioListener.volume == 0 ? " (muted)" : ""; }
    }

    public static class AudioListener
    {
        public static float volume = 1;
    }

    public class Sprite : Object { }

    // The device: the share intent's calls are kept, and startActivity prints the intent.
    public class AndroidJavaObject
    {
        public List<string> Calls = new List<string>();
        public AndroidJavaObject(string className) { }

        public T Call<T>(string methodName, params object[] args)
        {
            Calls.Add(methodName + "(" + string.Join(", ", args) + ")");
            return (T)(object)this;
        }

        public void Call(string methodName, params object[] args)
        {
            Console.WriteLine("[device] " + methodName + ": " + string.Join(", ", ((AndroidJavaObject)args[0]).Calls));
        }

        public T GetStatic<T>(string fieldName)
        {
            return typeof(T) == typeof(string) ? (T)(object)fieldName : (T)(object)new AndroidJavaObject(fieldName);
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
