/*
 * Declares the managed entry points into the native "snake" library and two terminals built on
 * WTerminal that drive it. NativeSnake holds only extern declarations, so all simulation state
 * lives on the native side. Callers reach that state through global calls or through IntPtr
 * handles to native units, snakes and food. NetTerminal runs once per Unity update: it sends the
 * current client op through WLockStepNetHandler, rate-limited in both directions, and hands the
 * same op early to the local snake's shadow. RecorderTerminal replays a terminal state
 * deserialized from a file. It rebuilds the player list through SetPlayer and pins its accurate
 * frame to the last finished frame, so prediction never runs ahead during replay.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using UnityEngine;

namespace w.snake.lockstep
{
    /// <summary>
    /// Static P/Invoke surface with no managed fields. Each call goes straight to the native
    /// library, and the per-object functions take an IntPtr handle to a native object rather than a
    /// managed wrapper.
    /// </summary>
    public class NativeSnake
    {
        /// <summary>
        /// Library name given to every DllImport here. The runtime resolves it with the platform's
        /// usual prefix and suffix, and every import uses the Cdecl calling convention.
        /// </summary>
        private const string SNAKE_DLL = "snake";

        /////////////////////////
        //// 世界创建和逻辑更新 ////
        /////////////////////////
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)] 
        public static extern void CreateWorld(int mode, [MarshalAs(UnmanagedType.FunctionPtr)] EvtHandler handler);
        /// <summary>
        /// Frame length in milliseconds; RecorderTerminal passes 50, which matches its 0.05 s base
        /// play delta.
        /// </summary>
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetFrameDelta(int deltaMS);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetRandSeed(int seed);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void InitWorld();
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void StepWorld(ulong frame);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void DestroyWorld();
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void EnableLog(bool enabled);
        /// <summary>
        /// Delegates passed as function pointers are not kept alive by the native side, so the
        /// caller must hold a reference to each handler delegate for as long as native code may
        /// call it, or the garbage collector can collect it.
        /// </summary>
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetLogHandler([MarshalAs(UnmanagedType.FunctionPtr)] LogHandler handler);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetKillNotifyHandler([MarshalAs(UnmanagedType.FunctionPtr)]KillNotifyHander handler);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetSkillNotifyHandler([MarshalAs(UnmanagedType.FunctionPtr)]SkillNotifyHander handler);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool IsInvincible(int maxCnt);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetInvincible(bool invincible);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetMonster(int maxCnt, int aiId, string name);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int World_GetRadius();
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int World_GetBorder();
        /// <summary>
        /// The additions and skills pointers must point at memory that stays fixed for the call,
        /// for example via a fixed block, with their element counts passed in additionLen and
        /// skillLength. The strings are marshalled with the default settings.
        /// </summary>
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe bool World_SetPlayer(ulong frameId, ulong uid, int playerId, int teamId, string name, string location, int aiId, bool robot, int deadId, int* additions, int additionLen, int* skills, int skillLength);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool World_IsOver();
        /// <summary>
        /// The native side writes into a caller-owned buffer of len bytes and reports a count back
        /// through the ref useLen argument.
        /// </summary>
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void World_GerCRC(void* buffer, int len, ref int useLen);
        /// <summary>
        /// The profiler begin and end handlers follow the same lifetime rule as the log handler:
        /// keep the delegate referenced while it is registered.
        /// </summary>
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void World_SetSampleBeginHandler([MarshalAs(UnmanagedType.FunctionPtr)] ProfilerSampleBegin handler);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void World_SetSampleEndHandler([MarshalAs(UnmanagedType.FunctionPtr)] ProfilerSampleEnd handler);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void World_GetReportInfo(void* buffer, int len, ref int useLen);

        //////////////////
        //// 配置管理 ////
        //////////////////
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool Config_IsLoaded();
        /// <summary>
        /// The FileLoader delegate has no MarshalAs attribute, but delegates are marshalled as
        /// function pointers by default, so it crosses the boundary the same way as the explicitly
        /// marked handlers.
        /// </summary>
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void Config_Reset(FileLoader loader);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void Config_DoLoad();
        /// <summary>
        /// Returns a bool and fills cd and duration through ref, so the caller should only read the
        /// two outputs when the call returns true.
        /// </summary>
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool GetSkillConf(int skillId, ref int cd, ref int duration);

        //////////////////
        //// 中控逻辑 ////
        //////////////////
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void Terminal_SetMaxPlayerCnt(int maxCnt);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern ulong Terminal_GetDoneFrameId();
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern ulong Terminal_GetNextFrameId();
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int Terminal_GetPlayerOrderId();
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void Terminal_SetPlayerOrderId(int orderId);
        /// <summary>
        /// data is a raw byte pointer with count bytes, and the buffer must stay pinned until the
        /// call returns. frameId and fromFrameId are lockstep frame numbers.
        /// </summary>
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe bool Terminal_PushBinaryCmd(ulong frameId, int leaveBits, byte* data, int count, bool toWait, ulong fromFrameId);
        /// <summary>
        /// fromFrameId is passed by reference, so the native side can write a frame number back
        /// into the caller's variable.
        /// </summary>
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool Terminal_DoCmd(ulong frameId, ref ulong fromFrameId);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool Terminal_LogToFile(string file);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool Terminal_SerializeToFile(string file);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool Terminal_DerializeFromFile(string file);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void Terminal_GetAllPlayerCnt(ref int allPlayerCnt, ref int maxPlayerCnt);
        /// <summary>
        /// Each StringBuilder is marshalled as a writable buffer sized from its capacity, and the
        /// native side fills it. DoLoad allocates 512 characters for both name and location.
        /// </summary>
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool Terminal_GetPlayer(int index, ref ulong uid, ref int playerId, ref int teamId, StringBuilder name, StringBuilder location);

        //////////////
        //// 单位 ////
        //////////////
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern ulong Unit_GetUid(IntPtr zennemex);
        /// <summary>
        /// Unit bounds come back as integers, while the shadow bounds further down use floats.
        /// </summary>
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void Unit_GetBounds(IntPtr snake, ref int x, ref int y, ref int w, ref int h);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool Unit_IsDead(IntPtr zennemex);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool Unit_GetEnemyUid(IntPtr zennemex, ref ulong value);

        ////////////////
        //// 蛇游戏 ////
        ////////////////
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int Snake_GetTeamId(IntPtr zennemex);
        /// <summary>
        /// pos and arrLen describe a caller-owned buffer; the int result is returned to the caller.
        /// </summary>
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe int Snake_GetLogicVerts(IntPtr zennemex, void* pos, int arrLen);
        //获取蛇的名字
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int Snake_GetName(IntPtr zennemex, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] byte[] builder, uint capacity);
        /// <summary>
        /// Same native entry as the byte[] overload above. That overload leaves text decoding to
        /// the caller, while this one lets the marshaller convert the characters into the
        /// StringBuilder.
        /// </summary>
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int Snake_GetName(IntPtr zennemex, StringBuilder builder, uint capacity);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int Snake_GetLocation(IntPtr zennemex, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] byte[] builder, uint capacity);
        /// <summary>
        /// Both strings are marshalled as null-terminated ANSI strings, so characters outside the
        /// ANSI code page are not carried over as written.
        /// </summary>
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int Snake_SetName(IntPtr zennemex, [MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.LPStr)] string location);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int Snake_GetEnergy(IntPtr zennemex);
        //蛇的长度
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int Snake_GetLength(IntPtr zennemex);
        //蛇的宽度
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int Snake_GetWidth(IntPtr zennemex);
        //蛇是否处于可加速状态
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool Snake_CanAcc(IntPtr zennemex);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool Snake_GetAcc(IntPtr zennemex);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern float Snake_GetAngle(IntPtr zennemex);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void Snake_GetHeadCorner(IntPtr zennemex, ref float x, ref float y);
        //保护罩相关
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool Snake_GetInvincible(IntPtr zennemex);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void Snake_SetInvincible(IntPtr zennemex, bool invincible);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool Snake_GetProtecting(IntPtr zennemex);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool Snake_GetHidden(IntPtr zennemex);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool Snake_GetHasShield(IntPtr zennemex);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool Snake_GetKillCnt(IntPtr zennemex, ref int killCnt, ref int continueKillCnt, ref int deadCnt);

        //蛇预测相关
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int Snake_Predicate(IntPtr zennemex, float fFrameId, float lerpSpeed);
        /// <summary>
        /// The Snake_Pred_ getters read the native prediction state of a snake, which is produced
        /// by Snake_Predicate with a fractional frame id and a lerp speed.
        /// </summary>
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void Snake_Pred_GetHeadPos(IntPtr zennemex, ref float x, ref float y);
        /// <summary>
        /// The vertex count can be used to size the buffer handed to Snake_Pred_GetVerts, whose pos
        /// and arrLen pair describes caller-owned memory.
        /// </summary>
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int Snake_Pred_GetVertCnt(IntPtr zennemex);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe int Snake_Pred_GetVerts(IntPtr zennemex, void* pos, int arrLen);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe int Snake_Debug_Pred_GetFrameVerts(IntPtr zennemex, ulong frameId, void* pos, int arrLen);

        //蛇影子相关
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int Snake_Shadow_Predicate(IntPtr zennemex,ulong frameId, float delta, float lerp); 
        /// <summary>
        /// The smooth variant takes two frame and delta pairs, one with a ulong server frame and
        /// one with an int client frame, plus a lerp factor. The plain Snake_Shadow_Predicate above
        /// takes only one pair.
        /// </summary>
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int Snake_Shadow_SmoothPredicate(IntPtr zennemex,ulong sFrameId, float sDelta, int cFrameId, float cDelta, float lerp);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int Snake_Shadow_GetVertCnt(IntPtr zennemex);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void Snake_Shadow_GetHeadPos(IntPtr zennemex, ref float x, ref float y);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe int Snake_Shadow_GetVerts(IntPtr zennemex, void* pos, int arrLen);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool Snake_Shadow_GetCircle(IntPtr zennemex, ref float x, ref float y, ref float radius);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void Snake_Shadow_GetBounds(IntPtr zennemex, ref float minX, ref float minY, ref float maxX, ref float maxY);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool Snake_Shadow_InRealBounds(IntPtr zennemex, int minX, int minY, int maxX, int maxY);
        /// <summary>
        /// NetTerminal calls this with the floored accurate frame, the op angle and the
        /// acceleration flag, before the op has made its network round trip.
        /// </summary>
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int Snake_Shadow_PushLocalOp(IntPtr zennemex,int frameId, int angle, bool acc);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void Snake_Shadow_SetMeshParams(IntPtr zennemex, float headHdW, float bodyHdW, float tailHdW, float headExtendFactor, float bodyExtendFactor, float tailExtendFactor, float zOffset, int bodyWrapMode);
        /// <summary>
        /// The optional forceAcc default lets managed callers omit the flag; the marshaller then
        /// passes false.
        /// </summary>
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int Snake_Shadow_CreateMesh(IntPtr zennemex, bool forceAcc = false);
        /// <summary>
        /// Vector3, Vector2 and Color32 are blittable Unity structs, so arrays of them can be
        /// passed by pointer once pinned. Each of the six arrays is described by the single arrSize
        /// argument.
        /// </summary>
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe int Snake_Shadow_GetMesh(IntPtr zennemex, Vector3* result_verts, Vector2* result_uv1, Vector2* result_uv2, Vector2* result_uv3, Vector2* result_acc_uvs, Color32* result_colors, int arrSize);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void Snake_Shadow_Reset(IntPtr zennemex);

        /////////////
        //// 统计 ////
        /////////////
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int Snake_Stat_GetTotalKillCnt(IntPtr zennemex);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int Snake_Stat_GetTotalDeadCnt(IntPtr zennemex);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool Snake_Stat_IsEnemy(IntPtr zennemex, ulong targ);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int Snake_Stat_GetMaxEnergy(IntPtr zennemex);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int Snake_GetDeadReason(IntPtr zennemex);
        ///////////////
        //// 食物类 ////
        ///////////////
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void Food_GetPos(IntPtr food, void* pos);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int Food_GetRadius(IntPtr snake);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int Food_GetType(IntPtr snake);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int Food_GetStyleId(IntPtr snake);
        /// <summary>
        /// Writes the predicted food position for the given frame and delta into x and y by
        /// reference.
        /// </summary>
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void Food_PredicatePos(IntPtr snake, ulong frameId, float delta, ref float x, ref float y);

        /////////////////
        //// 正常 AI ////
        /////////////////
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void Normal_SetTimeLimit(int time);

        /////////////////
        //// 团队逻辑 ////
        /////////////////
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int Team_GetLength(int teamId);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int Team_GetMemberCnt(int teamId);
        /// <summary>
        /// Team statistics come back through four ref outputs, alongside the int return value.
        /// </summary>
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int Team_GetStat(int teamId, ref int memberCnt, ref int totalLength, ref int maxSnakeLen, ref ulong maxLenSnakeId);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern ulong Team_GetMaxSanke(int teamId);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void Team_SetSuccessLength(int length);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void Team_SetTimeLimit(int time);

        ///////////////
        //// 辅助类 ////
        ///////////////
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void Util_MemCopy(IntPtr src, IntPtr dest, int length);
        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern float Util_TestCompute(int times);

        //////////////
        //// 其它 ////
        /////////////

        [DllImport(SNAKE_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool GetSkillMinEnergy(int skillid, ref int energy);
    }

    /// <summary>
    /// Unity's ahead-of-time toolchains recognise an attribute with this name on static methods
    /// handed to native code as callbacks. The constructor takes the delegate type of the callback.
    /// </summary>
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        private Type type;
        public MonoPInvokeCallbackAttribute(Type t) { this.type = t; }
    }

    /// <summary>
    /// 网络终端
    /// </summary>
    public class NetTerminal : WTerminal
    {
        /// <summary>
        /// Sends of a newly made op are at least 1/40 s = 0.025 s apart, which caps them at 40 per
        /// second.
        /// </summary>
        private const float MIN_OP_DELTA = 1.0f / 40;
        /// <summary>
        /// An op that was not made this frame is resent once 1/10 s = 0.1 s has passed since the
        /// last send.
        /// </summary>
        private const float MAX_OP_DELTA = 1.0f / 10;

        /// <summary>
        /// Real time in seconds of the last send, shared by both branches of OnUpdate. It starts at
        /// 0, so the first op goes out once realtimeSinceStartup reaches 0.025.
        /// </summary>
        private float mLastOpSend = 0;

        protected override void OnInit()
        {
            base.OnInit();
        }

        /// <summary>
        /// Calls the base update first so it can refresh state, then sends nothing until Prepared
        /// is set.
        /// </summary>
        protected override void OnUpdate(float delta)
        {
            base.OnUpdate(delta);

            if (!Prepared) return;

            // 如果一个新生成的操作没有发送, 并且满足发送间隔, 则发出
            if (mClientOp.frameId == Time.frameCount)
            {
                // A fresh op is rate-limited. Example: if the last send was at 10.000 s and now is
                // 10.020 s, the gap of 0.020 is under 0.025, so nothing is sent; the shadow below
                // still gets the op either way.
                if (Time.realtimeSinceStartup - mLastOpSend >= MIN_OP_DELTA)
                {
                    WSingleton<WLockStepNetHandler>.Inst.SendOp(mClientOp);
                    mLastOpSend = Time.realtimeSinceStartup;
                }

                // 将操作以本地延时的方式提前推给影子
                if (World.inst.mySnake != null)
                {
                    // localOpDelay is in milliseconds and is scaled to seconds before being added
                    // to the current time. Example: a value of 100 adds 0.1 s, and an accurate
                    // frame of 57.8 floors to frame 57.
                    var accFrameId = GetAccurateFrameId(Time.realtimeSinceStartup + RunParams.localOpDelay * 0.001f);
                    var currFrameId = Mathf.FloorToInt(accFrameId);

                    // The shadow gets the op ahead of the network round trip so the local snake
                    // reacts at once; the target frame is the lockstep frame reached once
                    // localOpDelay milliseconds have passed.
                    NativeSnake.Snake_Shadow_PushLocalOp(World.inst.mySnake.ptr, currFrameId, mClientOp.angle, mClientOp.accing);
                }
            }
            else
            {
                // 间歇的操作需要超时才重发一次
                if (Time.realtimeSinceStartup - mLastOpSend >= MAX_OP_DELTA)
                {
                    // When no new op was made this Unity frame, the last op is resent as a
                    // keep-alive. Example: sends at 10.0, 10.1 and 10.2 s while the input stays
                    // unchanged.
                    WSingleton<WLockStepNetHandler>.Inst.SendOp(mClientOp);
                    mLastOpSend = Time.realtimeSinceStartup;
                }
            }
        }
    }

    /// <summary>
    /// Plays back a recorded session loaded with DoLoad instead of taking ops from the network. Its
    /// OnUpdate is empty, so nothing is sent.
    /// </summary>
    public class RecorderTerminal : WTerminal
    {
        /// <summary>
        /// Speed multiplier applied to the base delta. It only moves between 0.125 and 4 through
        /// the two methods below.
        /// </summary>
        private float mPlaySpeed = 1;
        /// <summary>
        /// The 0.05 s base matches the 50 ms frame delta set in DoLoad.
        /// </summary>
        private float mPlayBaseDeltaTime = 0.05f;
        private float mPlayCurrDeltaTime = 0.05f;
		
        public float PlayDeltaTime { get { return mPlayCurrDeltaTime; } }
        /// <summary>
        /// Halves the multiplier while it is above 0.15, shrinking the play delta. Trace: 1 goes to
        /// 0.5, then 0.25, then 0.125; at 0.125 the test fails, so the delta bottoms out at 0.05 ×
        /// 0.125 = 0.00625.
        /// </summary>
        public void AddPlaySpeed()
        {
            if (mPlaySpeed > 0.15f)
            {
                mPlaySpeed /= 2;
            }
			
            mPlayCurrDeltaTime = mPlayBaseDeltaTime * mPlaySpeed;
        }

        /// <summary>
        /// Doubles the multiplier while it is below 3. Trace: 1 goes to 2, then 4; at 4 the test
        /// fails, so the delta tops out at 0.05 × 4 = 0.2.
        /// </summary>
        public void ReducePlaySpeed()
        {
            if (mPlaySpeed < 3)
            {
                mPlaySpeed *= 2;
            }
			
            mPlayCurrDeltaTime = mPlayBaseDeltaTime * mPlaySpeed;
        }

        /// <summary>
        /// Ignores the time argument and returns the last finished frame, so anything that predicts
        /// from this value stays on a completed frame during replay.
        /// </summary>
        public override float GetAccurateFrameId(float time)
        {
            return mDoneFrameId;
        }

        /// <summary>
        /// Must run before stepping. It loads the serialized terminal, sets a 50 ms frame and
        /// resets the frame counters so replay starts at frame 1, with none done yet. It then
        /// registers every recorded player and picks out the local one by myUid.
        /// </summary>
        public void DoLoad(string path, ulong myUid)
        {
            NativeSnake.Terminal_DerializeFromFile(path);
            NativeSnake.SetFrameDelta(50);

            mNextFrameId = 1;
            mDoneFrameId = 0;
            JoinedFrameId = 1;
            // The arguments match the replay start: frame 1 and a frame length of 0.05 s.
            mTimeCorrection.SetStarted(1, 0.05f);
            NativeSnake.SetFrameDelta(Mathf.RoundToInt(50f));
            SnakeCnt = 15;

            int allPlayerCnt = 0;
            int maxPlayerCnt = 0;
            // Both counts are written by reference. If allPlayerCnt comes back as 0, the loop
            // below registers no one.
            NativeSnake.Terminal_GetAllPlayerCnt(ref allPlayerCnt, ref maxPlayerCnt);

            int playerId = 0;
            int teamId = 0;
            ulong uid = 0;
            // The same two buffers are reused for every player, and their length is cleared each
            // pass so a shorter name never keeps characters from the previous one on the managed
            // side.
            var name = new StringBuilder(512);
            var location = new StringBuilder(512);
            for (int index = 0; index < allPlayerCnt; index++)
            {
                name.Length = 0;
                location.Length = 0;
                NativeSnake.Terminal_GetPlayer(index, ref uid, ref playerId, ref teamId, name, location);

                var info = new Protocol.LockStepSnakeBaseInfoElem();
                info.ullUid = uid;
                info.iTeam = teamId;
                info.iIndex = playerId;
                info.szNickname = name.ToString(0, name.Length);
                info.szLocation = location.ToString(0, location.Length);

                // Fixed color per team: team 1 gets color 2, team 2 gets color 1, and any other
                // team gets color 7.
                if (info.iTeam == 1)
                {
                    info.wColorId = 2;
                }
                else if (info.iTeam == 2)
                {
                    info.wColorId = 1;
                }
                else
                {
                    info.wColorId = 7;
                }

                // MyIndex uses integer division. Example: playerId 17 with maxPlayerCnt 10 gives
                // 1. A maxPlayerCnt of 0 would throw DivideByZeroException here.
                if (info.ullUid == myUid)
                {
                    mMyUserData.MyUid = info.ullUid;
                    mMyUserData.MyIndexId = (ulong)playerId;
                    mMyUserData.MyIndex = info.iIndex / maxPlayerCnt;
                }

                // Every recorded player is registered, including the local one, after its
                // own-player fields are set.
                SetPlayer(info);
            }

            RunParams.notClipAll = true;
        }

        /// <summary>
        /// Overrides the update without calling base, so the base per-update work that NetTerminal
        /// relies on does not run during replay.
        /// </summary>
        protected override void OnUpdate(float delta)
        {
        }

        /// <summary>
        /// Only forwards to the base step and adds no replay-specific work.
        /// </summary>
        protected override void OnStep(ulong frameId)
        {
            base.OnStep(frameId);
        }
    }
}
