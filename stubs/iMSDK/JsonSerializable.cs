// Stand-in for the iMSDK's JSON base class (Tencent.iMSDK.JsonSerializable): fills the fields marked
// JsonProp from JSON text or an already parsed object, and writes them back as JSON.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;

namespace Tencent.iMSDK
{
    public class JsonSerializable
    {
        public JsonSerializable()
        {
        }

        public JsonSerializable(string param)
        {
            Fill(param);
        }

        public JsonSerializable(object json)
        {
            Fill(json);
        }

        public void Fill(string param)
        {
            if (!string.IsNullOrEmpty(param))
                Fill(MiniJson.Parse(param));
        }

        public void Fill(object json)
        {
            IDictionary<string, object> dict = json as IDictionary<string, object>;
            if (dict == null)
            {
                string s = json as string;
                if (s != null) Fill(s);
                return;
            }
            foreach (FieldInfo fi in JsonInfo.GetInfo(this))
            {
                JsonProp prop = (JsonProp)fi.GetCustomAttributes(typeof(JsonProp), true)[0];
                object v;
                if (!dict.TryGetValue(prop.Name, out v) || v == null)
                    continue;
                if (typeof(JsonSerializable).IsAssignableFrom(fi.FieldType))
                    fi.SetValue(this, JsonInfo.InstantiateType(fi.FieldType, v));
                else
                    fi.SetValue(this, MiniJson.Convert(v, fi.FieldType));
            }
        }

        public override string ToString()
        {
            Dictionary<string, object> dict = new Dictionary<string, object>();
            foreach (FieldInfo fi in JsonInfo.GetInfo(this))
            {
                JsonProp prop = (JsonProp)fi.GetCustomAttributes(typeof(JsonProp), true)[0];
                object v = fi.GetValue(this);
                dict[prop.Name] = v is JsonSerializable ? MiniJson.Parse(v.ToString()) : v;
            }
            return JsonSerializer.Serialize(dict);
        }

        public string ToUnityString()
        {
            return ToString();
        }
    }

    /// <summary>JSON text to Dictionary/List/string/double/bool, and plain conversions to field types.</summary>
    internal static class MiniJson
    {
        public static object Parse(string text)
        {
            using (JsonDocument doc = JsonDocument.Parse(text))
                return From(doc.RootElement);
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
                case JsonValueKind.Number: return e.GetDouble();
                case JsonValueKind.True: return true;
                case JsonValueKind.False: return false;
                default: return null;
            }
        }

        public static object Convert(object v, Type t)
        {
            if (t == typeof(string))
                return v is string ? v : (v is IDictionary || v is IList ? JsonSerializer.Serialize(v) : System.Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
            if (t.IsEnum) return Enum.ToObject(t, System.Convert.ToInt32(v is string ? double.Parse((string)v) : v));
            if (t.IsPrimitive)
                return System.Convert.ChangeType(v is string && t != typeof(bool) ? double.Parse((string)v, System.Globalization.CultureInfo.InvariantCulture) : v, t, System.Globalization.CultureInfo.InvariantCulture);
            return t.IsInstanceOfType(v) ? v : null;
        }
    }
}
