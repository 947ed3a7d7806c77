namespace Zalvolio
{
    /// <summary>
    /// A source of interface texts by id and language.
    /// </summary>
    public interface ILocalization
    {
        bool Init();

        bool SwitchLanguage();

        void Shutdown();

        void SetValue(string id, Language language, string value);

        string GetValue(string id, Language language);
    }
}
