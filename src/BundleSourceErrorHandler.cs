/*
 * Reports a missing asset bundle to the player: it first runs the resource purge, then opens a
 * one-button localized dialog that shows the bundle path and whose button logs and quits the game.
 */
using Zalvolio;

public static class BundleSourceErrorHandler {
    public static void BundleErrorMessageBox(string bundlePath)
    {
        DolphinResPurgeTask.PurgeSourceVersionFilesAndAllResFiles();
        string content = Manager.Get<LocalizationManager>().Get("Bundle_Source_System_Error", "Snake")+"\n"+bundlePath;
        Manager.Get<UIManager>().CreateWindow("PreMessageBox", true, content, PreMessageBox.BoxType.One,
                       new System.Action(QuitGame), Manager.Get<LocalizationManager>().Get("Dialog_Btn_Quit"));
    }

    static void QuitGame()
    {
        Util.BuglyLog("BundleSourceErrorHandler QuitGame");
        Util.QuitGame();
    }
}
