// Stand-in for the Unity engine (assets as blank placeholders, renderers, cameras, audio, animation, physics): not Unity; only the members this game calls.
using System;
using System.Collections.Generic;
using System.Linq;
namespace UnityEngine
{
    public enum WrapMode { Default = 0, Once = 1, Loop = 2, PingPong = 4, ClampForever = 8 }
    public enum CameraClearFlags { Skybox = 1, SolidColor = 2, Depth = 3, Nothing = 4 }
    public enum LightmapsMode { NonDirectional = 0, CombinedDirectional = 1 }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject
        {
            var o = (T)Activator.CreateInstance(typeof(T), true);
            Life.CallOn(o, "Awake"); Life.CallOn(o, "OnEnable");
            return o;
        }
    }
    public class Texture : Object
    {
        public virtual int width { get; set; } = 32;
        public virtual int height { get; set; } = 32;
    }
    public class Texture2D : Texture
    {
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
        /// <summary>Reads the size of a PNG; the pixels stay blank.</summary>
        public bool LoadImage(byte[] data)
        {
            if (data != null && data.Length >= 24 && data[1] == 'P' && data[2] == 'N' && data[3] == 'G')
            { width = data[16] << 24 | data[17] << 16 | data[18] << 8 | data[19]; height = data[20] << 24 | data[21] << 16 | data[22] << 8 | data[23]; }
            // Any non-empty data counts as loaded, and only a PNG header changes the size; Unity
            // decodes PNG or JPG pixels and returns false for data it cannot read.
            return data != null && data.Length > 0;
        }
    }
    public class Shader : Object
    {
        static readonly Dictionary<string, Shader> s_shaders = new Dictionary<string, Shader>();
        /// <summary>
        /// Any name gives a shader, made on first request and then shared for that name; Unity's
        /// Shader.Find returns null for a shader it does not have.
        /// </summary>
        public static Shader Find(string name) { lock (s_shaders) { if (!s_shaders.TryGetValue(name, out Shader s)) s_shaders[name] = s = new Shader { name = name }; return s; } }
    }
    public class Material : Object
    {
        readonly Dictionary<string, object> m_props = new Dictionary<string, object>();
        public Material(Shader shader) { this.shader = shader; name = shader?.name; }
        public Material(Material source) { shader = source.shader; name = source.name; foreach (var kv in source.m_props) m_props[kv.Key] = kv.Value; renderQueue = source.renderQueue; }
        public Shader shader { get; set; }
        public int renderQueue { get; set; } = -1;
        public Color color { get { return m_props.TryGetValue("_Color", out object v) ? (Color)v : Color.white; } set { SetColor("_Color", value); } }
        public Texture mainTexture { get { return m_props.TryGetValue("_MainTex", out object v) ? (Texture)v : null; } set { SetTexture("_MainTex", value); } }
        public void SetColor(string name, Color c) { m_props[name] = c; }
        public void SetFloat(string name, float f) { m_props[name] = f; }
        public void SetTexture(string name, Texture t) { m_props[name] = t; }
    }
    public class AudioClip : Object { public float length { get; set; } }
    public class Font : Object { }
    public class LightmapData { public Texture2D lightmapFar { get; set; } }
    public static class LightmapSettings
    {
        public static LightmapData[] lightmaps { get; set; } = new LightmapData[0];
        public static LightmapsMode lightmapsMode { get; set; }
    }

    public class Renderer : Component
    {
        Material m_shared; bool m_instanced;
        public bool enabled { get; set; } = true;
        public Material sharedMaterial { get { return m_shared; } set { m_shared = value; m_instanced = false; } }
        /// <summary>This renderer's own copy of its material, made on first use as in Unity.</summary>
        public Material material
        {
            get
            {
                if (!m_instanced) m_shared = m_shared == null ? new Material(Shader.Find("Diffuse")) : new Material(m_shared) { name = m_shared.name + " (Instance)" };
                m_instanced = true; return m_shared;
            }
            set { m_shared = value; m_instanced = true; }
        }
        /// <summary>
        /// Only the enabled and active flags count here; in Unity, isVisible is true only while
        /// some camera actually renders the object.
        /// </summary>
        public bool isVisible { get { return enabled && gameObject.activeInHierarchy; } }
    }
    public class MeshRenderer : Renderer { }
    public class SkinnedMeshRenderer : Renderer { }
    public class LineRenderer : Renderer
    {
        readonly Dictionary<int, Vector3> m_points = new Dictionary<int, Vector3>();
        Color m_start = Color.white, m_end = Color.white;
        public void SetColors(Color start, Color end) { m_start = start; m_end = end; }
        public void SetPosition(int index, Vector3 position) { m_points[index] = position; }
    }

    public class Camera : Behaviour
    {
        public static Camera main { get { return Object.FindObjectsOfType<Camera>().FirstOrDefault(c => c.enabled && c.CompareTag("MainCamera")); } }
        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float depth { get; set; }
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);
        float aspect { get { return (float)Screen.width / Screen.height; } }
        float Tan { get { return Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad); } }
        /// <summary>Viewport x,y in 0..1 and z = distance in front of the camera, to world space.</summary>
        public Vector3 ViewportToWorldPoint(Vector3 v)
        {
            float nx = v.x * 2f - 1f, ny = v.y * 2f - 1f;
            Vector3 l = new Vector3(nx * Tan * aspect * v.z, ny * Tan * v.z, v.z);
            return transform.position + transform.rotation * l;
        }
        public Vector3 WorldToViewportPoint(Vector3 w)
        {
            Vector3 l = Quaternion.Inverse(transform.rotation) * (w - transform.position);
            float sx = l.x / (l.z * Tan * aspect), sy = l.y / (l.z * Tan);
            return new Vector3((sx + 1f) / 2f, (sy + 1f) / 2f, l.z);
        }
        public Ray ScreenPointToRay(Vector3 s)
        {
            Vector3 near = ViewportToWorldPoint(new Vector3(s.x / Screen.width, s.y / Screen.height, nearClipPlane));
            return new Ray(near, near - transform.position);
        }
    }

    public class AudioSource : Behaviour
    {
        bool m_playing; float m_until;
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public bool loop { get; set; }
        /// <summary>True from Play() for the clip's length (placeholder clips last 0 s), or until Stop() when looping.</summary>
        public bool isPlaying { get { return m_playing && (loop || Time.time < m_until); } }
        public void Play() { if (clip == null) return; m_playing = true; m_until = Time.time + clip.length; }
        /// <summary>
        /// The clip is ignored and nothing plays, unlike Unity; isPlaying is not affected.
        /// </summary>
        public void PlayOneShot(AudioClip clip) { }
        public void Stop() { m_playing = false; }
    }

    public class AnimationState
    {
        public bool enabled { get; set; }
        public float speed { get; set; } = 1f;
        public float length { get { return 0f; } }
        public WrapMode wrapMode { get; set; }
    }
    /// <summary>Legacy animation on a placeholder model: it has no clips, so no state exists and nothing plays.</summary>
    public class Animation : Behaviour
    {
        public bool playAutomatically { get; set; } = true;
        public AnimationState this[string name] { get { return null; } }
        public bool Play(string name) { return false; }
        public bool IsPlaying(string name) { return false; }
        public void Stop() { }
        public void Stop(string name) { }
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
        internal virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
    }
    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
        internal override Bounds bounds
        {
            get
            {
                Matrix4x4 m = transform.localToWorldMatrix; Vector3 e = size * 0.5f;
                var b = new Bounds(m.MultiplyPoint3x4(center), Vector3.zero);
                for (int i = 0; i < 8; i++) b.Encapsulate(m.MultiplyPoint3x4(center + new Vector3((i & 1) == 0 ? -e.x : e.x, (i & 2) == 0 ? -e.y : e.y, (i & 4) == 0 ? -e.z : e.z)));
                return b;
            }
        }
    }
    public class MeshCollider : Collider { }
    /// <summary>
    /// Only the flag is held; no body is simulated in this stub, so gravity moves nothing.
    /// </summary>
    public class Rigidbody : Component { public bool useGravity { get; set; } = true; }

    public struct RaycastHit
    {
        public Vector3 point { get; set; }
        public float distance { get; set; }
        public Collider collider { get; set; }
        public Transform transform { get { return collider != null ? collider.transform : null; } }
    }
    /// <summary>Rays against the box colliders that exist (their world bounds); mesh colliders have no mesh here. No collider, no hit.</summary>
    public static class Physics
    {
        public const int DefaultRaycastLayers = ~4;
        static bool Hit(Collider c, Ray ray, float max, out RaycastHit hit)
        {
            hit = default(RaycastHit);
            Bounds b = c.bounds; // a ray starting inside a collider does not hit it
            if (!c.enabled || c is MeshCollider || b.Contains(ray.origin) || !b.IntersectRay(ray, out float d) || d > max) return false;
            hit = new RaycastHit { point = ray.GetPoint(d), distance = d, collider = c };
            return true;
        }
        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
        {
            var r = new List<RaycastHit>();
            foreach (Collider c in Object.FindObjectsOfType<Collider>())
                if ((layerMask & (1 << c.gameObject.layer)) != 0 && Hit(c, ray, maxDistance, out RaycastHit h)) r.Add(h);
            return r.ToArray();
        }
        public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers) { return RaycastAll(new Ray(origin, direction), maxDistance, layerMask); }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
        {
            RaycastHit[] all = RaycastAll(ray, maxDistance, layerMask);
            hitInfo = all.OrderBy(h => h.distance).FirstOrDefault();
            return all.Length > 0;
        }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers) { return Raycast(new Ray(origin, direction), out hitInfo, maxDistance, layerMask); }
        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers) { return Raycast(new Ray(origin, direction), out RaycastHit h, maxDistance, layerMask); }
    }

    public static class Gizmos
    {
        public static Color color { get; set; }
        public static Matrix4x4 matrix { get; set; }
        public static void DrawLine(Vector3 from, Vector3 to) { }
        public static void DrawWireCube(Vector3 center, Vector3 size) { }
    }
    public static class GUILayout { public static void Label(string text) { } }
    public sealed class Event { }
    /// <summary>
    /// Ignored here; in Unity this switches the current quality level.
    /// </summary>
    public static class QualitySettings { public static void SetQualityLevel(int index) { } }
    public static class StaticBatchingUtility { public static void Combine(GameObject staticBatchRoot) { } }
    public static class SystemInfo
    {
        /// <summary>Stable per machine and user.</summary>
        public static string deviceUniqueIdentifier
        {
            get { return Convert.ToHexString(System.Security.Cryptography.SHA1.HashData(System.Text.Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.UserName))).ToLowerInvariant(); }
        }
    }
}
