/*
 * Serializes and deserializes a proxy packet header through the tsf4g TDR buffer types.
 * PkgProxyHead holds a message id, a server-type byte and a route-type byte, followed by a
 * ProxyHeadData union whose active member is picked by the route type. Each of pack, unpack, load
 * and visualize handles the three scalars in order. It then passes chRouteType, widened to long,
 * as the selector to the matching ProxyHeadData method, which works on one of five member objects
 * or does nothing for any other value. The byte-array overloads check and wrap the caller's array
 * and report bytes used, and onUse and onRelease refill and clear the nested objects.
 */
using System.Runtime.InteropServices;
using System;
using tsf4g_tdr_csharp;

namespace Protocol{
/// <summary>
/// A union whose tag is kept outside it: every method takes the selector from the caller, and the
/// values 1, 2, 3, 5 and 6 map to stBroadcast, stSpecServer, stConHash, stAliveHash and stUIDTrans,
/// while 4 and any other value select nothing.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
public class ProxyHeadData: WTdrObject
{
    [FieldOffset(0)]
    public ProxyHeadBroadcast stBroadcast;
    [FieldOffset(0)]
    public ProxyHeadSpecServer stSpecServer;
    [FieldOffset(0)]
    public ProxyHeadConHash stConHash;
    [FieldOffset(0)]
    public ProxyHeadAliveHash stAliveHash;
    [FieldOffset(0)]
    public ProxyHeadUIDTrans stUIDTrans;

    static public int usereflection = 0;
    public ProxyHeadData()
    {
    }
    public readonly static int CLASS_ID = 913;
    public readonly static uint BASEVERSION = 1;
    public readonly static uint CURRVERSION = 1;
    
    /// <summary>
    /// Returns the member for the selector, first putting a fresh object from TPool.Get into the
    /// field when it is null or not of the expected type. construct, load and visualize all reach
    /// their member through here, so calling any of them can fill an empty field as a side effect.
    /// </summary>
    public tsf4g_csharp_interface select(long selector)
    {	
        if (selector == 1)
        {
            Type type = typeof(ProxyHeadBroadcast);
            if (stBroadcast == null || !type.IsInstanceOfType(stBroadcast))
            {
                if (stBroadcast == null || !type.IsInstanceOfType(stBroadcast))
                {
                    stBroadcast = TPool.Get<ProxyHeadBroadcast>(ProxyHeadBroadcast.CLASS_ID);
                }				
            }
            
            return stBroadcast;
        }
        if (selector == 2)
        {
            Type type = typeof(ProxyHeadSpecServer);
            if (stSpecServer == null || !type.IsInstanceOfType(stSpecServer))
            {
                if (stSpecServer == null || !type.IsInstanceOfType(stSpecServer))
                {
                    stSpecServer = TPool.Get<ProxyHeadSpecServer>(ProxyHeadSpecServer.CLASS_ID);
                }				
            }
            
            return stSpecServer;
        }
        if (selector == 3)
        {
            Type type = typeof(ProxyHeadConHash);
            if (stConHash == null || !type.IsInstanceOfType(stConHash))
            {
                if (stConHash == null || !type.IsInstanceOfType(stConHash))
                {
                    stConHash = TPool.Get<ProxyHeadConHash>(ProxyHeadConHash.CLASS_ID);
                }				
            }
            
            return stConHash;
        }
        if (selector == 5)
        {
            Type type = typeof(ProxyHeadAliveHash);
            if (stAliveHash == null || !type.IsInstanceOfType(stAliveHash))
            {
                if (stAliveHash == null || !type.IsInstanceOfType(stAliveHash))
                {
                    stAliveHash = TPool.Get<ProxyHeadAliveHash>(ProxyHeadAliveHash.CLASS_ID);
                }				
            }
            
            return stAliveHash;
        }
        if (selector == 6)
        {
            Type type = typeof(ProxyHeadUIDTrans);
            if (stUIDTrans == null || !type.IsInstanceOfType(stUIDTrans))
            {
                if (stUIDTrans == null || !type.IsInstanceOfType(stUIDTrans))
                {
                    stUIDTrans = TPool.Get<ProxyHeadUIDTrans>(ProxyHeadUIDTrans.CLASS_ID);
                }				
            }
            
            return stUIDTrans;
        }

        // Selectors other than 1, 2, 3, 5 and 6 end here, and every caller in this class treats
        // null as nothing to do and returns TDR_NO_ERROR.
        return null;
    }
    
    /// <summary>
    /// Delegates to the selected member's construct; an unknown selector does no work and reports
    /// TDR_NO_ERROR.
    /// </summary>
    public TdrError.ErrorType construct(long selector)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        
        tsf4g_csharp_interface cs = select(selector);
        if (cs != null)
        {
            return cs.construct();
        }

        return ret;
    }

    public TdrError.ErrorType pack(long selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        // Accepts any size up to the array length: a 64-byte array with size 64 passes, size 65
        // fails with TDR_ERR_INVALID_BUFFER_PARAMETER, and an empty array fails whatever the size.
        if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        
        TdrWriteBuf hostBuf = TPool.TdrWriteBufGet(ref buffer, size);
        TdrError.ErrorType ret = pack(selector, ref hostBuf, cutVer);
        // buffer and usedSize change only on success; after an error the caller keeps its previous
        // array reference and usedSize.
        if (ret == TdrError.ErrorType.TDR_NO_ERROR)
        {
            buffer = hostBuf.getBeginPtr();
            usedSize = hostBuf.getUsedSize();
        }
        
        return ret;
    }

    public TdrError.ErrorType pack(long selector, ref TdrWriteBuf destBuf, uint cutVer)
    {
        // A cutVer of 0 means the current version, and any request above CURRVERSION is clamped to
        // it; with both version constants at 1, cutVer 0 or 9 becomes 1 and the floor check below
        // passes.
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

		// pack never creates a member: a null field for a known selector returns
		// TDR_ERR_UNION_SELECTE_FIELD_IS_NULL, while an unknown selector writes nothing and still
		// returns TDR_NO_ERROR.
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        if (selector == 1)
        {
            
            if (stBroadcast == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            
            ret = stBroadcast.pack(ref destBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        else if (selector == 2)
        {
            
            if (stSpecServer == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            
            ret = stSpecServer.pack(ref destBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        else if (selector == 3)
        {
            
            if (stConHash == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            
            ret = stConHash.pack(ref destBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        else if (selector == 5)
        {
            
            if (stAliveHash == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            
            ret = stAliveHash.pack(ref destBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        else if (selector == 6)
        {
            
            if (stUIDTrans == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            
            ret = stUIDTrans.pack(ref destBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        
        return ret;
    }

    public TdrError.ErrorType unpack(long selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        
        TdrReadBuf tempBuf = new TdrReadBuf(ref buffer, size);
        TdrError.ErrorType ret = unpack(selector, ref tempBuf, cutVer);
        // usedSize is set whatever ret is, so after a failure it holds the read buffer's used size
        // at the point where reading stopped.
        usedSize = tempBuf.getUsedSize();
        
        return ret;
    }
    
    public TdrError.ErrorType unpack(long selector, ref TdrReadBuf srcBuf, uint cutVer)
    {
        // Same cutVer clamp and floor check as in pack, done before any byte is read.
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		// Only the member for the selector is filled, replaced first by a TPool.Get object when
		// null or of another type; the other four fields are left as they were.
		if (selector == 1)
        {
            
            if (stBroadcast == null || !typeof(ProxyHeadBroadcast).IsInstanceOfType(stBroadcast))
            {
                stBroadcast = TPool.Get<ProxyHeadBroadcast>(ProxyHeadBroadcast.CLASS_ID);
            }
            
            ret = stBroadcast.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        else if (selector == 2)
        {
            
            if (stSpecServer == null || !typeof(ProxyHeadSpecServer).IsInstanceOfType(stSpecServer))
            {
                stSpecServer = TPool.Get<ProxyHeadSpecServer>(ProxyHeadSpecServer.CLASS_ID);
            }
            
            ret = stSpecServer.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        else if (selector == 3)
        {
            
            if (stConHash == null || !typeof(ProxyHeadConHash).IsInstanceOfType(stConHash))
            {
                stConHash = TPool.Get<ProxyHeadConHash>(ProxyHeadConHash.CLASS_ID);
            }
            
            ret = stConHash.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        else if (selector == 5)
        {
            
            if (stAliveHash == null || !typeof(ProxyHeadAliveHash).IsInstanceOfType(stAliveHash))
            {
                stAliveHash = TPool.Get<ProxyHeadAliveHash>(ProxyHeadAliveHash.CLASS_ID);
            }
            
            ret = stAliveHash.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        else if (selector == 6)
        {
            
            if (stUIDTrans == null || !typeof(ProxyHeadUIDTrans).IsInstanceOfType(stUIDTrans))
            {
                stUIDTrans = TPool.Get<ProxyHeadUIDTrans>(ProxyHeadUIDTrans.CLASS_ID);
            }
            
            ret = stUIDTrans.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }

        // An unknown selector reads no bytes and returns TDR_NO_ERROR.
        return ret;
    }
    
    public TdrError.ErrorType load(long selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        
        TdrReadBuf tempBuf = new TdrReadBuf(ref buffer, size);
        TdrError.ErrorType ret = load(selector, ref tempBuf, cutVer);
        usedSize = tempBuf.getUsedSize();
        
        return ret;
    }
    
    public TdrError.ErrorType load(long selector, ref TdrReadBuf srcBuf, uint cutVer)
    {
        // Differs from unpack in switching off endian handling on srcBuf before reading;
        // PkgProxyHead.load has already made this call on the same buffer before forwarding here.
        srcBuf.disableEndian();
        
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        // Goes through select, so a missing member is created before loading, the same effect
        // unpack gets with its inline checks.
        tsf4g_csharp_interface cs = select(selector);
        if (cs != null)
        {
            return cs.load(ref srcBuf, cutVer);
        }

        return ret;
    }
    
    
    public TdrError.ErrorType visualize(long selector, ref string buffer, int indent, char separator)
    {
        // The text is copied to buffer whether or not rendering failed, so an error still hands
        // back what was written so far.
        TdrVisualBuf tempBuf = new TdrVisualBuf();
        TdrError.ErrorType ret = visualize(selector, ref tempBuf, indent, separator);
        buffer = tempBuf.getVisualBuf();
        return ret;
    }
    
    public TdrError.ErrorType visualize(long selector, ref TdrVisualBuf destBuf, int indent, char separator)
    {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		// An unknown selector prints nothing for the union body and reports success.
		tsf4g_csharp_interface cs = select(selector);
        if (cs != null)
        {
            return cs.visualize(ref destBuf, indent, separator);
        }

        return ret;
    }
    
    public override int getClassId()
    {
        return CLASS_ID;
    }
    
    /// <summary>
    /// All five members are released and cleared, not just one, because this object keeps no record
    /// of which selector was last used.
    /// </summary>
    protected override void onRelease()
    {
        if (stBroadcast != null)
        {
            stBroadcast.release();
            stBroadcast = null;
        }
        
        if (stSpecServer != null)
        {
            stSpecServer.release();
            stSpecServer = null;
        }
        
        if (stConHash != null)
        {
            stConHash.release();
            stConHash = null;
        }
        
        if (stAliveHash != null)
        {
            stAliveHash.release();
            stAliveHash = null;
        }
        
        if (stUIDTrans != null)
        {
            stUIDTrans.release();
            stUIDTrans = null;
        }
    }

    /// <summary>
    /// Counterpart of onRelease: every null member gets a new object from TPool.Get, so all five
    /// fields are set again regardless of selector.
    /// </summary>
    protected override void onUse()
    {
        if (stBroadcast == null)
        {
            stBroadcast = TPool.Get<ProxyHeadBroadcast>(ProxyHeadBroadcast.CLASS_ID);
        }
        
        if (stSpecServer == null)
        {
            stSpecServer = TPool.Get<ProxyHeadSpecServer>(ProxyHeadSpecServer.CLASS_ID);
        }
        
        if (stConHash == null)
        {
            stConHash = TPool.Get<ProxyHeadConHash>(ProxyHeadConHash.CLASS_ID);
        }
        
        if (stAliveHash == null)
        {
            stAliveHash = TPool.Get<ProxyHeadAliveHash>(ProxyHeadAliveHash.CLASS_ID);
        }
        
        if (stUIDTrans == null)
        {
            stUIDTrans = TPool.Get<ProxyHeadUIDTrans>(ProxyHeadUIDTrans.CLASS_ID);
        }
    }
}

/// <summary>
/// The fixed part is iMsgID as a 32-bit integer, then chServerType and chRouteType as one signed
/// byte each; the bytes after them belong to whichever stHeadData member chRouteType selects.
/// chRouteType is therefore both data and union tag: it must be set before packing, and during
/// unpacking it is read before the union.
/// </summary>
public class PkgProxyHead: WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
    public int iMsgID;
    public sbyte chServerType;
    public sbyte chRouteType;
    public ProxyHeadData stHeadData;
    static public int usereflection = 0;
    /// <summary>
    /// pack, unpack, load and visualize dereference stHeadData with no null check, and a new
    /// instance gets its value here.
    /// </summary>
    public PkgProxyHead()
    {
        if (stHeadData == null)
        {
            stHeadData = TPool.Get<ProxyHeadData>(ProxyHeadData.CLASS_ID);
        }
    }
    public readonly static int CLASS_ID = 914;
    public readonly static uint BASEVERSION = 1;
    public readonly static uint CURRVERSION = 1;
    
    /// <summary>
    /// Does no work and reports success; stHeadData and its members are not touched.
    /// </summary>
    public TdrError.ErrorType construct()
    {
        return TdrError.ErrorType.TDR_NO_ERROR;
    }
    
    public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        // A null array is reported as TDR_ERR_INVALID_BUFFER_PARAMETER, as are an empty array and
        // a size larger than the array.
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        
        TdrWriteBuf hostBuf = TPool.TdrWriteBufGet(ref buffer, size);
        TdrError.ErrorType ret = pack(ref hostBuf, cutVer);
        if (ret == TdrError.ErrorType.TDR_NO_ERROR)
        {
            buffer = hostBuf.getBeginPtr();
            usedSize = hostBuf.getUsedSize();
        }
        
        return ret;
    }

    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // The field order, 32-bit iMsgID then the two signed bytes, must match unpack and load
        // exactly; each write stops the pack on its first error, leaving earlier fields already in
        // destBuf.
        ret = destBuf.writeInt32(iMsgID);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        
        ret = destBuf.writeInt8(chServerType);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        
        ret = destBuf.writeInt8(chRouteType);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        
        // The route byte just written becomes the union selector: chRouteType 5 packs stAliveHash
        // after the header, while 0 or 4 packs nothing more, and a negative value such as -1
        // widens to -1 and also selects nothing.
        long selector = chRouteType;
        ret = stHeadData.pack(selector, ref destBuf, cutVer);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        
        return ret;
    }
    
    public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        
        // Reads through a buffer from TPool.TdrReadBufGet and sets usedSize even when unpack
        // fails.
        TdrReadBuf tempBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType ret = unpack(ref tempBuf, cutVer);
        usedSize = tempBuf.getUsedSize();
        
        return ret;
    }
    
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        
        ret = srcBuf.readInt32(ref iMsgID);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        
        ret = srcBuf.readInt8(ref chServerType);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        
        ret = srcBuf.readInt8(ref chRouteType);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        
        // The selector comes from the byte just read, so the union body is decoded with the tag
        // from the input rather than any earlier value of chRouteType.
        long selector = chRouteType;
        ret = stHeadData.unpack(selector, ref srcBuf, cutVer);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        
        return ret;
    }
    
    public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        
        TdrReadBuf tempBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType ret = load(ref tempBuf, cutVer);
        usedSize = tempBuf.getUsedSize();
        
        return ret;
    }
    
    public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
    {
        // The only difference from unpack is that endian handling is switched off on srcBuf before
        // the same fields are read in the same order.
        srcBuf.disableEndian();
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        
        ret = srcBuf.readInt32(ref iMsgID);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        
        ret = srcBuf.readInt8(ref chServerType);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        
        ret = srcBuf.readInt8(ref chRouteType);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        
        long selector = chRouteType;
        ret = stHeadData.load(selector, ref srcBuf, cutVer);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        
        return ret;
    }

    public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
        TdrVisualBuf tempBuf = new TdrVisualBuf();
        // As in ProxyHeadData, the rendered text reaches buffer even when ret reports an error.
        TdrError.ErrorType ret = visualize(ref tempBuf, indent, separator);
        buffer = tempBuf.getVisualBuf();
        return ret;
    }
    
    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMsgID]", "{0:d}", iMsgID);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        
        // Both bytes print through the format 0x{0:x2}: 3 becomes 0x03, and a negative sbyte such
        // as -1 prints as 0xff, the two's-complement form .NET uses for hex.
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chServerType]", "0x{0:x2}", chServerType);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chRouteType]", "0x{0:x2}", chRouteType);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stHeadData]", true);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        
        long selector = chRouteType;
        // A negative indent passes through unchanged for the nested union, while 0 or more grows
        // by one, so with indent 2 the union's fields print at indent 3.
        if (0 > indent)
        {
            ret = stHeadData.visualize(selector, ref destBuf, indent, separator);
        }
        else
        {
            ret = stHeadData.visualize(selector, ref destBuf, (indent + 1), separator);
        }
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        return ret;
    }
    
    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
    {
        if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        
        // The result is either TDR_ERR_INVALID_BUFFER_PARAMETER from the check above or whatever
        // the overload below returns.
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType ret  = getSizeInfo(srcBuf, ref sizeInfo);
        return ret;
    }
    
    /// <summary>
    /// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO for every input and leaves sizeInfo as the caller
    /// passed it.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
    {
        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }
    
    public override int getClassId()
    {
        return CLASS_ID;
    }
    
    /// <summary>
    /// Zeroes the three scalars and releases stHeadData, leaving it null; onUse must put a new one
    /// back before pack, unpack, load or visualize can run.
    /// </summary>
    protected override void onRelease()
    {
        iMsgID = 0;
        chServerType = 0;
        chRouteType = 0;
        
        if (stHeadData != null)
        {
            stHeadData.release();
            stHeadData = null;
        }
    }

    protected override void onUse()
    {
        if (stHeadData == null)
        {
            stHeadData = TPool.Get<ProxyHeadData>(ProxyHeadData.CLASS_ID);
        }
    }
}

/// <summary>
/// None of these values is used by the code in this file, and chServerType is read and written as a
/// raw sbyte without any check against them; all of them fit in an sbyte, since the largest, 99, is
/// below 127.
/// </summary>
public class MACROS_SERVER_TYPE
{
    public const int SERVER_TYPE_BEGIN = 0;
    public const int SERVER_TYPE_PROXYSVR = 1;
    public const int SERVER_TYPE_BATTLESVR = 3;
    public const int SERVER_TYPE_MATCHSVR = 4;
    public const int SERVER_TYPE_VERIFYSVR = 5;
    public const int SERVER_TYPE_IDIPSVR = 6;
    public const int SERVER_TYPE_FOLLOWSVR = 7;
    public const int SERVER_TYPE_CHATSVR = 8;
    public const int SERVER_TYPE_MONITORAGENTSVR = 9;
    public const int SERVER_TYPE_GUILDSVR = 10;
    public const int SERVER_TYPE_XGSVR = 11;
    public const int SERVER_TYPE_HTTPSVR = 12;
    public const int SERVER_TYPE_GAMESVR_QQ = 20;
    public const int SERVER_TYPE_GAMESVR_WX = 21;
    public const int SERVER_TYPE_GAMESVR_GUEST = 22;
    public const int SERVER_TYPE_GAMESVR_ANDROIDGUEST = 23;
    public const int SERVER_TYPE_MAX = 99;

}
}
