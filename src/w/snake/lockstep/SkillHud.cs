/*
 * Drives the battle skill button panel. Four SkillBtn slots are built from the BtnRoot children,
 * but only the first is bound, to skill 1000, and the rest stay hidden. A tap goes from a SkillBtn
 * pointer-up handler to WTerminal.UseSkill after energy checks. The cooldown and in-use animations
 * start only when the BATTLE_SKILL_USE event arrives and OnSkillFired calls Use on the first
 * button. Each OnUpdate advances every button, which also swaps the enabled and disabled art by
 * the local snake's energy. The first button's x position is mirrored for the left-handed joystick
 * setting, and the constructor's subscriptions are undone in OnRelease.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using System.Collections.Generic;
using Zalvolio;

namespace w.snake.lockstep
{
    public class SkillHud : BattleHud
    {
        private const int MaxBtnCount = 4;
        /// <summary>
        /// Index 0 is the only slot that receives a skill id, and OnSkillFired and OnSnakeDied
        /// address it directly.
        /// </summary>
        private SkillBtn[] mBtns = new SkillBtn[MaxBtnCount];
        private RectTransform mRectTransBtn0;
        float originX;
        float switchedX;

        public SkillHud(GameObject go)
            : base(go)
        {
            Transform root = gameObject.transform.Find("BtnRoot");

            for (int i = 0; i < MaxBtnCount; ++i)
            {
                mBtns[i] = new SkillBtn(root.GetChild(i).gameObject);
            }

            InitSkill();

            Canvas canvas = gameObject.GetComponent<Canvas>();
            // This is the first child named Btn under BtnRoot, found separately from the
            // GetChild-indexed slots above.
            mRectTransBtn0 = root.Find("Btn").GetComponent<RectTransform>();
            originX = mRectTransBtn0.position.x;
            // switchedX mirrors originX across the canvas pixel width: on a 1920-pixel-wide
            // canvas, originX 1700 gives switchedX 220.
            switchedX = canvas.pixelRect.width - originX;

            Manager.Get<EventManager>().AddListen(ZalvolioEventDef.BATTLE_SKILL_USE, OnSkillFired, this);
            Manager.Get<EventManager>().AddListen(ZalvolioEventDef.GAME_SETTING_CHAHGE, OnSettingChanged, this);

            // Runs after originX is captured, so the stored right-hand position is the prefab's
            // own one.
            ResetPosition();

            // Unsubscribed in OnRelease, as are the listeners above.
            World.inst.View.SnakeDiedEvent += OnSnakeDied;
        }

        public override HudType GetHudType()
        {
            return HudType.Skill;
        }

        void OnSnakeDied(Snake caster, Snake targ)
        {
            // Only the local player's death clears the in-use bar; the cooldown keeps running.
            if (targ != null && WTerminal.inst.MySnakeId == targ.Uid)
            {
                mBtns[0].ResetInUseStatus();
            }
        }

        public void InitSkill()
        {
            // 目前只有一个技能，在第一个按钮直接填。
            mBtns[0].SetSkillId(1000);
        }

        /// <summary>
        /// Starts the cooldown and in-use display on the first slot whose SkillId equals id, and
        /// does nothing if none matches.
        /// </summary>
        public void UseSkill(int id)
        {
            for (int i = 0; i < MaxBtnCount; ++i)
            {
                if (mBtns[i].SkillId == id)
                {
                    mBtns[i].Use();
                    break;
                }
            }
        }

        protected override void OnUpdate(float dt)
        {
            base.OnUpdate(dt);
            for (int i = 0; i < MaxBtnCount; ++i)
            {
                mBtns[i].DoUpdate(dt);
            }
        }

        void OnSettingChanged(Zalvolio.Event e)
        {
            ResetPosition();
        }

        void ResetPosition()
        {
            // A JoyStickLeftRight value of 1 selects the left-handed layout, which moves the
            // button to the mirrored x. Only the world x changes; y and z are kept.
            bool leftHand = (Manager.Get<Data>().Settings.JoyStickLeftRight == 1);

            float x = leftHand ? switchedX : originX;
            mRectTransBtn0.position = new Vector3(x, mRectTransBtn0.position.y, mRectTransBtn0.position.z);

            Vector2 aPos = mRectTransBtn0.anchoredPosition;
            aPos.x = !leftHand ? (float)System.Math.Abs(aPos.x) : -(float)System.Math.Abs(aPos.x);
        }

        void OnSkillFired(Zalvolio.Event evt)
        {
            // The cooldown starts here, on the BATTLE_SKILL_USE event, not on the tap in
            // OnPointUp.
            mBtns[0].Use();
        }

        protected override void OnRelease()
        {
            // Undoes all three subscriptions made in the constructor.
            World.inst.View.SnakeDiedEvent -= OnSnakeDied;
            Manager.Get<EventManager>().RemoveListen(ZalvolioEventDef.BATTLE_SKILL_USE, OnSkillFired);
            Manager.Get<EventManager>().RemoveListen(ZalvolioEventDef.GAME_SETTING_CHAHGE, OnSettingChanged);
        }

        /// <summary>
        /// One skill slot. It shows a cooldown mask, an in-use bar that drains over the skill
        /// duration, a cooldown-end effect, and enabled or disabled art chosen by energy.
        /// </summary>
        private class SkillBtn
        {
            public delegate bool Dele_InteruptDurationCondition();
            /// <summary>
            /// Optional check polled while the in-use bar runs; when it returns true, the bar
            /// empties early.
            /// </summary>
            public Dele_InteruptDurationCondition InteruptDurationCondition;
            private GameObject gameObject;
            private Image img;
            private Image imgDis;
            private Image cdMask;
            private Image imgInUse;
            private GameObject objCdEndFx;
            /// <summary>
            /// A countDownTime below 0 means no cooldown is running. cdLength stays -1 if the skill
            /// config lookup fails, which turns off both cooldown gating and the mask.
            /// </summary>
            private float countDownTime = -1;
            private float cdLength = -1;
            private float duration;
            /// <summary>
            /// float.MaxValue marks the in-use bar as idle; Use resets it to 0.
            /// </summary>
            private float timeSinceUse = float.MaxValue;

            /// <summary>
            /// Energy threshold for enabling the button: 200 unless NativeSnake reports a value for
            /// skill 1000.
            /// </summary>
            private float SkillMinEnergy = 200;

            public SkillBtn(GameObject go)
            {
                gameObject = go;
                // Slots start hidden; SetSkillId shows a slot only for an id of 0 or more.
                gameObject.SetActive(false);
                img = go.transform.FindChild("Btn").GetComponent<Image>();

                if (go.transform.FindChild("Btn_dis") != null)
                    imgDis = go.transform.FindChild("Btn_dis").GetComponent<Image>();

                cdMask = go.transform.FindChild("CDMask").GetComponent<Image>();
                cdMask.fillAmount = 0;

                imgInUse = go.transform.FindChild("InUse").GetComponent<Image>();
                imgInUse.fillAmount = 0;

                objCdEndFx = go.transform.FindChild("CDEndFx").gameObject;
                objCdEndFx.SetActive(false);

                EventTrigger evtTrigger = img.gameObject.GetComponent<EventTrigger>();
                // Replacing the trigger list drops any entries set up on the prefab, so only the
                // handlers added here fire.
                evtTrigger.triggers = new List<EventTrigger.Entry>();
                AddEvt(evtTrigger, EventTriggerType.PointerDown, delegate(BaseEventData data) { OnPointDown(data); });
                AddEvt(evtTrigger, EventTriggerType.PointerUp, delegate(BaseEventData data) { OnPointUp(data); });
                // Btn_dis is optional. When it is present, clicking the disabled art shows the
                // snake's cannot-use-skill tip.
                if(imgDis)
                {
                    EventTrigger evtTriggerDis = imgDis.gameObject.GetComponent<EventTrigger>();
                    evtTriggerDis.triggers = new List<EventTrigger.Entry>();
                    AddEvt(evtTriggerDis, EventTriggerType.PointerClick, delegate(BaseEventData data) { OnPointClickDis(data); });
                }

                int nEnergy = 0;
                if (NativeSnake.GetSkillMinEnergy(1000, ref nEnergy))
                {
                    SkillMinEnergy = nEnergy;
                }
            }

            public int SkillId { get; private set; }
            public void SetSkillId(int id)
            {
                SkillId = id;
                Utils.SnakeSetActive(gameObject, SkillId >= 0);
                int cd = 0, d = 0;
                if (NativeSnake.GetSkillConf(SkillId, ref cd, ref d))
                {
                    // Config values are in milliseconds, so 5000 becomes a 5 s cooldown.
                    cdLength = cd / 1000f;
                    duration = d / 1000f;
                }
            }

            private void AddEvt(EventTrigger evtTrigger, EventTriggerType type, UnityAction<BaseEventData> cb)
            {
                EventTrigger.Entry evt = new EventTrigger.Entry();
                evt.eventID = type;
                evt.callback = new EventTrigger.TriggerEvent();
                evt.callback.AddListener(cb);
                evtTrigger.triggers.Add(evt);
            }

            public void OnPointDown(BaseEventData data)
            {
                if (cdLength > 0 && countDownTime >= 0)
                {
                    return;
                }

                if (World.inst.mySnake == null)
                    return;
            }

            public void OnPointUp(BaseEventData data)
            {
                if (World.inst.mySnake == null)
                    return;

                if (SkillId < 0)
                    return;

                // Taps are ignored while a cooldown is running.
                if (cdLength > 0 && countDownTime >= 0)
                {
                    return;
                }

                Snake mySnake = World.inst.mySnake;
                if (mySnake != null && !mySnake.Dead)
                {
                    bool useSkillAllowed = false;
                    // In PVP practice before the tutorial is finished, the energy requirement is
                    // waived. Otherwise floored energy must reach SkillMinEnergy: 199.9 floors to
                    // 199 and fails a threshold of 200.
                    if(SPGame.Mode == SPGame.SpMode.PVP_PRACTICE && !PreGame.TeachFinished)
                    {
                        useSkillAllowed = true;
                    }
                    else if(Mathf.FloorToInt(mySnake.Energy) < SkillMinEnergy)
                    {
                        useSkillAllowed = false;
                    }
                    else
                    {
                        useSkillAllowed = true;
                    }
                    
                    if(useSkillAllowed)
                    {
                        // Only requests the skill; the button's cooldown starts later through
                        // OnSkillFired.
                        WTerminal.inst.UseSkill(0);
                    }
                }
            }

            public void OnPointClickDis(BaseEventData data)
            {
                Snake mySnake = World.inst.mySnake;
                if(mySnake != null)
                {
                    mySnake.ShowCanNotSkillTip();
                }
            }

            public void Use()
            {
                // Starts both timers: the cooldown from cdLength and the in-use bar from 0.
                // WTerminal.ResetSkill is always called with 0, whichever slot is used.
                countDownTime = cdLength;
                timeSinceUse = 0;
                objCdEndFx.SetActive(false);
                WTerminal.inst.ResetSkill(0);
            }

            public void ResetInUseStatus()
            {
                imgInUse.fillAmount = 0;
                timeSinceUse = float.MaxValue;
            }

            public void refreshBtn(bool enable)
            {
                // Shows exactly one of the normal and disabled images, and calls SetActive only
                // when the state changes.
                if(img != null && img.gameObject.activeSelf != enable)
                   img.gameObject.SetActive(enable);

                if (imgDis != null && imgDis.gameObject.activeSelf != (!enable))
                   imgDis.gameObject.SetActive(!enable);
            }


            public void DoUpdate(float deltaTime)
            {
                if (cdLength > 0 && countDownTime >= 0)
                {
                    countDownTime -= deltaTime;

                    // The mask fill is the fraction of cooldown left: 2 s left of 8 s gives 0.25.
                    cdMask.fillAmount = countDownTime / cdLength;

                    // The end effect appears once the countdown is no longer positive. After it
                    // goes negative, this block is skipped until the next Use.
                    if (countDownTime <= 0)
                    {
                        objCdEndFx.SetActive(true);
                    }
                }

                if (duration > 0 && timeSinceUse <= duration)
                {
                    timeSinceUse += deltaTime;
                    // The bar drains linearly: with a 4 s duration, the fill is 0.75 one second
                    // after use. It stops updating once timeSinceUse passes duration.
                    imgInUse.fillAmount = 1 - timeSinceUse / duration;

                    if(InteruptDurationCondition != null && InteruptDurationCondition.Invoke())
                    {
                        imgInUse.fillAmount = 0;
                        timeSinceUse = float.MaxValue;
                    }
                }
                
                // The energy-based art swap is skipped while there is no live local snake, leaving
                // the last shown state.
                if(World.inst != null && World.inst.mySnake != null && World.inst.mySnake.Dead == false)
                {
                    if (Mathf.FloorToInt(World.inst.mySnake.Energy) < SkillMinEnergy)
                        refreshBtn(false);
                    else
                        refreshBtn(true);
                }
            }
        }
    }
}
