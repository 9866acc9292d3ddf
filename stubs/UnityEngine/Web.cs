// Stand-in for the Unity engine (WWW): not Unity; http(s):// over HttpClient and file:// (or a bare path) from disk, on a background task.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
namespace UnityEngine
{
    public sealed class WWW : IDisposable
    {
        static readonly HttpClient s_http = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        volatile bool m_done;
        byte[] m_bytes;
        string m_error, m_text;
        Texture2D m_texture;
        AssetBundle m_bundle;
        public string url { get; private set; }
        public WWW(string url) : this(url, null, null) { }
        public WWW(string url, byte[] postData) : this(url, postData, null) { }
        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            this.url = url;
            Task.Run(async () =>
            {
                try { m_bytes = await Fetch(url, postData, headers); }
                catch (Exception e) { m_error = (e as AggregateException)?.InnerException?.Message ?? e.Message; }
                m_done = true;
            });
        }
        static async Task<byte[]> Fetch(string url, byte[] post, Dictionary<string, string> headers)
        {
            bool plain = !url.Contains("://") && Path.IsPathRooted(url); // a bare path, as streamingAssetsPath gives on some platforms
            if (plain || url.StartsWith("file:", StringComparison.OrdinalIgnoreCase))
            {
                string path = plain ? url : Uri.UnescapeDataString(url.Substring(5));
                while (path.StartsWith("//")) path = path.Substring(1);
                if (!File.Exists(path) && path.Length > 2 && path[0] == '/' && path[2] == ':') path = path.Substring(1);
                if (!File.Exists(path)) throw new IOException("Couldn't open file " + path);
                return await File.ReadAllBytesAsync(path);
            }
            var req = new HttpRequestMessage(post == null ? HttpMethod.Get : HttpMethod.Post, url);
            if (post != null) { req.Content = new ByteArrayContent(post); req.Content.Headers.TryAddWithoutValidation("Content-Type", "application/x-www-form-urlencoded"); }
            if (headers != null) foreach (var h in headers) if (!req.Headers.TryAddWithoutValidation(h.Key, h.Value) && req.Content != null) { req.Content.Headers.Remove(h.Key); req.Content.Headers.TryAddWithoutValidation(h.Key, h.Value); }
            using (HttpResponseMessage resp = await s_http.SendAsync(req))
            {
                if (!resp.IsSuccessStatusCode) throw new HttpRequestException((int)resp.StatusCode + " " + resp.ReasonPhrase);
                return await resp.Content.ReadAsByteArrayAsync();
            }
        }
        public bool isDone { get { return m_done; } }
        /// <summary>
        /// Progress jumps from 0 straight to 1 on completion; Unity's WWW reports fractions as the
        /// download runs.
        /// </summary>
        public float progress { get { return m_done ? 1f : 0f; } }
        public string error { get { return m_done ? m_error : null; } }
        public byte[] bytes { get { return m_done && m_bytes != null ? m_bytes : new byte[0]; } }
        public string text { get { if (!m_done) return ""; return m_text ?? (m_text = m_bytes == null ? "" : Encoding.UTF8.GetString(m_bytes)); } }
        /// <summary>A blank placeholder texture (its size read from a PNG if the bytes hold one).</summary>
        public Texture2D texture { get { if (m_texture == null) { m_texture = new Texture2D(2, 2) { name = Path.GetFileNameWithoutExtension(url) }; m_texture.LoadImage(bytes); } return m_texture; } }
        public Texture2D textureNonReadable { get { return texture; } }
        /// <summary>A placeholder bundle, null when the download failed.</summary>
        public AssetBundle assetBundle { get { if (!m_done || m_error != null) return null; return m_bundle ?? (m_bundle = new AssetBundle { name = Path.GetFileNameWithoutExtension(url) }); } }
        /// <summary>
        /// Does nothing here, so the background fetch runs on to completion; Unity's WWW aborts an
        /// unfinished download and frees it on Dispose.
        /// </summary>
        public void Dispose() { }
        public static string EscapeURL(string s)
        {
            if (s == null) return null;
            var sb = new StringBuilder();
            foreach (byte b in Encoding.UTF8.GetBytes(s))
            {
                char c = (char)b;
                if (c >= 'a' && c <= 'z' || c >= 'A' && c <= 'Z' || c >= '0' && c <= '9' || "-_.*!'()".IndexOf(c) >= 0) sb.Append(c);
                else if (c == ' ') sb.Append('+');
                else sb.Append('%').Append(((int)b).ToString("x2"));
            }
            return sb.ToString();
        }
    }
}
