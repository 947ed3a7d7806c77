/*
 * Shows a short-lived speech-bubble tip. ShowBubble sets the text, sizes the background to it,
 * restarts the animation and resets a timer. OnUpdate hides the node once mDuration seconds, 4 by
 * default, have passed.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace w.snake.lockstep
{
    public class BubbleHud : BattleHud
    {
        private GameObject mNode;
        private Animation mAnim;
        private Image mImage;
        private Text mTips;

        private float mPassed;
        private float mDuration = 4f;

        public BubbleHud(GameObject go) : base(go)
        {
            mNode = gameObject.transform.Find("Node").gameObject;
            mImage = mNode.transform.Find("Image").GetComponent<Image>();
            mAnim = mNode.GetComponent<Animation>();
            mTips = mNode.transform.Find("Image/Text").GetComponent<Text>();
        }

        public override HudType GetHudType()
        {
            return HudType.Bubble;
        }

        protected override void OnUse()
        {
            base.OnUse();
        }

        protected override void OnRelease()
        {
            base.OnRelease();
        }

        protected override void OnUpdate(float dt)
        {
            base.OnUpdate(dt);

            // The timer keeps counting after the bubble hides, so HideBubble is called every later
            // frame until the next ShowBubble resets it.
            mPassed += dt;
            if (mPassed >= mDuration)
            {
                HideBubble();
            }
        }

        public void ShowBubble(string tip)
        {
            mNode.SetActive(true);
            // TrimStart with an empty array removes leading whitespace.
            mTips.text =  tip.TrimStart(new char[0]);

            int rowCnt = 1;
            float width = Util.GetTextWidth(mTips, mTips.text, out rowCnt);

            RectTransform rectTran = mImage.GetComponent<RectTransform>();
            const float singleLineHeight = 106f;
            const float expLineHeight = 30f;

            rectTran.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, width + 40);
            // Width gets 40 units of padding, and height is 106 for one line plus 30 for each
            // extra line; e.g. three lines give 166.
            rectTran.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, singleLineHeight + expLineHeight * (rowCnt - 1.0f));

            // Rewinding before Play restarts the animation even when a bubble is already showing.
            mAnim.Rewind();
            mAnim.Play("PreBattleBubble");
            mPassed = 0;
        }

        private void HideBubble()
        {
            mNode.SetActive(false);
        }
    }
}
