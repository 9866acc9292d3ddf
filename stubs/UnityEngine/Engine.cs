// Stand-in for the Unity engine (frame loop, typed-command screen, Time, Application, Debug, Input, Screen, PlayerPrefs): not Unity; only the members this game calls.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
namespace UnityEngine
{
    /// <summary>
    /// Runs a fixed-step frame loop and a line-based command console in place of Unity's player,
    /// and supplies the static Time, Application, Debug, Input, Screen and PlayerPrefs members the
    /// game calls. Each EngineLoop.Step advances the clock by exactly 1/30 s, fires due timers,
    /// runs Start, Update, invokes, coroutines, LateUpdate and end-of-frame coroutines, then
    /// flushes queued destroys and any pending level load and clears that frame's key-down and
    /// key-up sets. Typed commands such as click, press, key and tap turn into SendMessage calls
    /// and Input state between frames.
    /// </summary>
    public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13 }

    /// <summary>Runs the frames and the typed commands (tree, click, type, key, tap, wait, quit) that stand for the screen and mouse.</summary>
    public static class EngineLoop
    {
        public const float FrameTime = 1f / 30f;
        internal static readonly List<GameObject> s_objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> s_behaviours = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> s_routines = new List<Coroutine>();
        internal static readonly List<Invocation> s_invokes = new List<Invocation>();
        internal static readonly List<Object> s_destroyQueue = new List<Object>();
        static readonly List<KeyValuePair<float, Action>> s_timers = new List<KeyValuePair<float, Action>>(), s_realTimers = new List<KeyValuePair<float, Action>>();
        internal static volatile bool s_quit;
        internal class Invocation { public MonoBehaviour owner; public string method; public float at, rate; }

        /// <summary>Where the last click or press met its object (NGUI's UICamera.lastHit).</summary>
        public static RaycastHit lastHit;
        static bool s_shutDown;
        /// <summary>True once Application.Quit() or the `quit` command was seen.</summary>
        public static bool quitRequested { get { return s_quit; } }
        /// <summary>Runs the action once that many seconds of game time (or, unscaled, of frames) have passed.</summary>
        internal static void After(float seconds, Action a, bool unscaled = false)
        {
            (unscaled ? s_realTimers : s_timers).Add(new KeyValuePair<float, Action>((unscaled ? Time.unscaledTime : Time.time) + seconds, a));
        }

        /// <summary>Runs one frame of 1/30 s of game time (scaled by Time.timeScale).</summary>
        public static void Step()
        {
            Time.Advance(FrameTime);
            foreach (var t in s_timers.Where(t => t.Key <= Time.time).ToArray()) { s_timers.Remove(t); t.Value(); }
            foreach (var t in s_realTimers.Where(t => t.Key <= Time.unscaledTime).ToArray()) { s_realTimers.Remove(t); t.Value(); }
            MonoBehaviour[] bs = s_behaviours.ToArray();
            foreach (MonoBehaviour b in bs)
                if (b.m_live && !b.m_started && !b.m_destroyed)
                {
                    b.m_started = true;
                    if (Life.Call(b, "Start") is System.Collections.IEnumerator e) b.StartCoroutine(e);
                }
            foreach (MonoBehaviour b in bs) if (b.m_live && b.m_started && !b.m_destroyed) Life.Call(b, "Update");
            foreach (Invocation i in s_invokes.Where(i => i.at <= Time.time).ToArray())
            {
                if (!Object.Alive(i.owner)) { s_invokes.Remove(i); continue; }
                if (i.rate > 0f) i.at += i.rate; else s_invokes.Remove(i);
                Life.Call(i.owner, i.method);
            }
            foreach (Coroutine c in s_routines.ToArray()) if (!c.endOfFrame && c.Ready) c.Advance();
            foreach (MonoBehaviour b in bs) if (b.m_live && b.m_started && !b.m_destroyed) Life.Call(b, "LateUpdate");
            foreach (Coroutine c in s_routines.ToArray()) if (c.endOfFrame && c.Ready) c.Advance();
            s_routines.RemoveAll(c => c.m_done);
            while (s_destroyQueue.Count > 0)
            {
                Object[] q = s_destroyQueue.ToArray(); s_destroyQueue.Clear();
                foreach (Object o in q) { o.m_pending = false; Life.DestroyNow(o); }
            }
            Application.FinishLoad();
            Input.EndFrame();
            if (s_quit) Shutdown();
        }

        /// <summary>What Unity does when the program quits: OnApplicationQuit to every behaviour, then OnDisable and OnDestroy of every live object.</summary>
        public static void Shutdown()
        {
            if (s_shutDown) return;
            s_shutDown = true; s_quit = true;
            foreach (MonoBehaviour b in s_behaviours.ToArray()) if (b.m_live && !b.m_destroyed) Life.Call(b, "OnApplicationQuit");
            foreach (GameObject go in s_objects.ToArray()) if (go.m_tr.m_parent == null && !go.m_template) Life.DestroyNow(go);
        }

        /// <summary>Runs frames until the given game time has passed.</summary>
        public static void Wait(float seconds)
        {
            float end = Time.unscaledTime + seconds - FrameTime / 2;
            while (Time.unscaledTime < end && !s_quit) Step();
        }

        /// <summary>The active object at a path of names from a scene root joined by '/', or null; a name written `name#n` is the n-th
        /// active one of that name among its siblings (from 1, in the order `tree` lists them).</summary>
        public static GameObject Find(string path)
        {
            return Walk(s_objects.Where(go => go.m_tr.m_parent == null).ToArray(), path.Trim().Trim('/').Split('/'), 0);
        }
        static GameObject Walk(GameObject[] level, string[] p, int i)
        {
            int hash = p[i].LastIndexOf('#'), n = 0, k = 0;
            string name = hash > 0 && int.TryParse(p[i].Substring(hash + 1), out n) && n > 0 ? p[i].Substring(0, hash) : p[i];
            foreach (GameObject go in level)
                if (go.name == name && go.activeInHierarchy && (n == 0 || ++k == n))
                {
                    GameObject r = i + 1 == p.Length ? go : Walk(go.m_tr.m_children.Select(c => c.m_go).ToArray(), p, i + 1);
                    if (r != null || n > 0) return r;
                }
            return null;
        }

        /// <summary>Runs one typed command and returns what it prints (null when nothing).</summary>
        public static string Execute(string line)
        {
            line = (line ?? "").Trim();
            int sp = line.IndexOf(' ');
            string cmd = sp < 0 ? line : line.Substring(0, sp), arg = sp < 0 ? "" : line.Substring(sp + 1).Trim();
            switch (cmd)
            {
                case "": return null;
                case "tree":
                    var sb = new StringBuilder();
                    foreach (GameObject go in s_objects.ToArray()) if (go.m_tr.m_parent == null && go.activeInHierarchy && (go.hideFlags & HideFlags.HideInHierarchy) == 0) Tree(go, 0, sb);
                    return sb.ToString().TrimEnd('\n');
                case "click": // click <path> [<col> <line>]: the hit point is the object's position, or that character of a label
                    {
                        string[] a = arg.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                        GameObject go = a.Length > 0 ? Find(a[0]) : null;
                        if (go == null) return "error: no active object at '" + arg + "'";
                        Vector3? at = null;
                        if (a.Length == 3 && int.TryParse(a[1], out int col) && int.TryParse(a[2], out int row))
                            foreach (Component c in go.m_comps) if ((at = c.PointAt(col, row)) != null) break;
                        lastHit = new RaycastHit { point = at ?? go.m_tr.position, collider = go.GetComponent<Collider>() };
                        go.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
                        return "clicked " + a[0];
                    }
                case "press": // press <path> <seconds>: OnPress(true) now, OnPress(false) once that many seconds of frames have run
                    {
                        string[] a = arg.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                        GameObject go = a.Length == 2 ? Find(a[0]) : null;
                        if (go == null || !float.TryParse(a[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float s)) return "error: press <path> <seconds>";
                        lastHit = new RaycastHit { point = go.m_tr.position, collider = go.GetComponent<Collider>() };
                        go.SendMessage("OnPress", true, SendMessageOptions.DontRequireReceiver);
                        After(s - FrameTime / 2, () => { if (Object.Alive(go)) go.SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver); }, true);
                        return "pressed " + a[0];
                    }
                case "message": // message <path> <method> <text>: what a native plugin does when it calls the game by method name
                    {
                        string[] a = arg.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
                        GameObject go = a.Length >= 2 ? Find(a[0]) : null;
                        if (go == null) return "error: message <path> <method> <text>";
                        go.SendMessage(a[1], a.Length == 3 ? a[2] : "", SendMessageOptions.DontRequireReceiver);
                        return null;
                    }
                case "type":
                    {
                        int s2 = arg.IndexOf(' ');
                        string path = s2 < 0 ? arg : arg.Substring(0, s2), text = s2 < 0 ? "" : arg.Substring(s2 + 1);
                        GameObject go = Find(path);
                        if (go == null) return "error: no active object at '" + path + "'";
                        go.SendMessage("OnTypedText", text, SendMessageOptions.DontRequireReceiver);
                        return "typed into " + path;
                    }
                case "wait":
                    {
                        if (!float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out float s)) return "error: wait <seconds>";
                        Wait(s); return null;
                    }
                case "key": // key <KeyCode> <seconds>: holds a key (e.g. W, Mouse0) now and lets it go once that many seconds of frames have run; feeds Input.GetKey*
                    {
                        string[] a = arg.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                        if (a.Length != 2 || !Enum.TryParse(a[0], true, out KeyCode k) || !float.TryParse(a[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float s)) return "error: key <KeyCode> <seconds>";
                        Input.SetKey(k, true);
                        After(s - FrameTime / 2, () => Input.SetKey(k, false), true);
                        return null;
                    }
                case "tap": // a mouse press and release at a screen point: feeds Input's mouse
                    {
                        string[] a = arg.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                        if (a.Length != 2 || !float.TryParse(a[0], NumberStyles.Float, CultureInfo.InvariantCulture, out float x) || !float.TryParse(a[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float y)) return "error: tap <x> <y>";
                        Input.SetMousePosition(new Vector3(x, y, 0));
                        Input.SetMouseButton(0, true); Input.SetTouch(new Vector2(x, y), TouchPhase.Began); Step();
                        Input.SetMouseButton(0, false); Input.SetTouch(new Vector2(x, y), TouchPhase.Ended); Step();
                        Input.SetTouch(Vector2.zero, TouchPhase.Canceled); return null;
                    }
                case "quit": Application.Quit(); Shutdown(); return null;
                default: return "error: unknown command '" + cmd + "' (tree, click <path> [<col> <line>], type <path> <text>, press <path> <seconds>, message <path> <method> <text>, key <KeyCode> <seconds>, tap <x> <y>, wait <seconds>, quit)";
            }
        }
        static void Tree(GameObject go, int depth, StringBuilder sb)
        {
            sb.Append(' ', depth * 2).Append(go.name);
            var parts = new List<string>();
            foreach (Component c in go.m_comps)
            {
                if (c is Transform || c.m_destroyed) continue;
                string d = null;
                if (c is Behaviour b && !b.m_enabled) d = "switched off";
                else try { d = c.Describe(); } catch (Exception e) { d = "!" + e.GetType().Name; }
                parts.Add(d == null ? c.GetType().Name : c.GetType().Name + ": " + d);
            }
            if (parts.Count > 0) sb.Append(" [").Append(string.Join(", ", parts)).Append(']');
            sb.Append('\n');
            foreach (Transform ch in go.m_tr.m_children.ToArray()) if (ch.m_go.activeInHierarchy) Tree(ch.m_go, depth + 1, sb);
        }

        /// <summary>The interactive loop: ~30 frames per second in real time, typed commands run between frames.</summary>
        public static void Run(TextReader input, TextWriter output)
        {
            var queue = new ConcurrentQueue<string>(); bool eof = false;
            new Thread(() =>
            {
                try { string l; while ((l = input.ReadLine()) != null) queue.Enqueue(l); } catch (Exception) { }
                Volatile.Write(ref eof, true);
            }) { IsBackground = true }.Start();
            var sw = Stopwatch.StartNew(); double next = 0; float waitUntil = 0;
            while (!s_quit)
            {
                Step();
                if (Time.unscaledTime >= waitUntil)
                {
                    bool done = Volatile.Read(ref eof);
                    while (!s_quit && Time.unscaledTime >= waitUntil && queue.TryDequeue(out string line))
                    {
                        string t = line.Trim();
                        if (t.StartsWith("wait ") && float.TryParse(t.Substring(5), NumberStyles.Float, CultureInfo.InvariantCulture, out float s)) { waitUntil = Time.unscaledTime + s; continue; }
                        string r = Execute(line);
                        if (r != null) { output.WriteLine(r); output.Flush(); }
                    }
                    if (done && queue.IsEmpty && Time.unscaledTime >= waitUntil) break;
                }
                next += FrameTime;
                int ms = (int)((next - sw.Elapsed.TotalSeconds) * 1000);
                if (ms > 0) Thread.Sleep(ms);
            }
            Shutdown();
        }

        /// <summary>Destroys every object and clears the engine state (tests in one process).</summary>
        public static void Reset()
        {
            foreach (GameObject go in s_objects.ToArray()) if (go.m_tr.m_parent == null) Life.DestroyNow(go);
            s_objects.Clear(); s_behaviours.Clear(); s_routines.Clear(); s_invokes.Clear(); s_destroyQueue.Clear(); s_timers.Clear(); s_realTimers.Clear();
            s_quit = s_shutDown = false; lastHit = default(RaycastHit); Time.Reset(); Input.EndFrame(); Input.SetTouch(Vector2.zero, TouchPhase.Canceled); Resources.s_cache.Clear(); Application.ResetLevel();
        }
    }

    public static class Time
    {
        public static float deltaTime { get; private set; } = EngineLoop.FrameTime;
        public static float unscaledDeltaTime { get; private set; } = EngineLoop.FrameTime;
        public static float time { get; private set; }
        public static float unscaledTime { get; private set; }
        /// <summary>Unscaled game-clock seconds (the loop runs in real time; tests run it faster).</summary>
        public static float realtimeSinceStartup { get { return unscaledTime; } }
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; private set; }
        internal static void Advance(float dt)
        {
            // Every frame advances by the fixed 1/30 s, unlike Unity, where deltaTime follows the
            // measured frame time; deltaTime is that step times timeScale, so a timeScale of 0.5
            // gives about 0.0167 s per frame.
            frameCount++; unscaledDeltaTime = dt; deltaTime = dt * timeScale; time += deltaTime; unscaledTime += dt;
        }
        internal static void Reset() { time = unscaledTime = 0f; frameCount = 0; timeScale = 1f; }
    }

    public static class Debug
    {
        static readonly object s_lock = new object();
        static void Write(string level, object message)
        {
            lock (s_lock) Console.Out.WriteLine("[" + level + "] " + (message ?? "Null"));
        }
        public static void Log(object message) { Write("Log", message); }
        /// <summary>
        /// The context argument is ignored, whereas Unity uses it to highlight the object in the
        /// editor; every level goes to standard output with a bracketed level prefix.
        /// </summary>
        public static void Log(object message, Object context) { Write("Log", message); }
        public static void LogWarning(object message) { Write("Warning", message); }
        public static void LogWarning(object message, Object context) { Write("Warning", message); }
        public static void LogError(object message) { Write("Error", message); }
        public static void LogError(object message, Object context) { Write("Error", message); }
        public static void LogException(Exception exception) { Write("Exception", exception); }
        public static void LogException(Exception exception, Object context) { Write("Exception", exception); }
    }

    public static class StackTraceUtility { public static string ExtractStackTrace() { return Environment.StackTrace; } }

    public static class Application
    {
        static string s_root, s_persistent;
        static AsyncOperation s_loadOp;
        static string s_pendingLevel;
        /// <summary>Stand-in hook: raised after Application.LoadLevel dropped the scene's objects (no scene is loaded).</summary>
        public static event Action<string> levelLoaded;
        /// <summary>The checkout root: first folder upward from the program (or the current directory) holding Game.sln.</summary>
        public static string rootPath
        {
            get
            {
                if (s_root != null) return s_root;
                foreach (string start in new[] { AppContext.BaseDirectory, Directory.GetCurrentDirectory() })
                    for (DirectoryInfo d = new DirectoryInfo(start); d != null; d = d.Parent)
                        if (File.Exists(Path.Combine(d.FullName, "Game.sln"))) return s_root = d.FullName;
                return s_root = Directory.GetCurrentDirectory();
            }
        }
        /// <summary>
        /// Points at a GameEngine folder under the checkout root, not at a built player's data
        /// folder as in Unity.
        /// </summary>
        public static string dataPath { get { return Path.Combine(rootPath, "GameEngine"); } }
        public static string streamingAssetsPath { get { return Path.Combine(dataPath, "StreamingAssets"); } }
        public static string persistentDataPath
        {
            get
            {
                string p = s_persistent ?? Environment.GetEnvironmentVariable("GAME_PERSISTENT_DIR");
                if (string.IsNullOrEmpty(p)) p = Path.Combine(rootPath, "run", "persistent");
                Directory.CreateDirectory(p);
                return p;
            }
        }
        /// <summary>Overrides persistentDataPath (tests); null goes back to the default.</summary>
        public static void SetPersistentDataPath(string path) { s_persistent = path; PlayerPrefs.s_data = null; }
        /// <summary>
        /// Always LinuxPlayer, whatever machine runs the program, and isPlaying is always true;
        /// Unity reports the platform actually running.
        /// </summary>
        public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }
        public static bool isPlaying { get { return true; } }
        /// <summary>
        /// Only stored: the loop paces itself at 30 frames per second whatever this holds, whereas
        /// Unity uses it to limit the frame rate.
        /// </summary>
        public static int targetFrameRate { get; set; } = 30;
        /// <summary>
        /// A fixed "1.0", where Unity returns the version set in the project.
        /// </summary>
        public static string version { get { return "1.0"; } }
        public static string loadedLevelName { get; private set; } = "";
        public static bool isLoadingLevel { get { return s_pendingLevel != null; } }
        /// <summary>
        /// Unlike Unity, no scene is loaded: the name is only recorded, and at the end of the
        /// current frame FinishLoad destroys every root object that is not kept or a template, then
        /// raises levelLoaded.
        /// </summary>
        public static void LoadLevel(string name) { s_pendingLevel = name; }
        public static AsyncOperation LoadLevelAsync(string name) { LoadLevel(name); return s_loadOp = new AsyncOperation { isDone = false }; }
        internal static void FinishLoad()
        {
            if (s_pendingLevel == null) return;
            string name = s_pendingLevel; s_pendingLevel = null;
            foreach (GameObject go in EngineLoop.s_objects.ToArray())
                if (go.m_tr.m_parent == null && !go.m_keep && !go.m_template && !go.m_destroyed) Life.DestroyNow(go);
            loadedLevelName = name;
            if (s_loadOp != null) { s_loadOp.isDone = true; s_loadOp = null; }
            levelLoaded?.Invoke(name);
        }
        internal static void ResetLevel() { s_pendingLevel = null; s_loadOp = null; loadedLevelName = ""; }
        public static void Quit() { EngineLoop.s_quit = true; }
        /// <summary>
        /// Only logs the address; Unity opens it in the browser.
        /// </summary>
        public static void OpenURL(string url) { Debug.Log("OpenURL " + url); }
    }

    public static class Screen
    {
        /// <summary>
        /// Settable here with a fixed 1280×720 default; in Unity both are read-only and report the
        /// real window size.
        /// </summary>
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 720;
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public Vector2 deltaPosition { get; set; }
        public TouchPhase phase { get; set; }
    }
    public enum KeyCode { None = 0, Escape = 27, A = 97, D = 100, H = 104, S = 115, W = 119, Mouse0 = 323, Mouse1, Mouse2 }

    /// <summary>Keyboard, mouse and touch state; fed by the stand-in's commands and tests (SetKey, SetMouseButton, SetMousePosition, SetTouch).</summary>
    public static class Input
    {
        static readonly HashSet<KeyCode> s_held = new HashSet<KeyCode>(), s_down = new HashSet<KeyCode>(), s_up = new HashSet<KeyCode>();
        public static Vector3 mousePosition { get; private set; }
        static Touch[] s_touches = new Touch[0];
        public static int touchCount { get { return s_touches.Length; } }
        public static Touch[] touches { get { return (Touch[])s_touches.Clone(); } }
        public static Touch GetTouch(int index) { if (index < 0 || index >= s_touches.Length) throw new ArgumentException("Index out of bounds."); return s_touches[index]; }
        /// <summary>One finger at a screen point in that phase for the next frame; Canceled lifts it (no touch).</summary>
        public static void SetTouch(Vector2 position, TouchPhase phase)
        {
            s_touches = phase == TouchPhase.Canceled ? new Touch[0] : new[] { new Touch { fingerId = 0, position = position, phase = phase } };
        }
        public static bool GetKey(KeyCode key) { return s_held.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { return s_down.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return s_up.Contains(key); }
        public static bool GetMouseButtonDown(int button) { return GetKeyDown(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonUp(int button) { return GetKeyUp(KeyCode.Mouse0 + button); }
        /// <summary>Presses (true) or releases (false) a key for the next frame.</summary>
        public static void SetKey(KeyCode key, bool pressed)
        {
            if (pressed && s_held.Add(key)) s_down.Add(key);
            else if (!pressed && s_held.Remove(key)) s_up.Add(key);
        }
        public static void SetMouseButton(int button, bool pressed) { SetKey(KeyCode.Mouse0 + button, pressed); }
        public static void SetMousePosition(Vector3 position) { mousePosition = position; }
        internal static void EndFrame() { s_down.Clear(); s_up.Clear(); }
    }

    /// <summary>Read from JSON in persistentDataPath/playerprefs.json (an int is written "i:5"); the game only reads them.</summary>
    public static class PlayerPrefs
    {
        internal static Dictionary<string, string> s_data;
        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "playerprefs.json"); } }
        static Dictionary<string, string> Data
        {
            get
            {
                if (s_data == null)
                {
                    // Unity keeps prefs in a platform store and also offers setters; here they are
                    // read once from JSON and cached until SetPersistentDataPath clears the cache,
                    // so later edits to the file go unseen.
                    try { s_data = File.Exists(FilePath) ? System.Text.Json.JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath)) : null; }
                    catch (Exception e) { Debug.LogWarning("PlayerPrefs: " + e.Message); }
                    if (s_data == null) s_data = new Dictionary<string, string>();
                }
                return s_data;
            }
        }
        static string Get(string key, char t) { return Data.TryGetValue(key, out string v) && v.Length > 0 && v[0] == t ? v.Substring(2) : null; }
        public static int GetInt(string key, int defaultValue = 0) { string v = Get(key, 'i'); return v == null ? defaultValue : int.Parse(v, CultureInfo.InvariantCulture); }
        public static bool HasKey(string key) { return Data.ContainsKey(key); }
    }
}
