/*
 * A NewsfeedManager subclass that supplies the newsfeed settings and receives the board's
 * lifecycle callbacks. Game_GetSettings builds a fresh settings object on each call, reading the
 * application id and the sandbox flag from PluginsUtils and turning the badge off. The appear,
 * disappear, availability and unread-count callbacks only call Log. AreThereShowableUrgents
 * combines the unread urgent count with CanShowUrgentBoard.
 */
using UnityEngine;
using System;
using Mit_McServices.Newsfeed;
using Mit_McServices.Newsfeed.Settings;

public class GameNewsfeed : NewsfeedManager
{
    private const bool LOGS_ARE_ENABLED = false;

    /// <summary>
    /// Casts the base's static instance. It returns null when that instance is null and throws when
    /// the instance is a different NewsfeedManager subclass.
    /// </summary>
    new public static GameNewsfeed Instance
    {
        get { return (GameNewsfeed)NewsfeedManager.instance; }
    }

    public override NewsfeedSettings Game_GetSettings()
    {
        NewsfeedSettings settings = new NewsfeedSettings();
        settings.ApplicationId = Mit_ServicesUtils.PluginsUtils.GetApplicationId();
        settings.IsSandbox =  Mit_ServicesUtils.PluginsUtils.IsDevelopmentBuild();

        settings.HasToShowBadge = false;
        // The value is in seconds: 5 * 60 = 300.
        settings.MinimumSessionDuration = 5 * 60; //5 minutes minimun per session

        return settings;
    }

    public override void Game_OnBoardWillAppear()
    {
        Log("Game_OnBoardWillAppear");
    }

    public override void Game_OnBoardDidAppear() 
    {
        Log("Game_OnBoardDidAppear");
    }

    public override void Game_OnBoardWillDisappear() 
    {
        Log("Game_OnBoardWillDisappear");
    }

    public override void Game_OnBoardDidDisappear() 
    {
        Log("Game_OnBoardDidDisappear");
    }

    public override void Game_OnAvailabilityChanged(uint availability)
    {
        Log("Game_OnAvailabilityChanged");
    }

    public override void Game_OnUnreadMessagesCountChanged(uint currentUnreadMessagesCount)
    {
        Log("Game_OnUnreadMessagesCountChanged");
    }

    public bool AreThereShowableUrgents()
    {
        // The && short-circuits, so CanShowUrgentBoard is queried only when the unread urgent
        // count is above zero.
        return GetUnreadUrgentMessagesCount() > 0 && CanShowUrgentBoard();
    }

    private static void Log(string logStr)
    {
    }
}
