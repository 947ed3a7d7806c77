// Stand-in for the iMSDK's JSON base class (Tencent.iMSDK.JsonSerializable): fills the fields marked
// JsonProp from JSON text or an already parsed object, and writes them back as JSON.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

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
            return global::MiniJSON.MiniJsonCore.Serialize(dict);
        }

        public string ToUnityString()
        {
            return ToString();
        }
    }

    /// <summary>Plain conversions of parsed JSON values to field types.</summary>
    internal static class MiniJson
    {
        public static object Parse(string text)
        {
            return global::MiniJSON.MiniJsonCore.Deserialize(text);
        }

        public static object Convert(object v, Type t)
        {
            if (t == typeof(string))
                return v is string ? v : (v is IDictionary || v is IList ? global::MiniJSON.MiniJsonCore.Serialize(v) : System.Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
            if (t.IsEnum) return Enum.ToObject(t, System.Convert.ToInt32(v is string ? double.Parse((string)v) : v));
            if (t.IsPrimitive)
                return System.Convert.ChangeType(v is string && t != typeof(bool) ? double.Parse((string)v, System.Globalization.CultureInfo.InvariantCulture) : v, t, System.Globalization.CultureInfo.InvariantCulture);
            return t.IsInstanceOfType(v) ? v : null;
        }
    }
}

namespace Tencent.iMSDK.MiniJSON
{
    public static class Json
    {
        public static object Deserialize(string json)
        {
            return global::MiniJSON.MiniJsonCore.Deserialize(json);
        }

        public static string Serialize(object obj)
        {
            return global::MiniJSON.MiniJsonCore.Serialize(obj);
        }
    }
}
