/*
 * Drives a computer-controlled snake by running several independent behaviours on their own
 * timers. NoobSnakeAIAgent owns five RepeatTask objects, each wrapping an ISnakeAIAction, and Step
 * forwards the frame's deltaTime to them in a fixed order: dead food, food, dodge other snakes,
 * border, dodge main snake. A task runs its action whenever its accumulated time reaches its
 * interval, and actions steer the host only through SetTargetPnt, SetTargetDir and SetRush.
 * Difficulty comes from HardLevelConf entries read at construction, and an AIChanged event later
 * pushes new intervals and parameters to every task.
 */
using UnityEngine;
using System.Collections.Generic;
using Zalvolio;
using System.Runtime.CompilerServices;
using PbProtocol;

namespace SnakeAI
{
    /// <summary>
    /// Pulls the host back toward the world center once its head is LiveRange or more away from it.
    /// </summary>
    public class AvoidBorder : ISnakeAIAction
    {
        private SpWorld world;
        private AIConf aiConf;
        private float sqrRange;
        private ISnakeAIAgent agent;

        public AvoidBorder(ISnakeAIAgent agent)
        {
            this.agent = agent;
            world = SPGame.TheGame.World;
            aiConf = Manager.Get<SpConfig>().AIConf;
            // Squared once here so Action can compare against sqrMagnitude without a square root;
            // e.g. LiveRange 100 gives 10000, and a head 120 units out (14400) triggers the turn.
            this.sqrRange = aiConf.LiveRange * aiConf.LiveRange;
        }

        public void Action()
        {
            if ((world.WorldCenter - agent.Host.HeadPos).sqrMagnitude >= this.sqrRange)
                agent.Host.SetTargetPnt(world.WorldCenter);
        }
        /// <summary>
        /// Difficulty changes leave this action alone, so the range stays as read from AIConf at
        /// construction.
        /// </summary>
        public void SetParam(HardLevelConf info)
        {

        }
    }

    /// <summary>
    /// With a configured chance per check, turns the host straight away from its danger point with
    /// the main snake.
    /// </summary>
    public class DodgeMainSnake : ISnakeAIAction
    {
        private ISnakeAIAgent agent;
        private int probability;
        private float offset;
        private float radius;
        private float sqrtRadius;

        public DodgeMainSnake(ISnakeAIAgent agent)
        {
            this.agent = agent;
            // Reads MainSnake without a null check, so a main snake must exist when the agent is
            // built; its energy selects the difficulty entry.
            HardLevelConf info = Manager.Get<SpConfig>().GetInfo(SPGame.TheGame.SnakeMgr.MainSnake.Energy);
            SetParam(info);
        }
        public void Action()
        {
            // Random.Range(int, int) excludes the upper bound, so the roll is 1..100 and only
            // rolls below probability continue; e.g. probability 30 lets 29 of the 100 values
            // through, and the zero default lets none.
            if (Random.Range(1, 101) >= probability)
            {
                return;
            }
            SPSnake mainSnake = SPGame.TheGame.SnakeMgr.MainSnake;
            if (mainSnake == null || mainSnake.Dead)
            {
                return;
            }
            // The danger flag and position are set elsewhere on the host; head minus danger point
            // aims directly away from it.
            if (agent.Host.DangerWithMain)
                agent.Host.SetTargetDir(agent.Host.HeadPos - agent.Host.DangerWithMainPos);
        }

        public void SetParam(HardLevelConf info)
        {
            // A null entry keeps the previous values.
            if (info == null)
            {
                return;
            }
            probability =info.CheckPlayerProbability;
            offset = info.DodgeOffset;
            radius = info.CheckPlayerArea;
            sqrtRadius = radius * radius;
        }
    }

    /// <summary>
    /// Steers the host away from the danger point it reports for other snakes, with a configured
    /// chance unless the danger comes from a Suicide-type snake.
    /// </summary>
    public class DodgeOtherSnake : ISnakeAIAction
    {
        private EventManager evtMgr;
        private SPSnakeMgr zennemexMgr;
        private SpConfig spConfig;
        private float dodgeDist;
        private float dodgeProbability;
        private ISnakeAIAgent agent;

        public DodgeOtherSnake(ISnakeAIAgent agent)
        {
            zennemexMgr = SPGame.TheGame.SnakeMgr;
            evtMgr = Manager.Get<EventManager>();
            spConfig = Manager.Get<SpConfig>();
            HardLevelConf info = spConfig.GetInfo(zennemexMgr.MainSnake.Energy);
            SetParam(info);
            this.agent = agent;
        }
        public void Action()
        {
            // Suicide-type danger always goes on to the check; otherwise a 0..1 roll above
            // dodgeProbability skips, e.g. 0.4 skips a roll of 0.55.
            if (agent.Host.DangerTargetType != SpSnakeType.Suicide && Random.Range(0f, 1f) > dodgeProbability)
            {
                return;
            }
            // The first node of the host's body list is the reference point for the escape
            // direction.
            Vector2 pos = agent.Host.GetNodes().First.Value; ;

            if (agent.Host.Danger)
                agent.Host.SetTargetDir(pos - agent.Host.DangerPos);
        }

        /// <summary>
        /// Scans every other snake's nodes and steers away from the first node closer than both
        /// half-widths plus dodgeDist.
        /// </summary>
        public void Action_Old()
        {
            if (Random.Range(0f, 1f) > dodgeProbability)
            {
                return;
            }
            Vector2 pos = agent.Host.GetNodes().First.Value;
            float width = agent.Host.Width;
            Vector2 dir = Vector2.zero;
            bool needDodge = false;
            List<SPSnake> snakes = SPGame.TheGame.SnakeMgr.AllSnakes;
            for (int i = 0, iMax = snakes.Count; i < iMax; ++i)
            {
                SPSnake snake = snakes[i];
                if (snake.ID == agent.Host.ID) continue;

                // E.g. widths 2 and 4 with dodgeDist 3 give 1 + 2 + 3 = 6, compared squared as 36
                // against sqrMagnitude.
                float check = snake.Width / 2.0f + width / 2.0f + dodgeDist;
                float sqrtCheck = check * check;
                LinkedList<Vector2> nodes = snake.GetNodes();
                for (LinkedListNode<Vector2> it = nodes.First; it.Next != null; it = it.Next)
                {
                    Vector2 node = it.Value;
                    Vector2 v = pos - node;
                    if (v.sqrMagnitude <= sqrtCheck)
                    {
                        dir = v;
                        needDodge = true;
                        break;
                    }
                }

                // Leaves the outer loop too, so the first hit found wins rather than the nearest.
                if (needDodge) { break; }
            }

            if (needDodge)
            {
                agent.Host.SetTargetDir(dir);
            }
        }

        public void SetParam(HardLevelConf info)
        {
            if (info == null)
            {
                return;
            }
            dodgeDist = info.CheckArea;
            // Config stores a percentage; dividing by 100 matches it to Random.Range(0f, 1f) in
            // Action.
            dodgeProbability = info.DodgeProbability / 100f;
        }
    }

    /// <summary>
    /// Per-snake AI agent that owns the behaviour timers and retunes them when the difficulty
    /// changes.
    /// </summary>
    public class NoobSnakeAIAgent : ISnakeAIAgent
    {
        private RepeatTask seekAfterDeadFoodTask;
        private RepeatTask seekFoodTask;
        private RepeatTask dodgeOtherSnakeTask;
        private RepeatTask avoidBorderTask;
        private RepeatTask dodgeMainSnakeTask;

        private SpConfig spConfig;
        private AIConf aiConf;


        public NoobSnakeAIAgent(SPSnake host)
        {
            spConfig = Manager.Get<SpConfig>();
            aiConf = spConfig.AIConf;
            Host = host;

            // Initial intervals come from the level-0 entry, while the actions size themselves
            // from the main snake's energy; AIChanged later overrides both.
            HardLevelConf info = spConfig.GetInfo(0);

            // The dead-food interval comes from AIConf and OnAIChanged never changes it.
            seekAfterDeadFoodTask = new RepeatTask(aiConf.FindDeadFoodInterval, new SeekAfterDeadFood(this));
            // Scaling differs per interval: SeekFoodInterval is divided by 1000 but DodgeInterval
            // and CheckPlayerInterval by 100, so 500 and 50 both give 0.5.
            seekFoodTask = new RepeatTask(info.SeekFoodInterval / 1000f, new SeekFood(this));
            dodgeOtherSnakeTask = new RepeatTask(info.DodgeInterval / 100f, new DodgeOtherSnake(this));
            // The border check fires at a fixed 0.5 of accumulated deltaTime.
            avoidBorderTask = new RepeatTask(0.5f, new AvoidBorder(this));
            dodgeMainSnakeTask = new RepeatTask(info.CheckPlayerInterval / 100f, new DodgeMainSnake(this));

            EventManager evtMgr = Manager.Get<EventManager>();

            if (evtMgr != null)
            {
                evtMgr.AddListen(Zalvolio.EventID.AIChanged, OnAIChanged, this);
            }
        }

        public Vector2 Dir
        {
            get;
            set;
        }

        public bool IsAcc
        {
            get;
            set;
        }

        public SPSnake Host
        {
            get;
            private set;
        }

        public void Step(float deltaTime)
        {
            // Also stops every task once OnDestroy has cleared Host.
            if (Host == null || Host.Dead)
            {
                return;
            }

            seekAfterDeadFoodTask.Step(deltaTime);
            seekFoodTask.Step(deltaTime);
            dodgeOtherSnakeTask.Step(deltaTime);
            avoidBorderTask.Step(deltaTime);
            dodgeMainSnakeTask.Step(deltaTime);
        }


        private void OnAIChanged(Zalvolio.Event evt)
        {
            // Expects a HardLevelConf as the event's first argument.
            HardLevelConf info = evt.args[0] as HardLevelConf;
            if (dodgeOtherSnakeTask != null)
            {
                // Only the interval changes; the accumulated time is kept, so a shorter interval
                // can fire on the very next Step.
                dodgeOtherSnakeTask.SetInterval(info.DodgeInterval / 100f);
            }

            if (seekFoodTask!=null)
            {
                seekFoodTask.SetInterval(info.SeekFoodInterval / 1000f);
            }

            if (dodgeMainSnakeTask != null)
            {
                dodgeMainSnakeTask.SetInterval(info.CheckPlayerInterval / 100f);
            }

            // The null checks let the event arrive after OnDestroy has cleared the tasks without
            // touching info.
            if (seekAfterDeadFoodTask!=null)
            {
                seekAfterDeadFoodTask.SetParam(info);
            }
            if (seekFoodTask!=null)
            {
                seekFoodTask.SetParam(info);
            }
            if (dodgeOtherSnakeTask!=null)
            {
                dodgeOtherSnakeTask.SetParam(info);
            }
            if (avoidBorderTask!=null)
            {
                avoidBorderTask.SetParam(info);
            }
            if (dodgeMainSnakeTask!=null)
            {
                dodgeMainSnakeTask.SetParam(info);
            }
        }

        /// <summary>
        /// Called by SeekAfterDeadFood when it steers toward dead food, so regular food seeking
        /// waits a full interval before firing again.
        /// </summary>
        public void ResetSeekFood()
        {
            seekFoodTask.Reset();
        }

        public void OnDestroy()
        {
            seekAfterDeadFoodTask = null;
            seekFoodTask = null;
            dodgeOtherSnakeTask = null;
            avoidBorderTask = null;
            dodgeMainSnakeTask = null;

            spConfig = null;
            aiConf = null;
            Host = null;
        }
        
        
    }

    /// <summary>
    /// Runs an action at most once per Step whenever accumulated time reaches the interval.
    /// </summary>
    public class RepeatTask
    {
        private float interval;
        private ISnakeAIAction action;
        private float curTime;

        public RepeatTask(float interval, ISnakeAIAction action)
        {
            this.interval = interval;
            this.action = action;
            this.curTime = 0f;
        }

        public void Step(float deltaTime)
        {
            curTime += deltaTime;

            if (curTime >= interval)
            {
                if (action != null)
                {
                    action.Action();
                }

                // Subtracting keeps the remainder; e.g. interval 0.5 with steps of 0.3 gives 0.3,
                // then 0.6 (fire, 0.1), 0.4, 0.7 (fire, 0.2), so timing does not drift.
                curTime -= interval;
            }
        }

        public void SetParam(HardLevelConf info)
        {
            if (action!=null)
            {
                action.SetParam(info);
            }
        }

        public void SetInterval(float interval)
        {
            this.interval = interval;
        }

        public void Reset()
        {
            curTime = 0f;
        }
    }

    /// <summary>
    /// Steers the host to the nearest dead-snake food in view, optionally rushing, and holds back
    /// the regular food search while doing so.
    /// </summary>
    public class SeekAfterDeadFood : ISnakeAIAction
    {
        private ISnakeAIAgent agent;
        private SpFoodMgr foodMgr;
        private SpConfig spConfig;
        private AIConf aiConf;
        private EventManager evtMgr;
        private SPSnakeMgr zennemexMgr;
        private bool isAccAfterDeadFood;
        private float sqrtAfterDeadFoodSearchRadius;
        private NoobSnakeAIAgent noobAI;

        public SeekAfterDeadFood(ISnakeAIAgent agent)
        {
            this.agent = agent;
            foodMgr = SPGame.TheGame.FoodMgr;
            zennemexMgr = SPGame.TheGame.SnakeMgr;
            evtMgr = Manager.Get<EventManager>();
            spConfig = Manager.Get<SpConfig>();
            aiConf = spConfig.AIConf;

            HardLevelConf info = spConfig.GetInfo(zennemexMgr.MainSnake.Energy);
            // The rush flag is rolled once here and again on each SetParam: a 1..100 roll at or
            // below AcceFlagAfterDeath, so 30 gives a 30% chance.
            isAccAfterDeadFood = Random.Range(1, 101) <= info.AcceFlagAfterDeath;
            // Radius scales with screen width at construction; e.g. width 1080 and rate 0.5 give
            // 540, stored squared as 291600.
            sqrtAfterDeadFoodSearchRadius = Screen.width * aiConf.AIFindDeadFoodVisionRate * (Screen.width * aiConf.AIFindDeadFoodVisionRate);
            // Null for other agent types, in which case the food-timer reset is skipped.
            noobAI = agent as NoobSnakeAIAgent;

        }
        public void Action()
        {
            //agent is null do not check
            if (agent == null || agent.Host == null || agent.Host.Dead)
            {
                return;
            }

            ISpFood foodTarget = SearchAfterDeadFood();

            if (foodTarget == null)
            {
                // With nothing in range, rushing is switched off.
                agent.Host.SetRush(false);
            }
            else
            {
                agent.Host.SetTargetDir(foodTarget.Position - agent.Host.HeadPos);
                // Rushing needs both an AfterDead food and the rolled flag.
                bool needRush = foodTarget.FoodType == FoodType.AfterDead && isAccAfterDeadFood;

                agent.Host.SetRush(needRush);
                //重置食物系统
                if(noobAI!=null)
                {
                    noobAI.ResetSeekFood();
                }
            }
        }

        /// <summary>
        /// Nearest food by squared distance within the radius; an empty list or nothing in range
        /// gives null, and ties keep the earlier food.
        /// </summary>
        private ISpFood SearchAfterDeadFood()
        {
            Vector2 pos = agent.Host.HeadPos;
            List<SpFood> afterDeadFoods = foodMgr.GetAferDeadFoods();
            ISpFood goal = null;
            float minSqrtDist = float.MaxValue;
            for (int i = 0; i < afterDeadFoods.Count; ++i)
            {
                SpFood food = afterDeadFoods[i];
                float dist = (food.Position - pos).sqrMagnitude;
                // Food exactly on the radius still counts.
                if (dist > sqrtAfterDeadFoodSearchRadius)
                {
                    continue;
                }

                if (dist < minSqrtDist)
                {
                    goal = food;
                    minSqrtDist = dist;
                }
            }
            return goal;
        }

        public void SetParam(HardLevelConf info)
        {
            if (info == null)
            {
                return;
            }
            isAccAfterDeadFood = Random.Range(1, 101) <= info.AcceFlagAfterDeath;
        }
    }

}
