/*
 * MonoBehaviour with two private manager fields and no methods of its own.
 */
using UnityEngine;

using Zalvolio;

public class GameFPS : MonoBehaviour
{
    private WBattleNetHandler net;
    private ZennemexMgr zennemexMgr;
}
