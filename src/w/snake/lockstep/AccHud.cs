/*
 * Drives the boost button of the battle HUD. Pressing it asks the terminal to start accelerating
 * when the player's snake allows it, and otherwise shows a refusal tip through the Bubble HUD;
 * releasing it stops acceleration. The constructor replaces the button's EventTrigger entries with
 * its own press and release handlers. It also listens for event 30004, re-placing the button on
 * each such event and once at construction. The button's horizontal position is mirrored across
 * the canvas when the joystick-side setting is 1, and the listener is removed on release.
 */
using System.Collections.Generic;
using Zalvolio;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;

namespace w.snake.lockstep
{
    public class AccHud : BattleHud
    {
        private Button mAcc;
        private RectTransform mAccRectTransform;
        private float originX;
        private float switchedX;
        private bool isBtnDown;

        public AccHud(GameObject go) : base(go)
        {
            mAcc = gameObject.transform.Find("AccBtn").GetComponent<Button>();
            mAccRectTransform = mAcc.GetComponent<RectTransform>();

            EventTrigger et = mAcc.GetComponent<EventTrigger>();
            // Assigning a fresh list drops any entries set up on the prefab, so only the two
            // handlers added below fire.
            et.triggers = new List<EventTrigger.Entry>();

            Canvas canvas = gameObject.GetComponent<Canvas>();

            originX = mAccRectTransform.position.x;
            // Mirror of the start position across the canvas width; e.g. a start x of 150 on a
            // 1920-pixel-wide canvas gives 1770.
            switchedX = canvas.pixelRect.width - originX;

            // 按下
            AddEvt(et, EventTriggerType.PointerDown, data => {
                OnPointDown(data);
            });

            // 抬起
            AddEvt(et, EventTriggerType.PointerUp, data => {
                OnPointUp(data);
            });

            Manager.Get<EventManager>().AddListen(30004, OnSettingChanged, null);
            ResetPosition();
        }

        /// <summary>
        /// Builds one entry for the given event type with its own TriggerEvent holding the
        /// callback, then appends it to the trigger's list.
        /// </summary>
        private void AddEvt(EventTrigger evtTrigger, EventTriggerType type, UnityAction<BaseEventData> cb)
        {
            EventTrigger.Entry entry = new EventTrigger.Entry();
            entry.eventID = type;
            entry.callback = new EventTrigger.TriggerEvent();
            entry.callback.AddListener(cb);
            evtTrigger.triggers.Add(entry);
        }

        public override HudType GetHudType()
        {
            return HudType.Acc;
        }

        public void OnPointDown(BaseEventData data)
        {
            // Both a terminal and a local snake must exist, otherwise the press is ignored
            // entirely.
            if(WTerminal.inst != null && World.inst.mySnake != null) {
                isBtnDown = true;

                if(World.inst.mySnake.CanAcc()) {
                    WTerminal.inst.SetAcc(true);
                    AudioManager.Inst.PlaySound("Play_SpeedUp_start");
                }
                else {
                    BubbleHud bubble = WSingleton<BattleHudMgr>.Inst.GetHud(HudType.Bubble) as BubbleHud;
                    if(bubble != null) {
                        bubble.ShowBubble(Manager.Get<LocalizationManager>().Get("Bubble_CanNotAcc"));
                    }
                }
            }
        }

        public void OnPointUp(BaseEventData data)
        {
            if(World.inst.mySnake != null) {
                isBtnDown  = false;

                WTerminal.inst.SetAcc(false);
                AudioManager.Inst.PlaySound("Play_SpeedUp_stop");
            }
        }

        protected override void OnUpdate(float dt)
        {
            base.OnUpdate(dt);
        }

        private void OnSettingChanged(Zalvolio.Event e)
        {
            ResetPosition();
        }

        // update positon 
        private void ResetPosition()
        {
            // Setting value 1 selects the mirrored x; any other value restores the x captured at
            // construction.
            bool isRight = Manager.Get<Data>().Settings.JoyStickLeftRight == 1;

            float x = isRight ? switchedX : originX;
            mAccRectTransform.position = new Vector3(x, mAccRectTransform.position.y, mAccRectTransform.position.z);

            Vector2 anchoredPosition = mAccRectTransform.anchoredPosition;
            anchoredPosition.x = isRight ? -Mathf.Abs(anchoredPosition.x) : Mathf.Abs(anchoredPosition.x);
        }

        protected override void OnRelease()
        {
            base.OnRelease();

            Manager.Get<EventManager>().RemoveListen(30004, OnSettingChanged);
        }
    }
}
