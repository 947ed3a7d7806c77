/*
 * Validates an incoming reward-mode battle notification by checking the result code, the package
 * type and the notify body in turn, and returns at the first check that fails.
 */
using Zalvolio;
using PbProtocol;
using UnityEngine;
using Protocol;
using CSPkg = Protocol.CSPkg;

/// <summary>
/// 异步对战网络处理
/// </summary>
public class AsynNetHandler
{

    public AsynNetHandler()
    {
    }
    
    public void OnRewardModeBattleNotify(ResponseResult result, object msg)
    {
        if (result != ResponseResult.RESPONSE_RESULT_SUCCESS)
        {
            return;
        }

        // The message arrives as an untyped object, so a payload that is not a CSPkg becomes null
        // here and is dropped.
        CSPkg pkg = msg as CSPkg;
        if (pkg == null)
        {
            return;
        }
        var ntf = pkg.stProtocolBody.stCSRewardModeBattleInfoNtf;
        if (ntf == null)
        {
            return;
        }

    }



    public void Clear()
    {
    }
}
