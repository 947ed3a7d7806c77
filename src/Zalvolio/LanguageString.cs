/*
 * Holds a localizable string, either as text keys with format arguments or as literal text, and
 * resolves it through LocalizationManager each time Get is called.
 */
namespace Zalvolio
{
    public class LanguageString
    {
        public string id;    // identification of language string
        public string text;  // literal string, no need to translation, can be set directly
        public object[] args;  // used to format string

        public LanguageString() { }

        public LanguageString(string id, params object[] args)
        {
            this.id = id;
            this.args = args;
        }

        /// <summary>
        /// An empty id or a missing manager returns text. Otherwise the id may join several keys
        /// with '+': each key is looked up with an empty default and formatted with the same args,
        /// and the parts are joined, so "A+B" gives Get(A) followed by Get(B).
        /// </summary>
        public string Get()
        {
            if (string.IsNullOrEmpty(id))
                return text;

            LocalizationManager localizationManager = Manager.Get<LocalizationManager>();
            if (localizationManager == null)
                return text;

            var idList = StringUtility.StringSplit(id, '+');
            string final = string.Empty;
            for (int itIdx = 0; itIdx < idList.Count; ++itIdx)
            {
                var idPart = idList[itIdx];
                var content = localizationManager.Get(idPart, string.Empty);

                if (args != null)
                    content = string.Format(content, args);
                final += content;
            }

            return final;
        }

        /// <summary>
        /// id stays null, so Get always returns this text without a lookup.
        /// </summary>
        public static LanguageString Literal(string text)
        {
            return new LanguageString()
            {
                text = text
            };
        }
    }
}
