/*
 * Tutorial behaviour-tree step that shows the on-screen joystick handle and succeeds once the
 * player interacts with it. Begin finds and enables the handle object and listens for the interact
 * event, which sets the node's result to success; End hides the handle again.
 */
using UnityEngine;
using Zalvolio;

public class TutorialUseJoyStick : BTDurationNode 
{
    public GameObject go;
    public TutorialUseJoyStick(){}

    public override void Begin(params object[] args)
    {
        base.Begin(args);
        Manager.Get<EventManager>().AddListen((uint)EventID.InGame_HandleInteract, OnUseJoyStick, this);
        
        if (go == null)
        {
            // The scene is searched by path only when go is not already set, so a handle assigned
            // beforehand is used as is.
            go = GameObject.Find("InGameRoot/Canvas/OtherPanel/Handle");
        }

        if (go != null)
        {
            go.gameObject.SetActive(true);
        }
    }

    public override void Process(params object[] args)
    {
        base.Process(args);
    }

    public override void End(params object[] args)
    {
        base.End(args);
        if (go != null)
        {
            go.gameObject.SetActive(false);
            // Dropping the reference makes the next Begin search the scene again.
            go = null;
        }
    }

    private void OnUseJoyStick(Zalvolio.Event evt)
    {
        ret = behaviac.EBTStatus.BT_SUCCESS;
    }

    public override void Clear()
    {
        go = null;
    }
}
