/*
 * Loads eleven snake growth tables from profile assets and answers lookups against them. DoLoad
 * starts the AsyncLoad coroutine, which fills the lists one per frame and sets inited at the end,
 * so callers should check Inited before any lookup. GetSnakeGrowUpInfo picks a player or AI list,
 * normal or PVP, and finds the row by energy threshold through GetInfoByEnergy. The public
 * GetSnakeGrowUpInfoByGameMode picks one of the seven mode lists by battle mode, AI flag and team
 * id, then finds the row by exact level.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;
using Profile;
using Protocol;
namespace OblaRex
{
	public class ProfileSnakeGrowUp
	{
		/// <summary>
		/// These four lists are searched by energy threshold, so each table must be stored in
		/// ascending energy order.
		/// </summary>
		private List<SnakeGrowUpInfo> snakeGrowUpInfos;
		private List<SnakeGrowUpInfo> aiSnakeGrowUpInfos;

		private List<SnakeGrowUpInfo> snakeGrowUpInfos_PVP;
		private List<SnakeGrowUpInfo> aiSnakeGrowUpInfos_PVP;

        /// <summary>
        /// These seven lists are searched by exact level, and a repeated level yields its first
        /// row.
        /// </summary>
        private List<SnakeGrowUpInfo> snakeGrowUpInfos_Normal;
        private List<SnakeGrowUpInfo> snakeGrowUpInfos_NormalAI;
        private List<SnakeGrowUpInfo> snakeGrowUpInfos_Team;
        private List<SnakeGrowUpInfo> snakeGrowUpInfos_TeamAI;
        private List<SnakeGrowUpInfo> snakeGrowUpInfos_2PTeam;
        private List<SnakeGrowUpInfo> snakeGrowUpInfos_2PTeamAI;
        private List<SnakeGrowUpInfo> snakeGrowUpInfos_Zombie;

		/// <summary>
		/// If Load returns something that is not a TextAsset, asset is null and reading asset.bytes
		/// throws. That stops the coroutine, so inited stays false.
		/// </summary>
		private bool inited = false;
		/// <summary>
		/// Becomes true only after every table below has loaded; lookups before that can hit null
		/// lists.
		/// </summary>
		public bool Inited
		{
			get
			{
				return inited;
			}
		}

		public void DoLoad()
		{
			// Spreads loading over frames, so the tables are not ready when DoLoad returns.
			Manager.Get<CoroutineManager>().StartCoroutine(this.AsyncLoad());
		}

		IEnumerator AsyncLoad()
		{
			TextAsset asset = null;
			asset = Manager.Get<AssetsManager>().Load(@"Snake/Profile/SnakeGrowUpInfos") as TextAsset;
			snakeGrowUpInfos = ProfileMgr.Deserialize<SnakeGrowUpInfos>(asset.bytes).all_infos;
			
			// Yields one frame between tables to keep each frame's work small.
			yield return null;
			
			asset = Manager.Get<AssetsManager>().Load(@"Snake/Profile/AISnakeGrowUpInfos") as TextAsset;
			aiSnakeGrowUpInfos = ProfileMgr.Deserialize<AISnakeGrowUpInfos>(asset.bytes).all_infos;
			
			yield return null;
			
			asset = Manager.Get<AssetsManager>().Load(@"Snake/Profile/SnakeGrowUpInfos_PVP") as TextAsset;
			snakeGrowUpInfos_PVP = ProfileMgr.Deserialize<SnakeGrowUpInfos_PVP>(asset.bytes).all_infos;

			yield return null;

			asset = Manager.Get<AssetsManager>().Load(@"Snake/Profile/AISnakeGrowUpInfos_PVP") as TextAsset;
			aiSnakeGrowUpInfos_PVP = ProfileMgr.Deserialize<AISnakeGrowUpInfos_PVP>(asset.bytes).all_infos;

            yield return null;
         
            // From here on, every file is read with the SnakeGrowUpInfos message type, whatever
            // its name.
            asset = Manager.Get<AssetsManager>().Load(@"Snake/Profile/SnakeGrowUpInfos_Normal") as TextAsset;
            snakeGrowUpInfos_Normal = ProfileMgr.Deserialize<SnakeGrowUpInfos>(asset.bytes).all_infos;

            yield return null;

            asset = Manager.Get<AssetsManager>().Load(@"Snake/Profile/SnakeGrowUpInfos_NormalAI") as TextAsset;
            snakeGrowUpInfos_NormalAI = ProfileMgr.Deserialize<SnakeGrowUpInfos>(asset.bytes).all_infos;

            yield return null;

            asset = Manager.Get<AssetsManager>().Load(@"Snake/Profile/SnakeGrowUpInfos_Team") as TextAsset;
            snakeGrowUpInfos_Team = ProfileMgr.Deserialize<SnakeGrowUpInfos>(asset.bytes).all_infos;

            yield return null;

            asset = Manager.Get<AssetsManager>().Load(@"Snake/Profile/SnakeGrowUpInfos_TeamAI") as TextAsset;
            snakeGrowUpInfos_TeamAI = ProfileMgr.Deserialize<SnakeGrowUpInfos>(asset.bytes).all_infos;

            yield return null;

            asset = Manager.Get<AssetsManager>().Load(@"Snake/Profile/SnakeGrowUpInfos_2PTeam") as TextAsset;
            snakeGrowUpInfos_2PTeam = ProfileMgr.Deserialize<SnakeGrowUpInfos>(asset.bytes).all_infos;

            yield return null;

            asset = Manager.Get<AssetsManager>().Load(@"Snake/Profile/SnakeGrowUpInfos_2PTeamAI") as TextAsset;
            snakeGrowUpInfos_2PTeamAI = ProfileMgr.Deserialize<SnakeGrowUpInfos>(asset.bytes).all_infos;

            yield return null;

            // The zombie list is filled from the Normal table file.
            asset = Manager.Get<AssetsManager>().Load(@"Snake/Profile/SnakeGrowUpInfos_Normal") as TextAsset;
            snakeGrowUpInfos_Zombie = ProfileMgr.Deserialize<SnakeGrowUpInfos>(asset.bytes).all_infos;
            
            yield return null;

            // This is set only after the last list is assigned and the last frame has been
            // yielded, so Inited never reports a partly loaded set.
            inited = true;
		}

		/// <summary>
		/// Returns the last row whose energy is &lt;= the given energy; rows must be sorted by
		/// ascending energy. With thresholds 0, 100, 300: energy 150 gives the 100 row, energy -5
		/// clamps to the first row. An empty list throws.
		/// </summary>
		private SnakeGrowUpInfo GetInfoByEnergy(float energy, List<SnakeGrowUpInfo> src)
		{
		    // i stays outside the loop because its final value is the result.
		    var i = 0;
		    // The empty loop body moves i past every row whose energy does not exceed the given
		    // energy. With thresholds 0, 100 and 300, energy 300 stops at i = 3, which gives the
		    // 300 row. Energy 1000 also stops at 3, so any value above the table gives the last
		    // row.
		    for(; i < src.Count && src[i].energy <= energy; i++);
			i--;
			// Clamp maps "no row reached" (i = -1) to the first row.
			i = Mathf.Clamp(i, 0, src.Count - 1);
			return src[i];
		}

		/// <summary>
		/// The two flags pick one of four lists. For example, isAI true with pvp false reads
		/// aiSnakeGrowUpInfos, and isAI false with pvp true reads snakeGrowUpInfos_PVP.
		/// </summary>
		public SnakeGrowUpInfo GetSnakeGrowUpInfo(float energy, bool isAI, bool pvp)
		{
			if (isAI)
			{
                return GetAISnakeGrowUpInfo(energy,pvp);
			}
            return GetPlayerSnakeGrowUpInfo(energy,pvp);
		}

        private SnakeGrowUpInfo GetPlayerSnakeGrowUpInfo(float energy,bool pvp)
        {
            if (!pvp)
            {
                return GetInfoByEnergy(energy,snakeGrowUpInfos);
            }
            return GetInfoByEnergy(energy, snakeGrowUpInfos_PVP);
        }

        private SnakeGrowUpInfo GetAISnakeGrowUpInfo(float energy,bool pvp)
        {
            if (!pvp)
            {
                return GetInfoByEnergy(energy,aiSnakeGrowUpInfos);
            }
            return GetInfoByEnergy(energy, aiSnakeGrowUpInfos_PVP);
        }

        /// <summary>
        /// Exact level match; returns null when the level is absent, so callers must check.
        /// </summary>
        private SnakeGrowUpInfo GetSnakeGrowUpInfoByGameMode(int level, List<SnakeGrowUpInfo> infos)
        {
            // This is a linear scan, so a lookup costs time in proportion to the table length.
            for (int i = 0; i < infos.Count; ++i)
            {
                if (infos[i].level == level)
                {
                    return infos[i];
                }
            }
            return null;
        }
        /// <summary>
        /// The result can be null either from an unlisted mode or from a level missing in the
        /// chosen table. teamId only matters for AI in the team modes.
        /// </summary>
        public SnakeGrowUpInfo GetSnakeGrowUpInfoByGameMode(int level,BattleMode mode,bool ai,int teamId)
        {
            switch(mode)
            {
            case BattleMode.BM_Normal:
                {
                    if (ai)
                    {
                        return GetSnakeGrowUpInfoByGameMode(level, snakeGrowUpInfos_NormalAI);
                    }
                    else
                    {
                        return GetSnakeGrowUpInfoByGameMode(level,snakeGrowUpInfos_Normal);
                    }
                }
            case BattleMode.BM_Team:
            // BM_Room555 shares the BM_Team tables.
            case BattleMode.BM_Room555:
                {
                    // AI with teamId 0 uses the team AI curve; AI in a team (teamId > 0) uses the
                    // normal AI curve.
                    if (ai && teamId == 0)
                    {
                        return GetSnakeGrowUpInfoByGameMode(level,snakeGrowUpInfos_TeamAI);
                    }
                    else if (ai && teamId > 0)
                    {
                        return GetSnakeGrowUpInfoByGameMode(level, snakeGrowUpInfos_NormalAI);
                    }
                    else
                    {
                        return GetSnakeGrowUpInfoByGameMode(level,snakeGrowUpInfos_Team);
                    }
                }
            // This case has the same three-way split as the team modes, but it uses the 2P tables.
            // AI in a team still falls back to the normal AI curve.
            case BattleMode.BM_Team2P:
                {
                    if (ai && teamId == 0)
                    {
                        return GetSnakeGrowUpInfoByGameMode(level, snakeGrowUpInfos_2PTeamAI);
                    }
                    else if (ai && teamId > 0)
                    {
                        return GetSnakeGrowUpInfoByGameMode(level, snakeGrowUpInfos_NormalAI);
                    }
                    else
                    {
                        return GetSnakeGrowUpInfoByGameMode(level,snakeGrowUpInfos_2PTeam);
                    }
                }
            case BattleMode.BM_Zombie:
                {
                    // Both the ai flag and teamId are ignored here, so players and AI share one
                    // curve.
                    return GetSnakeGrowUpInfoByGameMode(level,snakeGrowUpInfos_Zombie);
                }
            }
            // Any mode not listed gives null.
            return null;
        }
	}
}
