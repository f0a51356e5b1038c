// Stand-in for the Unity player loop: it holds the scene's objects, sends the engine's messages
// (Awake, OnEnable, Start, Update, OnGUI, triggers, OnMouseDown, OnDisable, OnDestroy) by name,
// runs coroutines, steps the plain physics, loads scenes through builders that host/ registers,
// and takes the device input that host/ types in. Not part of the Unity API: host/ and the tests
// drive it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public const float FrameTime = 1f / 60f;

        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static readonly List<Object> destroyQueue = new List<Object>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
        static HashSet<KeyValuePair<Collider, Collider>> touching = new HashSet<KeyValuePair<Collider, Collider>>();
        static bool building;
        internal static string pendingScene;

        /// <summary>Where the engine's own lines go: logs, exceptions, scene loads, URLs.</summary>
        public static TextWriter Out = Console.Out;
        public static int frameCount { get; private set; }
        public static bool QuitRequested { get; internal set; }
        public static readonly List<string> OpenedUrls = new List<string>();
        /// <summary>What the last frame played: clips started and one-shots, for the screen output.</summary>
        public static readonly List<string> Sounds = new List<string>();

        /// <summary>Back to a fresh start: no objects, no scenes, in-memory PlayerPrefs, time 0, no input.</summary>
        public static void Reset()
        {
            objects.Clear(); scenes.Clear(); destroyQueue.Clear(); coroutines.Clear(); touching.Clear();
            pendingScene = null; building = false; frameCount = 0; QuitRequested = false;
            OpenedUrls.Clear(); Sounds.Clear();
            Time.Reset(); Input.Reset(); GUI.Reset(); PlayerPrefs.Reset(null);
            Application.Reset(); Social.Active = null;
            Screen.width = 1280; Screen.height = 720;
        }

        public static void RegisterScene(string name, Action build) { scenes[name] = build; }

        /// <summary>Destroys the current scene's objects and builds the named one, now.</summary>
        public static void LoadScene(string name)
        {
            if (!scenes.ContainsKey(name))
            {
                pendingScene = null;
                Debug.Write("Level '" + name + "' couldn't be loaded: no scene is registered under that name", string.Empty, LogType.Error);
                return;
            }
            // Every root object is destroyed with its children before the new scene is built, so
            // nothing survives a load, unlike Unity, which keeps objects marked with
            // DontDestroyOnLoad.
            foreach (GameObject go in objects.ToList()) if (go.transform.parent == null) DestroyNow(go);
            objects.Clear(); coroutines.Clear(); touching.Clear(); destroyQueue.Clear();
            pendingScene = null;
            Application.loadedLevelName = name;
            Out.WriteLine("Loaded scene " + name);
            building = true;
            try { scenes[name](); }
            finally { building = false; }
            foreach (GameObject go in objects.ToList()) if (!go.isPrefab && go.activeInHierarchy) Activate(go);
        }

        /// <summary>Takes a built hierarchy out of the scene as a template for Instantiate.</summary>
        public static GameObject Prefab(GameObject root)
        {
            foreach (Transform t in Tree(root.transform)) t.gameObject.isPrefab = true;
            return root;
        }

        public static IEnumerable<GameObject> SceneObjects() { return objects.Where(g => !g.isPrefab && !g.destroyed); }

        internal static void Register(GameObject go) { objects.Add(go); }

        // ---------------------------------------------------------------- the frame
        /// <summary>One frame of the player loop.</summary>
        public static void Frame()
        {
            frameCount++;
            Time.Advance();
            Input.BeginFrame();
            Sounds.Clear();
            foreach (Behaviour b in LiveBehaviours())
                if (b.enabled && b.awoken && !b.started && Live(b)) { b.started = true; Send(b, "Start"); }
            Physics.Step();
            // As in the engine, the press reaches what any camera shows under it.
            if (Input.GetMouseButtonDown(0))
                foreach (Camera camera in LiveBehaviours().OfType<Camera>().Where(c => c.enabled).ToList())
                {
                    RaycastHit hit;
                    if (Physics.Raycast(camera.ScreenPointToRay(Input.mousePosition), out hit, float.MaxValue))
                        foreach (Component c in hit.collider.gameObject.components.ToList()) Send(c, "OnMouseDown");
                }
            foreach (Behaviour b in LiveBehaviours()) if (b.enabled && b.started && Live(b)) Send(b, "Update");
            StepCoroutines();
            foreach (GameObject go in SceneObjects().ToList())
                foreach (Component c in go.components.ToList())
                {
                    if (c is AudioSource) ((AudioSource)c).Advance();
                    if (c is Animation) ((Animation)c).Advance();
                }
            GUI.Pass(LiveBehaviours().OfType<MonoBehaviour>().Where(b => b.enabled && b.awoken && Live(b)).ToList());
            EndFrame();
        }

        static void EndFrame()
        {
            foreach (Object obj in destroyQueue.ToList()) DestroyNow(obj);
            destroyQueue.Clear();
            objects.RemoveAll(g => g.destroyed);
            // PlayerPrefs go to their file at the end of every frame in which something changed,
            // unlike Unity, which writes them on Save or when the application quits.
            PlayerPrefs.Flush();
            if (pendingScene != null) LoadScene(pendingScene);
        }

        static bool Live(Component c) { return !c.destroyed && !c.gameObject.isPrefab && c.gameObject.activeInHierarchy; }

        static List<Behaviour> LiveBehaviours()
        {
            var list = new List<Behaviour>();
            foreach (GameObject go in objects.ToList())
                if (!go.isPrefab && !go.destroyed && go.activeInHierarchy)
                    foreach (Component c in go.components) if (c is Behaviour) list.Add((Behaviour)c);
            return list;
        }

        // ---------------------------------------------------------------- messages
        internal static MethodInfo FindMethod(Type type, string name)
        {
            string key = type.FullName + ":" + name;
            MethodInfo found;
            if (methods.TryGetValue(key, out found)) return found;
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && found == null; t = t.BaseType)
                found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == name);
            return methods[key] = found;
        }

        /// <summary>Sends a message by name; an exception in it is printed and the frame goes on.</summary>
        internal static void Send(Component target, string message, params object[] args)
        {
            if (!(target is MonoBehaviour) || target.destroyed) return;
            MethodInfo method = FindMethod(target.GetType(), message);
            if (method == null) return;
            try
            {
                object result = method.Invoke(target, method.GetParameters().Length == 0 ? null : args);
                if (result is IEnumerator) StartCoroutine((MonoBehaviour)target, (IEnumerator)result, null);
            }
            catch (TargetInvocationException e) { LogException(e.InnerException); }
        }

        internal static void LogException(Exception e)
        {
            Debug.Write(e.GetType().Name + ": " + e.Message, e.StackTrace, LogType.Exception);
        }

        static void Activate(GameObject go)
        {
            foreach (Component c in go.components.ToList())
            {
                if (!c.awoken) { c.awoken = true; Send(c, "Awake"); }
                if (c is Behaviour && ((Behaviour)c).enabled && !c.enableSent && go.activeInHierarchy) { c.enableSent = true; Send(c, "OnEnable"); }
            }
        }

        static void Deactivate(Component c)
        {
            if (c.enableSent) { c.enableSent = false; Send(c, "OnDisable"); }
        }

        internal static void SetActive(GameObject go, bool value)
        {
            if (go.activeSelf_ == value) return;
            var tree = Tree(go.transform).Select(t => t.gameObject).ToList();
            var before = tree.Select(g => g.activeInHierarchy).ToList();
            go.activeSelf_ = value;
            if (building || go.isPrefab) return;
            for (int i = 0; i < tree.Count; i++)
            {
                if (tree[i].destroyed || before[i] == tree[i].activeInHierarchy) continue;
                if (!before[i]) Activate(tree[i]);
                else
                {
                    foreach (Component c in tree[i].components.ToList()) Deactivate(c);
                    coroutines.RemoveAll(co => co.owner.gameObject == tree[i]);
                }
            }
        }

        internal static void EnabledChanged(Behaviour b)
        {
            if (building || b.gameObject == null || b.gameObject.isPrefab || !b.gameObject.activeInHierarchy || !b.awoken) return;
            if (b.enabled) { b.enableSent = true; Send(b, "OnEnable"); } else Deactivate(b);
        }

        internal static Component AddComponent(GameObject go, Type type)
        {
            Component c = (Component)Activator.CreateInstance(type);
            c.gameObject = go;
            go.components.Add(c);
            Placeholders.Fill(c);
            if (!building && !go.isPrefab && go.activeInHierarchy)
            {
                c.awoken = true; Send(c, "Awake");
                if (c is Behaviour && ((Behaviour)c).enabled) { c.enableSent = true; Send(c, "OnEnable"); }
            }
            return c;
        }

        static IEnumerable<Transform> Tree(Transform root)
        {
            yield return root;
            foreach (Transform child in root.children.ToList())
                foreach (Transform t in Tree(child)) yield return t;
        }

        // ---------------------------------------------------------------- Instantiate and Destroy
        internal static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject source = original is Component ? ((Component)original).gameObject : (GameObject)original;
            var map = new Dictionary<object, object>();
            var nodes = Tree(source.transform).ToList();
            foreach (Transform t in nodes)
            {
                Transform copyTransform = (Transform)t.CloneFor(null);
                GameObject copy = new GameObject(t == source.transform ? t.name + "(Clone)" : t.name, copyTransform);
                copy.activeSelf_ = t.gameObject.activeSelf_;
                map[t.gameObject] = copy;
                map[t] = copyTransform;
                if (t != source.transform) copyTransform.AttachTo((Transform)map[t.parent]);
                foreach (Component c in t.gameObject.components.Skip(1))
                {
                    Component cc = c is MonoBehaviour ? (Component)Activator.CreateInstance(c.GetType()) : c.CloneFor(copy);
                    cc.gameObject = copy;
                    copy.components.Add(cc);
                    map[c] = cc;
                }
            }
            foreach (var pair in map.ToList())
                if (pair.Key is MonoBehaviour) CopyFields((MonoBehaviour)pair.Key, (MonoBehaviour)pair.Value, map);
            GameObject root = (GameObject)map[source];
            root.transform.localPosition = position;
            root.transform.rotation = rotation;
            if (!building && root.activeInHierarchy)
                foreach (Transform t in Tree(root.transform).ToList()) if (t.gameObject.activeInHierarchy) Activate(t.gameObject);
            return (Object)map[original];
        }

        static void CopyFields(MonoBehaviour from, MonoBehaviour to, Dictionary<object, object> map)
        {
            to.enabled = from.enabled;
            // The copy of a MonoBehaviour is a freshly constructed instance, and only the public
            // fields declared on its type and its bases up to MonoBehaviour are copied into it,
            // unlike Unity, which also copies private fields marked SerializeField.
            for (Type t = from.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                    f.SetValue(to, Remap(f.GetValue(from), map));
        }

        static object Remap(object value, Dictionary<object, object> map)
        {
            object mapped;
            if (value == null) return null;
            if (map.TryGetValue(value, out mapped)) return mapped;
            if (value is GUIStyle) return new GUIStyle((GUIStyle)value);
            if (value is Array)
            {
                Array source = (Array)value, copy = (Array)source.Clone();
                for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(source.GetValue(i), map), i);
                return copy;
            }
            // Any other object, such as a List, is shared by the original and the copy, unlike
            // Unity, which gives the copy its own serialized list.
            return value;
        }

        internal static void Destroy(Object obj)
        {
            if (obj) destroyQueue.Add(obj);
        }

        static void DestroyNow(Object obj)
        {
            if (!obj) return;
            if (obj is GameObject)
            {
                GameObject go = (GameObject)obj;
                foreach (Transform t in Tree(go.transform).Reverse().ToList())
                {
                    foreach (Component c in t.gameObject.components.ToList()) DestroyComponent(c);
                    t.gameObject.destroyed = true;
                }
                if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
            }
            else if (obj is Component)
            {
                DestroyComponent((Component)obj);
                ((Component)obj).gameObject.components.Remove((Component)obj);
            }
            else obj.destroyed = true;
        }

        static void DestroyComponent(Component c)
        {
            if (!c.gameObject.isPrefab)
            {
                Deactivate(c);
                if (c.awoken) Send(c, "OnDestroy");
            }
            coroutines.RemoveAll(co => co.owner == c);
            c.destroyed = true;
        }

        // ---------------------------------------------------------------- coroutines
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string name)
        {
            Coroutine co = new Coroutine { owner = owner, methodName = name };
            co.routines.Push(routine);
            coroutines.Add(co);
            Advance(co);
            return co;
        }

        static void Advance(Coroutine co)
        {
            co.waitingFor = null;
            co.resumeAt = float.MinValue;
            co.lastFrame = frameCount;
            while (co.routines.Count > 0)
            {
                IEnumerator top = co.routines.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { LogException(e); more = false; co.routines.Clear(); }
                if (!more) { if (co.routines.Count > 0) co.routines.Pop(); continue; }
                object current = top.Current;
                if (current is WaitForSeconds) co.resumeAt = Time.time + ((WaitForSeconds)current).seconds;
                else if (current is Coroutine) co.waitingFor = (Coroutine)current;
                else if (current is IEnumerator) { co.routines.Push((IEnumerator)current); continue; }
                return;
            }
            co.done = true;
            coroutines.Remove(co);
        }

        static void StepCoroutines()
        {
            foreach (Coroutine co in coroutines.ToList())
            {
                if (co.done || co.lastFrame == frameCount || !coroutines.Contains(co)) continue;
                if (co.waitingFor != null && !co.waitingFor.done) continue;
                if (co.resumeAt > Time.time) continue;
                Advance(co);
            }
        }

        internal static void StopCoroutines(MonoBehaviour owner, string name)
        {
            foreach (Coroutine co in coroutines.Where(c => c.owner == owner && (name == null || c.methodName == name)).ToList())
            {
                co.done = true;
                coroutines.Remove(co);
            }
        }

        // ---------------------------------------------------------------- physics triggers
        internal static void StepTriggers()
        {
            var colliders = Physics.ActiveColliders();
            var now = new HashSet<KeyValuePair<Collider, Collider>>();
            for (int i = 0; i < colliders.Count; i++)
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    Collider a = colliders[i], b = colliders[j];
                    Rigidbody ra = a.attachedRigidbody, rb = b.attachedRigidbody;
                    if (ra != null && ra == rb) continue;
                    if (a.Overlaps(b)) now.Add(new KeyValuePair<Collider, Collider>(a, b));
                }
            foreach (var pair in now) TriggerMessage(pair, touching.Contains(pair) ? "OnTriggerStay" : "OnTriggerEnter");
            foreach (var pair in touching)
                if (!now.Contains(pair) && Live(pair.Key) && Live(pair.Value)) TriggerMessage(pair, "OnTriggerExit");
            touching = now;
        }

        static void TriggerMessage(KeyValuePair<Collider, Collider> pair, string message)
        {
            TriggerTo(pair.Key, pair.Value, message);
            TriggerTo(pair.Value, pair.Key, message);
        }

        /// <summary>The collider's own object hears it, and so does the body its rigidbody moves.</summary>
        static void TriggerTo(Collider self, Collider other, string message)
        {
            if (!Live(self)) return;
            foreach (Component c in self.gameObject.components.ToList()) Send(c, message, other);
            Rigidbody body = self.attachedRigidbody;
            if (body != null && body.gameObject != self.gameObject && Live(body))
                foreach (Component c in body.gameObject.components.ToList()) Send(c, message, other);
        }

        // ---------------------------------------------------------------- what the frame showed
        /// <summary>The last frame as text: GUI items, GUIText and TextMesh texts, sounds, the active world objects.</summary>
        public static string Describe()
        {
            var lines = new List<string>();
            lines.Add("frame " + frameCount + " scene " + Application.loadedLevelName + " time " + Time.time.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
            lines.AddRange(GUI.Drawn.Select(d => d.ToString()));
            foreach (GameObject go in SceneObjects().Where(g => g.activeInHierarchy))
            {
                GUIText gt = go.GetComponent<GUIText>();
                if (gt != null && gt.enabled) lines.Add("GUIText " + go.name + " \"" + gt.text + "\" alpha=" + gt.material.color.a.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
                GUITexture gx = go.GetComponent<GUITexture>();
                if (gx != null && gx.enabled && gx.texture != null) lines.Add("GUITexture " + go.name + " tex=" + gx.texture.name + " alpha=" + gx.color.a.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
                TextMesh tm = go.GetComponent<TextMesh>();
                if (tm != null) lines.Add("TextMesh " + go.name + " \"" + tm.text + "\"");
            }
            lines.AddRange(Sounds.Select(s => "sound " + s));
            foreach (GameObject go in SceneObjects().Where(g => g.activeInHierarchy))
                lines.Add("object " + go.name + " " + go.transform.position);
            return string.Join(Environment.NewLine, lines);
        }
    }
}
