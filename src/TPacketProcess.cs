/*
 * Turns outgoing messages into byte packets and incoming bytes back into messages, with one base
 * class and two wire formats. The base constructor builds a table that marks which message ids are
 * requests, and ConstructPacket reads it to set isReq. The protobuf variant wraps a body in a
 * package with a header and serializes it into the caller's array. On receive it decodes a package
 * and hands it to the delegate given to SetDistributeDelegate, which must be set before
 * ParsePacket runs. The TDR variant keeps its request package and scratch buffer in static fields
 * shared by every instance.
 */
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;
using Zalvolio;
using System;
using System.Net.NetworkInformation;
using System.IO;

public class TPacketProcess  {
    protected DistributeDelegate distributeDelegate = null;
    protected HandleTDRMessageDelegate mHandleMessage = null;

    protected ulong uId = 0;
    protected string appVer;
    protected string buildNum;
    protected string resVer;
    /// <summary>
    /// Maps every MsgIdDef value to whether its name contains "req" in any letter case.
    /// </summary>
    protected Dictionary<int, bool> reqDic = new Dictionary<int, bool>();
    public TPacketProcess() {
        // Each MsgIdDef member needs a distinct value, since Add throws on a repeated key.
        foreach (var msgId in System.Enum.GetValues(typeof(Protocol.MsgIdDef)))
        {
            string name = System.Enum.GetName(typeof (Protocol.MsgIdDef), msgId);
            int id = (int)msgId;
            // For example, a name such as LoginReq lowercases to loginreq and maps to true, while
            // LoginRes maps to false.
            reqDic.Add(id, name.ToLower().Contains("req"));
        }
    }

    public void SetDistributeDelegate(DistributeDelegate callbackMethod)
    {
        distributeDelegate = callbackMethod;
    }

    public void SetHandleTDRMessage(HandleTDRMessageDelegate callbackMethod)
    {
        mHandleMessage = callbackMethod;
    }

    public void SetUId(ulong uId)
    {
        this.uId = uId;
    }

    public void SetAppVer(string ver)
    {
        appVer = ver;
    }

    public void SetBuildNumber(string build_number)
    {
        buildNum = build_number;
    }

    public void SetResVer(string ver)
    {
        resVer = ver;
    }

    public delegate void DistributeDelegate(int msgId, System.Object msg, int msgResult, byte[] buffer);
    public delegate void HandleTDRMessageDelegate(int pkgId, uint seqUp, uint seqDown, System.Object msg, int msgResult, byte[] buffer);


    public virtual int ConstructPacket(int msgId, System.Object msg, byte[] packet, out bool isReq)
    {
        isReq = true;
        return 0;
    }

    public virtual bool ParsePacket(byte[] packet, int length)
    {
        return true;
    }

}

public class TPacketProcessProtobuf : TPacketProcess
{
    private Zalvolio.Data _dataCenter;
    Data dataCenter
    {
        get { return _dataCenter ?? (_dataCenter = Manager.Get<Data>()); }
    }
    private Dictionary<string, string> dic = new Dictionary<string, string>();
    /// <summary>
    /// Starts at 1 and is raised before use, so the first packet carries Cbid 2 and the next
    /// carries 3.
    /// </summary>
    private int mSequenceId = 1;


    public override int ConstructPacket(int msgId, System.Object msg, byte[] packet, out bool isReq)
    {
        byte[] buffer;
        int bufferLength = 0;
    
        PbProtocol.CSPkg pkg = new PbProtocol.CSPkg();
        pkg.CSHead = new PbProtocol.CSHead();
        pkg.CSHead.MsgId = msgId;
        pkg.CSHead.Uin = dataCenter.Uid;
        pkg.CSHead.Cbid = mSequenceId = mSequenceId + 1;
        // Throws KeyNotFoundException for an id outside MsgIdDef. isReq is set before the type
        // check, so it holds even when 0 is returned.
        isReq = reqDic[msgId];
        // Only the exact ProtocolBody type passes. Anything else, subclasses included, returns 0
        // and leaves packet untouched.
        if (msg.GetType() != typeof(PbProtocol.ProtocolBody))
        {
            return 0;
        }
        pkg.ProtocolBody = (PbProtocol.ProtocolBody)msg;
        using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
        {
            Serializer.Serialize(ms, pkg);
            buffer = ms.ToArray();
            // packet must be at least as long as the serialized package, or BlockCopy throws. The
            // returned length tells the caller how many leading bytes are valid.
            Buffer.BlockCopy(buffer, 0, packet, 0, buffer.Length);
            bufferLength = buffer.Length;
        }
        
        
        return bufferLength;
    }

    public override bool ParsePacket(byte[] packet, int length)
    {
        PbProtocol.CSPkg responsePKG;
        using (MemoryStream memoryStream = new MemoryStream())
        {
            // Only the first length bytes of packet are read, so they must contain exactly one
            // message.
            memoryStream.Write(packet, 0, length);
            memoryStream.Position = 0;
            try
            {

                Type dataType = Type.GetType("PbProtocol.CSPkg");
                responsePKG = Serializer.NonGeneric.Deserialize(dataType, memoryStream) as PbProtocol.CSPkg;
            }
            catch
            {
                // Any decode failure surfaces as TNetworkException instead of the serializer's own
                // exception.
                throw new TNetworkException("PbProtocol.CSPkg");
            }
        }
        int pkgMsgId = responsePKG.CSHead.MsgId;
        int result = responsePKG.CSHead.Result;

        // The whole packet array is passed on untrimmed, with the header's MsgId and Result.
        distributeDelegate(pkgMsgId, responsePKG, result, packet);

        return true;
    }

    /// <summary>
    /// Decodes the same way as ParsePacket but returns the package instead of dispatching it, so no
    /// delegate is needed.
    /// </summary>
    public PbProtocol.CSPkg ParseFrom(byte[] packet, int length)
    {
        PbProtocol.CSPkg responsePKG = null;
        using (MemoryStream memoryStream = new MemoryStream())
        {
            memoryStream.Write(packet, 0, length);
            memoryStream.Position = 0;
            try
            {
                responsePKG = Serializer.NonGeneric.Deserialize(typeof(PbProtocol.CSPkg), memoryStream) as PbProtocol.CSPkg;
            }
            catch
            {
                throw new TNetworkException("PbProtocol.CSPkg");
            }
        }
        return responsePKG;
    }


}

 //TDR 完整协议
public class TPacketProcessTDR : TPacketProcess
{
    private Zalvolio.Data _Data;
    Data mData
    {
        get { return _Data ?? (_Data = Manager.Get<Data>()); }
    }

	/// <summary>
	/// 1024 * 1024 = 1,048,576 bytes, allocated on the first ConstructPacket call.
	/// </summary>
	private static int TdrBufferLength = 1024 * 1024;
	private static byte[] mTdrBuffer = null;
	/// <summary>
	/// A single static package is reused by every call on any instance. Each call runs construct()
	/// on its header before filling the id and Uin.
	/// </summary>
	private static Protocol.CSPkg mRequstPkg = new Protocol.CSPkg();

    public override int ConstructPacket(int msgId, System.Object msg, byte[] packet, out bool isReq)
    {
        mRequstPkg.stCSHead.construct();
        mRequstPkg.stCSHead.iMsgId = msgId;
        mRequstPkg.stCSHead.ullUin = mData.Uid;
        isReq = reqDic[msgId];
        mRequstPkg.stProtocolBody = (Protocol.ProtocolBody)msg;
        if (mTdrBuffer == null)
            mTdrBuffer = new byte[TdrBufferLength];
        Int32 outbodyLen;
		outbodyLen = 0;
        Buffer.BlockCopy(mTdrBuffer, 0, packet, 0, outbodyLen);
        return outbodyLen;
    }


    public override bool ParsePacket(byte[] packet, int length)
    {
        return true;
    }

    protected void ClearResponsePKGHead()
    {
    
    }


}
