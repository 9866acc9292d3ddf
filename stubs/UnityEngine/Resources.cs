// Stand-in for the Unity engine (Resources, plain-text views, text assets, asset bundles): not Unity; only the members this game calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
namespace UnityEngine
{
    public class TextAsset : Object
    {
        internal byte[] m_bytes;
        public TextAsset() { m_bytes = new byte[0]; }
        public TextAsset(string text) { m_bytes = Encoding.UTF8.GetBytes(text ?? ""); }
        public string text { get { return Encoding.UTF8.GetString(m_bytes); } }
        public byte[] bytes { get { return m_bytes; } }
        public override string ToString() { return text; }
    }

    /// <summary>A placeholder bundle: views and text under Resources are found by name, anything else loads as a blank placeholder.</summary>
    public class AssetBundle : Object
    {
        public Object Load(string name) { return Load(name, typeof(Object)); }
        /// <summary>
        /// Unlike Unity's AssetBundle.Load, which searches only the bundle and gives null for a
        /// name it lacks, this stub never reads a bundle: it looks the name up under Resources and
        /// otherwise returns a blank placeholder.
        /// </summary>
        public Object Load(string name, Type type) { return Resources.Find(name, type) ?? Resources.Placeholder(type == typeof(Object) ? typeof(GameObject) : type, name); }
        /// <summary>
        /// Does nothing here, whereas Unity's Unload frees the bundle's data and, when passed true,
        /// also destroys the objects loaded from it.
        /// </summary>
        public void Unload(bool unloadAllLoadedObjects) { }
    }

    public static class Resources
    {
        internal static readonly Dictionary<string, Object> s_cache = new Dictionary<string, Object>();
        static readonly string[] s_text = { ".txt", ".json", ".bytes", ".xml", ".csv" };
        static readonly string[] s_art = { ".png", ".jpg", ".jpeg", ".tga", ".psd", ".mp3", ".ogg", ".wav", ".mat", ".shader", ".ttf", ".fbx", ".anim" };
        static string Root { get { return Path.Combine(Application.dataPath, "Resources"); } }

        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }
        /// <summary>A view (.view) as an inactive template, a TextAsset (.txt/.json/.bytes), or for art a blank placeholder of the asked type.</summary>
        public static Object Load(string path, Type systemTypeInstance)
        {
            Type type = systemTypeInstance ?? typeof(Object);
            Object o = Find(path, type);
            if (o != null) return o;
            // Where Unity's Resources.Load gives null for a path that holds no asset, this stub
            // returns a blank placeholder for any asked type other than Object, GameObject,
            // TextAsset or a component.
            if (type != typeof(Object) && type != typeof(GameObject) && type != typeof(TextAsset) && !typeof(Component).IsAssignableFrom(type))
                return Placeholder(type, path);
            if (type == typeof(Object) && s_art.Any(e => File.Exists(Path.Combine(Root, path + e))))
                return Placeholder(IsAudio(path) ? typeof(AudioClip) : typeof(Texture2D), path);
            // Unity returns null here without logging anything, while this stub also writes a
            // warning.
            Debug.LogWarning("Resources.Load: nothing at '" + path + "' (" + type.Name + ")");
            return null;
        }
        static bool IsAudio(string path) { return new[] { ".mp3", ".ogg", ".wav" }.Any(e => File.Exists(Path.Combine(Root, path + e))); }
        internal static Object Find(string path, Type type)
        {
            string file = Path.Combine(Root, path);
            if (type == typeof(Object) || type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
            {
                if (s_cache.TryGetValue(path, out Object cached) && cached) return Pick(cached, type);
                if (File.Exists(file + ".view"))
                {
                    GameObject go = Views.Load(file + ".view");
                    if (go != null) { s_cache[path] = go; return Pick(go, type); }
                }
            }
            if (type == typeof(Object) || type == typeof(TextAsset))
                foreach (string e in s_text)
                    if (File.Exists(file + e)) return new TextAsset { name = Path.GetFileName(path), m_bytes = File.ReadAllBytes(file + e) };
            return null;
        }
        static Object Pick(Object go, Type type) { return typeof(Component).IsAssignableFrom(type) ? ((GameObject)go).GetComponent(type) : go; }
        internal static Object Placeholder(Type type, string path)
        {
            string name = Path.GetFileName(path);
            if (type == typeof(GameObject)) return new GameObject(name, true);
            if (type == typeof(Texture) || type == typeof(Texture2D)) return new Texture2D(32, 32) { name = name };
            if (type == typeof(Material)) return new Material(Shader.Find("Diffuse")) { name = name };
            if (type == typeof(Shader)) return Shader.Find(path);
            if (type.IsAbstract || !typeof(Object).IsAssignableFrom(type) || typeof(Component).IsAssignableFrom(type)) return null;
            var o = (Object)Activator.CreateInstance(type, true); o.name = name; return o;
        }
        /// <summary>
        /// Returns a fresh operation and frees nothing, whereas Unity's UnloadUnusedAssets unloads
        /// the assets that are no longer referenced.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }
    }

    /// <summary>Reads the plain-text views (`[!]Name: Comp1, Comp2{field=value; field=value} = text`, two spaces of indent per level,
    /// `!` = starts inactive, `{...}` = inspector values) into inactive templates.</summary>
    public static class Views
    {
        public static GameObject Load(string file)
        {
            GameObject root = null;
            var stack = new List<GameObject>();
            var values = new List<(Component, string, string)>();
            int lineNo = 0;
            foreach (string raw in File.ReadAllLines(file))
            {
                lineNo++;
                string t = raw.TrimEnd();
                if (t.Trim().Length == 0 || t.TrimStart().StartsWith("#")) continue;
                int indent = (t.Length - t.TrimStart(' ').Length) / 2;
                t = t.Trim();
                string text = null;
                int eq = t.IndexOf(" = ", StringComparison.Ordinal);
                if (eq >= 0) { text = t.Substring(eq + 3); t = t.Substring(0, eq).Trim(); }
                int colon = t.IndexOf(':');
                string name = (colon < 0 ? t : t.Substring(0, colon)).Trim();
                bool inactive = name.StartsWith("!"); // `!name`: the object starts inactive, as saved in a prefab
                if (inactive) name = name.Substring(1);
                string[] comps = colon < 0 ? new string[0] : SplitComponents(t.Substring(colon + 1));
                GameObject go;
                if (root == null) { go = root = new GameObject(name, true); indent = 0; }
                else
                {
                    if (indent < 1 || indent > stack.Count) { Debug.LogError(file + ":" + lineNo + ": bad indent"); indent = Math.Max(1, Math.Min(indent, stack.Count)); }
                    go = new GameObject(name, true);
                    Transform p = stack[indent - 1].m_tr;
                    go.m_tr.m_parent = p; p.m_children.Add(go.m_tr); go.m_template = false;
                }
                if (stack.Count > indent) stack.RemoveRange(indent, stack.Count - indent);
                stack.Add(go);
                go.viewText = text;
                if (inactive) go.m_active = false;
                foreach (string entry in comps)
                {
                    int brace = entry.IndexOf('{');
                    string c = brace < 0 ? entry : entry.Substring(0, brace).Trim();
                    Type ct = Life.FindType(c);
                    if (ct == null || !typeof(Component).IsAssignableFrom(ct)) { Debug.LogError(file + ":" + lineNo + ": unknown component " + c); continue; }
                    Component added = go.AddComponent(ct);
                    if (brace >= 0) values.Add((added, entry.Substring(brace + 1).TrimEnd('}'), file + ":" + lineNo));
                }
            }
            if (root == null) { Debug.LogError("empty view " + file); return null; }
            Bind(root);
            foreach (var (c, text, where) in values)
                foreach (string pair in text.Split(';'))
                {
                    int eqs = pair.IndexOf('=');
                    if (eqs < 0) continue;
                    string field = pair.Substring(0, eqs).Trim();
                    FieldInfo f = Fields(c.GetType()).FirstOrDefault(x => x.Name == field);
                    PropertyInfo pi = f == null ? c.GetType().GetProperty(field) : null; // an engine property, e.g. Transform{localPosition=0|0|5}, BoxCollider{size=4|1|4}
                    if (f == null && (pi == null || !pi.CanWrite)) { Debug.LogError(where + ": " + c.GetType().Name + " has no field " + field); continue; }
                    try { if (f == null) pi.SetValue(c, Value(pi.PropertyType, pair.Substring(eqs + 1).Trim(), c.gameObject, root, null)); else f.SetValue(c, Value(f.FieldType, pair.Substring(eqs + 1).Trim(), c.gameObject, root, f.GetValue(c))); }
                    catch (Exception e) { Debug.LogError(where + ": " + field + ": " + e.Message); }
                }
            return root;
        }
        /// <summary>Splits "A, B{x=1, y=2}, C" at the commas outside braces.</summary>
        static string[] SplitComponents(string text)
        {
            var parts = new List<string>();
            int depth = 0, start = 0;
            for (int i = 0; i <= text.Length; i++)
            {
                if (i == text.Length || text[i] == ',' && depth == 0) { parts.Add(text.Substring(start, i - start).Trim()); start = i + 1; }
                else if (text[i] == '{') depth++;
                else if (text[i] == '}') depth--;
            }
            return parts.Where(p => p.Length > 0).ToArray();
        }
        /// <summary>An inspector value: text, number, bool or enum; a Vector3 as x|y|z; an array split on '|'; an object or component by descendant name;
        /// for an event list (a button's onClick) `Type.method`, run on the nearest component of that type.</summary>
        static object Value(Type type, string text, GameObject go, GameObject root, object current)
        {
            if (type == typeof(string)) return text;
            if (type.IsEnum) return Enum.Parse(type, text, true);
            if (type.IsPrimitive) return Convert.ChangeType(text, type, System.Globalization.CultureInfo.InvariantCulture);
            if (type == typeof(Vector3)) { float[] v = text.Split('|').Select(x => float.Parse(x, System.Globalization.CultureInfo.InvariantCulture)).ToArray(); return new Vector3(v[0], v[1], v[2]); }
            if (type.IsArray)
            {
                string[] items = text.Length == 0 ? new string[0] : text.Split('|');
                Array a = Array.CreateInstance(type.GetElementType(), items.Length);
                for (int i = 0; i < items.Length; i++) a.SetValue(Value(type.GetElementType(), items[i].Trim(), go, root, null), i);
                return a;
            }
            if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
            {
                GameObject hit = go.name == text ? go : root.name == text ? root : FindBelow(go, text) ?? FindBelow(root, text);
                if (hit == null) throw new ArgumentException("no object named " + text);
                return type == typeof(GameObject) ? hit : (object)hit.GetComponent(type);
            }
            if (current is System.Collections.IList list && type.IsGenericType)
            {
                int dot = text.LastIndexOf('.');
                Type target = Life.FindType(text.Substring(0, dot));
                Component c = null;
                for (Transform t = go.m_tr; t != null && c == null; t = t.m_parent) c = t.m_go.GetComponent(target);
                c = c ?? root.GetComponentsInChildren(target, true).FirstOrDefault();
                if (c == null) throw new ArgumentException("no " + text.Substring(0, dot) + " in the view");
                list.Add(Activator.CreateInstance(type.GetGenericArguments()[0], c, text.Substring(dot + 1)));
                return list;
            }
            throw new ArgumentException("cannot set a " + type.Name);
        }
        /// <summary>Stands for the inspector's links: null GameObject/Transform/Component fields get the first descendant named like the field,
        /// and an empty array of them the descendants named like the field followed by 0, 1, 2, ... in order.</summary>
        static void Bind(GameObject go)
        {
            foreach (Component c in go.m_comps.ToArray())
            {
                if (c is Transform) continue;
                foreach (FieldInfo f in Fields(c.GetType()))
                {
                    Type ft = f.FieldType;
                    if (ft.IsArray && (ft.GetElementType() == typeof(GameObject) || typeof(Component).IsAssignableFrom(ft.GetElementType())))
                    {
                        if (f.GetValue(c) is Array cur0 && cur0.Length > 0) continue;
                        var items = new List<object>();
                        for (GameObject hit0; (hit0 = FindBelow(go, f.Name + items.Count)) != null; )
                            items.Add(ft.GetElementType() == typeof(GameObject) ? hit0 : ft.GetElementType() == typeof(Transform) ? hit0.m_tr : (object)hit0.GetComponent(ft.GetElementType()));
                        if (items.Count == 0) continue;
                        Array arr = Array.CreateInstance(ft.GetElementType(), items.Count);
                        for (int i = 0; i < items.Count; i++) arr.SetValue(items[i], i);
                        f.SetValue(c, arr);
                        continue;
                    }
                    if (ft != typeof(GameObject) && !typeof(Component).IsAssignableFrom(ft)) continue;
                    if (f.GetValue(c) is Object cur && cur != null) continue;
                    GameObject hit = FindBelow(go, f.Name);
                    if (hit == null) continue;
                    object v = ft == typeof(GameObject) ? hit : ft == typeof(Transform) ? hit.m_tr : (object)hit.GetComponent(ft);
                    if (v != null) f.SetValue(c, v);
                }
            }
            foreach (Transform ch in go.m_tr.m_children.ToArray()) Bind(ch.m_go);
        }
        static GameObject FindBelow(GameObject go, string name)
        {
            var q = new Queue<Transform>(go.m_tr.m_children);
            while (q.Count > 0) { Transform t = q.Dequeue(); if (t.m_go.name == name) return t.m_go; foreach (Transform c in t.m_children) q.Enqueue(c); }
            return null;
        }
        static IEnumerable<FieldInfo> Fields(Type type)
        {
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Component); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (f.IsPublic || f.IsDefined(typeof(SerializeField), false)) yield return f;
        }
    }
}
