/*
 * Runs the death panel for the player's own snake. OnUse subscribes to the world view's
 * SnakeDiedEvent and hides the panel, and OnRelease unsubscribes, so the handler is live only
 * while the hud is in use. When the own snake dies, it fills in the reason, current length and
 * longest length, shows the panel and plays the end music. The reborn button asks the terminal to
 * respawn and hides the panel; the back button switches to the lobby stage.
 */
using System.Text;
using Zalvolio;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;

namespace w.snake.lockstep
{
    public class RebornHud : BattleHud
    {
        const int DeadReasonDrag = 2;

        StringBuilder mSb = new StringBuilder();

        Button mRebornBtn;
        Button mQuitBtn;
        Text mDescText;
        Text mLengthText;
        Text mMaxLenText;

        public RebornHud(GameObject go)
            : base(go)
        {
            Transform content = go.transform.Find("Content");
            mRebornBtn = content.Find("RecoverButton").GetComponent<Button>();
            mQuitBtn = content.Find("BackButton").GetComponent<Button>();
            mDescText = content.Find("Center/DescText").GetComponent<Text>();
            mLengthText = content.Find("Center/LengthText").GetComponent<Text>();
            mMaxLenText = content.Find("Center/Longest/LbLongest").GetComponent<Text>();
            mRebornBtn.onClick.AddListener(OnRebornClick);
            mQuitBtn.onClick.AddListener(OnQuitClick);
        }

        protected override void OnUse()
        {
            base.OnUse();
            World.inst.View.SnakeDiedEvent += OnSnakeDied;
            // The panel starts hidden and is shown only from OnSnakeDied.
            Hide();
        }

        protected override void OnRelease()
        {
            base.OnRelease();
            World.inst.View.SnakeDiedEvent -= OnSnakeDied;
        }

        protected override void OnShow(params object[] args)
        {
            base.OnShow(args);
        }

        void AddEvt(EventTrigger evtTrigger, EventTriggerType type, UnityAction<BaseEventData> cb)
        {
            EventTrigger.Entry entry = new EventTrigger.Entry();
            entry.eventID = type;
            entry.callback = new EventTrigger.TriggerEvent();
            entry.callback.AddListener(cb);
            evtTrigger.triggers.Add(entry);
        }

        public override HudType GetHudType()
        {
            return HudType.Reborn;
        }

        public void OnRebornClick()
        {
            if (WTerminal.inst != null)
            {
                WTerminal.inst.Reborn();
                Manager.Get<AudioManager>().PlayBGM("Play_BGM");
            }
            // Hide runs even when there is no terminal, so the panel closes either way.
            Hide();
        }

        public void OnQuitClick()
        {
            Manager.Get<StageManager>().SwitchToStage("Zalvolio.LuaStage", "LobbyStage");
        }

        protected override void OnUpdate(float dt)
        {
            base.OnUpdate(dt);
        }

        void OnSnakeDied(Snake caster, Snake targ)
        {
            if (targ == null)
                return;
            if (targ.Uid != WTerminal.inst.MySnakeId)
                return;
            int reason = NativeSnake.Snake_GetDeadReason(targ.ptr);
            // A caster with any reason other than DeadReasonDrag gives the killed-by text, and
            // every other case uses a random suicide line.
            if ((caster != null) && (reason != DeadReasonDrag))            //自杀没有caster
            {               
                // The shared builder is emptied before use and again afterwards, so it holds no
                // text between deaths.
                mSb.Length = 0;
                mSb.AppendFormat(Manager.Get<LocalizationManager>().Get("DeadReason_KilledByEnemy", "Snake"), caster.Name);
                mDescText.text = mSb.ToString();
                mSb.Length = 0;
            }
            else
            {
                string str = Manager.Get<LocalizationManager>().Get("DeadReason_Suicide", "Snake");
                string[] ctns = str.Split(';');
                // The localized string holds alternatives separated by ';'. The int overload of
                // Random.Range excludes its upper bound, so with three parts the index is 0, 1 or
                // 2.
                mDescText.text = ctns[UnityEngine.Random.Range(0, ctns.Length)];
            }
            mLengthText.text = targ.Energy.ToString();
            mMaxLenText.text = targ.GetMaxEnergy().ToString();

            Show();

            Manager.Get<AudioManager>().PlayBGM("Play_End");
        }
    }
}
