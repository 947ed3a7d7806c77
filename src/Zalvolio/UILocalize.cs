/*
 * A component that localizes the Text and Image on its GameObject. Text comes from a
 * LanguageString, built from Key or set through SetTextById or SetLangString. It is applied only
 * while the Text is empty or still shows its initial content, so text assigned by other code is
 * left alone. An Image whose sprite name carries an i18n[lang] tag for another language is swapped
 * for the current language's sprite under Sprites/i18n. OnLocalize runs on Awake and again from
 * LocalizationManager.DoSwitch after a language change.
 */
using System;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

namespace Zalvolio {
	public class UILocalize : MonoBehaviour
	{
        private string _initText;

        /// <summary>
        /// Captures the word characters inside the brackets, e.g. "btn_i18n[en_us]" gives en_us.
        /// </summary>
        public static Regex i18nSpritePathReg = new Regex(@"i18n\[(\w+)\]");

		public string Key;

		/// <summary>
		/// When set before Awake runs, Awake keeps this value instead of copying the Text's current
		/// content.
		/// </summary>
		public string InitText {
			set {
				_initText = value;
				hasInitText = true;
			}
		}
		private LanguageString languageString;
		private bool hasInitText;
		
		void Awake()
		{
			Text text = GetComponent<Text>();
            if (text && !hasInitText)
                _initText = text.text;

            if(!string.IsNullOrEmpty(Key))
            {
				languageString = new LanguageString(Key);
			}
			OnLocalize();
		}


		public void OnLocalize() {
			if (Manager.Get<LocalizationManager>() == null) {
				return;
			}
			LocalizeText();
			LocalizeImage();
		}

		private void LocalizeText() {
			if (languageString == null)
				return;

			Text textMesh = GetComponent<Text>();
			if (textMesh == null)
				return;


			// 不为空但不是初试值，说明是动态赋值的，忽略此本地化按钮
			if (textMesh.text != string.Empty && !textMesh.text.Equals(_initText))
				return;

			if (languageString != null) {
				textMesh.text = languageString.Get();
			} else {
				textMesh.text = string.Empty;
			}
		}

		public void SetTextById(string id, params object[] args)
		{
			// The new string is still subject to LocalizeText's initial-text check, so a Text
			// holding other content is not changed.
			LanguageString langString = new LanguageString {
				id = id,
				args = args
			};
			this.languageString = langString;
			LocalizeText();
		}

		public void SetLangString(LanguageString langString) {
			this.languageString = langString;
			LocalizeText();
		}


		void LocalizeImage() {
			// Both an Image and an ImageConfig are needed, and the sprite name must carry a tag.
			Image image = GetComponent<Image>();
			if (image == null)
				return;
			ImageConfig imgCfg = GetComponent<ImageConfig>();
			if (imgCfg == null)
				return;
			Sprite spr = image.sprite;
			if (spr == null)
				return;
			string name = spr.name;
			var m = i18nSpritePathReg.Match(name);
			if (!m.Success) {
				return;
			}
			// Get name of culture
			string cultureName = m.Groups[1].Value;
			// The tag must exactly name a Language member; otherwise the sprite is left untouched.
			if (!Enum.IsDefined(typeof(Language), cultureName)) {
				return;
			}
			Language cultureSpr = (Language)Enum.Parse(typeof(Language), cultureName);
			Language currCulture = Manager.Get<LocalizationManager>().curLanguage;
			var cultureStr = currCulture.ToString();

			// 当前语言和Image上相同时，不必替换了
			if (cultureSpr == currCulture)
				return;

			// 替换当前语言为[xx_xx]格式(i18n会转成[对应的语言])
			string localName = i18nSpritePathReg.Replace(name, string.Format("i18n[{0}]", cultureStr));
			// 拼接路径
			string localPath = string.Format("Sprites/i18n/{0}", localName);
			// 替换Sprite
			Util.SetImage(image, localPath);
		}

		/// <summary>
		/// Rewrites any tag to the current language. Unlike LocalizeImage it adds no Sprites/i18n
		/// prefix, and names without a tag come back unchanged.
		/// </summary>
		public static string GetLocaleSpritePath(string spriteName) {
			var curr = Manager.Get<LocalizationManager>().curLanguage.ToString();
			string localName = i18nSpritePathReg.Replace(spriteName, string.Format("i18n[{0}]", curr));
			return localName;
		}

		public static bool IsI18nSpritePath(string spritePath)
		{
			var m = i18nSpritePathReg.Match(spritePath);
			return m.Success;
		}
	}
}
