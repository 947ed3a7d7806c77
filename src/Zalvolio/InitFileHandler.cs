/*
 * Builds a settings dictionary from a text resource of defaults and writes settings back to
 * PlayerPrefs. For each key, a non-empty value stored in PlayerPrefs under the same key replaces
 * the default. Load returns null when the resource is missing. Save stores every pair and then
 * flushes once.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Zalvolio
{
    public class InitFileHandler
    {
        public static Dictionary<string,string> Load(string path)
        {
            TextAsset t = null;
            t = Resources.Load(path, typeof(TextAsset)) as TextAsset;
            if (t == null)
            {
                return null;
            }

            ByteReader br = new ByteReader(t);
            Dictionary<string, string> dict = br.ReadDictionary();
            Dictionary<string,string> result =new Dictionary<string, string>();
            foreach (var kv in dict)
            {
                // An empty stored string counts as unset: with the default "volume"="5" and a
                // stored "", the result keeps "5".
                if (PlayerPrefs.HasKey(kv.Key))
                {
                    string v = PlayerPrefs.GetString(kv.Key);
                    if (string.IsNullOrEmpty(v))
                    {
                        v = kv.Value;
                    }

                    result.Add(kv.Key,v);
                }
                else
                {
                    result.Add(kv.Key, kv.Value);
                }
            }
            return  result;
        }

        public static void Save(Dictionary<string, string> dict)
        {
            // An empty dictionary returns early, so nothing is written and PlayerPrefs.Save is not
            // called.
            if (dict.Count <= 0)
            {
                return;
            }

            foreach (var kv in dict)
            {
                PlayerPrefs.SetString(kv.Key, kv.Value);
            }
            PlayerPrefs.Save();
        }
    }

}
