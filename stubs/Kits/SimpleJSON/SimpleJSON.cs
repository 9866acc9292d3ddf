// Stand-in for SimpleJSON, not the library: JSONNode.Parse and the string indexer over System.Text.Json.
using System.Text.Json;

namespace SimpleJSON
{
	public class JSONNode
	{
		readonly JsonElement e;
		JSONNode(JsonElement e) { this.e = e; }

		public static JSONNode Parse(string json) { return new JSONNode(JsonDocument.Parse(json).RootElement.Clone()); }

		public JSONNode this[string key]
		{
			get { JsonElement v; return e.ValueKind == JsonValueKind.Object && e.TryGetProperty(key, out v) ? new JSONNode(v) : null; }
		}

		public static implicit operator string(JSONNode n)
		{
			if (n == null) return null;
			return n.e.ValueKind == JsonValueKind.String ? n.e.GetString() : n.e.GetRawText();
		}
	}
}
