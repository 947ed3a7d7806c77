/*
 * Behaviour-tree agent for an AI snake. Start binds the border-avoidance and dodge helpers to this
 * agent and its snake, then loads the tree through RunAI. The tree is ticked through the public
 * Step method rather than a Unity Update. The tree calls the exposed actions and conditions, which
 * either delegate to the helpers or read the snake and the game's main snake. Subclasses override
 * RunAI to load a different tree and add their own helpers.
 */
using System;
using UnityEngine;

[behaviac.TypeMetaInfo]
public class BTNormalSnake : behaviac.Agent
{
    public SPSnake snake;
    protected bool btloadResult = false;

    /// <summary>
    /// Each helper gets its Owner and snake in Start and is cleared in OnDestroy.
    /// </summary>
    private AvoidBorder     avoidBorder = new AvoidBorder();
    private AIDodgeMainSnake dodgeMainSnake = new AIDodgeMainSnake();//dodgeMainSnake still in normal 
    private DodgeAI          dodgeAI = new DodgeAI();

    protected virtual void Start()
    {
        BTManager.Init();

        avoidBorder.Owner = this;
        avoidBorder.snake = snake;

        dodgeMainSnake.Owner = this;
        dodgeMainSnake.snake = snake;

        dodgeAI.Owner = this;
        dodgeAI.snake = snake;
        // The snake field must be assigned before Start, because the helpers copy it here.
        RunAI();
    }

    public void Step(float deltaTime)
    {
        //slow logic may lead to false behavior
        if(btloadResult)
        {
            // A dead snake deactivates this agent instead of ticking the tree.
            if (snake.Dead)
            {
                SetActive(false);
            }
            else
           btexec();
        }
    }

    protected virtual void RunAI()
    {
        if (!btloadResult)
        {
            btloadResult = btload("Bt_Normal_Snake");
            if (btloadResult)
                btsetcurrent("Bt_Normal_Snake");
        }
        else
        {
            // When a tree is already loaded, it is reset rather than loaded again.
            btresetcurrrent();
        }
    }

    protected virtual void OnDestroy()
    {
        dodgeMainSnake.Clear();
        avoidBorder.Clear();
        dodgeAI.Clear();
    }


    [behaviac.MethodMetaInfo]
    public
    behaviac.EBTStatus DodgeOtherSnake()
    {
        return dodgeAI.Run();
    }

    [behaviac.MethodMetaInfo]
    public
    behaviac.EBTStatus AvoidBorder()
    {
        return avoidBorder.Run();
    }

    [behaviac.MethodMetaInfo]
    public
    behaviac.EBTStatus Accelerate()
    {
        if (snake != null)
        {
            snake.SetRush(true);
        }

        // Reports success even when snake is null and nothing was changed.
        return behaviac.EBTStatus.BT_SUCCESS;
    }

    [behaviac.MethodMetaInfo]
    public
    bool IsAlive()
    {
        // Each condition returns false when any object it reads is null.
        return snake != null  && !snake.Dead;
    }

    [behaviac.MethodMetaInfo]
    public
    bool IsAccelerate()
    {
        return snake != null  && snake.IsAcc;
    }

    [behaviac.MethodMetaInfo]
    public
    bool IsStop()
    {
        //stop state also means invalide of other function
        return snake != null && snake.Attribute.IsStop;
    }

    [behaviac.MethodMetaInfo]
    public
    bool IsMainSnakeAlive()
    {

        // Reads the main snake through the static game instance, so it is false before a game
        // exists.
        return SPGame.TheGame != null && SPGame.TheGame.SnakeMgr.MainSnake != null && !SPGame.TheGame.SnakeMgr.MainSnake.Dead;
    }

    [behaviac.MethodMetaInfo]
    public
    bool IsMainSnakeInvincible()
    {

        return SPGame.TheGame != null && SPGame.TheGame.SnakeMgr.MainSnake != null && SPGame.TheGame.SnakeMgr.MainSnake.IsInvincible;
    }

    [behaviac.MethodMetaInfo]
    public
    bool IsMainSnakeInvisible()
    {

        return SPGame.TheGame != null && SPGame.TheGame.SnakeMgr.MainSnake != null && SPGame.TheGame.SnakeMgr.MainSnake.Attribute.IsInvisible;
    }
}
