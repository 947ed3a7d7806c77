/*
 * Builds a food color table from a config asset. Each entry's two hex strings are parsed to
 * integers and stored by ID, and the first layer is also kept as a Unity Color in a list. GetColor
 * cycles through IDs by index, while GetColorByFoodUid and RandomColor pick from the list and fall
 * back to white when it is empty.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;
using Zalvolio;
using Profile;

namespace OblaRex
{
    public class ProfileFoodColor
    {
        private Dictionary<int, FoodColorInfo> mFoodColors = new Dictionary<int, FoodColorInfo>();
        private List<Color> mColorLst = new List<Color>();

        public ProfileFoodColor()
        {
        }

        public void Doload()
        {
            // Both collections are cleared first, so a reload replaces entries rather than
            // appending them.
            mFoodColors.Clear();
            mColorLst.Clear();
            var path = "Snake/Profile/FoodColor";
            var textAsset = Manager.Get<AssetsManager>().Load<TextAsset>(path);
            var foodColors = ProfileMgr.Deserialize<Profile.FoodColor>(textAsset.bytes);
            if (foodColors != null)
            {
                foreach (var fc in foodColors.foodColors)
                {
                    int tcolor1 = this.CovertToColorValue(fc.layer_1);
                    int tcolor2 = this.CovertToColorValue(fc.layer_2);
                    // An entry is kept only if both layers parse; otherwise it lands in neither
                    // collection, which keeps the list and dictionary in step.
                    if (tcolor1 != -1 && tcolor2 != -1)
                    {
                        var info = new FoodColorInfo();
                        info.layer_1 = tcolor1;
                        info.layer_2 = tcolor2;
                        mFoodColors.Add(fc.ID, info);
                        mColorLst.Add(Util.ConvertToColor(tcolor1));
                    }
                }
            }

            if (mFoodColors.Count < 1)
            {
                Debugger.LogError("Config Food Color is error");
            }
        }

        public FoodColorInfo GetColor(int index)
        {
            // For a non-negative index this maps onto IDs 1 to Count; for example, with 3 colors,
            // index 4 gives 4 % 3 + 1 = 2.
            var colorId = index%mFoodColors.Count+1;
            FoodColorInfo info;
            // A missing ID gets a white entry for both layers, which is stored and then returned
            // by later calls.
            if (!mFoodColors.TryGetValue(colorId, out info))
            {
                info = new FoodColorInfo();
                info.layer_1 = 0xffffff;
                info.layer_2 = 0xffffff;
                mFoodColors.Add(colorId, info);
            }
            return info;
        }

        public List<FoodColorInfo> GetFoodColors()
        {
            if (this.mFoodColors.Count > 0)
            {
                // Returns a fresh list on each call, and null rather than an empty list when
                // nothing loaded.
                return new List<FoodColorInfo>(this.mFoodColors.Values);
            }
            return null;
        }

        public Color GetColorByFoodUid(ulong foodUid)
        {
            if (this.mColorLst.Count == 0)
            {
                return Color.white;
            }
            // The same uid always picks the same color; for example, uid 10 with 4 colors picks
            // index 10 % 4 = 2.
            return mColorLst[(int)(foodUid % (ulong)this.mColorLst.Count)];
        }

        public Color RandomColor() 
        {
            if (this.mColorLst.Count == 0)
            {
                return Color.white;
            }
            // With int bounds, Random.Range excludes the maximum, so the result is always a valid
            // index.
            return mColorLst[Random.Range(0, mColorLst.Count)];
        }

        protected int CovertToColorValue(string colorStr)
        {
            if (!string.IsNullOrEmpty(colorStr))
            {
                // Replacing '#' with '0x' lets Convert.ToInt32 parse the string in base 16,
                // because that overload accepts the prefix; for example, '#FF0000' becomes
                // 16711680.
                var str = colorStr.Replace("#", "0x");
                return System.Convert.ToInt32(str, 16);
            }
            return -1;
        }
    }
}
