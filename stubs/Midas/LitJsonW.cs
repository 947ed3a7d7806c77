// Stand-in for the Midas SDK's JSON layer (namespace LitJsonW): JsonSerializable and JsonProp, the
// base and field attribute of the Midas request and response objects.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;

namespace LitJsonW
{
    [AttributeUsage(AttributeTargets.Field)]
    public class JsonProp : Attribute
    {
        public readonly string Name;

        public JsonProp(string name)
        {
            Name = name;
        }
    }

    public class JsonSerializable
    {
        public JsonSerializable()
        {
        }

        public JsonSerializable(string param)
        {
            if (!string.IsNullOrEmpty(param))
                Fill(JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(param));
        }

        public JsonSerializable(object json)
        {
            if (json is string)
                Fill(JsonSerializer.Deserialize<Dictionary<string, JsonElement>>((string)json));
            else if (json is IDictionary<string, object>)
                foreach (KeyValuePair<string, object> kv in (IDictionary<string, object>)json)
                    Set(kv.Key, kv.Value);
        }

        private void Fill(Dictionary<string, JsonElement> dict)
        {
            foreach (KeyValuePair<string, JsonElement> kv in dict)
                Set(kv.Key, kv.Value.ValueKind == JsonValueKind.String ? kv.Value.GetString()
                    : kv.Value.ValueKind == JsonValueKind.True ? (object)true
                    : kv.Value.ValueKind == JsonValueKind.False ? (object)false : kv.Value.ToString());
        }

        private void Set(string key, object value)
        {
            foreach (FieldInfo fi in Fields())
            {
                if (((JsonProp)fi.GetCustomAttribute(typeof(JsonProp))).Name != key || value == null)
                    continue;
                fi.SetValue(this, fi.FieldType == typeof(string) ? value.ToString()
                    : Convert.ChangeType(value is string && fi.FieldType != typeof(bool) ? double.Parse((string)value) : value, fi.FieldType));
            }
        }

        private IEnumerable<FieldInfo> Fields()
        {
            foreach (FieldInfo fi in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                if (fi.GetCustomAttribute(typeof(JsonProp)) != null)
                    yield return fi;
        }

        public override string ToString()
        {
            Dictionary<string, object> dict = new Dictionary<string, object>();
            foreach (FieldInfo fi in Fields())
                dict[((JsonProp)fi.GetCustomAttribute(typeof(JsonProp))).Name] = fi.GetValue(this);
            return JsonSerializer.Serialize(dict);
        }
    }
}
