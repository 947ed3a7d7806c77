/*
 * Loads the constant-data asset and keeps only its first ConstData record, which GetConstData
 * returns. Calling DoLoad again replaces it.
 */
using UnityEngine;
using ProtoBuf;
using Zalvolio;

namespace OblaRex
{
    public class ProfileConstDatas
    {
        Profile.ConstData mData;

        public ProfileConstDatas()
        {
        }

        public void DoLoad()
        {
 
            LoadConfig();
        }

        void LoadConfig()
        {
            // Reset first so that an asset with an empty m_datas leaves GetConstData returning
            // null rather than an older record.
            mData = null;

            string path = "Snake/Profile/ConstDatas";
            TextAsset textAsset = Manager.Get<AssetsManager>().Load(path) as TextAsset;
            Profile.ConstDatas datas = ProfileMgr.Deserialize<Profile.ConstDatas>(textAsset.bytes);
            foreach (Profile.ConstData cd in datas.m_datas)
            {
                mData = cd;
                break;
            }
        }

        public Profile.ConstData GetConstData()
        {
            return mData;
        }
    }
}
