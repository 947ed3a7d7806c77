/*
 * Declares plain enums, without protobuf-net attributes, for achievement ids, active-box pool
 * kinds, recommend-code activation results, invite accept results, achievement kinds and AI boss
 * kinds. Every member's integer is set explicitly, so reordering lines does not change any number.
 */
#pragma warning disable CS1591, CS0612, CS3021


namespace Protocol
{
    /// <summary>
    /// The eight achievements take 0 to 7, and Max_AchivementType_CNT = 8 is their count.
    /// MAX_ACHINEMENTTYPE_CNT_DEFINED = 32 is a separate, larger limit. A new id goes before
    /// Max_AchivementType_CNT, which then moves up by one.
    /// </summary>
    public enum AchivementIdDef
    {

        AC_SUPER_GOD = 0,

        AC_MK_THREE_KILL = 1,

        AC_MK_FOUR_KILL = 2,

        AC_MK_FIVE_KILL = 3,

        AC_MVP = 4,

        AC_SCUD = 5,

        AC_STOMACH_KING = 6,

        AC_KILL_KING = 7,

        Max_AchivementType_CNT = 8,

        MAX_ACHINEMENTTYPE_CNT_DEFINED = 32
    }

    public enum ActiveBoxPoolType
    {

        ABPT_Total = 0,

        ABPT_Daily = 1
    }

    /// <summary>
    /// ActiveSucc is 0 and every failure is nonzero, so result != ActiveSucc covers each failure
    /// reason.
    /// </summary>
    public enum ActiveRecommendCodeResult
    {

        ActiveSucc = 0,

        ActiveFailInvalidCode = 1,

        ActiveFailHasBeenUsed = 2,

        ActiveFailConditionNotMeet = 3,

        ActiveFailReachMaxCnt = 4,

        ActiveFailBackEndError = 5,

        ActiveFailCantActiveSelf = 6
    }

    public enum AcceptResultCode
    {

        ARC_REFUSE = 0,

        ARC_ACCEPT = 1,

        ARC_ALREADY = 2,

        ARC_ALINANOTEAM = 3,

        ARC_TEAMGAME = 4,

        ARC_VERUNMATCH = 5
    }

    /// <summary>
    /// Numbering starts at 1, so the zero default of this type names no achievement.
    /// </summary>
    public enum AchivementType
    {

        Achieve_Share = 1,

        Achieve_Show = 2,

        Achieve_StarBuild = 3,

        Achieve_CarTeam = 4,

        Achieve_JokerCarTeam = 5,

        Achieve_GuildCute = 6,

        Achieve_GuildElite = 7,

        Achieve_SuperFriend = 8,

        Achieve_MoneyRich = 9,

        Achieve_BigRicher = 10,

        Achieve_BoxHunter = 11,

        Achieve_Closet = 12,

        Achieve_HighCold = 13,

        Achieve_MVP = 14,

        Achieve_CarGod = 15,

        Achieve_Speed = 16,

        Achieve_LoveMe = 17,

        Achieve_DoubleSnake = 18,

        Achieve_LonelyHero = 19,

        Achieve_BestTeamer = 20,

        Achieve_GodRoad = 21,

        Achieve_LongestKing = 22,

        Achieve_TeamStar = 23,

        Achieve_OneFamous = 24,

        Achieve_OldDriver = 25,

        Achieve_CallFriends = 26,

        Achieve_QQZone = 27,

        Achieve_GoldSail = 28,

        Achieve_OlderMeetOlder = 29,

        Achieve_BoxCollect = 30,

        Achieve_OldDriver2 = 31,

        Achieve_ByTeamer = 32,

        Achieve_GhostEarl = 33,

        Achieve_EscapeLive = 34,

        Achieve_NightVisitGhost = 35,

        Achieve_Charming = 36,

        Achieve_HandRoseSmell = 37,

        Achieve_GuildAngle = 38,

        Achieve_GuildPopular = 39
    }

    /// <summary>
    /// ABT_NotBoss is 0, so an unset value of this type reads as not a boss.
    /// </summary>
    public enum AIBossType
    {

        ABT_NotBoss = 0,

        ABT_RedBoss = 1,

        ABT_BlueBoss = 2
    }
}
