// Stand-in for Unity's UnityEngine, the host of GR15's scripts: only the members that the scripts call,
// plus Host, the clock that Unity's player loop would run. Not Unity.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static Object Instantiate(Object original)
        {
            var map = new Dictionary<object, object>();
            // Only a GameObject can be copied here, and the copy keeps the original's name; Unity
            // also accepts a component and adds (Clone) to the copy's name.
            var copy = ((GameObject)original).CloneTree(map);
            foreach (var c in map.Values.OfType<Component>()) c.Remap(map);
            return copy;
        }

        public static void Destroy(Object obj, float t = 0f)
        {
            // Given a component, this removes its whole GameObject, while Unity's Destroy removes
            // just that component.
            Host.At(t, null, () => ((obj as Component)?.gameObject ?? (GameObject)obj).Remove());
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();
        public T GetComponentInChildren<T>() where T : class => gameObject.GetComponentInChildren<T>();

        internal void Remap(Dictionary<object, object> map)
        {
            for (var t = GetType(); t != typeof(Component); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (f.GetValue(this) is object v && map.TryGetValue(v, out var n)) f.SetValue(this, n);
        }
    }

    public class Behaviour : Component { }

    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine) => Host.Run(this, routine);
        public void Invoke(string methodName, float time) => Host.At(time, this, () => Host.Call(this, methodName));
        public void InvokeRepeating(string methodName, float time, float repeatRate) =>
            Host.At(time, this, () => { Host.Call(this, methodName); InvokeRepeating(methodName, repeatRate, repeatRate); });
        public static void print(object message) => Console.WriteLine(message);
    }

    public class Coroutine { internal IEnumerator routine; internal MonoBehaviour owner; }

    public class WaitForSeconds
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        internal bool active = true;
        internal GameObject parentObject;
        internal readonly List<GameObject> children = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        public Transform transform { get; }

        public GameObject(string name = "GameObject")
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            Host.Scene.Add(this);
        }

        public bool activeSelf => active;
        public bool activeInHierarchy => active && (parentObject == null || parentObject.activeInHierarchy);
        /// <summary>
        /// Only the flag changes here; Unity also calls OnEnable or OnDisable on the object's
        /// scripts.
        /// </summary>
        public void SetActive(bool value) { active = value; }

        public T AddComponent<T>() where T : Component, new()
        {
            var c = new T { gameObject = this };
            components.Add(c);
            // Awake waits for the host's next Step, while Unity's AddComponent runs Awake at once
            // on an active object.
            Host.Pending.Add(c);
            return c;
        }

        public T GetComponent<T>() where T : class => components.OfType<T>().FirstOrDefault();

        // Unity's GetComponentInChildren<T>(): the object itself, then its children, hidden ones included
        public T GetComponentInChildren<T>() where T : class =>
            GetComponent<T>() ?? children.Select(c => c.GetComponentInChildren<T>()).FirstOrDefault(c => c != null);

        /// <summary>
        /// Matches the name only, among active objects; Unity's Find also accepts a path such as
        /// Parent/Child.
        /// </summary>
        public static GameObject Find(string name) => Host.Scene.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
        /// <summary>
        /// A tag that is not defined gives null in this stub, unlike Unity, which throws.
        /// </summary>
        public static GameObject FindWithTag(string tag) => Host.Scene.FirstOrDefault(g => g.tag == tag && g.activeInHierarchy);

        public void SendMessage(string methodName)
        {
            bool found = false;
            foreach (var c in components.ToArray())
                found |= Host.Call(c, methodName, false);
            if (!found) Host.Error("SendMessage " + methodName + " has no receiver!");
        }

        internal GameObject CloneTree(Dictionary<object, object> map)
        {
            var copy = new GameObject(name) { tag = tag, active = active };
            map[this] = copy; map[transform] = copy.transform;
            copy.transform.localPosition = transform.localPosition; copy.transform.localScale = transform.localScale;
            foreach (var c in components.Where(c => c != transform))
            {
                var n = (Component)Activator.CreateInstance(c.GetType());
                foreach (var f in Fields(c.GetType())) f.SetValue(n, f.GetValue(c));
                n.gameObject = copy; copy.components.Add(n); map[c] = n;
                Host.Pending.Add(n);
            }
            foreach (var child in children) child.CloneTree(map).transform.SetParent(copy.transform);
            return copy;
        }

        static IEnumerable<FieldInfo> Fields(Type t)
        {
            for (; t != typeof(Component); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) yield return f;
        }

        internal void Remove()
        {
            parentObject?.children.Remove(this);
            foreach (var g in Descendants()) { Host.Scene.Remove(g); g.destroyed = true; }
        }
        internal bool destroyed;
        IEnumerable<GameObject> Descendants() => new[] { this }.Concat(children.ToArray().SelectMany(c => c.Descendants()));
    }

    public class Transform : Component
    {
        public Vector3 localPosition;
        public Vector3 localScale = Vector3.one;
        public Transform parent => gameObject.parentObject?.transform;

        /// <summary>
        /// The local position stays as it was; Unity's SetParent by default changes it so that the
        /// world position stays.
        /// </summary>
        public void SetParent(Transform p)
        {
            gameObject.parentObject?.children.Remove(gameObject);
            gameObject.parentObject = p?.gameObject;
            p?.gameObject.children.Add(gameObject);
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta;
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 zero => new Vector3(0, 0, 0);
        public static Vector3 one => new Vector3(1, 1, 1);
    }

    public static class Random
    {
        static readonly System.Random rng = new System.Random();
        public static int Range(int min, int max) => max <= min ? min : rng.Next(min, max);
        public static float Range(float min, float max) => min + (float)rng.NextDouble() * (max - min);
    }

    public static class Resources
    {
        internal static readonly Dictionary<string, Object> Prefabs = new Dictionary<string, Object>();
        public static Object Load(string path) => Prefabs.TryGetValue(path, out var o) ? o : null;
    }

    public static class Application
    {
        /// <summary>
        /// Always 1.0 here; in Unity the value comes from the project's player settings and cannot
        /// be assigned.
        /// </summary>
        public static string version = "1.0";
        public static readonly List<string> OpenedURLs = new List<string>();
        /// <summary>
        /// Records and prints the address; no browser opens, unlike Unity.
        /// </summary>
        public static void OpenURL(string url) { OpenedURLs.Add(url); Console.WriteLine("[OpenURL] " + url); }
    }

    // PlayerPrefs: kept in one file, so that a save outlives the run
    public static class PlayerPrefs
    {
        public static string FilePath = Environment.GetEnvironmentVariable("GR15_PREFS")
            ?? System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".gr15_prefs");
        static Dictionary<string, string> prefs;

        static Dictionary<string, string> Prefs()
        {
            if (prefs != null) return prefs;
            prefs = new Dictionary<string, string>();
            if (System.IO.File.Exists(FilePath))
                foreach (var line in System.IO.File.ReadAllLines(FilePath))
                {
                    int i = line.IndexOf('=');
                    if (i > 0) prefs[Uri.UnescapeDataString(line.Substring(0, i))] = Uri.UnescapeDataString(line.Substring(i + 1));
                }
            return prefs;
        }

        public static string GetString(string key) => Prefs().TryGetValue(key, out var v) ? v : string.Empty;
        public static void SetString(string key, string value) { Prefs()[key] = value; }
        /// <summary>
        /// Only Save writes the file; Unity also writes the values when the application quits, so
        /// here a value set without Save is lost when the run ends.
        /// </summary>
        public static void Save() =>
            System.IO.File.WriteAllLines(FilePath, Prefs().Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value ?? "")));
        public static void Reload() { prefs = null; }
    }

    // WWW: a real HTTP POST of the given bytes and headers
    public class WWW
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        readonly System.Threading.Tasks.Task task;
        public string error { get; private set; }
        public byte[] bytes { get; private set; } = new byte[0];
        public string text => System.Text.Encoding.UTF8.GetString(bytes);
        public bool isDone => task.IsCompleted;

        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            task = System.Threading.Tasks.Task.Run(async () =>
            {
                try
                {
                    var content = new ByteArrayContent(postData ?? new byte[0]);
                    var request = new HttpRequestMessage(HttpMethod.Post, url) { Content = content };
                    foreach (var h in headers ?? new Dictionary<string, string>())
                        if (!request.Headers.TryAddWithoutValidation(h.Key, h.Value)) content.Headers.TryAddWithoutValidation(h.Key, h.Value);
                    var response = await client.SendAsync(request);
                    bytes = await response.Content.ReadAsByteArrayAsync();
                    if (!response.IsSuccessStatusCode) error = (int)response.StatusCode + " " + response.ReasonPhrase;
                }
                catch (Exception e) { error = e.Message; }
            });
        }
    }

    // The clock that Unity's player loop would run: Awake and Start of new components, Invoke, InvokeRepeating,
    // coroutines and delayed Destroy. Example and tests advance it.
    public static class Host
    {
        public static readonly List<GameObject> Scene = new List<GameObject>();
        internal static readonly List<Component> Pending = new List<Component>();
        static readonly List<(double at, Component owner, Action act)> timers = new List<(double, Component, Action)>();
        static readonly List<Coroutine> routines = new List<Coroutine>();
        static readonly Dictionary<Coroutine, Func<bool>> waits = new Dictionary<Coroutine, Func<bool>>();
        public static double Time { get; private set; }
        public static Action<string> OnError = m => Console.Error.WriteLine("[Unity] " + m);

        public static void Reset()
        {
            Scene.Clear(); Pending.Clear(); updates.Clear(); timers.Clear(); routines.Clear(); waits.Clear(); Time = 0;
        }

        internal static void Error(string m) => OnError(m);

        // as Unity's player loop does, an exception in a script is logged and the game goes on
        public static void Catch(Action act)
        {
            try { act(); }
            catch (Exception e)
            {
                while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
                Error(e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace);
            }
        }
        static readonly List<Func<bool>> updates = new List<Func<bool>>();
        // an action on each frame until it answers false (tweens)
        internal static void EveryFrame(Func<bool> update) => updates.Add(update);

        // keeps an object out of the scene as a prefab that Resources.Load returns
        public static void AddPrefab(string path, GameObject prefab)
        {
            Scene.Remove(prefab);
            foreach (var c in prefab.components) Pending.Remove(c);
            foreach (var child in prefab.children) AddPrefab(null, child);
            if (path == null) return;
            Resources.Prefabs[path] = prefab;
        }
        internal static void At(float delay, Component owner, Action act) => timers.Add((Time + delay, owner, act));

        // calls a method by name, whatever its access, as SendMessage and Invoke do
        internal static bool Call(Component c, string methodName, bool report = true)
        {
            for (var t = c.GetType(); t != null; t = t.BaseType)
            {
                var m = t.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (m != null) { Catch(() => m.Invoke(c, null)); return true; }
            }
            if (report) Error("Trying to Invoke method: " + c.GetType().Name + "." + methodName + " couldn't be called.");
            return false;
        }

        internal static Coroutine Run(MonoBehaviour owner, IEnumerator routine)
        {
            var co = new Coroutine { routine = routine, owner = owner };
            Advance(co);
            return co;
        }

        static void Advance(Coroutine co)
        {
            waits.Remove(co); routines.Remove(co);
            if (co.owner.gameObject.destroyed) return;
            bool more = false;
            Catch(() => more = co.routine.MoveNext());
            if (!more) return;
            switch (co.routine.Current)
            {
                case WaitForSeconds w: double until = Time + w.seconds; waits[co] = () => Time >= until; break;
                case WWW www: waits[co] = () => www.isDone; break;
                case Coroutine inner: waits[co] = () => !routines.Contains(inner) && !waits.ContainsKey(inner); break;
                default: waits[co] = () => true; break;
            }
            routines.Add(co);
        }

        static bool Alive(Component c) => c == null || !c.gameObject.destroyed;

        // one frame of dt seconds
        public static void Step(float dt)
        {
            var fresh = Pending.ToArray(); Pending.Clear();
            foreach (var c in fresh) if (Alive(c)) Call(c, "Awake", false);
            foreach (var c in fresh) if (Alive(c)) Call(c, "Start", false);
            Time += dt;
            foreach (var t in timers.Where(t => t.at <= Time).OrderBy(t => t.at).ToArray())
            {
                timers.Remove(t);
                if (Alive(t.owner)) Catch(t.act);
            }
            foreach (var u in updates.ToArray()) if (!u()) updates.Remove(u);
            foreach (var co in routines.ToArray())
                if (routines.Contains(co) && waits.TryGetValue(co, out var ready) && ready()) Advance(co);
        }

        // runs the clock for a time in frames of dt seconds; with realTime, waits as it goes
        public static void Run(float seconds, float dt = 0.1f, bool realTime = false)
        {
            for (float s = 0; s < seconds - 1e-4f; s += dt)
            {
                if (realTime) System.Threading.Thread.Sleep((int)(dt * 1000));
                Step(dt);
            }
        }

        // no coroutine is waiting (for WWW, a delay)
        public static bool Idle => routines.Count == 0;

        // runs the clock until a condition holds, waiting in real time (for WWW)
        public static bool RunUntil(Func<bool> done, float timeoutSeconds = 15f)
        {
            var end = DateTime.Now.AddSeconds(timeoutSeconds);
            while (!done() && DateTime.Now < end) { System.Threading.Thread.Sleep(20); Step(0.02f); }
            return done();
        }
    }
}
