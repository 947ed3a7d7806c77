/*
 * Steers an AI snake toward food. Each Action fetches the food near the head and picks the best
 * candidate by type priority, then by distance, and points the snake at it. SetTarget counts how
 * many calls in a row pick the same food. After three such calls that food is put on a short skip
 * list, so the next Action picks something else. The list holds at most five entries, and the
 * oldest one is dropped first.
 */
using System;
using System.Collections.Generic;
using PbProtocol;
using UnityEngine;
using Zalvolio;

namespace SnakeAI
{
    /// <summary>
    /// AI performs seek food action
    /// </summary>
    public class SeekFood : ISnakeAIAction
    {
        private ISnakeAIAgent agent;
        private SpFoodMgr foodMgr;

        /// <summary>
        /// Indexed by the FoodType value; a lower number wins. Types not set below keep the default
        /// 0 and rank with Energy.
        /// </summary>
        private int[] pioritys;

        private List<ulong> lstSeekTargetId = new List<ulong>();
        private List<ISpFood> nearbyFoods = new List<ISpFood>();

        private ulong lastSeekTargetId = 0;
        private int continuousLockCount = 0;

        public SeekFood(ISnakeAIAgent agent)
        {
            this.agent = agent;
            foodMgr = SPGame.TheGame.FoodMgr;
            // The array is sized by the number of enum members, and each listed type is then given
            // its rank.
            int count = Enum.GetValues(typeof(FoodType)).Length;
            pioritys = new int[count];
            pioritys[(int)FoodType.FoodType_Energy] = 0;
            pioritys[(int)FoodType.FoodType_BigEnergy] = 1;
            pioritys[(int)FoodType.FoodType_Dead] = 2;
            pioritys[(int)FoodType.FoodType_Construction] = 3;
            pioritys[(int)FoodType.FoodType_Shield] = 4;
        }

        public void Action()
        {
            ISpFood targetFood = null;

            Vector2 headPos = agent.Host.HeadPos;
            nearbyFoods.Clear();
            foodMgr.GetNearbyFoods(headPos, ref nearbyFoods);

            float minSqrDist = float.MaxValue;
            int minPriority = int.MaxValue;

            int count = nearbyFoods.Count;
            for(int i=0; i<count; ++i)
            {
                ISpFood seekFood = nearbyFoods[i];
                // Skipped food is never considered, even if it is the only food nearby.
                if (lstSeekTargetId.Contains(seekFood.ID))
                    continue;

                // The lowest rank wins whatever the distance, e.g. Energy (0) at squared distance
                // 4 beats Dead (2) at 1. Ties go to the nearer food. The first candidate always
                // takes the else branch, because minPriority starts at int.MaxValue.
                int priority = pioritys[(int)seekFood.FoodType];
                if (priority > minPriority)
                    continue;

                if (priority == minPriority)
                {
                    Vector2 seekDir = seekFood.Position - headPos;
                    float sqrDist = seekDir.sqrMagnitude;
                    if (sqrDist < minSqrDist)
                    {
                        targetFood = seekFood;
                        minSqrDist = sqrDist;
                        minPriority = priority;
                    }
                }else
                {
                    minSqrDist = (seekFood.Position - headPos).sqrMagnitude;
                    targetFood = seekFood;
                    minPriority = priority;
                }
            }
            
            SetTarget(targetFood);
        }

        private void SetTarget(ISpFood target)
        {
            if (target != null)
            {
                // The direction is recomputed on every call; with no target, the previous
                // direction is left unchanged.
                agent.Host.SetTargetDir(target.Position - agent.Host.HeadPos);

                // E.g. food 42 chosen on three calls in a row counts 1, 2, 3 and is then skipped.
                // A different pick in between restarts the count at 1.
                if (target.ID == lastSeekTargetId)
                {
                    ++continuousLockCount;
                    if (continuousLockCount >= 3)
                    {
                        lstSeekTargetId.Add(lastSeekTargetId);
                        continuousLockCount = 0;
                        if (lstSeekTargetId.Count > 5)
                        {
                            // Adding a sixth entry removes the oldest one, so skipped food becomes
                            // eligible again later.
                            lstSeekTargetId.RemoveAt(0);
                        }
                    }
                }
                else
                {
                    lastSeekTargetId = target.ID;
                    continuousLockCount = 1;
                }
            }
        }

        public void SetParam(HardLevelConf info)
        {

        }

    }
}
