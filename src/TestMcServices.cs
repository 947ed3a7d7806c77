/*
 * A debug OnGUI panel whose buttons open the company info page, the more-games page, the newsfeed
 * board and the comment window. A box shows the unread and total newsfeed message counts.
 */
using UnityEngine;
using Mit_McServices.CompanyInfo;

public class TestMcServices : MonoBehaviour
{
    void OnGUI()
    {
        if (GUI.Button(new Rect(10, 10, 200, 50), "CompanyInfo"))
            CompanyInfoManager.Instance.DisplayCorporateInfo();
        
        if (GUI.Button(new Rect(300, 10, 200, 50), "MoreGames"))
            CompanyInfoManager.Instance.DisplayMoreGamesPage();

        if (GUI.Button(new Rect(10, 100, 200, 50), "Newsfeed"))
            GameNewsfeed.Instance.ShowBoard();

        // The counts are queried from GameNewsfeed.Instance on every GUI pass.
        GUI.Box(new Rect(300, 100, 200, 50), GameNewsfeed.Instance.GetUnreadMessagesCount() + " unread / " + GameNewsfeed.Instance.GetMessagesCount() + " total");

        if (GUI.Button(new Rect(10, 200, 200, 50), "RateIt"))
            Util.OpenCommentWindow();
    }
}
