// Stand-in for UnityEngine.JsonUtility: Unity is not here. Like Unity's, it writes the public and
// [SerializeField] instance fields (numbers, strings, bools, lists and arrays of them) and reads
// them back over an existing object; a field missing from the text keeps its value.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace UnityEngine
{
	public static class JsonUtility
	{
		static IEnumerable<FieldInfo> Fields(Type t) => t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
			.Where(f => !f.Attributes.HasFlag(FieldAttributes.NotSerialized) && (f.IsPublic || f.GetCustomAttribute<SerializeField>() != null));

		public static string ToJson(object obj)
		{
			var node = new JsonObject();
			foreach (FieldInfo f in Fields(obj.GetType()))
				node[f.Name] = JsonSerializer.SerializeToNode(f.GetValue(obj), f.FieldType);
			return node.ToJsonString();
		}

		public static void FromJsonOverwrite(string json, object objectToOverwrite)
		{
			using JsonDocument doc = JsonDocument.Parse(json);
			if (doc.RootElement.ValueKind != JsonValueKind.Object) throw new ArgumentException("JSON parse error: not an object");
			foreach (FieldInfo f in Fields(objectToOverwrite.GetType()))
				if (doc.RootElement.TryGetProperty(f.Name, out JsonElement e))
					f.SetValue(objectToOverwrite, e.Deserialize(f.FieldType));
		}
	}
}
