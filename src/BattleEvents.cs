/// <summary>
/// Holds integer ids for battle notifications as constants numbered consecutively from 1 to 84 with
/// no repeats, so the next new id would take 85. Reusing a number would make two events
/// indistinguishable. Because these are compile-time constants, code built against them keeps the
/// numbers it was compiled with.
/// </summary>
public class BattleEvents
{
    public const int PreCameraTrackTarget = 1;
    public const int CameraTrackTarget = 2;

    /// <summary>
    /// Other end-of-battle ids are TeamEndProcess (41), NetBattleEnd (57), SingleBattleEnd (69) and
    /// LockStep_BattleFinished (76).
    /// </summary>
    public const int BattleEnd = 3;                             //战斗结束通知
    public const int KillFeedbackMsgRecieved = 4;               //击杀消息
    public const int MicStateChange = 5;                        //队内语音通知
    /// <summary>
    /// Single mode and lockstep have their own start ids, BattleBeginSingleMode (26) and
    /// LockStep_BattleStarted (75), and a restart uses BattleRebegin (58).
    /// </summary>
    public const int BattleBegin = 6;                           //战斗开始
    public const int WatchGameStartRes = 7;
    public const int BattleMapSizeChange = 8;                   //战斗中地图尺寸变化
    public const int StopWatchGameRsp = 9;                      //退出观战时执行
    public const int TeamBattleSignal = 10;                     //组队信号
    public const int TerminateWatchGame = 11;

    public const int FollowPlayerResult = 12;
    public const int NtfFollwPlayerResult = 13;
    public const int ClearBattle = 14;
    public const int BattleMainPlayerCreate = 15;

    /// <summary>
    /// Acceleration also has PlayerAccBegin (27), PlayerAccEnd (28) and StartAcc (36), each a
    /// separate id.
    /// </summary>
    public const int SnakeAcc = 16;                             //加速时执行
    /// <summary>
    /// Death is also reported through MySnakeDie (22), MainPlayerDie (32), SnakeKilled (53),
    /// W_SnakeDied (74) and LockStep_SnakeDied (77).
    /// </summary>
    public const int SnakeDie = 17;                             //蛇死亡

    public const int SnakeAIChanged = 18;                       //托管功能

    public const int AutoReconnectBTL = 19;                     //macth服通知客户端断线重连

    public const int SinglePlayerKillFeedback = 20;             //单机模式击杀反馈

    //专属技能
    public const int PreBattleTimeOut = 21;                     //准备阶段超时；
    public const int MySnakeDie = 22;                           //我的蛇死亡（专属技能栏）
    public const int MySnakeReborn = 23;                        //我的蛇重生（专属技能栏）

    // guid
    public const int IntroGuideAnimationBegin = 24;             // 新手引导第一个镜头开始了，游戏可以做一些黑屏什么的
    public const int IntroGuideAnimationEnd = 25;               // 新手引导第一个镜头结束了，游戏还原前行为
    public const int BattleBeginSingleMode = 26;                // 战斗开始

    // player esc animation
    public const int PlayerAccBegin = 27;
    public const int PlayerAccEnd = 28;

    //黑屏过场
    public const int BattleMapPostionChanged = 29;      //相机位置移动后开始跟随蛇，此时做黑屏过场

    //单机摇杆
    public const int SpJoyStickTouch = 30;

    //单机实战教程进度
    public const int SpTeachFinish = 31;

    //单机进入result界面
    public const int MainPlayerDie = 32;

    //专属技能
    public const int StartSkill = 33;
    /// <summary>
    /// The skill ids from StartSkill (33) to StopSkill (40) form one contiguous block, while
    /// SkillTimeStart (55) and SkillTimeFinish (56) sit apart from it.
    /// </summary>
    public const int StartSkillFailed = 34;
    public const int SkillTurnOff = 35;
    public const int StartAcc = 36;
    public const int StartPause = 37;
    public const int EndPause = 38;
    public const int StartPauseCharge = 39;
    public const int StopSkill = 40;

    // 团队模式
    public const int TeamEndProcess = 41;

    // 异星危机
    public const int ZombieKingComing = 42;
    public const int ZombieBattleEndTime = 43;
    public const int ZombieBattleInterruptExit = 44;
    public const int ZombieMemberNumberChanged = 45;
    public const int SnakeSkillSet = 46;

    //SC技能面板
    public const int PreBattleAddSkillBtn = 47;
    public const int PreBattleUseSkill = 48;

    public const int BattleConnPrepared = 49;
    //异星危机开场动画
    public const int ZombieMainSnakeInfected = 50;
    public const int ZombieHumanChangeToHumanElite = 51;
    public const int ZombieCountingDown = 52;
    public const int SnakeKilled = 53;
    public const int ZombieRoleChange = 54;
    public const int SkillTimeStart = 55;
    public const int SkillTimeFinish = 56;

    public const int NetBattleEnd = 57;
    public const int BattleRebegin = 58;
    public const int BattleWatchBegin = 59;

    public const int ZombieTotalScoreChange = 60;
    //专属技能
    public const int PreBattleSkillTips = 61;

    public const int ChangeGameMode = 62;

    /// <summary>
    /// Connection state uses the adjacent ids 63 and 64. BattleConnPrepared (49) and
    /// AutoReconnectBTL (19) are separate ids.
    /// </summary>
    public const int NetworkConnected = 63;
    public const int NetworkDisconnected = 64;

    public const int GameStoped = 65;

    public const int TeammateJoin = 66;

    public const int ZombieCandidateOpen = 67;

    public const int TeammateIndicatorHide = 68;

    public const int SingleBattleEnd = 69;
    public const int AsynPVPBattleTimeOut = 70;

    public const int CameraFollowSnake = 71;

    public const int AsynPVPFreshScore = 72;

    //单机摇杆
    public const int SpJoyStickReset = 73;

    public const int W_SnakeDied = 74;

    /// <summary>
    /// Lockstep ids occupy the contiguous range 75 to 82, with the LockStepTeam_ ids 78 to 81
    /// inside it.
    /// </summary>
    public const int LockStep_BattleStarted = 75;
    public const int LockStep_BattleFinished = 76;
    public const int LockStep_SnakeDied = 77;
    public const int LockStepTeam_VoiceOpen = 78;
    public const int LockStepTeam_ConfigUpdate = 79;
    public const int LockStepTeam_BigSnakeDead = 80;
    public const int LockStepTeam_LocalSingle = 81;
    public const int LockStep_SkillFired = 82;

    /// <summary>
    /// The revive outcome uses two ids, 83 for success and 84 for failure.
    /// </summary>
    public const int SnakeReviveSuccess = 83;
    public const int SnakeReviveFail = 84;
}
