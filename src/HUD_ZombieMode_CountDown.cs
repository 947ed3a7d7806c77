/*
 * Runs the zombie-mode countdown banner and the role-selection panel. Start caches the child UI,
 * loads the localized labels and registers three event handlers. A countdown-info event sets the
 * duration and type, shows the banner and calls StartCountDown, which records beginTime and
 * restarts a coroutine that refreshes the text every frame until the elapsed time reaches
 * CountDown. Its finish callback then hides the banner and the selection widgets. A candidate-open
 * event shows the toggles, and turning a toggle on sends a select request. OnEnable uses the
 * shared beginTime and CountDown to resume a countdown that was cut short by disabling.
 */
using UnityEngine;
using System.Collections;
using Zalvolio;
using UnityEngine.UI;
using UnityEngine.Events;
using Protocol;

public class HUD_ZombieMode_CountDown : MonoBehaviour
{
    /// <summary>
    /// The whole second that PlaySound last announced; -1 means nothing has been announced yet, so
    /// the first refresh always plays the sound.
    /// </summary>
    public int lastCountDown = -1;

    /// <summary>
    /// Length in seconds measured from beginTime; OnEnable shrinks it when resuming, and
    /// OnZombieBattleEndTime sets it to 0 to end the loop.
    /// </summary>
    public float CountDown;

    public System.Action CountDownFinish;

    private Transform tranRoot;
    private Text txtName;
    private Text txtTime;

    // Election Related
    private GameObject candidateSelectPanel;
    private Toggle zombieTog;
    private Toggle humanTog;
    private Text candidatePanelTip;
    /// <summary>
    /// Gates OnSelZombie: while this is false, turning the zombie toggle on sends no request.
    /// </summary>
    private bool selectZombieEnable;

    private string txtZombieStart = string.Empty;
    private string txtZombieKingComing = string.Empty;
    private string txtZombieHumanBattleInterruptExit = string.Empty;
    private string txtZombieZombieBattleInterruptExit = string.Empty;

    /// <summary>
    /// Holds a Protocol.CountingDownType value from the event; FreshText picks the label from it,
    /// and any other value leaves both texts unchanged.
    /// </summary>
    private int countingType;
    /// <summary>
    /// Set from Time.realtimeSinceStartup, so the countdown ignores Time.timeScale.
    /// </summary>
    private float beginTime;

    private Canvas canvas;

    void Start()
    {
        canvas = this.GetComponent<Canvas>();
        tranRoot = this.transform.Find("TxtBg");
        txtName = tranRoot.gameObject.GetComponentByPath<Text>("Name/TxtName");
        txtTime = tranRoot.gameObject.GetComponentByPath<Text>("TxtTime");
        candidateSelectPanel = transform.Find("Toggles").gameObject;
        zombieTog = candidateSelectPanel.transform.Find("Vampire_Unselected").GetComponent<Toggle>();
        humanTog = candidateSelectPanel.transform.Find("Surviver_Unselected").GetComponent<Toggle>();
        zombieTog.onValueChanged.AddListener((bool obj) => OnSelZombie(obj));
        humanTog.onValueChanged.AddListener((bool obj) => OnSelHuman(obj));
        candidatePanelTip = this.transform.Find("Tip").GetComponent<Text>();
        // The tip and the selection panel stay hidden until OnZombieCandidateOpen shows them.
        candidatePanelTip.gameObject.SetActive(false);
        candidateSelectPanel.SetActive(false);
        var eventManager = Zalvolio.Manager.Get<EventManager>();
        // Without an EventManager, none of the three handlers is registered, so no event can open
        // the banner.
        if (eventManager != null)
        {
            eventManager.AddListen(GimmickEvent.EVENTID_COUNTDOWNINFO, OnCountDownInfo, this);
            eventManager.AddListen(GimmickEvent.EVENTID_ZOMBIEBATTLEENDTIME, OnZombieBattleEndTime, this);
            eventManager.AddListen(GimmickEvent.EVENTID_ZOMBIE_CANDIDATEOPEN, OnZombieCandidateOpen, this);
        }
        tranRoot.gameObject.SetActive(false);

        txtZombieStart = Zalvolio.Manager.Get<LocalizationManager>().Get("ZombieMode_ZombieStart");
        txtZombieKingComing = Zalvolio.Manager.Get<LocalizationManager>().Get("ZombieMode_ZombieKingComing");
        txtZombieZombieBattleInterruptExit = Zalvolio.Manager.Get<LocalizationManager>().Get("ZombieMode_ZombieBattleExitInterruptExit");
        txtZombieHumanBattleInterruptExit = Zalvolio.Manager.Get<LocalizationManager>().Get("ZombieMode_ZombieBattleHumanInterruptExit");
    }

    void OnEnable()
    {
        // OnEnable runs before Start on the first enable, so a null tranRoot means there is
        // nothing cached yet to resume.
        if (tranRoot == null)
        {
            return;
        }
        // Example: CountDown 10, beginTime 100, re-enabled at 104 gives a new CountDown of 6, and
        // StartCountDown resets beginTime to 104, so the countdown still ends at 110.
        if (Time.realtimeSinceStartup - beginTime < this.CountDown)
        {
            tranRoot.gameObject.SetActive(true);
            CountDown = CountDown - (Time.realtimeSinceStartup - beginTime);
            this.StartCountDown(() =>
            {
                tranRoot.gameObject.SetActive(false);
                candidateSelectPanel.SetActive(false);
                candidatePanelTip.gameObject.SetActive(false);
            });
        }
        else 
        {
            tranRoot.gameObject.SetActive(false);
        }
    }

    protected void OnCountDownInfo(Zalvolio.Event evt)
    {
        // The (int) casts unbox, so args[0] and args[1] must be boxed ints.
        this.CountDown = (int)evt.args[0];
        countingType = (int)evt.args[1];
        candidateSelectPanel.SetActive(false);
        candidatePanelTip.gameObject.SetActive(false);
        // The intro animation plays only if the banner was hidden; a new countdown that arrives
        // while it is shown just restarts the timing.
        if (!tranRoot.gameObject.activeSelf)
        {
            tranRoot.gameObject.SetActive(true);
            PlayAnimation("HUD_ZombieMode_CountDown_in");
        }
        StartCountDown(() =>
        {
            tranRoot.gameObject.SetActive(false);
            candidateSelectPanel.SetActive(false);
            candidatePanelTip.gameObject.SetActive(false);
        });
    }

    void OnZombieBattleEndTime(Zalvolio.Event evt)
    {
        // The coroutine's next loop check fails (elapsed < 0 is false), so it moves on to the
        // finish path.
        CountDown = 0;
    }

    void OnZombieCandidateOpen(Zalvolio.Event evt) {
        // The arguments must be a boxed byte, a string and a byte, in that order.
        byte mask = (byte)evt.args[0];
        string cdInfo = (string)evt.args[1];
        byte remainingSurvipor = (byte)evt.args[2];


        // Clearing both toggles first means that setting one on below raises onValueChanged with
        // true, which triggers the matching request; turning one off does nothing.
        zombieTog.isOn = false;
        humanTog.isOn = false;
        candidateSelectPanel.SetActive(true);
        // Example: mask 1 keeps the zombie toggle locked and preselects human; any other mask also
        // preselects human but unlocks the zombie toggle again.
        if (remainingSurvipor == 0) {
            var zombieUnable = zombieTog.transform.Find("Unable").gameObject;
            zombieUnable.SetActive(true);
            zombieTog.interactable = false;
            selectZombieEnable = false;
            if (!humanTog.isOn) {
                // Turning human on here fires OnSelHuman, which sends the survivor request.
                humanTog.isOn = true;
            }
            if (mask != 1) {
                zombieTog.interactable = true;
                selectZombieEnable = true;
                zombieUnable.SetActive(false);
            }
            candidatePanelTip.gameObject.SetActive(true);
            candidatePanelTip.text = cdInfo;
        }
        else {
            // selectZombieEnable is set before the toggle changes, so the vampire request is sent.
            selectZombieEnable = true;
            if (!zombieTog.isOn) {
                zombieTog.isOn = true;
            }
        }
    }

    /// <summary>
    /// Replaces the finish callback and resets beginTime. StopAllCoroutines keeps a single loop
    /// running and also cancels any pending finish wait. The immediate FreshText shows the full
    /// time before the first frame.
    /// </summary>
    public void StartCountDown(System.Action act)
    {
        this.CountDownFinish = act;
        this.beginTime = Time.realtimeSinceStartup;
        StopAllCoroutines();
        StartCoroutine(CountDownCoroutine());
        FreshText(CountDown);
    }

    IEnumerator CountDownCoroutine()
    {
        while (Time.realtimeSinceStartup - beginTime < CountDown)
        {
            // Example: CountDown 5 with 1.3 s elapsed leaves 3.7, which is shown as "3s".
            FreshText(CountDown - (Time.realtimeSinceStartup - beginTime));
            yield return null;
        }
        // With no callback the loop ends without the out animation. Otherwise it waits for the out
        // clip's length (0 if the clip or component is missing), then starts that animation and
        // runs the callback in the same frame.
        if (CountDownFinish != null)
        {
            yield return new WaitForSeconds(GetAnimationClipLength("HUD_ZombieMode_CountDown_out"));
            PlayAnimation("HUD_ZombieMode_CountDown_out");
            CountDownFinish();
        }
    }

    void FreshText(float leftTime)
    {

        switch (countingType)
        {
            case (int)Protocol.CountingDownType.CDT_BattleStart:
                if (txtName != null)
                {
                    txtName.text = txtZombieStart;
                }
                if (txtTime != null)
                {
                    // The int cast truncates toward zero, so 0.9 seconds shows as "0s"; the other
                    // three cases use the same format.
                    txtTime.text = ((int)leftTime).ToString() + "s";
                }
                break;
            case (int)Protocol.CountingDownType.CDT_ZombieComing:
                if (txtName != null)
                {
                    txtName.text = txtZombieKingComing;
                }
                if (txtTime != null)
                {
                    txtTime.text = ((int)leftTime).ToString() + "s";
                }
                break;
            case (int)Protocol.CountingDownType.CDT_HumanWin:
                if (txtName != null)
                {
                    txtName.text = txtZombieZombieBattleInterruptExit;
                }
                if (txtTime != null)
                {
                    txtTime.text = ((int)leftTime).ToString() + "s";
                }
                break;
            case (int)Protocol.CountingDownType.CDT_ZombieWin:
                if (txtName != null)
                {
                    txtName.text = txtZombieHumanBattleInterruptExit;
                }
                if (txtTime != null)
                {
                    txtTime.text = ((int)leftTime).ToString() + "s";
                }
                break;
        }

        // The sound check runs on every refresh, whatever the counting type.
        this.PlaySound(leftTime);
    }

    void PlaySound(float second)
    {
        // A sound plays once for each change of the whole-second value: 3.7 plays (3), 3.2 stays
        // silent, 2.9 plays (2).
        if (lastCountDown < 0 || (int)second != lastCountDown)
        {
            lastCountDown = (int)second;
            Manager.Get<AudioManager_WwiseImpl>().PlaySound("Play_CoutDownRead");
        }
    }

    void PlayAnimation(string animName)
    {
        var anim = this.GetComponent<Animation>();
        if (anim == null)
        {
            return;
        }
        // Rewind restarts the clip from its beginning even if it is already playing.
        anim.Rewind();
        anim.Play(animName);
    }

    float GetAnimationClipLength(string animName)
    {
        var anim = this.GetComponent<Animation>();
        if (anim == null)
        {
            // Returning 0 makes the finish wait in the coroutine last zero seconds.
            return 0;
        }
        var clip = anim.GetClip(animName);
        if (clip == null)
        {
            return 0;
        }
        return clip.length;
    }

    public void Clear()
    {
        // Stopping the coroutine also means the finish callback never runs.
        StopAllCoroutines();
    }

    private void OnSelZombie(bool sel) {
        // When sel is false, meaning the toggle was turned off, no request is sent.
        if (sel && selectZombieEnable) {
            Manager.Get<WBattleNetHandler>().RequestZombieSelect((byte)ZombiSelect.ZOMBIE_SELECT_VAMPIRE);
        }
    }

    private void OnSelHuman(bool sel) {
        if (sel) {
            Manager.Get<WBattleNetHandler>().RequestZombieSelect((byte)ZombiSelect.ZOMBIE_SELECT_SURVIVOR);
        }
    }

    public void SetActive(bool isActive)
    {
        if (canvas != null)
        {
            // The GameObject stays active and only the display index changes (0 when shown, 2 when
            // hidden), so the coroutines and event handlers keep running.
            canvas.targetDisplay = (!isActive) ? 2 : 0;
        }
    }
}
