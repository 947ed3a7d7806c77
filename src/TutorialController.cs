/*
 * Runs the tutorial as the Bt_Tutorial behavior tree, with this agent's attributed methods serving
 * as the tree's actions. Start creates the node objects behind the node-backed actions, makes this
 * agent each node's Owner and then loads the tree; Update ticks it every frame once loading has
 * succeeded. Node-backed actions return their node's status, while the other actions change the
 * snake, map, speech bubble or audio and succeed at once. ComeOnFight stops the ticking by
 * disabling the component, and OnDestroy clears every node.
 */
using UnityEngine;
using System;
using behaviac;
using Zalvolio;

[TypeMetaInfoAttribute()]
public class TutorialController : behaviac.Agent
{
    /// <summary>
    /// Set only by RunAI; while false, Update never executes the tree.
    /// </summary>
    private bool btloadResult;
    private float startTime;
    
    private TutorialEnter NodeEnter;                    
    private TutorialUseJoyStick NodeWaitUseJoyStick;
    private TutorialUseAcc NodeWaitUseAcc;
    private TutorialUseSkill NodeWaitUseSkill;
    private TutorialGenerateShapeFood NodeGenerateShapeFood;
    private TutorialGenerateMovableFood NodeGenerateMovableFood;
    private TutorialEnemyAppear NodeEnemyAppear;
    private TutorialIntroWnd NodeIntroWnd;
    private TutorialTeachSkillSnake NodeTeachSkill;

    // Use this for initialization
    void Start () {
        // Configures the behaviac file path and format before RunAI loads the tree below.
        BTManager.Init();
        NodeEnter = new TutorialEnter();
        NodeWaitUseJoyStick = new TutorialUseJoyStick();
        NodeWaitUseAcc = new TutorialUseAcc();
        NodeWaitUseSkill = new TutorialUseSkill();
        NodeGenerateShapeFood = new TutorialGenerateShapeFood();
        NodeGenerateMovableFood = new TutorialGenerateMovableFood();
        NodeEnemyAppear = new TutorialEnemyAppear();
        NodeIntroWnd = new TutorialIntroWnd();
        NodeTeachSkill= new TutorialTeachSkillSnake();

        // Each node gets this agent as Owner before the tree can first run an action.
        NodeEnter.Owner = this;
        NodeWaitUseJoyStick.Owner = this;
        NodeWaitUseAcc.Owner = this;
        NodeGenerateShapeFood.Owner = this;
        NodeGenerateMovableFood.Owner = this;
        NodeEnemyAppear.Owner = this;
        NodeIntroWnd.Owner = this;
        NodeTeachSkill.Owner = this;
        NodeWaitUseSkill.Owner = this;

        startTime = Time.realtimeSinceStartup;
        RunAI();
    }
	// Update is called once per frame
	void Update () {
        // Skips ticking when the tree failed to load.
        if (btloadResult)
        {
            btexec();
        }
    }
    void RunAI()
    {
        // The first call loads Bt_Tutorial and makes it current only if loading succeeded; a call
        // after a successful load restarts the current tree instead.
        if (!btloadResult)
        {
            btloadResult = btload("Bt_Tutorial");
            if (btloadResult)
            {
                btsetcurrent("Bt_Tutorial");
            }
        }
        else
        {
            btresetcurrrent();
        }
    }

    void OnDestroy()
    {
        // Lets each node release whatever it holds before the references are dropped.
        NodeEnter.Clear();
        NodeWaitUseJoyStick.Clear();
        NodeWaitUseAcc.Clear();
        NodeGenerateShapeFood.Clear();
        NodeGenerateMovableFood.Clear();
        NodeEnemyAppear.Clear();
        NodeIntroWnd.Clear();
        NodeTeachSkill.Clear();
        NodeWaitUseSkill.Clear();

        NodeEnter = null;
        NodeWaitUseJoyStick = null;
        NodeWaitUseAcc = null;
        NodeWaitUseSkill = null;
        NodeGenerateShapeFood = null;
        NodeGenerateMovableFood = null;
        NodeEnemyAppear = null;
        NodeIntroWnd = null;
        NodeTeachSkill = null;
    }

    // TutorialEnter
    [MethodMetaInfoAttribute()]
    public EBTStatus TutarialEnter()
    {
        // Called with no arguments, so the node gets an empty args array.
        return NodeEnter.Run();
    }
    // SetActive
    [MethodMetaInfoAttribute()]
    public EBTStatus SetActive(string path, bool show)
    {
        // Reports success whether or not an object exists at path.
        GameObject window = GameObject.Find(path);
        if (window != null) window.gameObject.SetActive(show);
        return EBTStatus.BT_SUCCESS;
    }

    [MethodMetaInfoAttribute("SetSnakeMoveDir", "设置主蛇移动方向")]
    public EBTStatus SetSnakeMoveDir(float x, float y)
    {
        // With no main snake this does nothing but still reports success.
        SPSnake snake = SPGame.TheGame.SnakeMgr.MainSnake;
        if (snake != null)
        {
            snake.SetTargetDir(new Vector2(x, y));
        }
        return EBTStatus.BT_SUCCESS;
    }

    [MethodMetaInfoAttribute("MoveMap", "让地图跟着主蛇移动")]
    public EBTStatus MoveMap()
    {
        SPSnake snake = SPGame.TheGame.SnakeMgr.MainSnake;
        if (snake != null)
        {
            SPGame.TheGame.World.SetCenter(snake.HeadPos);
        }
        return EBTStatus.BT_SUCCESS;
    }

    [MethodMetaInfoAttribute()]
    public EBTStatus TutarialMove()
    {
        // Always reports running, so this action never completes on its own.
        return EBTStatus.BT_RUNNING;
    }

    /// <summary>
    /// The bubble actions forward to the view handler of the current game cast to PreGame and
    /// succeed at once.
    /// </summary>
    [MethodMetaInfoAttribute()]
    public EBTStatus SetBubbleText(string txt)
    {
        (SPGame.TheGame as PreGame).ViewHandler.SetBubbleText(txt);
        return EBTStatus.BT_SUCCESS;
    }

    [MethodMetaInfoAttribute()]
    public EBTStatus SetBubbleTextNoDisappear(string txt)
    {
        (SPGame.TheGame as PreGame).ViewHandler.SetBubbleTextNoDisappear(txt);
        return EBTStatus.BT_SUCCESS;
    }

    [MethodMetaInfoAttribute()]
    public EBTStatus ShowBubble(bool show)
    {
        (SPGame.TheGame as PreGame).ViewHandler.ShowBubble(show);
        return EBTStatus.BT_SUCCESS;
    }

    [MethodMetaInfoAttribute()]
    public EBTStatus UseJoyStick()
    {
        // Returns the node's status, so the tree waits on this step while the node reports
        // running.
        return NodeWaitUseJoyStick.Run();
    }

    [MethodMetaInfoAttribute()]
    public EBTStatus UseAccBtn()
    {
        return NodeWaitUseAcc.Run();
    }

    [MethodMetaInfoAttribute()]
    public EBTStatus UseSkillBtn()
    {
        return NodeWaitUseSkill.Run();
    }

    [MethodMetaInfoAttribute()]
    public EBTStatus GenerateShapeNormalFoods(float dis, float area, float needEatNumberRatio)
    {
        // The three floats are passed to Run boxed, in this order, through its params array.
        return NodeGenerateShapeFood.Run(dis, area, needEatNumberRatio);
    }

    [MethodMetaInfoAttribute()]
    public EBTStatus GenerateMovableFoods(float dis, float area, float needEatNumberRatio)
    {
        return NodeGenerateMovableFood.Run(dis, area, needEatNumberRatio);
    }

    [MethodMetaInfoAttribute()]
    public EBTStatus EnemyAppear(float dis, float energy)
    {
        return NodeEnemyAppear.Run(dis, energy);
    }

    [MethodMetaInfoAttribute()]
    public EBTStatus TeachSkillSnakeAppear(float dis, float energy, float offset)
    {
        return NodeTeachSkill.Run(dis, energy, offset);
    }

    /// <summary>
    /// Hands the seconds value to PreGame.TeachFinish, then disables this component so Unity stops
    /// calling Update and the tree is no longer executed.
    /// </summary>
    [MethodMetaInfoAttribute()]
    public EBTStatus ComeOnFight(float seconds)
    {
        (SPGame.TheGame as PreGame).TeachFinish(seconds);
        this.enabled = false;
        return EBTStatus.BT_SUCCESS;
    }

    [MethodMetaInfoAttribute()]
    public EBTStatus PlayAudio(string name)
    {
        // Plays the named sound through the Wwise audio manager and succeeds without waiting.
        Zalvolio.Manager.Get<Zalvolio.AudioManager_WwiseImpl>().PlaySound(name, null);
        return EBTStatus.BT_SUCCESS;
    }

    [MethodMetaInfoAttribute()]
    public EBTStatus ApolloReport(string stepName)
    {
        // When PreBattleFromLobby is set the step is not logged; either way the action succeeds.
        if (Zalvolio.Manager.Get<Zalvolio.Data>().PreBattleFromLobby)
        {
            return EBTStatus.BT_SUCCESS;
        }
        Debug.LogWarning("<ApolloReport> Tutorial.Step = " + stepName);
        return EBTStatus.BT_SUCCESS;
    }
   
    [MethodMetaInfoAttribute()]
    public EBTStatus ShowIntroWindow()
    {
        return NodeIntroWnd.Run();
    }

    [MethodMetaInfoAttribute()]
    public EBTStatus StopMainSnake(bool stop)
    {
        SPSnake snake = SPGame.TheGame.SnakeMgr.MainSnake;
        // Skips a missing or dead main snake but still reports success; SetMainSnakeAcc follows
        // the same rule.
        if (snake != null && !snake.Dead)
        {
            snake.Attribute.IsStop = stop;
        }
        return EBTStatus.BT_SUCCESS;
    }

    [MethodMetaInfoAttribute()]
    public EBTStatus SetMainSnakeAcc(bool acc)
    {
        SPSnake snake = SPGame.TheGame.SnakeMgr.MainSnake;
        if (snake != null && !snake.Dead)
        {
            snake.SetRush(acc);
        }
        return EBTStatus.BT_SUCCESS;
    }

    [MethodMetaInfoAttribute()]
    public EBTStatus StopTeachSkillSnake(bool stop)
    {
        // Passes through whatever status the teaching node's SetStop returns.
        return NodeTeachSkill.SetStop(stop);
    }
}
