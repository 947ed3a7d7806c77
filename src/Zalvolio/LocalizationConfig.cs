/*
 * Loads the text table from the TextConfigs profile asset into a dictionary keyed by text id, with
 * zh_cn and en_us strings, and serves lookups and overrides from it.
 */
using System.Collections.Generic;
using UnityEngine;
using OblaRex;

namespace Zalvolio
{
    public class LocalizationConfig : ILocalization
    {
        public Dictionary<string, Dictionary<Language, string>> textConfigs;

        public LocalizationConfig()
        {
        }

        /// <summary>
        /// Reports success even when the asset is missing; lookups then find an empty table.
        /// </summary>
        public bool Init()
        {
            LoadConfig();

            return true;
        }

        public bool SwitchLanguage()
        {
            return true;
        }

        public void Shutdown()
        {
            textConfigs.Clear();
        }

        /// <summary>
        /// Creates a new table on each call. Entries with no id are skipped, and for a duplicate id
        /// the caught ArgumentException keeps the first entry and drops the later ones.
        /// </summary>
        void LoadConfig()
        {
            textConfigs = new Dictionary<string, Dictionary<Language, string>>();
            var textAsset = Manager.Get<AssetsManager>().Load("Snake/Profile/TextConfigs") as TextAsset;
            if (textAsset == null)
            {
                Util.LogWarningIfNotDist("TextConfigs not loaded!");
                return;
            }

            var allConfigs = ProfileMgr.Deserialize<Profile.TextConfigs>(textAsset.bytes);
            var configList = allConfigs.all_configs;
            foreach (var config in configList)
            {
                if (config == null)
                    continue;
                if (config.id == null)
                    continue;
                Dictionary<Language, string> value = new Dictionary<Language, string>();
                value.Add(Language.zh_cn, config.zh_cn);
                value.Add(Language.en_us, config.en_us);

                try {
                    textConfigs.Add(config.id, value);
                } catch (System.ArgumentException) {
                    // does not rethrow
                }
            }
        }

        /// <summary>
        /// Changes or adds a language value only for an id already loaded; unknown ids are logged
        /// and ignored.
        /// </summary>
        public void SetValue(string id, Language language, string value)
        {
            Dictionary<Language, string> s;
            if (textConfigs.TryGetValue(id, out s))
            {
                s[language] = value;
            }
            else
            {
                Debug.LogErrorFormat("can not find text, id = {0}", id);
            }
        }

        /// <summary>
        /// A missing id or language is reported with the current stack trace and shown as
        /// "[textId]" plus the id, so "C_X" appears on screen as "[textId]C_X".
        /// </summary>
        public string GetValue(string id, Language language)
        {
            Dictionary<Language, string> s;
            string v;
            if (id != null && textConfigs.TryGetValue(id, out s))
            {
                if (s.TryGetValue(language, out v))
                    return v;
            }
            var errMsg = string.Format("can not find i18n text, id = {0}", id);
            Util.BuglyReportException("I18n_Error", errMsg, new System.Exception().StackTrace);
            return string.Format("[textId]{0}", id);
        }
    }
}
