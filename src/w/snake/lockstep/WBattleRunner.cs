using System;
using System.IO;
using UnityEngine;
using Zalvolio;
using PbProtocol;
using w.snake.lockstep;

namespace w.snake.lockstep
{
    /// <summary>
    /// Status moves from Idle to Busy in StartWorld and to Finished in Shutdown. Nothing shown here
    /// returns it to Idle.
    /// </summary>
    public class WBattleRunner
    {
        public enum Status
        {
            /// <summary>
            /// 空闲中
            /// </summary>
            Idle,
            /// <summary>
            /// 运行中
            /// </summary>
            Busy,
            /// <summary>
            /// 已经结束
            /// </summary>
            Finished,
        }

        Status mStatus = Status.Idle;
        public Status CurrentStatus { get { return mStatus; } }

        protected World mWorld;
        protected WTerminal mTerminal;

        /// <summary>
        /// The world is created before OnInit so subclasses can set up their terminal against a
        /// live world.
        /// </summary>
        public void Init()
        {
            StartWorld();
            OnInit();
        }

        public void Shutdown()
        {
            DestroyWorld();
        }
        

        public void DoUpdate(float delta)
        {
            if (mStatus == Status.Busy)
            {
                OnUpdate(delta);
            }
        }

        void StartWorld()
        {
            mWorld = new World();
            mWorld.Init();
            mStatus = Status.Busy;
        }

        /// <summary>
        /// Shutdown is safe to call twice, since each part is nulled after it is shut down.
        /// </summary>
        void DestroyWorld()
        {
            if (mWorld != null)
            {
                mWorld.Shutdown();
                mWorld = null;
            }

            if (mTerminal != null)
            {
                mTerminal.Shutdown();
                mTerminal = null;
            }

            mStatus = Status.Finished;
        }

        protected virtual void OnUpdate(float delta) { }

        protected virtual void OnInit() { }
    }

    public class WNetBattleRunner : WBattleRunner
    {
        protected override void OnInit()
        {
            mTerminal = new NetTerminal();
        }

        protected override void OnUpdate(float delta)
        {
            if (mWorld == null)
            {
                return;
            }
            if (!mTerminal.Started)
            {
                return;
            }
            // Catches up at most 30 logic frames per update. It stops early when DoStep returns
            // false or the game is over.
            for (int i = 30; i > 0 && !mWorld.gameover; i--)
            {
                ulong frameId = mTerminal.DoneFrameId + 1;
                if (!mWorld.DoStep(frameId))
                {
                    break;
                }
            }
            mWorld.DoUpdate(Time.deltaTime);
            // The terminal stops updating once the game is over.
            if (!mWorld.gameover)
            {
                mTerminal.DoUpdate(Time.deltaTime);
            }
        }
    }

    public class WRecorderRunner : WBattleRunner
    {
        float mDeltaTime = 0;
        RecorderTerminal mRecorder;

        protected override void OnInit()
        {
            mRecorder = new RecorderTerminal();
            mTerminal = mRecorder;
            // The file holds the replay file name. The part before the first '.' is split on '_',
            // and the third piece is read as the uid, which stays 0 if it does not parse. Fewer
            // than three pieces throws.
            string path = Path.Combine(Application.persistentDataPath, "lockstep_replay.txt");
            string replayName = File.ReadAllText(path).TrimEnd();
            string[] splits = replayName.Split(new string[] { "." }, System.StringSplitOptions.RemoveEmptyEntries);
            string[] arry = splits[0].Split(new string[] { "_" }, System.StringSplitOptions.RemoveEmptyEntries);
            ulong uid = 0;
            if (ulong.TryParse(arry[2], out uid))
            {
            }
            path = Path.Combine(Application.persistentDataPath, replayName);
            if (FileLog.LogEnabled)
            {
                FileLog.GetFileLog(FileLog.LogType.LOCKSTEP).PushFormat("WRecorderRunner Path = {0}, Uid = {1}", path, uid);
            }
            
            RecorderTerminal terminal = mTerminal as RecorderTerminal;
            terminal.DoLoad(path, uid);
        }

        protected override void OnUpdate(float delta)
        {
            mDeltaTime += delta;
            // Throttles playback to at most one logic frame per PlayDeltaTime. The accumulator
            // resets instead of carrying over any excess time.
            if (mDeltaTime < mRecorder.PlayDeltaTime)
            {
                return;
            }
            mDeltaTime = 0;
            if (mWorld == null)
            {
                return;
            }
            if (!mTerminal.Started)
            {
                return;
            }
            if (!mWorld.gameover)
            {
                ulong frameId = mTerminal.DoneFrameId + 1;
                mWorld.DoStep(frameId);
                
            }
            mWorld.DoUpdate(Time.deltaTime);
            if (!mWorld.gameover)
            {
                mTerminal.DoUpdate(Time.deltaTime);
            }
        }
    }
}
