using Zalvolio;

/// <summary>
/// The pre-battle's fight after the lesson: PreGame.TeachFinish hands the fight's length in seconds
/// with UIEvent_InFightNormalEnd; once they have passed, the pre-battle ends (GameEventType.PreBattleFinish).
/// The pre-battle stage puts it on its battle scene, so leaving the stage earlier ends nothing later.
/// </summary>
public class PreBattleFight : UnityEngine.MonoBehaviour
{
    void Awake()
    {
        Manager.Get<EventManager>().AddListen(EventID.UIEvent_InFightNormalEnd, OnFight, this);
    }

    void OnFight(Event evt)
    {
        Invoke("Finish", (float)evt.args[0]);
    }

    void Finish()
    {
        Manager.Get<EventManager>().Dispatch(GameEventType.PreBattleFinish);
    }
}
