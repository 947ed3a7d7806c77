/*
 * Singleton that loads food sprites once when created and hands them out. Four base sprites are
 * picked at random and one dead sprite is returned as is. Five movable sprites are chosen at
 * random or by food uid, and festival sprites are delegated to FoodSpriteMgr.
 */
using System;
using UnityEngine;
using w.snake.lockstep;
using Zalvolio;

namespace w.snake.lockstep
{
    public class WorldSpriteSet : WSingleton<WorldSpriteSet>
    {
        Sprite[] mBaseSpr = new Sprite[4];
        Sprite mDeadSpr;
        Sprite[] mMovableSpr = new Sprite[5];

        protected override void OnCreated()
        {
            base.OnCreated();
            InitFoodSprites();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
        }

        // 重新赋值_foodSpriteMgr，解决重新登录未获取的问题
        Zalvolio.FoodSpriteMgr _foodSpriteMgr = null;
        /// <summary>
        /// Looked up lazily and cached; a new lookup happens only while the cached value is null.
        /// </summary>
        public Zalvolio.FoodSpriteMgr foodSpriteMgr
        {
            get
            {
                if (_foodSpriteMgr == null)
                {
                    _foodSpriteMgr = Zalvolio.Manager.Get<Zalvolio.FoodSpriteMgr>();
                }

                return _foodSpriteMgr;
            }
        }
        void InitFoodSprites()
        {
            for (int i = 0; i < mBaseSpr.Length; i++)
            {
                // Paths are numbered from 1, so index 0 holds food_1 and index 3 holds food_4.
                mBaseSpr[i] = Manager.Get<AssetsManager>().Load<Sprite>(string.Format("Sprites/Food/food_{0}", i + 1));
            }
            mDeadSpr = Manager.Get<AssetsManager>().Load<Sprite>("Sprites/Food/point2");
            for (int i = 0; i < mMovableSpr.Length; i++)
            {
                mMovableSpr[i] = Manager.Get<AssetsManager>().Load<Sprite>(string.Format("Sprites/Food/0{0}", i + 1));
            }
        }

        public Sprite GetBaseSpr()
        {
            // Random.Range with int arguments excludes the upper bound, giving indices 0 to 3.
            return mBaseSpr[UnityEngine.Random.Range(0, mBaseSpr.Length)];
        }

        public Sprite GetDeadSpr()
        {
            return mDeadSpr;
        }

        public Sprite GetLocalMovableSprByFoodUid(ulong foodUid)
        {
            // The same uid always maps to the same sprite: uid 12 gives 12 % 5 = 2, the sprite
            // loaded from the path numbered 3.
            int i = (int)(foodUid % (ulong)mMovableSpr.Length);
            return mMovableSpr[i];
        }

        public Sprite GetRandomLocalMovableSpr()
        {
            int i = UnityEngine.Random.Range(0, mMovableSpr.Length);
            return mMovableSpr[i];
        }

        public Sprite GetFestivalSpriteByFoodUid(ulong foodUid)
        {
            return foodSpriteMgr.GetFestivalSpriteByFoodUid(foodUid);
        }

        public Sprite GetRandomFestivalSprite()
        {
            return foodSpriteMgr.GetRandomFestivalSprite();
        }
    }
}
