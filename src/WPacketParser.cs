/*
 * Converts between byte buffers and protocol packages in one of two encodings chosen at
 * construction: protobuf CSPkg messages, or TDR packages read and written through the tsf4g pool.
 * ParsePkgFrom and PacketPkgTo dispatch on that mode and return a package, a list, null, or a byte
 * count that is -1 on failure. A TDR buffer may hold several packages back to back. Each starts
 * with a two-byte magic marking either a full CS package or a shorter BS package with only a
 * message id and body; outgoing snake-move requests use the shorter form.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using PbProtocol;

public class WPacketParser  
{
    /// <summary>
    /// Static, so every parser instance shares this scratch buffer; each TDR read copies the unread
    /// rest of the input into it, which must fit in 1 MiB or BlockCopy throws.
    /// </summary>
    private static byte[]          mTdrBuffer    = new byte[1024*1024]; //1M bytes
    
    public enum Mode
    {
        PB,
        /// <summary>
        /// Alias with the same value as PB.
        /// </summary>
        Pb = PB,
        TDR,
    }
    
    public WPacketParser(Mode mode)
    {
        mMode = mode;
    }

    public Mode GetMode()
    {
        return mMode;
    }
    
    public object ParsePkgFrom(byte[] buffer, int length)
    {
        switch(mMode)
        {
            case Mode.PB:
                return ParsePbPkgFrom(buffer, length);
            case Mode.TDR:
                return ParseTdrPkgFrom(buffer, length);
            default:
                return null;
        }
    }
    
    public int PacketPkgTo(object pkg, byte[] buffer)
    {
        switch(mMode)
        {
            case Mode.PB:
                return PacketPbPkgTo(pkg as CSPkg, buffer);
            case Mode.TDR:
                return PacketTdrPkgTo(pkg as Protocol.CSPkg, buffer);
            default:
                return -1;
        }
    }

    /// <summary>
    /// Casts to the mode's package type, so a package of the other kind throws
    /// InvalidCastException.
    /// </summary>
    public void SetSequenceId(object pkg, int sequenceId)
    {
        if (mMode == Mode.PB)
        {
            ((CSPkg)pkg).CSHead.Cbid = sequenceId;
        }
        else
        {
            if (mMode == Mode.TDR)
            {
                ((Protocol.CSPkg)pkg).stCSHead.iCbid = sequenceId;
            }
        }
    }
    
    public CSPkg ParsePbPkgFrom(byte[] buffer, int length)
    {
        CSPkg pkg = null;
        
        // The stream is rewound after writing so Deserialize reads from the first byte; any
        // deserialize exception is rethrown as TNetworkException carrying the input size.
        using(var stream = new MemoryStream(length + 10))
        {
            stream.Write(buffer, 0, length);
            stream.Position = 0;

            try
            {
                pkg = Serializer.Deserialize<CSPkg>(stream);
            }
            catch(System.Exception ex)
            {
                throw new TNetworkException(string.Format("Parse Pb Pkg From Buffer (size == {0}) Failed! Exception: {1}", length, ex.ToString()));
            }
        }
        
        return pkg;
    }
    
    public int PacketPbPkgTo(CSPkg pkg, byte[] buffer)
    {
        using(var stream = new MemoryStream(1024))
        {
            Serializer.Serialize<CSPkg>(stream, pkg);
            // Serialises into a growable stream first, so an oversized package is rejected with -1
            // before anything is written to buffer.
            if(stream.Length > buffer.Length)
            {
                Debug.LogError("Buff Size not Enough (size = " + buffer.Length + ") for " + stream.Length + " Where MsgId = " + pkg.CSHead.MsgId);
                return -1;
            }
            
            stream.Position = 0;
            return stream.Read(buffer, 0, (int)stream.Length);
        }
    }
    
    public List<Protocol.CSPkg> ParseTdrPkgFrom(byte[] buffer, int length)
    {
        // The same list is cleared and returned on every call, so a caller must finish with the
        // previous result before parsing again.
        mTdrResults.Clear();
        
        int offset = 0;
        do
        {
            if(length - offset < 2) // Magic
                break;
            
            // Each round copies the remaining bytes to the start of the scratch buffer so the
            // reader begins at a package boundary.
            System.Buffer.BlockCopy(buffer, offset, mTdrBuffer, 0, length - offset);
            var ds = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref mTdrBuffer, length - offset);            
            ushort magic = 0;
            ds.readUInt16(ref magic);
            var pkg = tsf4g_tdr_csharp.TPool.Get<Protocol.CSPkg>(Protocol.CSPkg.CLASS_ID);

            if(magic == MAGIC_TDR_CSPKG)
            {
                var ret = pkg.unpack(ref ds, (uint)Protocol.MetaLib.getVersion());
                if(ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    mTdrResults.Add(pkg);
                }
                else
                {
                    Util.BuglyError("Unpack CS Error! ret = " + ret + " offset = " + offset + ", length = " + length + " pkgId = " + pkg.stCSHead.iMsgId);
                    break;
                }
            }
            else if(magic == MAGIC_TDR_BSPKG)
            {
                var bspkg = tsf4g_tdr_csharp.TPool.Get<Protocol.BSPkg>(Protocol.BSPkg.CLASS_ID);
                var ret1 = bspkg.unpack(ref ds, (uint)Protocol.MetaLib.getVersion());
                if(ret1 == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    // Turns the BS form into a CSPkg by copying the message id into the CS head
                    // and moving the body object over; the body is nulled on bspkg so releasing
                    // bspkg to the pool does not release the body pkg now owns.
                    pkg.stCSHead.iMsgId = bspkg.stBSHead.iMsgId;    // 加上消息头
                    pkg.stProtocolBody.release();
                    pkg.stProtocolBody = bspkg.stProtocolBody; //转移body域
                    bspkg.stProtocolBody = null;
                    bspkg.release(); // 释放bspkg
                    mTdrResults.Add(pkg);
                }
                else
                {
                    Util.BuglyError("Unpack BS Error! ret = " + ret1 + " offset = " + offset + ", length = " + length + " pkgId = " + bspkg.stBSHead.iMsgId);
                    bspkg.release();
                    break;
                }
            }
            else
            {
                // An unknown magic ends parsing; packages read before it are still returned.
                Util.BuglyError("Error Pkg Buffer! Offset = " + offset + " Length = " + length);
                break;
            }

            // The used size includes the magic, since it was read from the same reader, so offset
            // lands on the next package's magic.
            offset += ds.getUsedSize();
            ds.release();
        }
        while(offset < length);
        
        return mTdrResults;
    }
    
    public int PacketTdrPkgTo(Protocol.CSPkg pkg, byte[] buffer)
    {
        var ds = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, buffer.Length);
        
        tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        // Snake-move requests use the BS form: magic, version, message id, then only the move body
        // without the CS head.
        if(pkg.stCSHead.iMsgId == Protocol.MACROS_PROTOCOL.CS_Req_BtlSnakeMove)
        {
            ds.writeUInt16(MAGIC_TDR_BSPKG);
            ds.writeUInt16((ushort)Protocol.MetaLib.getVersion());
            ds.writeInt32(pkg.stCSHead.iMsgId);
            ret = pkg.stProtocolBody.stSnakeMoveReq.pack(ref ds, (uint)Protocol.MetaLib.getVersion()); 
        }
        else
        {
            ds.writeUInt16(MAGIC_TDR_CSPKG);
            ds.writeUInt16((ushort)Protocol.MetaLib.getVersion());
            ret = pkg.pack(ref ds, (uint)Protocol.MetaLib.getVersion()); 
        }
        
        int writed = ds.getUsedSize();
        ds.release(); // 释放Packet
        
        
        if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            Debug.LogError("Packet Tdr Pkg Failed with " + ret);
            return -1;
        }
        
        return writed;
    }
    
    private Mode                mMode = Mode.PB;
    
    private static ushort MAGIC_TDR_CSPKG = 0x6688; //26248
    private static ushort MAGIC_TDR_BSPKG = 0x77D9; //30617
    private List<Protocol.CSPkg> mTdrResults = new List<Protocol.CSPkg>(20);
}
