/// <summary>
/// Base for nodes that span several ticks: the first Run calls Begin, every Run calls Process, and
/// success calls End.
/// </summary>
public class BTDurationNode : BTNode
{
    //这帧是处理是否已经Action过了
    protected int frame = 0;
    //每个Action得以在一帧能安全地进行多次更新
    protected behaviac.EBTStatus ret = behaviac.EBTStatus.BT_RUNNING;

    public virtual void Begin(params object[] args)
    {
        this.ret = behaviac.EBTStatus.BT_RUNNING;
    }

    public virtual void Process(params object[] args)
    {
    }

    public virtual void End(params object[] args)
    {
        // Resetting frame makes the next Run call Begin again, so a finished node can be reused.
        this.frame = 0;
    }
    
    public override behaviac.EBTStatus Run(params object[] args)
    {
        if (this.frame == 0)
        {
            this.Begin(args);
            this.frame++;
        }

        this.Process(args);
        if (this.ret == behaviac.EBTStatus.BT_SUCCESS)
        {
            this.End(args);
        }

        return this.ret;
    }
}
