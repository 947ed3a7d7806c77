// Stand-in for the game's state-sync battle server (outside code), its zombie mode (Mode BattleMode.BM_Zombie,
// which the start and observe answers tell the client): every snake joins human; each player on its join frame
// gets the countdown (CSBattleCountingDownNtf 8124: while the battle prepares, CDT_BattleStart to the zombie's
// coming, which starts it; after, CDT_BattleEnd to its end, which all get when the zombie comes). After
// ZombieComingSeconds the first snake to have joined turns zombie elite, and from then a human whose head touches
// a zombie's body turns zombie (the zombie kills it): each change goes to all (CSSnakeRoleChangeNtf 8127). The
// overview (CSZombieModeOverviewNtf 8128: humans, zombies, the receiver's team, every snake on the minimap) goes
// to all when the counts change, when one joins and once a second.
using System.Collections.Generic;
using Protocol;

namespace GameServer
{
    public partial class BattleService
    {
        public const int ZombieComingSeconds = 3;
        /// <summary>Players the stand-in needs to start: one.</summary>
        public const int ZombieMinPlayers = 1;

        private int mode;
        private int lastHumans = -1;
        private int lastZombies = -1;

        /// <summary>The battle mode (Protocol.BattleMode) the start answer tells; BM_Zombie plays the zombie mode.</summary>
        public int Mode
        {
            get { return mode; }
            set
            {
                mode = value;
                if (world != null)
                {
                    world.Zombie = value == (int)BattleMode.BM_Zombie;
                }
            }
        }

        /// <summary>One zombie frame, after the world stepped and before its info goes out: the zombie comes or bites,
        /// then the countdowns, role changes and overview due.</summary>
        private void TickZombie()
        {
            uint comingFrame = ZombieComingSeconds * 1000 / FrameMs;
            List<SnakeWorld.Snake> turned = new List<SnakeWorld.Snake>();
            if (frame == comingFrame)
            {
                SnakeWorld.Snake elite = world.ChooseZombie();
                if (elite != null)
                {
                    turned.Add(elite);
                }
            }
            else if (frame > comingFrame)
            {
                turned = world.Infect();
            }
            int humans = world.Count(ZombieModeTeam.ZMT_Human);
            int zombies = world.Count(ZombieModeTeam.ZMT_Zombie);
            bool overview = humans != lastHumans || zombies != lastZombies || frame % SnakeWorld.FullSyncFrames == 0;
            lastHumans = humans;
            lastZombies = zombies;
            List<Player> receivers = NoticeReceivers();
            foreach (Player p in receivers)
            {
                if (p.JoinFrame == frame || frame == comingFrame)
                {
                    overview |= p.JoinFrame == frame;
                    CSPkg cd = NewPkg((int)MsgIdDef.CS_Ntf_ZombieCountDown, 0);
                    bool coming = frame < comingFrame;
                    cd.stProtocolBody.stCSBattleCountingDownNtf.iType = (int)(coming ? CountingDownType.CDT_BattleStart : CountingDownType.CDT_BattleEnd);
                    cd.stProtocolBody.stCSBattleCountingDownNtf.iTime = (int)(((coming ? comingFrame : lastFrame) - frame) * FrameMs / 1000);
                    Send(p, cd);
                }
            }
            foreach (SnakeWorld.Snake s in turned)
            {
                CSPkg rc = NewPkg((int)MsgIdDef.CS_Ntf_ZombieElite, 0);
                CSSnakeRoleChangeNtf ntf = rc.stProtocolBody.stCSSnakeRoleChangeNtf;
                ntf.ullUid = s.Uid;
                ntf.iTeam = s.Team;
                ntf.iRole = s.Role;
                ntf.szName = s.Name;
                ntf.stPosition.fPosX = s.X;
                ntf.stPosition.fPosY = s.Y;
                Send(receivers, rc);
            }
            if (!overview)
            {
                return;
            }
            foreach (Player p in receivers)
            {
                CSPkg op = NewPkg((int)MsgIdDef.CS_Ntf_ZombieCount, 0);
                CSZombieModeOverviewNtf ntf = op.stProtocolBody.stCSZombieModeOverviewNtf;
                ntf.iHumanNum = humans;
                ntf.iZombieNum = zombies;
                ntf.iMinPlayer = ZombieMinPlayers;
                ulong shown = ShownUin(p);
                SnakeWorld.Snake own = world.Snakes.Find(s => s.Uid == shown);
                ntf.iMyTeam = own != null ? own.Team : 0;
                ntf.iMiniMapCount = System.Math.Min(world.Snakes.Count, CSZombieModeOverviewNtf.LENGTH_astMiniMapArray);
                for (int i = 0; i < ntf.iMiniMapCount; i++)
                {
                    SnakeWorld.Snake s = world.Snakes[i];
                    MiniMapElem e = new MiniMapElem();
                    e.ullUin = s.Uid;
                    e.iRole = s.Role;
                    e.iTeam = s.Team;
                    e.stPosition.fPosX = s.X;
                    e.stPosition.fPosY = s.Y;
                    ntf.astMiniMapArray[i] = e;
                }
                Send(p, op);
            }
        }
    }
}
