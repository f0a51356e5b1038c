// Stand-in for the Unity engine's Time, Input, Screen, Application, Debug, PlayerPrefs and
// Resources. Input is the device that host/ types into: a touch that also counts as the mouse,
// keys and the accelerometer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1f;
        public static float deltaTime { get; private set; }
        public static float time { get; private set; }
        internal static void Reset() { timeScale = 1f; deltaTime = 0; time = 0; }
        internal static void Advance()
        {
            // Each frame lasts exactly FrameTime (1/60 s) scaled by timeScale, unlike Unity, which
            // measures the real time between frames; at timeScale 0.5, deltaTime is 1/120 s every
            // frame.
            deltaTime = Engine.FrameTime * timeScale;
            time += deltaTime;
        }
    }

    public static class Screen
    {
        /// <summary>
        /// The screen stays 1280 by 720 unless code assigns these fields, unlike Unity, where
        /// Screen.width and Screen.height are read-only and report the real display.
        /// </summary>
        public static int width = 1280;
        public static int height = 720;
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        /// <summary>Pixels from the bottom left, as the engine measures touches.</summary>
        public Vector2 position { get; internal set; }
        public Vector2 deltaPosition { get; internal set; }
        public TouchPhase phase { get; internal set; }
        /// <summary>Always 0: host/ has one finger.</summary>
        public int fingerId { get; internal set; }
    }

    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32,
        Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        UpArrow = 273, DownArrow, RightArrow, LeftArrow, Menu = 319, Mouse0 = 323, Mouse1, Mouse2
    }

    public static class Input
    {
        static Vector2? pendingTouch;
        static bool pendingRelease, held;
        static Vector2 touchPosition;
        static readonly List<KeyCode> pendingKeys = new List<KeyCode>();
        static List<KeyCode> keysDown = new List<KeyCode>(), keysUp = new List<KeyCode>();
        static Touch? current;
        public static Vector3 acceleration;

        internal static void Reset()
        {
            pendingTouch = null; pendingRelease = held = false; current = null;
            pendingKeys.Clear(); keysDown.Clear(); keysUp.Clear(); acceleration = Vector3.zero;
        }

        /// <summary>A finger goes down at x,y (pixels from the top left, as the GUI draws), or moves there.</summary>
        public static void SetTouch(float x, float y) { pendingTouch = new Vector2(x, Screen.height - y); pendingRelease = false; }
        /// <summary>The finger lifts on the next frame.</summary>
        public static void ReleaseTouch() { pendingRelease = true; }
        /// <summary>The key goes down on the next frame and up on the one after.</summary>
        public static void PressKey(KeyCode key) { pendingKeys.Add(key); }

        internal static void BeginFrame()
        {
            keysUp = keysDown.Where(k => k != KeyCode.Mouse0).ToList();
            keysDown = pendingKeys.ToList();
            pendingKeys.Clear();
            if (current.HasValue && current.Value.phase == TouchPhase.Ended) current = null;
            if (pendingTouch.HasValue)
            {
                Vector2 p = pendingTouch.Value;
                TouchPhase phase = !held ? TouchPhase.Began : p == touchPosition ? TouchPhase.Stationary : TouchPhase.Moved;
                current = new Touch { position = p, deltaPosition = held ? p - touchPosition : Vector2.zero, phase = phase };
                touchPosition = p;
                held = true;
                pendingTouch = null;
                if (phase == TouchPhase.Began) keysDown.Add(KeyCode.Mouse0);
            }
            else if (held && pendingRelease)
            {
                current = new Touch { position = touchPosition, phase = TouchPhase.Ended };
                held = pendingRelease = false;
                keysUp.Add(KeyCode.Mouse0);
            }
            else if (held) current = new Touch { position = touchPosition, phase = TouchPhase.Stationary };
        }

        public static int touchCount { get { return current.HasValue ? 1 : 0; } }
        public static Touch GetTouch(int index)
        {
            if (index != 0 || !current.HasValue) throw new ArgumentException("Index out of bounds.");
            return current.Value;
        }
        internal static TouchPhase? phase { get { return current.HasValue ? current.Value.phase : (TouchPhase?)null; } }

        public static Vector3 mousePosition { get { return touchPosition; } }
        public static bool GetMouseButton(int button) { return button == 0 && held; }
        public static bool GetMouseButtonDown(int button) { return button == 0 && phase == TouchPhase.Began; }

        public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return keysUp.Contains(key); }
        public static bool GetKeyDown(string name) { return keysDown.Any(k => KeyName(k) == name); }

        /// <summary>The engine's name for a key: "escape", "space", "e", "1", "up", "mouse 0".</summary>
        static string KeyName(KeyCode key)
        {
            if (key >= KeyCode.Alpha0 && key <= KeyCode.Alpha9) return ((int)key - 48).ToString();
            if (key >= KeyCode.UpArrow && key <= KeyCode.LeftArrow) return key.ToString().Replace("Arrow", string.Empty).ToLowerInvariant();
            if (key >= KeyCode.Mouse0) return "mouse " + ((int)key - (int)KeyCode.Mouse0);
            return key.ToString().ToLowerInvariant();
        }
    }

    public enum LogType { Error, Assert, Warning, Log, Exception }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        internal static LogCallback logCallback;
        public static string loadedLevelName { get; internal set; }
        public static bool isLoadingLevel { get { return Engine.pendingScene != null; } }
        /// <summary>
        /// Always false here, unlike Unity, where it is true when running inside the editor.
        /// </summary>
        public static bool isEditor { get { return false; } }
        internal static void Reset() { logCallback = null; loadedLevelName = null; }

        public static void RegisterLogCallback(LogCallback handler) { logCallback = handler; }
        /// <summary>The named scene is built at the end of this frame.</summary>
        public static void LoadLevel(string name) { Engine.pendingScene = name; }
        /// <summary>
        /// Quit only sets Engine.QuitRequested and prints a line, and OpenURL only records and
        /// prints the URL, unlike Unity, where Quit closes the player and OpenURL hands the URL to
        /// the system.
        /// </summary>
        public static void Quit() { Engine.QuitRequested = true; Engine.Out.WriteLine("Application.Quit"); }
        public static void OpenURL(string url) { Engine.OpenedUrls.Add(url); Engine.Out.WriteLine("Open URL " + url); }
    }

    public static class Debug
    {
        public static void Log(object message) { Write(message + string.Empty, Environment.StackTrace, LogType.Log); }
        public static void LogWarning(object message) { Write(message + string.Empty, Environment.StackTrace, LogType.Warning); }
        internal static void Write(string text, string stack, LogType type)
        {
            Engine.Out.WriteLine(type == LogType.Log ? text : type == LogType.Exception ? text + Environment.NewLine + stack : type + ": " + text);
            // As in the engine, a failing log handler is reported, not sent to itself again.
            try { if (Application.logCallback != null) Application.logCallback(text, stack, type); }
            catch (Exception e) { Engine.Out.WriteLine("Log handler: " + e.GetType().Name + ": " + e.Message); }
        }
    }

    /// <summary>Settings kept by key; in memory, or in the plain file that host/ names.</summary>
    public static class PlayerPrefs
    {
        class Store
        {
            public Dictionary<string, int> Ints { get; set; } = new Dictionary<string, int>();
            public Dictionary<string, float> Floats { get; set; } = new Dictionary<string, float>();
            public Dictionary<string, string> Strings { get; set; } = new Dictionary<string, string>();
        }
        static Store store = new Store();
        static string file;
        static bool dirty;

        /// <summary>Starts from the named file (or empty, in memory, for null).</summary>
        public static void Reset(string path)
        {
            file = path;
            store = path != null && File.Exists(path) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(path)) : new Store();
            dirty = false;
        }

        internal static void Flush()
        {
            if (dirty && file != null) File.WriteAllText(file, JsonSerializer.Serialize(store));
            dirty = false;
        }
        public static void Save() { Flush(); }

        static void Forget(string key) { store.Ints.Remove(key); store.Floats.Remove(key); store.Strings.Remove(key); dirty = true; }
        public static void SetInt(string key, int value) { Forget(key); store.Ints[key] = value; }
        public static void SetFloat(string key, float value) { Forget(key); store.Floats[key] = value; }
        public static void SetString(string key, string value) { Forget(key); store.Strings[key] = value; }
        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { int v; return store.Ints.TryGetValue(key, out v) ? v : defaultValue; }
        public static float GetFloat(string key) { return GetFloat(key, 0f); }
        public static float GetFloat(string key, float defaultValue) { float v; return store.Floats.TryGetValue(key, out v) ? v : defaultValue; }
        public static string GetString(string key) { return GetString(key, string.Empty); }
        public static string GetString(string key, string defaultValue) { string v; return store.Strings.TryGetValue(key, out v) ? v : defaultValue; }
        public static bool HasKey(string key) { return store.Ints.ContainsKey(key) || store.Floats.ContainsKey(key) || store.Strings.ContainsKey(key); }
    }

    public static class Resources
    {
        /// <summary>
        /// Returns null and frees nothing, unlike Unity, which returns an AsyncOperation for the
        /// unloading.
        /// </summary>
        public static object UnloadUnusedAssets() { return null; }
    }
}
