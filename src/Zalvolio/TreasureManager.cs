/*
 * Holds treasure-box data received from the server: the battle reward notification, the current
 * day's box data, and time-box fields copied out of the reward notification. Init returns true,
 * Shutdown drops the reward notification and Reset does nothing.
 */
using UnityEngine;
using Protocol;
using PbProtocol;
using BoxNotify = PbProtocol.BoxNotify;
using GSBoxNtf = PbProtocol.GSBoxNtf;

namespace Zalvolio
{
    public class TreasureManager : IManager
    {
        public bool NeedCreateBoxWnd = false;

        protected BoxNotify mBltRwdData = null;
        protected GSBoxNtf mCurDayData = null;

        public int TimeBoxType = 0;
        public int AcceleFlag = 0;
        public int AcceleCDTime = 0;

        public uint BattleMode = 0;

        public BoxNotify BltRwdData 
        { 
            get 
            {
                return mBltRwdData;
            }
            set 
            {
                // The value must be non-null, since its time-box fields are read immediately;
                // those copies remain after ClearBltRwdData.
                mBltRwdData = value;

                TimeBoxType = mBltRwdData.TimeBoxType;
                AcceleFlag = mBltRwdData.BoxCDTimeAcceFlag;
                AcceleCDTime = mBltRwdData.BoxAcceCDTime;
            }
        }

        public GSBoxNtf CurDayData { get { return mCurDayData; } set { mCurDayData = value; } }

        public int PointsPerBox
        {
            get { return 0xBB8; }         //3000
        }

        public int JSPointsPerBox
        {
            get { return 0xBB8; }         //3000
        }

        public int MaxBoxNumDaily
        {
            get 
            { 
                if (mCurDayData != null)
                {
                    return mCurDayData.MaxBoxCount;
                }
                else
                {
                    // Falls back to 10 boxes, after logging an error, when no day data has arrived
                    // yet.
                    UnityEngine.Debug.logger.LogError("Treasure", "TreasureManager server data is error");

                    return 10;
                }
            }
        }

        public void ClearTimeBoxData()
        {
            // Does not touch the stored notifications.
            TimeBoxType = 0;
            AcceleFlag = 0;
            AcceleCDTime = 0;
            BattleMode = 0;
        }

        public void ClearBltRwdData()
        {
            mBltRwdData = null;
        }

        public bool Init()
        {
            return true;
        }

        public void Shutdown()
        {
            ClearBltRwdData();
        }

        public void Reset()
        {
        }
    }
}
