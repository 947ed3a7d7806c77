/*
 * Placeholder notice manager: Init always succeeds, the other lifecycle methods and event handlers
 * have empty bodies, and the stage and window fields are never set here.
 */
using Zalvolio;

//广告公告管理器
public class NoticeManager : IManager
{

    private string curStageName;
    private string curWindow;

    public NoticeManager()
    {
    }

    public bool Init()
    {
        return true;
    }

    public void Shutdown()
    {
    }

    public void Reset()
    {
    }

    private void OnWndOpen(Event evt)
    {
    }

    private void OnBattleBegin(Event evt)
    {
    }

    private void OnBattleEnd(Event evt)
    {
    }
}
