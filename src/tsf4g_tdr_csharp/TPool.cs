using System;
using System.Collections.Generic;
using Protocol;

namespace tsf4g_tdr_csharp {
    public static class TPool {
        #region fields
        private static	List<WTdrObject>[]  cacheObjects = new List<WTdrObject>[1000];
        private	static	Dictionary<int, StatItem>	stat = new Dictionary<int, StatItem>();

        private	static	bool			    fromPool = true;

        #endregion
        private static void InitPool<T>(int classId, int count) where T : WTdrObject, new() {
            List<WTdrObject> pool = cacheObjects[classId];

            if (cacheObjects[classId] == null) {
                pool = new List<WTdrObject>(count);
                cacheObjects[classId] = pool;
            }
            else {
                pool.Capacity = count;
            }

            for (int i = pool.Count; i < count; i++) {
                pool.Add(new T());
            }
        }

        public static void Init() {
            fromPool = false;

            InitPool<CSHead>(CSHead.CLASS_ID,10);
            InitPool<ProtocolBody>(ProtocolBody.CLASS_ID,10);
            InitPool<CSPkg>(CSPkg.CLASS_ID,10);
            InitPool<BSHead>(BSHead.CLASS_ID,10);
            InitPool<BSPkg>(BSPkg.CLASS_ID,10);
            InitPool<BattleStartReq>(BattleStartReq.CLASS_ID,1);
            InitPool<CSBattleSignalButton>(CSBattleSignalButton.CLASS_ID,1);
            InitPool<BattleSignalButtonArray>(BattleSignalButtonArray.CLASS_ID,1);
            InitPool<BattleNetConfig>(BattleNetConfig.CLASS_ID,1);
            InitPool<BattleStartRsp>(BattleStartRsp.CLASS_ID,1);
            InitPool<CSHeartBeatReq>(CSHeartBeatReq.CLASS_ID,1);
            InitPool<CSHeartBeatRes>(CSHeartBeatRes.CLASS_ID,1);
            InitPool<SnakeSkill>(SnakeSkill.CLASS_ID,2);
            InitPool<CSSnakeSkillSetNtf>(CSSnakeSkillSetNtf.CLASS_ID,1);
            InitPool<FloatPoint>(FloatPoint.CLASS_ID,500);
            InitPool<SnakeBattleRankInfo>(SnakeBattleRankInfo.CLASS_ID,13);
            InitPool<TeamRankElem>(TeamRankElem.CLASS_ID,1);
            InitPool<TeamRank>(TeamRank.CLASS_ID,1);
            InitPool<BattleTargetNotify>(BattleTargetNotify.CLASS_ID,1);
            InitPool<SnakeBattleRankInfoNtf>(SnakeBattleRankInfoNtf.CLASS_ID,1);
            InitPool<FrameData>(FrameData.CLASS_ID, 5);
            InitPool<DelSnakeIndex>(DelSnakeIndex.CLASS_ID, 5);
            InitPool<SnakeMoveFrameNtf>(SnakeMoveFrameNtf.CLASS_ID, 10);
            InitPool<SnakeMoveReq>(SnakeMoveReq.CLASS_ID, 1);
            InitPool<SnakeBaseInfoElem>(SnakeBaseInfoElem.CLASS_ID, 150);
            InitPool<SnakeBaseInfo>(SnakeBaseInfo.CLASS_ID, 2);
            InitPool<Uint16Point>(Uint16Point.CLASS_ID, 200);
            InitPool<SnakeBodyInfoElemNew>(SnakeBodyInfoElemNew.CLASS_ID, 70);
            InitPool<SnakeBodyInfoNew>(SnakeBodyInfoNew.CLASS_ID, 60);
            InitPool<SnakeMoveStatusInfoElem>(SnakeMoveStatusInfoElem.CLASS_ID, 100);
            InitPool<SnakeMoveDataInfoElem>(SnakeMoveDataInfoElem.CLASS_ID, 100);
            InitPool<SnakeMoveStatusInfoElemNtf>(SnakeMoveStatusInfoElemNtf.CLASS_ID, 60);
            InitPool<SnakeHeadPosElem>(SnakeHeadPosElem.CLASS_ID, 100);
            InitPool<SnakeHeadPosElemNtf>(SnakeHeadPosElemNtf.CLASS_ID, 60);
            InitPool<SnakeDelElem>(SnakeDelElem.CLASS_ID, 60);
            InitPool<SnakeDel>(SnakeDel.CLASS_ID, 2);
            InitPool<FoodBaseInfoElem>(FoodBaseInfoElem.CLASS_ID, 300);
            InitPool<FoodBaseInfoNew>(FoodBaseInfoNew.CLASS_ID, 100);
            InitPool<FoodPositionInfoElem>(FoodPositionInfoElem.CLASS_ID, 100);
            InitPool<FoodPositionInfoNew>(FoodPositionInfoNew.CLASS_ID, 100);
            InitPool<NormalFoodPositionInfoElemNew>(NormalFoodPositionInfoElemNew.CLASS_ID, 300);
            InitPool<NormalFoodPositionInfoNew>(NormalFoodPositionInfoNew.CLASS_ID, 100);
            InitPool<FoodDelElem>(FoodDelElem.CLASS_ID, 200);
            InitPool<FoodDelNew>(FoodDelNew.CLASS_ID, 60);
            InitPool<SnakeInfoNtf>(SnakeInfoNtf.CLASS_ID, 60);
            InitPool<TVoipUserAccessInfo>(TVoipUserAccessInfo.CLASS_ID, 1);
            InitPool<VoipAccessInfoNtf>(VoipAccessInfoNtf.CLASS_ID, 1);
            InitPool<AttrData>(AttrData.CLASS_ID, 2);
            InitPool<AttrItem>(AttrItem.CLASS_ID, 2);
            InitPool<AttrItemArray>(AttrItemArray.CLASS_ID, 1);
            InitPool<MicroInfoNotify>(MicroInfoNotify.CLASS_ID, 1);
            InitPool<AccountInfo>(AccountInfo.CLASS_ID, 35);
            InitPool<SnakeAchivementInfoItem>(SnakeAchivementInfoItem.CLASS_ID, 36);
            InitPool<GradeInfo>(GradeInfo.CLASS_ID, 37);
            InitPool<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID, 37);
            InitPool<ZombieModeCalcuInfo>(ZombieModeCalcuInfo.CLASS_ID, 35);
            InitPool<SnakeSimpleBaseInfo>(SnakeSimpleBaseInfo.CLASS_ID, 35);
            InitPool<SnakeSimplePosInfo>(SnakeSimplePosInfo.CLASS_ID, 4);
            InitPool<SnakeSelfSimpleInfo>(SnakeSelfSimpleInfo.CLASS_ID, 4);
            InitPool<KillReflectionElem>(KillReflectionElem.CLASS_ID, 2);
            InitPool<KillReflectionArray>(KillReflectionArray.CLASS_ID, 1);
            InitPool<SnakeAccelerateReq>(SnakeAccelerateReq.CLASS_ID, 2);
            InitPool<CSStopVisionSharedNtf>(CSStopVisionSharedNtf.CLASS_ID, 1);
            InitPool<CSSnakeSyncReq>(CSSnakeSyncReq.CLASS_ID, 1);
            InitPool<CSSnakeSyncRes>(CSSnakeSyncRes.CLASS_ID, 1);
            InitPool<CSStartVisionSharedNtf>(CSStartVisionSharedNtf.CLASS_ID, 1);
            InitPool<SnakeSimpleBase>(SnakeSimpleBase.CLASS_ID, 1);
            InitPool<SnakePosNtf>(SnakePosNtf.CLASS_ID, 1);
            InitPool<LivenessInfo>(LivenessInfo.CLASS_ID, 4);
            InitPool<GameMoney>(GameMoney.CLASS_ID, 1);
            InitPool<BoxAwards>(BoxAwards.CLASS_ID, 2);
            InitPool<CalcuAwardTips>(CalcuAwardTips.CLASS_ID, 3);
            InitPool<BoxNotify>(BoxNotify.CLASS_ID, 1);
            InitPool<IosReviewReport>(IosReviewReport.CLASS_ID, 1);
            InitPool<GradeChangeDetail>(GradeChangeDetail.CLASS_ID, 1);
            InitPool<GradeChangeInfo>(GradeChangeInfo.CLASS_ID, 1);
            InitPool<GradeChange>(GradeChange.CLASS_ID, 1);
            InitPool<LevelInfo>(LevelInfo.CLASS_ID, 2);
            InitPool<PlayerLevelInfo>(PlayerLevelInfo.CLASS_ID, 2);
            InitPool<LevelChange>(LevelChange.CLASS_ID, 1);
            InitPool<BattleEndNtf>(BattleEndNtf.CLASS_ID, 1);
            InitPool<BattleEndFlagNtf>(BattleEndFlagNtf.CLASS_ID, 1);

            for (int i = 0; i < 30; i++) {
                cacheReadBufs.Add(new TdrReadBuf());
            }

            for (int i = 0; i < 30; i++) {
                cacheWriteBufs.Add(new TdrWriteBuf());
            }

            fromPool = true;
        }

        public static T Get<T>(int classId) where T : WTdrObject, new() {
            List<WTdrObject> pool = cacheObjects[classId];

            if (cacheObjects[classId] == null) {
                pool = new List<WTdrObject>(50);
                cacheObjects[classId] = pool;
            }

            if (pool.Count == 0 || !fromPool) {
                #if UNITY_EDITOR
                StatItem item;
                if (!stat.TryGetValue (classId, out item)) {
                    item = new StatItem ();
                    item.classId = classId;
                    item.classname = System.Activator.CreateInstance<T> ().getClassName ();
                    stat [classId] = item;
                } else {
                    item.count++;
                }
                #endif

                return new T();
            }

            WTdrObject obj = pool[pool.Count - 1];
            pool.RemoveAt(pool.Count - 1);
            obj.use();
            return (T)obj;
        }

        public static void Release(WTdrObject obj) {
            List<WTdrObject> pool = cacheObjects[obj.getClassId()];

            if (cacheObjects[obj.getClassId()] == null) {
                pool = new List<WTdrObject>(50);
                cacheObjects[obj.getClassId()] = pool;
            }

            pool.Add(obj);
        }

        public static string Serialize() {
            string s = string.Empty;
            foreach (var pair in stat) {
                var item = pair.Value;
                s += string.Format("InitPool<Protocol.{0}>(Protocol.{0}.CLASS_ID, {1});\n", item.classname, item.count);
            }
            return s;
        }


        #region Read Buf

        private static List<TdrReadBuf> cacheReadBufs = new List<TdrReadBuf>(50);

        public static TdrReadBuf TdrReadBufGet(ref byte[] ptr, int len) {
            if (cacheReadBufs.Count > 0) {
                var buf = cacheReadBufs[cacheReadBufs.Count - 1];
                cacheReadBufs.RemoveAt(cacheReadBufs.Count - 1);
                buf.set(ref ptr, len);
                return buf;
            }
            else {
                return new TdrReadBuf(ref ptr, len);
            }
        }

        public static void ReleaseReadBuf(TdrReadBuf rb) {
            cacheReadBufs.Add(rb);
        }

        #endregion

        #region Write Buf

        private static List<TdrWriteBuf> cacheWriteBufs = new List<TdrWriteBuf>(50);

        public static TdrWriteBuf TdrWriteBufGet(ref byte[] ptr, int len) {
            if (cacheWriteBufs.Count > 0) {
                var buf = cacheWriteBufs[cacheWriteBufs.Count - 1];
                cacheWriteBufs.RemoveAt(cacheWriteBufs.Count - 1);
                buf.set(ref ptr, len);
                return buf;
            }
            else {
                return new TdrWriteBuf(ref ptr, len);
            }
        }

        public static void ReleaseWriteBuf(TdrWriteBuf wb) {
            cacheWriteBufs.Add(wb);
        }

        #endregion

        private class StatItem {
            public	int		classId;
            public	int		count;
            public	string	classname = string.Empty;
        }
    }
}
