using UnityEngine;

namespace Game.UI.UIComponent
{
    public class StateImage : StateChangeable
    {
        // 构造
        public StateImage() : base() { }

        public ImageWrapper Current
        {
            get
            {
                return GetCurrentStateComponent<ImageWrapper>();
            }
        }

        // ==========IStateful 实现========== //
        private float _alpha = 1.0f;

        public override float Alpha
        {
            get
            {
                return _alpha;
            }
            set
            {
                // 限定[0,1]区间
                _alpha = Mathf.Clamp01(value);
                // Every state must carry an ImageWrapper. The clamped value, for example 1.5
                // becoming 1, is set as each state's Alpha.
                for(int i = 0; i < this.StateCount; i++)
                {
                    this.GetStateComponent<ImageWrapper>(i).Alpha = _alpha;
                }
            }
        }
    }
}
