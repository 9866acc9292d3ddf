// Stand-in for the Unity engine (object model, life cycle, coroutines): not Unity; only the members this game calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
namespace UnityEngine
{
    public enum HideFlags { None = 0, HideInHierarchy = 1, HideAndDontSave = 61 }
    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }
    public enum Space { World, Self }
    [AttributeUsage(AttributeTargets.Field)] public class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)] public class HideInInspector : Attribute { }
    [AttributeUsage(AttributeTargets.Class)] public class ExecuteInEditMode : Attribute { }
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute
    {
        internal Type m_Type0, m_Type1;
        public RequireComponent(Type t) { m_Type0 = t; }
        public RequireComponent(Type t, Type t1) { m_Type0 = t; m_Type1 = t1; }
    }
    public class MissingComponentException : Exception { public MissingComponentException(string m) : base(m) { } }

    public class Object
    {
        static int s_next;
        readonly int m_id = System.Threading.Interlocked.Increment(ref s_next);
        internal bool m_destroyed, m_pending;
        string m_name = "";
        public virtual string name { get { return m_name; } set { m_name = value; } }
        public HideFlags hideFlags { get; set; }
        public int GetInstanceID() { return m_id; }
        public override int GetHashCode() { return m_id; }
        public override bool Equals(object o) { return o is Object ob ? this == ob : o == null && m_destroyed; }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }
        internal static bool Alive(Object o) { return (object)o != null && !o.m_destroyed; }
        public static bool operator ==(Object a, Object b)
        {
            if ((object)a == null) return !Alive(b);
            if ((object)b == null) return !Alive(a);
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return Alive(o); }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }
        public static void Destroy(Object obj, float t)
        {
            if (!Alive(obj)) return;
            if (t > 0f) EngineLoop.After(t, () => Destroy(obj));
            else if (!obj.m_pending) { obj.m_pending = true; EngineLoop.s_destroyQueue.Add(obj); }
        }
        public static void DestroyImmediate(Object obj) { Life.DestroyNow(obj); }
        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets) { Life.DestroyNow(obj); }
        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null) go.transform.root.gameObject.m_keep = true;
        }
        public static Object Instantiate(Object original) { return Life.Clone(original); }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            Object o = Life.Clone(original);
            Transform t = (o as GameObject)?.transform ?? (o as Component)?.transform;
            if (t != null) { t.position = position; t.rotation = rotation; }
            return o;
        }
        public static T Instantiate<T>(T original) where T : Object { return (T)Life.Clone(original); }
        public static Object FindObjectOfType(Type type) { return FindObjectsOfType(type).FirstOrDefault(); }
        public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }
        public static Object[] FindObjectsOfType(Type type)
        {
            var r = new List<Object>();
            foreach (GameObject go in EngineLoop.s_objects.ToArray())
            {
                if (!go.activeInHierarchy) continue;
                if (type.IsAssignableFrom(typeof(GameObject))) r.Add(go);
                foreach (Component c in go.m_comps) if (type.IsInstanceOfType(c)) r.Add(c);
            }
            // Typed like Unity's, so `FindObjectsOfType(typeof(X)) as X[]` works.
            var a = (Object[])Array.CreateInstance(typeof(Object).IsAssignableFrom(type) ? type : typeof(Object), r.Count);
            r.CopyTo(a); return a;
        }
        public static T[] FindObjectsOfType<T>() where T : Object { return FindObjectsOfType(typeof(T)).Cast<T>().ToArray(); }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_comps = new List<Component>();
        internal Transform m_tr;
        internal bool m_active = true, m_template, m_keep;
        /// <summary>Initial text from a view file line (`name: Comp = text`).</summary>
        public string viewText;
        /// <summary>
        /// Any string is accepted as a tag here, and CompareTag with a tag nobody defined just
        /// gives false. Likewise, layer takes any int. Unity reports an error for a tag missing
        /// from its tag list and for a layer outside 0 to 31.
        /// </summary>
        public string tag { get; set; } = "Untagged";
        public int layer { get; set; }
        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, false) { }
        public GameObject(string name, params Type[] components) : this(name, false) { foreach (Type t in components) AddComponent(t); }
        internal GameObject(string name, bool template)
        {
            this.name = name; m_template = template;
            m_tr = new Transform(); m_tr.m_go = this; m_comps.Add(m_tr);
            EngineLoop.s_objects.Add(this);
        }
        public GameObject gameObject { get { return this; } }
        public Transform transform { get { return m_tr; } }
        public bool activeSelf { get { return m_active; } }
        public bool activeInHierarchy
        {
            get
            {
                for (Transform t = m_tr; t != null; t = t.m_parent)
                    if (!t.m_go.m_active || t.m_parent == null && t.m_go.m_template) return false;
                return !m_destroyed;
            }
        }
        public void SetActive(bool value)
        {
            if (m_active == value || m_destroyed) return;
            m_active = value; Life.Refresh(this);
        }
        public bool CompareTag(string t) { return tag == t; }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type type)
        {
            // Asking for a Transform returns the one the object already has. Unity refuses a
            // second Transform, logs an error and returns null.
            if (type == typeof(Transform)) return m_tr;
            foreach (RequireComponent rc in type.GetCustomAttributes(typeof(RequireComponent), true))
                foreach (Type r in new[] { rc.m_Type0, rc.m_Type1 })
                    if (r != null && GetComponent(r) == null) AddComponent(r);
            Component c = (Component)Activator.CreateInstance(type, true);
            c.m_go = this; m_comps.Add(c);
            if (c is MonoBehaviour mb) { EngineLoop.s_behaviours.Add(mb); Life.UpdateState(mb); }
            return c;
        }
        public Component AddComponent(string className) { return AddComponent(Life.FindType(className)); }

        public T GetComponent<T>() { foreach (Component c in m_comps) if (c is T t && !c.m_destroyed) return t; return default(T); }
        public Component GetComponent(Type type) { foreach (Component c in m_comps) if (type.IsInstanceOfType(c) && !c.m_destroyed) return c; return null; }
        public Component GetComponent(string type) { foreach (Component c in m_comps) if (c.GetType().Name == type && !c.m_destroyed) return c; return null; }
        public T[] GetComponents<T>() { return m_comps.Where(c => !c.m_destroyed).OfType<T>().ToArray(); }
        public Component[] GetComponents(Type type) { return m_comps.Where(c => !c.m_destroyed && type.IsInstanceOfType(c)).ToArray(); }
        public T GetComponentInChildren<T>() { return GetComponentsInChildren<T>(false).FirstOrDefault(); }
        public T GetComponentInChildren<T>(bool includeInactive) { return GetComponentsInChildren<T>(includeInactive).FirstOrDefault(); }
        public Component GetComponentInChildren(Type type) { return GetComponentsInChildren(type, false).FirstOrDefault(); }
        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return GetComponentsInChildren(typeof(T), includeInactive).Cast<T>().ToArray(); }
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> results) { results.Clear(); results.AddRange(GetComponentsInChildren<T>(includeInactive)); }
        public Component[] GetComponentsInChildren(Type type, bool includeInactive = false)
        {
            var r = new List<Component>(); Collect(this, type, includeInactive, r); return r.ToArray();
        }
        static void Collect(GameObject go, Type type, bool inactive, List<Component> r)
        {
            if (!inactive && !go.activeInHierarchy) return;
            foreach (Component c in go.m_comps) if (!c.m_destroyed && type.IsInstanceOfType(c)) r.Add(c);
            foreach (Transform ch in go.m_tr.m_children.ToArray()) Collect(ch.m_go, type, inactive, r);
        }

        public void SendMessage(string methodName) { Life.Send(this, methodName, null, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, object value) { Life.Send(this, methodName, value, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, SendMessageOptions options) { Life.Send(this, methodName, null, options); }
        public void SendMessage(string methodName, object value, SendMessageOptions options) { Life.Send(this, methodName, value, options); }

        public static GameObject Find(string name)
        {
            if (name.Contains('/'))
            {
                bool rooted = name.StartsWith("/"); string[] p = name.Trim('/').Split('/');
                foreach (GameObject go in EngineLoop.s_objects.ToArray())
                    if (go.activeInHierarchy && go.name == p[p.Length - 1] && Life.PathMatches(go.m_tr, p, rooted)) return go;
                return null;
            }
            foreach (GameObject go in EngineLoop.s_objects.ToArray()) if (go.name == name && go.activeInHierarchy) return go;
            return null;
        }

        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public Collider collider { get { return GetComponent<Collider>(); } }
        public Animation animation { get { return GetComponent<Animation>(); } }
        public AudioSource audio { get { return GetComponent<AudioSource>(); } }
        public Camera camera { get { return GetComponent<Camera>(); } }
        public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
    }

    public class Component : Object
    {
        internal GameObject m_go;
        public GameObject gameObject { get { return m_go; } }
        public Transform transform { get { return m_go?.m_tr; } }
        public override string name { get { return m_go?.name; } set { if (m_go != null) m_go.name = value; } }
        public string tag { get { return m_go.tag; } set { m_go.tag = value; } }
        public bool CompareTag(string t) { return m_go.tag == t; }
        /// <summary>Text shown for this component by the `tree` command; null shows nothing.</summary>
        public virtual string Describe() { return null; }
        /// <summary>The world point under a character (column, line) of this component's text, for `click <path> <col> <line>`; null when it shows no text.</summary>
        public virtual Vector3? PointAt(int column, int line) { return null; }
        public T GetComponent<T>() { return m_go.GetComponent<T>(); }
        public Component GetComponent(Type type) { return m_go.GetComponent(type); }
        public Component GetComponent(string type) { return m_go.GetComponent(type); }
        public T[] GetComponents<T>() { return m_go.GetComponents<T>(); }
        public Component[] GetComponents(Type type) { return m_go.GetComponents(type); }
        public T GetComponentInChildren<T>() { return m_go.GetComponentInChildren<T>(); }
        public T GetComponentInChildren<T>(bool includeInactive) { return m_go.GetComponentInChildren<T>(includeInactive); }
        public Component GetComponentInChildren(Type type) { return m_go.GetComponentInChildren(type); }
        public T[] GetComponentsInChildren<T>() { return m_go.GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return m_go.GetComponentsInChildren<T>(includeInactive); }
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> results) { m_go.GetComponentsInChildren(includeInactive, results); }
        public Component[] GetComponentsInChildren(Type type, bool includeInactive = false) { return m_go.GetComponentsInChildren(type, includeInactive); }
        public void SendMessage(string methodName) { m_go.SendMessage(methodName); }
        public void SendMessage(string methodName, object value) { m_go.SendMessage(methodName, value); }
        public void SendMessage(string methodName, SendMessageOptions options) { m_go.SendMessage(methodName, options); }
        public void SendMessage(string methodName, object value, SendMessageOptions options) { m_go.SendMessage(methodName, value, options); }
        public Renderer renderer { get { return m_go.renderer; } }
        public Collider collider { get { return m_go.collider; } }
        public Animation animation { get { return m_go.animation; } }
        public AudioSource audio { get { return m_go.audio; } }
        public Camera camera { get { return m_go.camera; } }
        public Rigidbody rigidbody { get { return m_go.rigidbody; } }
    }

    public class Behaviour : Component
    {
        internal bool m_enabled = true;
        public bool enabled
        {
            get { return m_enabled; }
            set { if (m_enabled == value) return; m_enabled = value; if (this is MonoBehaviour mb && !m_destroyed) Life.UpdateState(mb); }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool m_awoken, m_started, m_live;
        public static void print(object message) { Debug.Log(message); }
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) return null;
            if (m_go == null || !m_go.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            var c = new Coroutine { m_owner = this, m_root = routine };
            c.m_stack.Push(routine);
            EngineLoop.s_routines.Add(c);
            c.Advance();
            return c;
        }
        public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
        public Coroutine StartCoroutine(string methodName, object value)
        {
            MethodInfo m = Life.FindMethod(GetType(), methodName, value != null);
            if (m == null) { Debug.LogError("Coroutine '" + methodName + "' couldn't be started!"); return null; }
            var c = StartCoroutine((IEnumerator)m.Invoke(this, m.GetParameters().Length == 1 ? new[] { value } : null));
            if (c != null) c.m_method = methodName;
            return c;
        }
        public void StopCoroutine(IEnumerator routine) { foreach (Coroutine c in EngineLoop.s_routines) if (c.m_owner == this && c.m_root == routine) c.m_done = true; }
        public void StopCoroutine(Coroutine routine) { if (routine != null && routine.m_owner == this) routine.m_done = true; }
        public void StopCoroutine(string methodName) { foreach (Coroutine c in EngineLoop.s_routines) if (c.m_owner == this && c.m_method == methodName) c.m_done = true; }
        public void StopAllCoroutines() { foreach (Coroutine c in EngineLoop.s_routines) if (c.m_owner == this) c.m_done = true; }
        public void Invoke(string methodName, float time) { EngineLoop.s_invokes.Add(new EngineLoop.Invocation { owner = this, method = methodName, at = Time.time + time, rate = -1f }); }
        public void InvokeRepeating(string methodName, float time, float repeatRate) { EngineLoop.s_invokes.Add(new EngineLoop.Invocation { owner = this, method = methodName, at = Time.time + time, rate = repeatRate }); }
        public void CancelInvoke() { EngineLoop.s_invokes.RemoveAll(i => i.owner == this); }
    }

    public class YieldInstruction { }
    public sealed class WaitForEndOfFrame : YieldInstruction { }
    public sealed class WaitForSeconds : YieldInstruction { internal float m_Seconds; public WaitForSeconds(float seconds) { m_Seconds = seconds; } }
    public class AsyncOperation : YieldInstruction
    {
        /// <summary>
        /// An operation counts as finished from the start unless something clears isDone, and
        /// progress is only ever 0 or 1. In Unity, operations finish over time and report progress
        /// values in between.
        /// </summary>
        public bool isDone { get; internal set; } = true;
        public float progress { get { return isDone ? 1f : 0f; } }
    }
    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour m_owner; internal IEnumerator m_root; internal string m_method;
        internal readonly Stack<IEnumerator> m_stack = new Stack<IEnumerator>();
        internal object m_wait; internal float m_until; internal int m_frame; internal bool m_done;
        internal bool endOfFrame { get { return m_wait is WaitForEndOfFrame; } }
        internal bool Ready
        {
            get
            {
                if (m_done) return false;
                if (m_frame == Time.frameCount && !endOfFrame) return false;
                switch (m_wait)
                {
                    case WaitForSeconds _: return Time.time >= m_until;
                    case WWW w: return w.isDone;
                    case Coroutine c: return c.m_done;
                    case AsyncOperation a: return a.isDone;
                    default: return true;
                }
            }
        }
        internal void Advance()
        {
            while (!m_done)
            {
                if (!Object.Alive(m_owner)) { m_done = true; return; }
                IEnumerator top = m_stack.Peek(); bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); m_done = true; return; }
                if (!moved) { m_stack.Pop(); if (m_stack.Count == 0) m_done = true; continue; }
                object y = top.Current;
                if (y is IEnumerator nested) { m_stack.Push(nested); continue; }
                m_wait = y; m_frame = Time.frameCount;
                if (y is WaitForSeconds ws) m_until = Time.time + ws.m_Seconds;
                return;
            }
        }
    }

    /// <summary>Engine internals: life cycle calls, messages, destruction and cloning.</summary>
    internal static class Life
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        static readonly Dictionary<(Type, string), (MethodInfo zero, MethodInfo one)> s_methods = new Dictionary<(Type, string), (MethodInfo, MethodInfo)>();

        /// <summary>Instance methods by name declared in the type or a base (public or not), with 0 and with 1 parameter; cached per type.</summary>
        internal static (MethodInfo zero, MethodInfo one) Methods(Type type, string name)
        {
            lock (s_methods)
            {
                if (s_methods.TryGetValue((type, name), out var found)) return found;
                MethodInfo zero = null, one = null;
                for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
                    foreach (MethodInfo m in t.GetMethods(All))
                    {
                        if (m.Name != name || m.IsGenericMethodDefinition) continue;
                        int n = m.GetParameters().Length;
                        if (n == 0 && zero == null) zero = m; else if (n == 1 && one == null) one = m;
                    }
                return s_methods[(type, name)] = (zero, one);
            }
        }
        internal static MethodInfo FindMethod(Type type, string name, bool preferArg)
        {
            var m = Methods(type, name); return preferArg ? m.one ?? m.zero : m.zero ?? m.one;
        }
        /// <summary>Calls a parameterless method (life cycle, Invoke) by name if the behaviour has one.</summary>
        internal static object Call(MonoBehaviour b, string name) { return CallOn(b, name); }
        internal static object CallOn(object target, string name)
        {
            MethodInfo m = Methods(target.GetType(), name).zero;
            return m == null ? null : Invoke(target, m, null);
        }
        internal static object Invoke(object target, MethodInfo m, object arg)
        {
            ParameterInfo[] ps = m.GetParameters();
            try
            {
                object[] args = null;
                if (ps.Length == 1)
                {
                    Type pt = ps[0].ParameterType;
                    args = new[] { arg != null && !pt.IsInstanceOfType(arg) ? Convert.ChangeType(arg, pt) : arg ?? (pt.IsValueType ? Activator.CreateInstance(pt) : null) };
                }
                return m.Invoke(target, args);
            }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
            catch (Exception e) when (e is ArgumentException || e is InvalidCastException || e is FormatException) { Debug.LogException(e); }
            return null;
        }
        internal static bool Send(GameObject go, string name, object value, SendMessageOptions options)
        {
            bool found = false;
            if (Object.Alive(go) && go.activeInHierarchy)
                foreach (Component c in go.m_comps.ToArray())
                {
                    if (!(c is MonoBehaviour b) || b.m_destroyed) continue;
                    MethodInfo m = FindMethod(b.GetType(), name, value != null);
                    if (m == null) continue;
                    found = true; Invoke(b, m, value);
                }
            if (!found && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + name + " has no receiver!");
            return found;
        }

        /// <summary>Brings every behaviour under go to the state its activation asks for (Awake, OnEnable, OnDisable).</summary>
        internal static void Refresh(GameObject go)
        {
            foreach (Component c in go.m_comps.ToArray()) if (c is MonoBehaviour b) UpdateState(b);
            foreach (Transform ch in go.m_tr.m_children.ToArray()) Refresh(ch.m_go);
        }
        internal static void UpdateState(MonoBehaviour b)
        {
            if (b.m_destroyed || b.m_go == null) return;
            if (!b.m_awoken && b.m_go.activeInHierarchy) { b.m_awoken = true; Call(b, "Awake"); }
            if (b.m_destroyed) return;
            bool act = b.m_go.activeInHierarchy, live = act && b.m_enabled;
            if (live && !b.m_live) { b.m_live = true; Call(b, "OnEnable"); }
            else if (!live && b.m_live)
            {
                b.m_live = false; Call(b, "OnDisable");
                if (!act) b.StopAllCoroutines();
            }
        }
        internal static void DestroyNow(Object o)
        {
            if (!Object.Alive(o)) return;
            if (o is GameObject go)
            {
                var all = go.m_tr.GetComponentsInChildren<Transform>(true);
                foreach (Transform t in all) foreach (Component c in t.m_go.m_comps.ToArray()) if (c is MonoBehaviour b && b.m_live) { b.m_live = false; Call(b, "OnDisable"); }
                foreach (Transform t in all) foreach (Component c in t.m_go.m_comps.ToArray()) if (c is MonoBehaviour b && b.m_awoken && !b.m_destroyed) { b.m_awoken = false; Call(b, "OnDestroy"); }
                if (go.m_tr.m_parent != null) go.m_tr.m_parent.m_children.Remove(go.m_tr);
                foreach (Transform t in all)
                {
                    foreach (Component c in t.m_go.m_comps) Kill(c);
                    t.m_go.m_destroyed = true; EngineLoop.s_objects.Remove(t.m_go);
                }
            }
            else if (o is Transform) Debug.LogError("Destroying the transform component is not permitted.");
            else if (o is Component c)
            {
                if (c is MonoBehaviour b)
                {
                    if (b.m_live) { b.m_live = false; Call(b, "OnDisable"); }
                    if (b.m_awoken) Call(b, "OnDestroy");
                }
                c.m_go?.m_comps.Remove(c); Kill(c);
            }
            else o.m_destroyed = true;
        }
        static void Kill(Component c)
        {
            c.m_destroyed = true;
            if (c is MonoBehaviour b)
            {
                b.StopAllCoroutines(); b.CancelInvoke(); EngineLoop.s_behaviours.Remove(b);
            }
        }

        internal static bool PathMatches(Transform t, string[] p, bool rooted)
        {
            for (int i = p.Length - 1; i >= 0; i--, t = t.m_parent) if (t == null || t.m_go.name != p[i]) return false;
            return !rooted || t == null;
        }
        static readonly Dictionary<string, Type> s_types = new Dictionary<string, Type>();
        internal static Type FindType(string name)
        {
            lock (s_types)
            {
                if (s_types.TryGetValue(name, out Type t)) return t;
                t = Search(name);
                if (t == null)
                {
                    foreach (string dll in System.IO.Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
                        try { Assembly.LoadFrom(dll); } catch (Exception) { }
                    t = Search(name);
                }
                return s_types[name] = t;
            }
        }
        static Type Search(string name)
        {
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] ts; try { ts = a.GetTypes(); } catch (ReflectionTypeLoadException e) { ts = e.Types.Where(x => x != null).ToArray(); }
                Type t = ts.FirstOrDefault(x => x.FullName == name) ?? ts.FirstOrDefault(x => x.Name == name && typeof(Component).IsAssignableFrom(x));
                if (t != null) return t;
            }
            return null;
        }

        // ---- Instantiate ----
        internal static Object Clone(Object original)
        {
            if (!Object.Alive(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject src = original as GameObject ?? (original as Component)?.gameObject;
            if (src == null)
            {
                // MemberwiseClone also copies the readonly m_id, so the copy reports the same
                // GetInstanceID and hash code as its original. Its arrays, lists and other
                // references are shared with the original. Unity gives every instance its own ID
                // and copies serialized arrays and lists as new ones.
                var copy = (Object)typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(original, null);
                copy.m_pending = false; copy.name = original.name + "(Clone)";
                return copy;
            }
            var map = new Dictionary<Object, Object>();
            GameObject root = CloneTree(src, null, map);
            root.name = src.name + "(Clone)";
            root.m_tr.m_lp = src.m_tr.position; root.m_tr.m_lr = src.m_tr.rotation; root.m_tr.m_ls = src.m_tr.localScale;
            foreach (var kv in map) if (kv.Key is Component c && !(c is Transform)) CopyFields(c, (Component)kv.Value, map);
            Refresh(root);
            return map[original];
        }
        static GameObject CloneTree(GameObject src, Transform parent, Dictionary<Object, Object> map)
        {
            var go = new GameObject(src.name, true) { tag = src.tag, layer = src.layer, viewText = src.viewText, m_active = src.m_active };
            go.hideFlags = src.hideFlags;
            map[src] = go; map[src.m_tr] = go.m_tr;
            go.m_tr.m_lp = src.m_tr.m_lp; go.m_tr.m_lr = src.m_tr.m_lr; go.m_tr.m_ls = src.m_tr.m_ls;
            if (parent != null) { go.m_tr.m_parent = parent; parent.m_children.Add(go.m_tr); }
            foreach (Component c in src.m_comps)
            {
                if (c is Transform || c.m_destroyed) continue;
                Component n;
                try { n = (Component)Activator.CreateInstance(c.GetType(), true); }
                catch (MissingMethodException) { n = (Component)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(c.GetType()); }
                n.m_go = go; go.m_comps.Add(n); map[c] = n;
                if (c is Behaviour b) ((Behaviour)n).m_enabled = b.m_enabled;
                if (n is MonoBehaviour mb) EngineLoop.s_behaviours.Add(mb);
            }
            foreach (Transform ch in src.m_tr.m_children.ToArray()) CloneTree(ch.m_go, go.m_tr, map);
            go.m_template = false;
            return go;
        }
        static readonly Dictionary<Type, FieldInfo[]> s_fields = new Dictionary<Type, FieldInfo[]>();
        static FieldInfo[] Fields(Type type)
        {
            lock (s_fields)
            {
                if (s_fields.TryGetValue(type, out FieldInfo[] f)) return f;
                var l = new List<FieldInfo>();
                // Every writable instance field declared below Component is collected, including
                // private fields without [SerializeField] and fields marked [NonSerialized]. A
                // clone therefore carries over state that Unity's Instantiate, which copies only
                // serialized fields, would leave at the value the constructor gave it.
                for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
                    l.AddRange(t.GetFields(All).Where(x => !x.IsInitOnly && !x.IsLiteral));
                return s_fields[type] = l.ToArray();
            }
        }
        /// <summary>Copies a component's fields into its clone: values and structs as they are, arrays and lists as new copies,
        /// links to objects of the cloned hierarchy re-pointed into the clone, other references only where the clone has none.</summary>
        static void CopyFields(Component src, Component dst, Dictionary<Object, Object> map)
        {
            foreach (FieldInfo f in Fields(src.GetType()))
            {
                object v = f.GetValue(src);
                Type ft = f.FieldType;
                if (v == null) { if (!ft.IsValueType) f.SetValue(dst, null); continue; }
                if (ft.IsValueType || v is string) f.SetValue(dst, v);
                else if (v is Object o) f.SetValue(dst, o != null && map.TryGetValue(o, out Object m) ? m : v);
                else if (v is Array arr && ft.IsArray)
                {
                    var na = (Array)arr.Clone();
                    for (int i = 0; i < na.Length; i++) if (na.GetValue(i) is Object e && map.TryGetValue(e, out Object m)) na.SetValue(m, i);
                    f.SetValue(dst, na);
                }
                else if (v is IList list && ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>))
                {
                    var nl = (IList)Activator.CreateInstance(ft);
                    foreach (object e in list) nl.Add(e is Object eo ? (map.TryGetValue(eo, out Object m) ? m : e) : CopyValue(e, map));
                    f.SetValue(dst, nl);
                }
                else if (f.GetValue(dst) == null) f.SetValue(dst, v);
            }
        }
        /// <summary>A [Serializable] plain object (an event delegate in a button's list) is copied by value, its links re-pointed into the clone.</summary>
        static object CopyValue(object e, Dictionary<Object, Object> map)
        {
            if (e == null || e is string || !e.GetType().IsDefined(typeof(SerializableAttribute), false)) return e;
            object copy = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(e, null);
            for (Type t = e.GetType(); t != null && t != typeof(object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(All))
                    if (f.GetValue(copy) is Object o && map.TryGetValue(o, out Object m)) f.SetValue(copy, m);
            return copy;
        }
    }
}
