// Stand-in for the Unity engine's player loop and scene loading: the host side that the example and the tests drive.
// Fixed frames of 0.02 s; Awake, Start, Update and Invoke in Unity's order; a scene's empty fields bound by name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        public const float FrameTime = 0.02f;
        public static List<GameObject> Live = new List<GameObject>();
        public static Dictionary<string, Action> Scenes = new Dictionary<string, Action>();
        public static Dictionary<string, int> ArrayLengths = new Dictionary<string, int>();
        public static string PendingLevel;
        public static bool Building;

        class Pending { public MonoBehaviour target; public string method; public float due, rate; }
        static List<Pending> invokes = new List<Pending>();
        static double clock;
        static Dictionary<Object, KeyValuePair<string, Func<string>>> changed = new Dictionary<Object, KeyValuePair<string, Func<string>>>();

        public static void Reset()
        {
            foreach (GameObject go in Live.ToList()) Unload(go);
            PendingLevel = null;
            changed.Clear();
            clock = Time.time = 0;
            Time.timeScale = 1;
            Input.KeysDown.Clear();
        }

        // Every object not marked DontDestroyOnLoad goes; the scene registered under the name is built, bound and woken.
        public static void Load(string name)
        {
            foreach (GameObject go in Live.Where(g => !g.dontDestroyOnLoad).ToList()) Unload(go);
            Console.WriteLine("[scene] " + name);
            int first = Live.Count;
            Building = true;
            Scenes[name]();
            List<GameObject> scene = Live.Skip(first).ToList();
            foreach (GameObject go in scene.ToList())
                foreach (Component c in go.components.ToList()) Bind(c, scene);
            Building = false;
            foreach (GameObject go in Live.Skip(first).ToList())
                foreach (Component c in go.components.ToList()) Awake(c);
        }

        static void Bind(Component c, List<GameObject> scene)
        {
            if (c.GetType().Namespace == "UnityEngine") return;
            foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                Type t = f.FieldType;
                if (f.GetValue(c) != null) continue;
                if (typeof(Object).IsAssignableFrom(t)) f.SetValue(c, Find(f.Name, t, scene));
                else if (t.IsArray)
                {
                    int n;
                    ArrayLengths.TryGetValue(f.Name, out n);
                    Array a = Array.CreateInstance(t.GetElementType(), n);
                    if (typeof(Object).IsAssignableFrom(t.GetElementType()))
                        for (int i = 0; i < n; i++) a.SetValue(Find(f.Name + "[" + i + "]", t.GetElementType(), scene), i);
                    f.SetValue(c, a);
                }
                else if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) f.SetValue(c, Activator.CreateInstance(t));
            }
        }

        // The scene's object of that name, made if it has none: hidden for a GameObject, shown with the component a component field needs.
        static object Find(string name, Type type, List<GameObject> scene)
        {
            if (type != typeof(GameObject) && !typeof(Component).IsAssignableFrom(type))
            {
                Object asset = (Object)Activator.CreateInstance(type);
                asset.name = name;
                return asset;
            }
            GameObject go = scene.FirstOrDefault(g => g.name == name);
            if (go == null)
            {
                go = new GameObject(name);
                go.SetActive(type != typeof(GameObject));
                scene.Add(go);
            }
            if (type == typeof(GameObject)) return go;
            return go.components.FirstOrDefault(type.IsInstanceOfType) ?? go.AddComponent(type);
        }

        // What the screen shows is printed at the end of the frame: an object shown or hidden, a text changed, since the last one.
        public static void Changing(Object o, Func<string> state)
        {
            if (!Building && !changed.ContainsKey(o)) changed[o] = new KeyValuePair<string, Func<string>>(state(), state);
        }

        public static void Awake(Component c)
        {
            if (c.awoken || c.destroyed || !c.gameObject.activeSelf) return;
            c.awoken = true;
            Call(c, "Awake");
        }

        public static void Unload(GameObject go)
        {
            go.destroyed = true;
            foreach (Component c in go.components) c.destroyed = true;
            Live.Remove(go);
            invokes.RemoveAll(p => p.target.destroyed);
        }

        public static void Schedule(MonoBehaviour target, string method, float time, float rate)
        {
            invokes.Add(new Pending { target = target, method = method, due = Time.time + time, rate = rate });
        }

        // One frame: Start before a component's first Update, Update while its object is shown, the invokes due, then a level load.
        public static void Frame()
        {
            clock += FrameTime * Time.timeScale;
            Time.deltaTime = FrameTime * Time.timeScale;
            Time.time = (float)clock;
            List<MonoBehaviour> running = Live.ToList().SelectMany(g => g.components.ToList()).OfType<MonoBehaviour>().ToList();
            foreach (MonoBehaviour m in running)
                if (Runs(m) && !m.started)
                {
                    m.started = true;
                    Call(m, "Start");
                }
            foreach (MonoBehaviour m in running)
                if (Runs(m) && m.started) Call(m, "Update");
            foreach (Pending p in invokes.Where(p => p.due <= Time.time).OrderBy(p => p.due).ToList())
            {
                if (p.target.destroyed) continue;
                if (p.rate >= 0) p.due += p.rate;
                else invokes.Remove(p);
                Call(p.target, p.method);
            }
            Input.KeysDown.Clear();
            foreach (var change in changed)
                if (!change.Key.destroyed && change.Value.Value() != change.Value.Key) Console.WriteLine(change.Value.Value());
            changed.Clear();
            if (PendingLevel != null)
            {
                string level = PendingLevel;
                PendingLevel = null;
                Load(level);
            }
        }

        public static void Run(float seconds)
        {
            for (int i = (int)Math.Round(seconds / FrameTime); i > 0; i--) Frame();
        }

        static bool Runs(MonoBehaviour m)
        {
            return !m.destroyed && m.awoken && m.enabled && m.gameObject.activeSelf;
        }

        // As Unity does, an exception in a script's message is printed and the game goes on.
        public static void Call(Component c, string method, params object[] args)
        {
            MethodInfo m = c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args.Select(a => a.GetType()).ToArray(), null);
            if (m == null) return;
            try { m.Invoke(c, args); }
            catch (TargetInvocationException e) { Console.WriteLine("[error] " + c.GetType().Name + "." + method + ": " + e.InnerException); }
        }
    }
}
