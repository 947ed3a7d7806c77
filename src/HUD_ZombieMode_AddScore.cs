/*
 * Plays a queue of zombie-mode score popups, one at a time, from ZombieManager.LstAddScore, taking
 * the next entry only when the previous animation has finished. Each popup shows the child node
 * named after the score reason and fills its text from a localized format string. The background
 * is then sized to the text. Every frame it also shows the time-score node only while the main
 * snake has a human role and the battle has started.
 */
using UnityEngine;
using Zalvolio;
using Protocol;

public class HUD_ZombieMode_AddScore : MonoBehaviour
{
    Transform tranNode;
    Transform tranTimeNode;
    Animation anim;
    AnimationState animState;

    bool isPlaying { get { return anim.isPlaying; } }
    ZombieManager data { get { return ZombieManager.Instance; } }

    ZennemexMgr zennemexMgr;

    #region MonoBehaviour
    public void Start()
    {
        tranNode = transform.Find("Content");
        tranTimeNode = transform.Find("Content/TimeScore");
        // Start must run before Update, because isPlaying and FreshSpeed read anim and animState
        // directly.
        anim = gameObject.GetComponentByPath<Animation>("Content/AddScore");
        animState = anim["ZombieAddScoreNormalAppear"];

        zennemexMgr = Manager.Get<ZennemexMgr>();
    }

    /// <summary>
    /// Rewinding on enable makes a popup that was cut off when the object was disabled start again
    /// from its first frame.
    /// </summary>
    void OnEnable()
    {
        if (anim != null)
        {
            anim.Rewind();
        }
    }

    public void Update()
    {
        FreshTimeScore();

        if (!data.BattleHasStart)
        {
            return;
        }

        // Entries are removed only when shown, so the queue drains at one popup per animation
        // length.
        if (!isPlaying && data.LstAddScore.Count > 0)
        {
            FreshSpeed();
            FreshContent(data.LstAddScore[0]);
            data.LstAddScore.RemoveAt(0);

            anim.Rewind();
            anim.Play("ZombieAddScoreNormalAppear");
        }
    }

    private void FreshTimeScore()
    { 
        // Roles outside the four listed cases keep the default, so the node stays visible for
        // them.
        bool isHuman = true;
        if (!data.BattleHasStart)
        {
            isHuman = false;
            if (tranTimeNode.gameObject.activeSelf != isHuman)
            {
                tranTimeNode.gameObject.SetActive(isHuman);
            }
            return ;
        }

        if (zennemexMgr == null)
        {
            return ;
        }
        
        if (zennemexMgr.MainSnake == null)
        {
            return ;
        }

        if (zennemexMgr.MainSnake.baseInfo == null)
        {
            return ;
        }

        
        switch ((Protocol.ZombieModeRole)zennemexMgr.MainSnake.baseInfo.iRole)
        {
            case ZombieModeRole.ZMR_Human:
            case ZombieModeRole.ZMR_HumanElite:
                {
                    isHuman = true;
                }
                break;
            case ZombieModeRole.ZMR_Zombie:
            case ZombieModeRole.ZMR_ZombieElite:
                {
                    isHuman = false;
                }
                break;
        }
        
        if (tranTimeNode.gameObject.activeSelf != isHuman)
        {
            tranTimeNode.gameObject.SetActive(isHuman);
        }
    }

    /// <summary>
    /// 人类1、2分/马上加入结束时，提高滚动速度，避免堆叠
    /// </summary>
    private void FreshSpeed()
    {
        // More than three waiting entries double the playback speed, so a burst of scores is shown
        // sooner and does not pile up.
        if (data.LstAddScore.Count <= 3)
        {
            animState.speed = 1;
        }
        else
        {
            animState.speed = 2;
        }
    }

    private void FreshContent(ZombieManager.ScoreTips tip)
    {
        // The reason's enum name must equal a child's name. That child is the only one left
        // active, and when none matches, the popup shows nothing.
        string addReason = ((AddScoreReason)tip.reason).ToString();

        Transform target = null;

        for (int i = 0; i < anim.transform.childCount; i++)
        {
            Transform child = anim.transform.GetChild(i);
            if (child == null)
            {
                continue;
            }

            if (addReason == child.name)//找到了 该显示的节点
            {
                if (!child.gameObject.activeSelf)
                {
                    child.gameObject.SetActive(true);
                }

                target = child;                
            }
            else//不显示的节点
            {
                if (child.gameObject.activeSelf)
                {
                    child.gameObject.SetActive(false);
                }
            }
        }

        if (target == null)
        {
            return;
        }


        var txt = target.gameObject.GetComponentByPath<UnityEngine.UI.Text>("Txt");
        var tranBg = target.gameObject.GetComponentByPath<RectTransform>("Bg");
        // The localized key is "ZombieMode_" plus the reason name, and the score is inserted at
        // placeholder {0}.
        string addStr = string.Format(Manager.Get<LocalizationManager>().Get("ZombieMode_" + addReason), tip.score);
        txt.text = addStr;
        int count;
        float width = Util.GetTextWidth(txt, txt.text, out count);

        // Adds 39 units of padding and divides by the horizontal scale, so the final width on
        // screen covers the text. For example, a text width of 100 at scale 2 gives a size of
        // 69.5.
        tranBg.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, (width + 39) / tranBg.localScale.x);
    }
    #endregion

    /// <summary>
    /// Releases the cached references; Start must run again before Update uses the animation.
    /// </summary>
    public void Clear()
    {
        tranNode = null;
        anim = null;
        animState = null;
    }
}
