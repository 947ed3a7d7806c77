// Stand-in for the game server's game connection (outside code), the single-player config it sends after a login
// (128, GSInBattleInfoNotify), which the single-player and async PVP games play by: built from the profile tables
// in the tree, the pre-battle tables' PVE rows (for both games) and the AI levels (SpSnakeAIInfos).
using System.IO;
using System.Linq;
using PbProtocol;
using Profile;
using UnityEngine;

namespace GameServer
{
    public partial class GameService
    {
        private static T Table<T>(string name)
        {
            return OblaRex.ProfileMgr.Deserialize<T>(File.ReadAllBytes(Path.Combine(Application.dataPath, "Resources", "Snake", "Profile", name + ".bytes")));
        }

        private static void SendSinglePlayerConfig(Connection conn)
        {
            int pve = (int)PbProtocol.BattleMode.BM_PVE;
            MapConf map = Table<PreBattleMapConfs>("PreBattleMapConfs").items.First(i => i.BattleMode == pve).Convert();
            AIConf ai = Table<PreBattleAIConfs>("PreBattleAIConfs").items.First(i => i.BattleMode == pve).Convert();
            GSInBattleInfoNotify ntf = new GSInBattleInfoNotify
            {
                AIConfTable = ai,
                RewardModeAIConfTable = ai,
                MapConfTable = map,
                RewardModeMapConfTable = map,
                FoodConfTable = Table<PreBattleFoodConfs>("PreBattleFoodConfs").items.First(i => i.BattleMode == pve).Convert(),
                FoodGenerateTable = Table<PreBattleFoodGenerateConfs>("PreBattleFoodGenerateConfs").items.First(i => i.BattleMode == pve).Convert(),
                SnakeConfTable = Table<PreBattleSnakeConfs>("PreBattleSnakeConfs").items.First(i => i.BattleMode == pve).Convert(),
            };
            ntf.HardLevelConfTable.AddRange(Table<SpSnakeAIInfos>("SpSnakeAIInfos").all_infos.Select(i => i.Convert()));
            ntf.HardLevelConfCount = ntf.HardLevelConfTable.Count;
            conn.Notify((int)MsgIdDef.CS_INBATTLEINFO_NTF, r => r.GSInBattleInfoNotify = ntf);
        }
    }
}
