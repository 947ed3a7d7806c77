/*
 * Base node holding its owning agent; Run defaults to running.
 */
using behaviac;

public class BTNode
{
    public Agent Owner { get; set; }


    public virtual EBTStatus Run(params object[] args)
    {
        return EBTStatus.BT_RUNNING;
    }

    public virtual void Clear()
    {

    }
}
