/*
 * Provides constants for event names and parameter names, plus a GoliathManager singleton. On
 * Start, the singleton builds a session id from the local tick count, reads the user id from
 * Zalvolio.Data's OpenId and hands both to the base before any init event is sent. An on-screen
 * GUI can start tracking under a numbered user id, stop it, or post a sample init event.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using LandaVex;

public static class GoliathIds
{
    public const string Evt_Init = "init";
    public const string Evt_Session_End = "session";

    /// <summary>
    /// These parameter names are static fields rather than consts, so they can be reassigned at
    /// runtime.
    /// </summary>
    public static string Param_session_lenght = "session_length";
    public static string Param_platform = "platform";
    public static string Param_country = "country";
    public static string Param_client_version = "client_version";
    public static string Param_login_type = "login_type";
}
    
public class GameGoliathWebGL : GoliathManager
{
    private const bool LOGS_ARE_ENABLED = false;

    public static GameGoliathWebGL Instance 
    {
        get { return instance; }
    }

    protected static GameGoliathWebGL instance;

    // Variables ---------------
    string user_id;
    /// <summary>
    /// Unused.
    /// </summary>
    bool sessionGuard;
    float ticksAtSessionBegin;
    string sessionId;

    // Methods -----------------
    void Awake()
    {
        base.Awake();
        instance = this;
        DontDestroyOnLoad(gameObject);
    }

    void Start()
    {
        // Generate a new session id
        sessionId = "session_" + DateTime.Now.Ticks;


        // Get must return a registered Zalvolio.Data here, because a null result would throw on
        // the OpenId access.
        user_id = Zalvolio.Manager.Get<Zalvolio.Data>().OpenId;
        base.SetUserId(user_id);
        base.SetSessionId(sessionId);
    }

    void OnDestroy()
    {
        instance = null;
    }

    /**
     * Send init event
     */
    public void SendClientInit(bool isFacebookUser)
    {
        // Both ids are empty unless isFacebookUser is true, in which case fixed literal strings
        // are sent. user_id and sessionId are set in Start, so calling this earlier sends nulls.
        string facebookId = string.Empty;
        string facebookIdForBusiness = string.Empty;
        if (isFacebookUser)
        {
            facebookId = "facebookID";
            facebookIdForBusiness = "facebookIDforBusiness";
        }

        base.PostClientInitEvent(facebookId, facebookIdForBusiness, user_id, sessionId);
    }

    /// <summary>
    /// Shared by all instances and incremented on each StartGoliath press. For example, a base id
    /// "abc" becomes "abc_1" and then "abc_2".
    /// </summary>
    private static int userNum = 0;
    void OnGUI()
    {
        if (GUI.Button(new Rect(10, 50, 200, 50), "StartGoliath"))
        {
            // The new id is set before GoliathStart is called.
            base.SetUserId (user_id + "_" + (++userNum));
            base.GoliathStart();
        }

        if (GUI.Button(new Rect(300, 50, 200, 50), "StopGoliath"))
        {
            base.GoliathStop();
        }

        if (GUI.Button(new Rect(10, 150, 200, 50), "AddEvent"))
        {
            var dict = new Dictionary<string, object>()
            {
                { GoliathIds.Param_country , "IT" },
                { GoliathIds.Param_platform , 12 },
                { GoliathIds.Param_login_type , 34 },
            };
            base.PostEvent(GoliathIds.Evt_Init, dict);
        }
    }

    private static void Log(string logStr)
    {
    }
}
