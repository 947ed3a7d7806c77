/*
 * Wraps a TNetwork connection so callers can send notifications and requests, as built protobuf
 * packages or as Lua-supplied byte buffers, and can register handlers for messages the server
 * pushes. SetNetwork must come before the register methods or LuaRequest, which use network
 * without a null check; SendNtf, SendLuaNtf and Request return early when it is null. Request and
 * LuaRequest wrap the caller's callback in one that first clears the waiting and blocking UI they
 * turned on. Request's wrapper then routes the result through HandleResult, which shows an error
 * tip window for a transport failure or a nonzero server result code.
 */
using ProtoBuf;
using Zalvolio;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using uLuaInterface;

public class ByteString
{
    public LuaStringBuffer buffer;
    public ByteString(LuaStringBuffer buf)
    {
        buffer = buf;
    }
}

public class BaseNetHandler
{
    public delegate void DelegateResponseSucc(int result, object msg);

    protected TNetwork network;
    /// <summary>
    /// Public instance fields of PbProtocol.ProtocolBody, keyed by field name; being static, the
    /// table is shared by every handler instance.
    /// </summary>
    protected static Dictionary<string, FieldInfo> bodyFields;

    public BaseNetHandler()
    {
    }

    public virtual void Init()
    {
        // Only the first Init across all instances builds the table; later calls, including
        // subclass Init through base.Init, reuse it.
        if (bodyFields == null)
        {
            bodyFields = new Dictionary<string, FieldInfo>();
            var fieldInfolist = typeof(PbProtocol.ProtocolBody).GetFields(BindingFlags.Public | BindingFlags.Instance);
            foreach (var field in fieldInfolist)
            {
                bodyFields.Add(field.Name, field);
            }
        }
    }

    public virtual void Destroy()
    {

    }

    public void SetNetwork(TNetwork net)
    {
        network = net;
    }

	/// <summary>
	/// msg may be null or not a CSPkg, in which case pkg is null. A failed transport result picks a
	/// localized message, except RegisterError, which only logs and shows no window. A successful
	/// result with a nonzero head Result shows the server's Tips text, or Util.GetErrorCode's text
	/// when Tips is empty.
	/// </summary>
	private void HandleResult(ResponseResult netResult, object msg) {
		PbProtocol.CSPkg pkg = msg as PbProtocol.CSPkg;
		string text = string.Empty;

        if(netResult != ResponseResult.Succ)
        {
            switch(netResult)
            {
                case ResponseResult.TimeOut:
                    text = Manager.Get<LocalizationManager>().Get("Timeout");
                    break;
                case ResponseResult.NetworkError:
                    text = Manager.Get<LocalizationManager>().Get("NetworkError");
                    break;
                case ResponseResult.PacketError:
                    text = Manager.Get<LocalizationManager>().Get("PacketError");
                    break;
                case ResponseResult.RegisterError:
                    Debug.LogError("Protocol already exists, failed to regist");
                    return;
                case ResponseResult.Closed:
                    text = Manager.Get<LocalizationManager>().Get("Closed");
                    break;
            }

			// Outside distribution builds the message id is prefixed, e.g. id 1203 gives "1203: "
			// plus the text; with no package the id shown is 0.
			if (!Util.IsDistributionVersion())
			{
				int msgId = pkg != null ? pkg.CSHead.MsgId : 0;
				text = string.Format("{0}: {1}", msgId, text);
			}

    		Manager.Get<UIManager>().CreateWindow("TipsWindow", true, text, Alert.AlertType.Error);
        }
        else if(msg != null && pkg != null && pkg.CSHead.Result != 0)
        {
            if (!string.IsNullOrEmpty(pkg.CSHead.Tips))
            {
                text = pkg.CSHead.Tips;
            }
            else
            {
				text = Util.GetErrorCode(pkg.CSHead.Result);
            }

			if (!Util.IsDistributionVersion())
			{
				text = string.Format("{0}: {1}", pkg.CSHead.MsgId, text);
			}
			
            // This code returns without a window even though the text was already built.
            if (pkg.CSHead.Result == (int)PbProtocol.GameErrorCode.GEC_AppleViewJump)
            {
                return;
            }

			Manager.Get<UIManager>().CreateWindow("TipsWindow", true, text, Alert.AlertType.Error);
        }
    }


    // 注册xxx的响应
    public void RegisterNotify(int msgId, TNetwork.NotifyCallback ntfCb)
    {
        network.RegisterNotification(msgId, ntfCb);
    }

    // 取消xxx的响应
    public void UnregisterNotify(int msgId, TNetwork.NotifyCallback ntfCb)
    {
        network.UnregisterNotification(msgId, ntfCb);
    }

    // 取消xxx的响应
    public void UnregisterNotify(int msgId)
    {
        network.UnregisterNotification(msgId);
    }

    // 发送通知
    public void SendNtf(PbProtocol.CSPkg pkg)
    {
        if (network == null)
            return;
        network.SendNtf(pkg);
    }

    public void SendLuaNtf(LuaStringBuffer buffer)
    {
        if (network != null)
        {
            network.SendNtf(buffer.buffer);
        }
    }

    /// <summary>
    /// Unlike Request, errors are not passed through HandleResult, so the Lua function gets the raw
    /// result and the response bytes wrapped in a new LuaStringBuffer. A non-null target is passed
    /// as the first argument. The waiting and blocking UI is turned on before sending here, while
    /// Request turns it on after.
    /// </summary>
    public void LuaRequest(LuaStringBuffer buffer, LuaFunction func, object target, int reqID, int sequeceId, bool waitUI = false, bool blockUI = false)
    {
        TNetwork.RequestCallback cb = delegate (ResponseResult result, PbProtocol.CSPkg msg, byte[] data)
        {
            if (waitUI) { Util.Waiting(false); }
            if (blockUI) { Util.Block(false); }
            if (func != null)
            {
                if (target == null)
                {
                    func.Call(result, new LuaStringBuffer(data));
                }
                else
                {
                    func.Call(target, result, new LuaStringBuffer(data));
                }
            }
        };

        if (waitUI) { Util.Waiting(true); }
        if (blockUI) { Util.BlockWithParam(true, reqID); /*网络阻塞不能用变量*/}
        network.SendRequest(buffer.buffer, sequeceId, cb);
    }

    public void Request(PbProtocol.CSPkg pkg, CallbackDelegate cb, bool waitUI = false, bool blockUI = false, bool handleErr = true)
    {
        if (network == null)
        {
            Debug.LogError("<color=red><Network></color>NetHander == null");
            return;
        }

		// The order matters: the UI is unblocked and any error tip is shown before the caller's
		// callback runs.
		TNetwork.RequestCallback responseCb = (ResponseResult result, PbProtocol.CSPkg msg, byte[] data) => {
			if (waitUI) { Util.Waiting(false); }
			if (blockUI) { Util.Block(false); }
			if (handleErr) { HandleResult(result, msg); }
			if (cb != null) { cb(result, msg, data); }
		};

        network.SendRequest(pkg, responseCb);

        // 等待UI的界面开启
        if (waitUI) { Util.Waiting(true); }
        // The block is keyed by the package's message id.
        if (blockUI) { Util.BlockWithParam(true, pkg.CSHead.MsgId); /*网络阻塞不能用变量*/}
    }
}
