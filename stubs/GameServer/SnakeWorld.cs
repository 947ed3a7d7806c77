// Stand-in for the game's state-sync battle server's world (outside code): the small world BattleService runs
// for WBattleNetHandler's battles. Each snake steers toward the last move (SnakeMoveReq.bTarget: 120 steps
// of 3 degrees) its player sent, goes twice as fast while its acceleration skill is on, eats the food its head
// reaches, and every 50 ms frame the world is sent as the client reads it: a SnakeMoveFrameNtf (per snake
// iEverySnakeLength entries: index, angle in bits 0-6 and boost in bit 7 of the second, level) and a SnakeInfoNtf
// for the same frame (every head; base info, move status and data and body of all when one joins and once a
// second; food added and removed). In zombie mode
// (BattleService.Zombie.cs) every snake joins human, one turns zombie elite, and a human whose head touches a
// zombie's body turns zombie; the base info carries each snake's role and team.
using System;
using System.Collections.Generic;
using Protocol;

namespace GameServer
{
    public class SnakeWorld
    {
        public const int EverySnakeLength = 3;
        public const float Speed = 8f;
        public const float MapSize = 2000f;
        public const int FoodCount = 20;
        public const float EatDistance = 20f;
        public const ushort Width = 20;
        public const int BodyPoints = 10;
        /// <summary>Every this many frames the info carries every snake in full again.</summary>
        public const int FullSyncFrames = 20;

        public class Snake
        {
            public ulong Uid;
            public int Index;
            public string Name;
            public int Target;
            public bool Acc;
            public float X, Y, Dir;
            public float Energy = 100;
            public bool Joined;
            /// <summary>Zombie mode: its ZombieModeRole (0 outside zombie mode).</summary>
            public int Role;

            /// <summary>Zombie mode: its ZombieModeTeam by its role (0 outside zombie mode).</summary>
            public int Team
            {
                get { return Role == 0 ? 0 : Role <= (int)ZombieModeRole.ZMR_HumanElite ? (int)ZombieModeTeam.ZMT_Human : (int)ZombieModeTeam.ZMT_Zombie; }
            }
        }

        private class Food
        {
            public int Id;
            public float X, Y;
        }

        public readonly List<Snake> Snakes = new List<Snake>();
        private readonly List<Food> foods = new List<Food>();
        private readonly List<int> eaten = new List<int>();
        private readonly List<Food> added = new List<Food>();
        private readonly Random random = new Random(7);
        private int nextFoodId = 1;
        /// <summary>Zombie mode: snakes join human.</summary>
        public bool Zombie;

        public SnakeWorld()
        {
            for (int i = 0; i < FoodCount; i++)
            {
                added.Add(NewFood());
            }
        }

        private Food NewFood()
        {
            Food f = new Food { Id = nextFoodId++, X = (float)random.NextDouble() * MapSize, Y = (float)random.NextDouble() * MapSize };
            foods.Add(f);
            return f;
        }

        public Snake Join(ulong uid, string name)
        {
            Snake s = Snakes.Find(x => x.Uid == uid);
            if (s == null)
            {
                s = new Snake { Uid = uid, Index = Snakes.Count + 1, Name = name ?? string.Empty, Role = Zombie ? (int)ZombieModeRole.ZMR_Human : 0 };
                s.X = MapSize / 2 + 100 * Snakes.Count;
                s.Y = MapSize / 2;
                Snakes.Add(s);
            }
            return s;
        }

        public void Move(ulong uid, byte target)
        {
            Snake s = Snakes.Find(x => x.Uid == uid);
            if (s != null)
            {
                s.Target = target % 120;
            }
        }

        /// <summary>A skill request (SnakeSkillReq, sent without a queue to end it): the acceleration skill starts (status 1)
        /// or ends (2) the snake's boost, which doubles its speed.</summary>
        public void Skill(ulong uid, int skillType, sbyte status)
        {
            Snake s = Snakes.Find(x => x.Uid == uid);
            if (s != null && skillType == (int)SnakeSkillType.SST_Accelerate)
            {
                s.Acc = status == 1;
            }
        }

        /// <summary>One frame: the snakes turn (at most 10 degrees) toward their target and go forward; food reached is eaten and replaced.</summary>
        public void Step()
        {
            foreach (Snake s in Snakes)
            {
                float target = s.Target * 3f;
                float d = (target - s.Dir + 540f) % 360f - 180f;
                s.Dir = (s.Dir + Math.Clamp(d, -10f, 10f) + 360f) % 360f;
                float rad = s.Dir * (float)Math.PI / 180f;
                float speed = s.Acc ? Speed * 2 : Speed;
                s.X = Math.Clamp(s.X + (float)Math.Cos(rad) * speed, 0, MapSize);
                s.Y = Math.Clamp(s.Y + (float)Math.Sin(rad) * speed, 0, MapSize);
                for (int i = foods.Count - 1; i >= 0; i--)
                {
                    Food f = foods[i];
                    if (Math.Abs(f.X - s.X) < EatDistance && Math.Abs(f.Y - s.Y) < EatDistance)
                    {
                        foods.RemoveAt(i);
                        eaten.Add(f.Id);
                        s.Energy += 10;
                        added.Add(NewFood());
                    }
                }
            }
        }

        public SnakeMoveFrameNtf MoveFrame(uint frame)
        {
            SnakeMoveFrameNtf ntf = new SnakeMoveFrameNtf();
            ntf.dwFrameId = frame;
            int n = 0;
            foreach (Snake s in Snakes)
            {
                ntf.stFrameData.MoveData[n++] = (byte)s.Index;
                ntf.stFrameData.MoveData[n++] = (byte)(s.Target | (s.Acc ? 0x80 : 0));
                ntf.stFrameData.MoveData[n++] = 1;
            }
            ntf.stFrameData.wCount = (ushort)n;
            return ntf;
        }

        /// <summary>The frame's snake info: every snake's head; base info, move status and data and body of every
        /// snake when one joined (so a newcomer learns the others) and every FullSyncFrames; food added and eaten.</summary>
        public SnakeInfoNtf TakeInfo(uint frame)
        {
            SnakeInfoNtf ntf = new SnakeInfoNtf();
            ntf.dwFrameId = frame;
            bool anyJoined = Snakes.Exists(s => !s.Joined);
            List<Snake> told = anyJoined || frame % FullSyncFrames == 0 ? Snakes : new List<Snake>();
            foreach (Snake s in Snakes)
            {
                s.Joined = true;
            }
            ntf.stSnakeHeadPosElemNtf.iCount = Snakes.Count;
            for (int i = 0; i < Snakes.Count; i++)
            {
                Snake s = Snakes[i];
                SnakeHeadPosElem h = new SnakeHeadPosElem();
                h.iIndex = s.Index;
                h.stHeadPos.fPosX = s.X;
                h.stHeadPos.fPosY = s.Y;
                h.fDirection = s.Dir * (float)Math.PI / 180f;
                ntf.stSnakeHeadPosElemNtf.astSnakeHeadPosElem[i] = h;
            }
            ntf.stSnakeBaseInfo.iCount = told.Count;
            ntf.stSnakeMoveStatusInfoElemNtf.iCount = told.Count;
            ntf.stSnakeMoveStatusInfoElemNtf.iMoveDataCount = told.Count;
            ntf.stSnakeBodyInfo.iCount = told.Count;
            for (int i = 0; i < told.Count; i++)
            {
                Snake s = told[i];
                SnakeBaseInfoElem b = new SnakeBaseInfoElem();
                b.ullUid = s.Uid;
                b.iIndex = s.Index;
                b.szNickname = s.Name;
                b.szLocation = string.Empty;
                b.wColorId = 1;
                b.fDirAngle = s.Dir;
                b.iRole = s.Role;
                b.iTeam = s.Team;
                ntf.stSnakeBaseInfo.astSnakeBaseInfoElem[i] = b;
                SnakeMoveStatusInfoElem st = new SnakeMoveStatusInfoElem();
                st.iIndex = s.Index;
                st.wWidth = Width;
                st.iLength = BodyPoints;
                st.fEnergy = s.Energy;
                ntf.stSnakeMoveStatusInfoElemNtf.astSnakeMoveStatusInfoElem[i] = st;
                SnakeMoveDataInfoElem md = new SnakeMoveDataInfoElem();
                md.iIndex = s.Index;
                md.iProfId = 1;
                ntf.stSnakeMoveStatusInfoElemNtf.astSnakeMoveDataInfoElem[i] = md;
                SnakeBodyInfoElemNew body = new SnakeBodyInfoElemNew();
                body.iIndex = s.Index;
                body.iSnakePointCountUint16 = BodyPoints;
                for (int k = 0; k < BodyPoints; k++)
                {
                    float x, y;
                    BodyPoint(s, k, out x, out y);
                    Uint16Point pt = new Uint16Point();
                    pt.wPosX = (ushort)x;
                    pt.wPosY = (ushort)y;
                    body.astPositionUint16[k] = pt;
                }
                body.stHeadPosition.fPosX = s.X;
                body.stHeadPosition.fPosY = s.Y;
                ntf.stSnakeBodyInfo.astSnakeBodyInfoElem[i] = body;
            }
            int count = Math.Min(added.Count, FoodBaseInfoNew.LENGTH_astFoodBaseInfoElem);
            ntf.stFoodBaseInfoNew.iCount = count;
            ntf.stNormalFoodPositionInfoNew.iCount = count;
            for (int i = 0; i < count; i++)
            {
                FoodBaseInfoElem fb = new FoodBaseInfoElem();
                fb.iFoodId = added[i].Id;
                fb.nRadius = 5;
                fb.nColor = 1;
                fb.fEnergy = 10;
                ntf.stFoodBaseInfoNew.astFoodBaseInfoElem[i] = fb;
                NormalFoodPositionInfoElemNew fp = new NormalFoodPositionInfoElemNew();
                fp.iFoodId = added[i].Id;
                fp.wPositionX = (ushort)added[i].X;
                fp.wPositionY = (ushort)added[i].Y;
                ntf.stNormalFoodPositionInfoNew.astNormalFoodPositionInfoElemNew[i] = fp;
            }
            added.RemoveRange(0, count);
            ntf.stFoodDelNew.iCount = eaten.Count;
            for (int i = 0; i < eaten.Count; i++)
            {
                FoodDelElem fd = new FoodDelElem();
                fd.iFoodId = eaten[i];
                ntf.stFoodDelNew.astFoodDelElem[i] = fd;
            }
            eaten.Clear();
            return ntf;
        }

        /// <summary>The body: point k of BodyPoints, a width apart behind the head, against its heading.</summary>
        private static void BodyPoint(Snake s, int k, out float x, out float y)
        {
            float rad = s.Dir * (float)Math.PI / 180f;
            x = Math.Clamp(s.X - (float)Math.Cos(rad) * Width * k, 0, MapSize);
            y = Math.Clamp(s.Y - (float)Math.Sin(rad) * Width * k, 0, MapSize);
        }

        /// <summary>Zombie mode: the first snake to have joined that is still human turns zombie elite (null: none).</summary>
        public Snake ChooseZombie()
        {
            Snake s = Snakes.Find(x => x.Team == (int)ZombieModeTeam.ZMT_Human);
            if (s != null)
            {
                s.Role = (int)ZombieModeRole.ZMR_ZombieElite;
            }
            return s;
        }

        /// <summary>Zombie mode: every human whose head is within a width of a point of a zombie's body turns zombie; those turned.</summary>
        public List<Snake> Infect()
        {
            List<Snake> turned = new List<Snake>();
            foreach (Snake h in Snakes)
            {
                if (h.Team != (int)ZombieModeTeam.ZMT_Human)
                {
                    continue;
                }
                foreach (Snake z in Snakes)
                {
                    if (z.Team == (int)ZombieModeTeam.ZMT_Zombie && !turned.Contains(z) && Touches(h, z))
                    {
                        h.Role = (int)ZombieModeRole.ZMR_Zombie;
                        turned.Add(h);
                        break;
                    }
                }
            }
            return turned;
        }

        private static bool Touches(Snake head, Snake body)
        {
            for (int k = 0; k < BodyPoints; k++)
            {
                float x, y;
                BodyPoint(body, k, out x, out y);
                if (Math.Abs(head.X - x) < Width && Math.Abs(head.Y - y) < Width)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>Zombie mode: how many are human and how many zombie.</summary>
        public int Count(ZombieModeTeam team)
        {
            return Snakes.FindAll(s => s.Team == (int)team).Count;
        }

        /// <summary>The end notice for one player: every snake ranked by energy, the player's own line.</summary>
        public BattleEndNtf End(ulong battleId, ulong uid)
        {
            BattleEndNtf end = new BattleEndNtf();
            end.ullBattleId = battleId;
            List<Snake> ranked = new List<Snake>(Snakes);
            ranked.Sort((a, b) => b.Energy.CompareTo(a.Energy));
            end.stSnakePosNtf.stSnakeSimpleBase.iCount = ranked.Count;
            for (int i = 0; i < ranked.Count; i++)
            {
                SnakeSimpleBaseInfo info = Simple(ranked[i], i + 1);
                end.stSnakePosNtf.stSnakeSimpleBase.astSnakeSimpleBaseInfo[i] = info;
                if (ranked[i].Uid == uid)
                {
                    end.stSnakePosNtf.stSnakeSelfSimpleInfo.ullUid = uid;
                    end.stSnakePosNtf.stSnakeSelfSimpleInfo.iRank = i + 1;
                    end.stSnakePosNtf.stSnakeSelfSimpleInfo.stSnakeSimpleBaseInfo = info;
                }
            }
            return end;
        }

        private static SnakeSimpleBaseInfo Simple(Snake s, int rank)
        {
            SnakeSimpleBaseInfo info = new SnakeSimpleBaseInfo();
            info.ullUin = s.Uid;
            info.szNickname = s.Name;
            info.fEnergy = s.Energy;
            info.fMaxEnergy = s.Energy;
            info.iRank = rank;
            return info;
        }
    }
}
