/*
 * Keeps a set of PlayerPrefs keys that survive a full clear. Init reads a text resource made of
 * "key:type" lines. ClearPrefsExceptRetain reads those keys' current values, deletes all prefs,
 * writes the values back and saves. Shutdown empties the list, and Reset reloads it.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Zalvolio
{
    public class PlayerPrefsManager : IManager
    {
        /// <summary>
        /// Resources path of the key list, loaded as a TextAsset.
        /// </summary>
        private string ResourceListFile = "CoverRetainPrefKeys";

        private Dictionary<string, string> retainKeys = new Dictionary<string, string>();

        public PlayerPrefsManager()
        {

        }

        #region Implement of IManager

        public bool Init()
        {
            retainKeys.Clear();
            TextAsset txt = Resources.Load<TextAsset>(ResourceListFile);
            if (null != txt)
            {
                // Splits on any line ending and drops empty lines; e.g. "volume:float" yields key
                // volume with type float.
                string[] lines = txt.text.Split(new string[] { "\r\n", "\n", "\r" }, System.StringSplitOptions.RemoveEmptyEntries);
                foreach (var line in lines)
                {
                    // Lines that do not split into exactly two non-empty parts are skipped; e.g.
                    // "a:b:c" gives 3 parts and "a:" gives 1.
                    string[] items = line.Split(new char[] { ':' }, System.StringSplitOptions.RemoveEmptyEntries);
                    if (2 == items.Length)
                    {
                        // Dictionary.Add throws on a repeated key, so a duplicate key in the
                        // resource stops Init at that line.
                        retainKeys.Add(items[0], items[1]);
                    }
                }
            }
            return true;
        }

        public void Shutdown()
        {
            retainKeys.Clear();
        }
        #endregion

        #region Implement of IPlayerPrefsMgr

        /// <summary>
        /// Clear the PlayerPrefs And Restore.
        /// </summary>
        public void ClearPrefsExceptRetain()
        {
            Dictionary<string, object> retainValues = new Dictionary<string, object>();
            foreach (KeyValuePair<string, string> pair in retainKeys)
            {
                string typeName = pair.Value;
                // Only int, string and float are handled; keys with any other type name are
                // deleted along with everything else.
                switch (typeName)
                {
                    case "int":
                        {
                            // Missing keys read back as the sentinel, int.MinValue, float.MinValue
                            // or null, and are not recreated; a stored value equal to its sentinel
                            // is treated the same way.
                            retainValues.Add(pair.Key, PlayerPrefs.GetInt(pair.Key, int.MinValue));
                            break;
                        }
                    case "string":
                        {
                            retainValues.Add(pair.Key, PlayerPrefs.GetString(pair.Key, null));
                            break;
                        }
                    case "float":
                        {
                            retainValues.Add(pair.Key, PlayerPrefs.GetFloat(pair.Key, float.MinValue));
                            break;
                        }
                }
            }

            // Deletes everything only after every retained value has been read into memory.
            PlayerPrefs.DeleteAll();
            foreach (KeyValuePair<string, string> pair in retainKeys)
            {
                string typeName = pair.Value;
                switch (typeName)
                {
                    case "int":
                        {
                            if (retainValues.ContainsKey(pair.Key)
                                && (int)retainValues[pair.Key] != int.MinValue)
                            {
                                PlayerPrefs.SetInt(pair.Key, (int)retainValues[pair.Key]);
                            }
                            break;
                        }
                    case "string":
                        {
                            if (retainValues.ContainsKey(pair.Key)
                                && (string)retainValues[pair.Key] != null)
                            {
                                PlayerPrefs.SetString(pair.Key, (string)retainValues[pair.Key]);
                            }
                            break;
                        }
                    case "float":
                        {
                            if (retainValues.ContainsKey(pair.Key)
                                && (float)retainValues[pair.Key] != float.MinValue)
                            {
                                PlayerPrefs.SetFloat(pair.Key, (float)retainValues[pair.Key]);
                            }
                            break;
                        }
                }
            }

            // Writes the restored values to disk.
            PlayerPrefs.Save();
        }

        #endregion

        #region IManager for tools
        /// <summary>
        /// Re-runs Init, which clears and reloads the key list.
        /// </summary>
        public void Reset()
        {
            Init();
        }
        #endregion
    }
}
