using UnityEngine;

using Zalvolio;
using FP = NFP.FP;

/// <summary>
/// Holds references for frame-rate display; it has no behaviour here.
/// </summary>
public class GameFPS : MonoBehaviour
{
    private WBattleNetHandler net;
    private ZennemexMgr zennemexMgr;
}
