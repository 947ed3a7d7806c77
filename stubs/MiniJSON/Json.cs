// Stand-in for the MiniJSON single-file JSON library (MiniJSON.Json; the SDKs bundle the same API as
// Tencent.iMSDK.MiniJSON.Json and Mit_ServicesUtils.Json): objects become Dictionary<string, object>,
// arrays List<object>, integers long, other numbers double.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text.Json;

namespace MiniJSON
{
    public static class Json
    {
        public static object Deserialize(string json)
        {
            return MiniJsonCore.Deserialize(json);
        }

        public static string Serialize(object obj)
        {
            return MiniJsonCore.Serialize(obj);
        }
    }

    internal static class MiniJsonCore
    {
        public static object Deserialize(string json)
        {
            if (json == null)
                return null;
            try
            {
                using (JsonDocument doc = JsonDocument.Parse(json))
                    return From(doc.RootElement);
            }
            catch (JsonException)
            {
                return null;
            }
        }

        private static object From(JsonElement e)
        {
            switch (e.ValueKind)
            {
                case JsonValueKind.Object:
                    Dictionary<string, object> d = new Dictionary<string, object>();
                    foreach (JsonProperty p in e.EnumerateObject()) d[p.Name] = From(p.Value);
                    return d;
                case JsonValueKind.Array:
                    List<object> l = new List<object>();
                    foreach (JsonElement x in e.EnumerateArray()) l.Add(From(x));
                    return l;
                case JsonValueKind.String: return e.GetString();
                case JsonValueKind.Number:
                    long n;
                    return e.TryGetInt64(out n) ? (object)n : e.GetDouble();
                case JsonValueKind.True: return true;
                case JsonValueKind.False: return false;
                default: return null;
            }
        }

        public static string Serialize(object obj)
        {
            return JsonSerializer.Serialize(Plain(obj));
        }

        private static object Plain(object v)
        {
            if (v == null || v is string || v is bool || v is Enum) return v is Enum ? Convert.ToInt64(v) : v;
            if (v is IDictionary)
            {
                Dictionary<string, object> d = new Dictionary<string, object>();
                foreach (DictionaryEntry e in (IDictionary)v) d[e.Key.ToString()] = Plain(e.Value);
                return d;
            }
            if (v is IEnumerable)
            {
                List<object> l = new List<object>();
                foreach (object x in (IEnumerable)v) l.Add(Plain(x));
                return l;
            }
            if (v is IConvertible && !(v is char)) return v;
            return v.ToString();
        }
    }
}
