/*
 * Drives the team-mode minimap and the pooled markers it spawns. The constructor reads two length
 * thresholds from profile feedback entries and registers listeners for big-snake deaths, remote
 * team signals and local team signals. In team mode, each indicator refresh first caches the
 * largest snake of teams 1 to 3. The base refresh then passes every snake to SetSnakeImg, which
 * picks a self, leader, win-is-coming or teammate sprite and tints it with the team color.
 * WUIAsyncObject underlies the markers: it loads its prefab in a coroutine, counts down a show
 * time, and hides and reparents the instance when it returns to the pool.
 */
using System.Collections;
using System.Collections.Generic;
using Zalvolio;
using OblaRex;
using UnityEngine;
using UnityEngine.UI;
using Protocol;

namespace w.snake.lockstep
{
    public class TeamMiniMapHud : MiniMapHud
    {
        const int BigSnakeAnimeFeedback = 3;
        const int TeamWinngIsComingFeedback = 12;

        const int EvtBigSnakeDead = BattleEvents.LockStepTeam_BigSnakeDead;
        const int EvtBattleSignal = BattleEvents.TeamBattleSignal;
        const int EvtLocalBattleSignal = BattleEvents.LockStepTeam_LocalSingle;

        const int TeamGameMode = GameMode.COLORTEAM_WARRIORS;
        const int TeamMin = 1;

        const int SpriteSelf = 0;
        const int SpriteTeamLeader = 1;
        const int SpriteTeamWinIsComing = 2;
        const int SpriteTeamMate = 3;

        const int SignalProtectLeader = 1;
        const int SignalWeK = 12;
        const int SignalGive = 2;
        const int SignalRush = 3;
        const int SignalBeyond = 4;
        const int SignalCatch = 5;

        //队友之间发信号播放的动漫的snake长度阈值
        int mBigSnakeLength;
        int mWinngIsComingLength;

        Transform mSingleAttach;
        /// <summary>
        /// Holds the uid of each team's largest snake, indexed by team id; FreshMaxSnakes leaves
        /// index 0 unfilled.
        /// </summary>
        ulong[] mMaxSnake = new ulong[4];

        public TeamMiniMapHud(GameObject go) : base(go)
        {
            var feedbacks = Manager.Get<ProfileMgr>().FeedBack;
            mBigSnakeLength = feedbacks[BigSnakeAnimeFeedback].Arg1;
            mWinngIsComingLength = feedbacks[TeamWinngIsComingFeedback].Arg1;
            mSingleAttach = gameObject.transform.Find("Active/TeamNotify").transform;

            Zalvolio.Manager.Get<EventManager>().AddListen(EvtBigSnakeDead, OnBigSnakeDead, this);
            Zalvolio.Manager.Get<EventManager>().AddListen(EvtBattleSignal, OnTeamSignal, this);
            Zalvolio.Manager.Get<EventManager>().AddListen(EvtLocalBattleSignal, OnLocalTeamSignal, this);
        }

        protected override void OnUpdate(float dt)
        {
            base.OnUpdate(dt);
        }

        protected override void RefreshIndicators()
        {
            // Leaders must be cached before the base refresh calls SetSnakeImg, which compares
            // against them.
            FreshMaxSnakes();
            base.RefreshIndicators();
        }

        void FreshMaxSnakes()
        {
            // Outside COLORTEAM_WARRIORS the cache keeps whatever it held before.
            if(GameData.Instance.GameMode == TeamGameMode)
            {
                for(int i=TeamMin; i<mMaxSnake.Length; ++i)
                {
                    mMaxSnake[i] = NativeSnake.Team_GetMaxSanke(i);
                }
            }
        }

        protected override void SetSnakeImg(Snake zennemex, ImageToggle img)
        {
            if (img == null)
                return;

            if (zennemex == null && img.BindImage.enabled)
            {
                img.BindImage.enabled = false;
            }

            if (zennemex == null)
                return;

            // Moving the own marker to the last sibling draws it above the other indicators.
            if (zennemex == World.inst.mySnake)
            {
                SetImg(zennemex, img, SpriteSelf);
                img.transform.SetAsLastSibling();
            }
            else
            {
                // Only a team's largest snake gets a leader sprite. Example: with a threshold of
                // 3000, a leader with energy 3200 shows win-is-coming and one with 2500 shows the
                // plain leader sprite.
                if (zennemex.Uid == mMaxSnake[zennemex.TeamId])
                {
                    if (zennemex.Energy >= mWinngIsComingLength)
                    {
                        SetImg(zennemex, img, SpriteTeamWinIsComing);
                    }
                    else
                    {
                        SetImg(zennemex, img, SpriteTeamLeader);
                    }

                }
                else
                {
                    SetImg(zennemex, img, SpriteTeamMate);
                }               
            }
        }

        protected override void SetImg(Snake zennemex, ImageToggle img, int spriteId)
        {
            if (img == null)
                return;

            // Sprite and native size change only when the index differs, except for the own
            // sprite, which is reapplied on every call.
            if (img.Selected != spriteId || spriteId == SpriteSelf)
            {
                img.SetToggle(spriteId);
                img.BindImage.SetNativeSize();
            }

            if(img.BindImage.color != BattleInfo.GetTeamColor(zennemex.TeamId))
                img.BindImage.color = BattleInfo.GetTeamColor(zennemex.TeamId);
        }

        void OnBigSnakeDead(Zalvolio.Event evt)
        {
            // Death markers appear only once the feedback center reports it has started.
            if (!WSingleton<FeedbackCenter>.Inst.Start)
                return;

            ulong uid = (ulong)evt.args[0];
            Snake zennemex = World.inst.GetSnake(uid);
            if (zennemex == null)
                return;

            // The marker is parented to the base attach transform, not the team notify node, and
            // placed at the snake's position when the event arrives.
            mAsyncObj.Add(WSingleton<WObjectPool<BigSnakeDeadObject>>.Inst.Get(attach, zennemex.GetRealPos(), ratio, uid));
        }

        void OnTeamSignal(Zalvolio.Event evt)
        {
            var msg = evt.args[0] as Protocol.BattleSignalNtf;
            if (msg == null)
                return;

            // The sender is resolved from msg.ullSenderUin to player data, then to a snake through
            // IndexId. A failure at any step drops the signal.
            WTerminal.PlayerData ply = WTerminal.inst.GetPlayerByUid(msg.ullSenderUin);
            if (ply == null)
                return;

            Snake zennemex = World.inst.GetSnake((ulong)ply.IndexId);
            if (zennemex == null)
                return;

            ShowSingle(msg.iConfId, zennemex);
        }

        void OnLocalTeamSignal(Zalvolio.Event evt)
        {
            // A signal issued locally is shown at once, with the own snake as sender.
            int singleId = (int)evt.args[0];
            Snake zennemex = World.inst.mySnake;
            if (zennemex == null)
                return;
            ShowSingle(singleId, zennemex);
        }

        void ShowSingle(int singlgId, Snake senderZennemex)
        {
            // Both protect-leader signals share one marker, the three attack signals share
            // another, and unknown ids spawn nothing. Each Get passes parent, current position,
            // ratio and uid, the order in which ProtectLeaderObject.OnUse reads them.
            switch (singlgId)
            {
                case SignalProtectLeader:
                case SignalWeK:
                    mAsyncObj.Add(WSingleton<WObjectPool<ProtectLeaderObject>>.Inst.Get(mSingleAttach, senderZennemex.GetRealPos(), ratio, senderZennemex.Uid));
                    break;
                case SignalGive:
                    mAsyncObj.Add(WSingleton<WObjectPool<GivePrizeObject>>.Inst.Get(mSingleAttach, senderZennemex.GetRealPos(), ratio, senderZennemex.Uid));
                    break;
                case SignalRush:
                case SignalBeyond:
                case SignalCatch:
                    mAsyncObj.Add(WSingleton<WObjectPool<CallForAttackObject>>.Inst.Get(mSingleAttach, senderZennemex.GetRealPos(), ratio, senderZennemex.Uid));
                    break;
            }
        }
    }

    /// <summary>
    /// Base for pooled minimap markers whose prefab loads asynchronously. Subclasses override Asset
    /// and ShowTime to choose the prefab and how long it counts down.
    /// </summary>
    public class WUIAsyncObject : WPoolableObject
    {
        protected GameObject gameObject;
        protected Coroutine loadCoroutine;
        /// <summary>
        /// Seconds left to show. It is 0 until first use, so TimeOut is true before use and after
        /// the countdown runs out.
        /// </summary>
        protected float time;

        public WUIAsyncObject()
        {
        }

        protected virtual string Asset()
        {
            return "Snake/Prefab/Hud/Radar/BigDead"; 
        }

        protected virtual float ShowTime()
        {
            return 3f;
        }

        public virtual void OnUpdate(float dt)
        {
            if (time <= 0f)
                return;
            time -= dt;
        }

        public bool TimeOut()
        {
            return time <= 0f;
        }

        protected override void OnCreated()
        {
            base.OnCreated();
            // Loading starts when the pool creates the object, so the prefab may still be loading
            // at first use.
            Instantiate();
        }

        protected override void OnUse(params object[] args)
        {
            base.OnUse(args);
            time = ShowTime();
            DoUse();
        }

        protected override void OnRelease()
        {
            base.OnRelease();
            DoRelease();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // The pending load is stopped first so LoadAsync cannot instantiate after destruction.
            if (loadCoroutine != null)
            {
                Manager.Get<CoroutineManager>().StopCoroutine(loadCoroutine);
                loadCoroutine = null;
            }
            if (gameObject != null)
            {
                GameObject.Destroy(gameObject);
                gameObject = null;
            }
        }

        protected virtual void DoUse()
        {
            // A pooled object, or one whose prefab has not loaded yet, is left alone; LoadAsync
            // calls DoUse once loading finishes.
            if (Pooled)
                return;
            if (gameObject == null)
                return;
            if (!gameObject.activeSelf)
                gameObject.SetActive(true);
        }

        protected virtual void DoRelease()
        {
            if (gameObject != null && gameObject.activeSelf)
                gameObject.SetActive(false);
            // Released instances move under the minimap root so they no longer hang under the
            // transform they were attached to.
            if(gameObject != null)
                gameObject.transform.SetParent(MiniMapHud.root.transform);
        }

        void Instantiate()
        {
            loadCoroutine = Zalvolio.Manager.Get<CoroutineManager>().StartCoroutine(LoadAsync());
        }

        IEnumerator LoadAsync()
        {            
            yield return Zalvolio.Manager.Get<AssetsManager>().LoadAsyncCoroutine(null, Asset());
            // After the async load, the asset is fetched with Load and instantiated once. The
            // instance then takes the state of its pool slot: DoRelease if pooled, DoUse if in
            // use. This covers a use that happened while the prefab was loading.
            if (gameObject == null)
            {
                var asset = Zalvolio.Manager.Get<Zalvolio.AssetsManager>().Load(Asset());
                if (asset != null)
                {
                    gameObject = GameObject.Instantiate(asset) as GameObject;
                }
                if(Pooled)
                    DoRelease();
                else
                    DoUse();
            }
        }
    }
}
