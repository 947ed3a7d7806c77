/*
 * Holds the current language, persisted in PlayerPrefs as an index, and looks up text in a
 * LocalizationConfig by id and language. Init restores the saved language, falls back to en_us and
 * rewrites the pref when the stored index is not a Language value, then loads the config.
 * SwitchLanguage saves the new choice, opens a loading window and starts DoSwitch, which
 * re-localizes every UILocalize under UIRoot and reconnects the game network. GetFormatted runs a
 * singular/plural pass before string.Format.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

namespace Zalvolio {
    public class LocalizationManager : IManager {
		public const string PrefName_LanguageIdx = "LanguageIdx";

		private Language defaultLanguage = Language.en_us;
		private Language _curLanguage = Language.en_us;
		private LocalizationConfig config_ = new LocalizationConfig();

        public Language curLanguage { get { return _curLanguage; } }

        public LocalizationConfig config { get { return config_; } }

        public bool Init() {
			int idx = PlayerPrefs.GetInt(PrefName_LanguageIdx, (int)defaultLanguage);
            if (Enum.IsDefined(typeof(Language), idx)) {
                _curLanguage = (Language)idx;
            } else {
                _curLanguage = defaultLanguage;
                PlayerPrefs.SetInt(PrefName_LanguageIdx, (int)_curLanguage);
                PlayerPrefs.Save();
			}
            LoadConfig();

            return true;
        }

        public void LoadConfig() {
            config.Init();
        }

        public void Shutdown() {
            config.Shutdown();
        }

        public void Reset() { }

        /// <summary>
        /// The file argument is ignored; lookup uses the id alone.
        /// </summary>
        public string Get(string id, string file) {
			return Get(id);
		}

        public string GetFormatted(string id, params object[] args) {
			// With no arguments neither the plural pass nor string.Format runs, so braces in the
			// text come back as stored.
			if (args == null || args.Length == 0) {
				return Get(id);
			}
			string str = Get(id);
			str = ProcessSingularPlural(str, args);
			// Plural tags are resolved first, then the remaining placeholders are filled: "{0}
			// {0:item|items}" with 2 becomes "{0} items", then "2 items".
			return string.Format(str, args);
		}

		//通过自定义格式"{参数下标:单数|复数}"来进行单数复数的解析。下标以"0"开始
		public static string ProcessSingularPlural(string i18n_format, object[] args) {
			// The index is a single digit, and the singular and plural parts are matched lazily.
			// "{0:apple|apples}" gives "apple" for 1 and "apples" for 0 or 3. A null argument or
			// one that does not parse as an int leaves the tag unchanged.
			string reg_str = @"{(\d):([\w\W]+?)\|([\w\W]+?)}";
			Regex reg = new Regex(reg_str);
			string i18n_str = reg.Replace(i18n_format, match => {
				int idx = int.Parse(match.Groups[1].Value);
				if (args[idx] == null)
					return match.Groups[0].Value;
				string num_str = args[idx].ToString();
				int count = 0;
				if (!int.TryParse(num_str, out count))
					return match.Groups[0].Value;
					
				string s_str = match.Groups[2].Value;
				string p_str = match.Groups[3].Value;
				if (count == 1) {
					return s_str;
				} else {
					return p_str;
				}
			});
			return i18n_str;
		}

        public string Get(string id) {
            object v = config.GetValue(id, curLanguage);
			if (v == null)
				return string.Empty;

			// A missing id gives an empty string; literal backslash-n sequences in the stored text
			// become platform newlines.
			return v.ToString().Replace("\\n", Environment.NewLine);
        }

        public void Set(string id, string text) {
            config.SetValue(id, curLanguage, text);
        }

        public bool SwitchLanguage(string str) {
            Language lang = GetLanguage(str);
            if (lang != Language.Invalid)
                return SwitchLanguage(lang);
            return false;
        }

        /// <summary>
        /// Components under UIRoot are refreshed, including inactive ones. After one frame a
        /// waiting window is shown and the game network is disconnected and reconnected.
        /// </summary>
        public IEnumerator DoSwitch() {
			Window loading = Manager.Get<UIManager>().GetWindow("LoadingWindow");
			var uiRoot = GameObject.Find("UIRoot");

			UILocalize[] uiLocalizes = uiRoot.GetComponentsInChildren<UILocalize>(true);
			foreach (UILocalize uiLocalize in uiLocalizes) {
				uiLocalize.OnLocalize();
            }

            yield return null;

			Manager.Get<UIManager>().CreateWindow("WaitingWnd");
            GameNetHandler gameHandler = Manager.Get<TNetworkManager>().GetNetHandler(ServerType.GameNetwork) as GameNetHandler;
            GameNetwork gameNet = Manager.Get<TNetworkManager>().GetNetwork(ServerType.GameNetwork) as GameNetwork;
            gameNet.Disconnect();
            gameNet.Connect();

            yield return null;
        }

        /// <summary>
        /// Choosing the current language returns false and changes nothing.
        /// </summary>
        public bool SwitchLanguage(Language dst) {
            if (dst == curLanguage)
                return false;

			_curLanguage = dst;
			PlayerPrefs.SetInt(PrefName_LanguageIdx, (int)_curLanguage);


			Manager.Get<UIManager>().CreateWindow("LoadingWindow");
			Manager.Get<CoroutineManager>().StartCoroutine(DoSwitch(), null);
            return true;
        }

        public Dictionary<string, string> GetSupportedLanguages() {
			return new Dictionary<string, string>();
        }

        /// <summary>
        /// An unparsable name gives Invalid, which makes SwitchLanguage(string) return false.
        /// </summary>
        public Language GetLanguage(string str) {
            Language l;
			if (EnumUtil.ParseEnum<Language>(str, out l))
                return l;
            return Language.Invalid;
        }
    }
}
