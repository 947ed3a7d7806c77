/*
 * Shows progress by scaling the bar image horizontally to the stored fraction, with Percent as an
 * integer view of the same value.
 */
using UnityEngine;

namespace Game.UI.UIComponent
{
    /// <summary>
    /// 进度条
    /// </summary>
    public class KProgressBar : KContainer
    {
        private StateImage _bar;

        private float _value = 1.0f;

        protected override void Awake()
        {
            CreateChildren();
        }

        private void CreateChildren()
        {
            _bar = this.GetChildComponent<StateImage>("bar");
        }

		public int Percent{
			get {
				// Rounds to the nearest whole percent, so 0.333 reads as 33.
				return Mathf.RoundToInt( _value * 100);
			}

			set {
				Value = value / 100.0f;
			}
		}
        /// <summary>
        /// 进度百分比，在[0,1]范围内
        /// </summary>
        public float Value
        {
            get { return _value; }
            set
            {
                // The check uses the unclamped input, so setting 1.5 while at 1 still clamps to 1
                // and reapplies the bar scale.
                if (_value != value)
                {
                    _value = Mathf.Clamp01(value);
                    _bar.Scale = new Vector3(_value, 1, 1);
                    _bar.Align();
                }
            }
        }
    }
}
