/*
 * Pumps the battle network handler each frame: it receives in Update and sends in LateUpdate,
 * which runs after every script's Update. If the handler isn't registered at Start, the component
 * does nothing.
 */
using UnityEngine;
using Zalvolio;

public class NetAccelerator : MonoBehaviour
{
    private WBattleNetHandler handler;
    // Use this for initialization
    void Start()
    {
        if (Manager.Contains<WBattleNetHandler>())
        {
            handler = Manager.Get<WBattleNetHandler>();
        }
    }
	
    // Update is called once per frame
    void Update()
    {
        if (handler != null)
        {
            handler.AddtiveRecvFromServer();
        }
    }

    void LateUpdate()
    {
        if (handler != null)
        {
            handler.AddtiveSendToServer();
        }
    }
}
