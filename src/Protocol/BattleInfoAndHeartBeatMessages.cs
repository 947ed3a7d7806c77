/*
 * Defines three message types that can be serialized: a battle-info response carrying one reserved
 * integer, a heartbeat request with two delay values and a client timestamp, and a heartbeat
 * response that nests a request and adds a server timestamp. Each type follows the same shape. The
 * byte-array overloads check the buffer, get a read or write buffer from TPool and hand off to a
 * buffer-level overload. That overload writes or reads the fields in declaration order and stops
 * at the first error code that is not success. Every pack, unpack and load first adjusts cutVer to
 * CURRVERSION and then checks it against BASEVERSION. The response reuses the request's own pack,
 * unpack, load and visualize for its nested part. Its release and use hooks return the nested
 * request through its release call and fetch a new one from TPool.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    /// <summary>
    /// Its whole serialized body is the single Int32 field iReserve. The visualize output shows
    /// that same one value.
    /// </summary>
    public class GSRspGetBattleInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// The only field that is packed, unpacked, loaded and printed. onRelease resets it to 0.
        /// </summary>
        public int iReserve;
        public static int usereflection;
        public GSRspGetBattleInfo ()
        {
        }
        
        /// <summary>
        /// getClassId returns this value. The same pattern in CSHeartBeatRes shows a type's
        /// CLASS_ID being passed to TPool.Get to obtain an instance of that type.
        /// </summary>
        public static readonly int CLASS_ID = 387;
        /// <summary>
        /// These two bound the accepted cut version. With both set to 1, every cutVer passed to
        /// pack, unpack or load resolves to 1. For example, 0 becomes 1 and 9 becomes 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        
        /// <summary>
        /// There is nothing to set up, so it always reports success and changes no field.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
        
        
        /// <summary>
        /// A null or empty array, or a size larger than the array, is refused before any writing.
        /// Only on success does this method assign buffer from the write buffer's begin pointer and
        /// usedSize from its used size. On an error it assigns neither, so callers must check the
        /// return code before reading usedSize.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ( (null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)) )
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            
            return iRet;
        }
        
        /// <summary>
        /// Writes the body into destBuf and returns the first error code that is not success. The
        /// write order here is the format that unpack and load must read back in exactly the same
        /// order.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            
            // A cutVer of 0, or one newer than CURRVERSION, is replaced by CURRVERSION. For
            // example, cutVer 0 and cutVer 5 both become 1.
            if ( (cutVer == 0) || (CURRVERSION < cutVer) )
            {
                cutVer = CURRVERSION;
            }
            
            // The version check runs after that adjustment, so it only refuses values from 1 up to
            // CURRVERSION that are still below BASEVERSION. No field is written in that case.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            
            
            // The error check after each write stops packing at the first failed field, so no
            // later field is attempted.
            iRet = destBuf.writeInt32(iReserve);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            
            return iRet;
        }
        
        /// <summary>
        /// Checks the buffer the same way pack does. usedSize is assigned from the read buffer
        /// whether or not unpacking succeeded, so a caller must look at the returned code before
        /// relying on it.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ( (null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)) )
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
            usedSize =  srcBuf.getUsedSize();
            
            return iRet;
        }
        
        /// <summary>
        /// Reads straight into this instance's fields, in the order pack writes them. If a read
        /// fails, fields read before it keep their new values and later fields keep their old ones.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            
            if ( (cutVer == 0) || (CURRVERSION < cutVer) )
            {
                cutVer = CURRVERSION;
            }
            
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            
            
            iRet = srcBuf.readInt32(ref iReserve);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            
            return iRet;
        }
        
        /// <summary>
        /// Same checks and delegation as the unpack wrapper, but it calls the buffer-level load.
        /// usedSize is again assigned even when an error is returned.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ( (null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)) )
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
            usedSize =  srcBuf.getUsedSize();
            
            return iRet;
        }
        
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Calling disableEndian on the read buffer before any read is the only step that sets
            // load apart from unpack. The version handling and field order are identical.
            srcBuf.disableEndian();
            
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            
            if ( (cutVer == 0) || (CURRVERSION < cutVer) )
            {
                cutVer = CURRVERSION;
            }
            
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            
            
            iRet = srcBuf.readInt32(ref iReserve);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            
            return iRet;
        }
        
        
        /// <summary>
        /// Renders into a fresh TdrVisualBuf and assigns its text to buffer even when rendering
        /// stopped at an error, so the returned string can be partial.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            
            TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            
            return iRet;
        }
        
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            
            
            // Prints the field name as a label with the value formatted by "{0:d}", which is
            // decimal for an integer.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iReserve]", "{0:d}", iReserve);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            
            return iRet;
        }
        
        /// <summary>
        /// Refuses an empty array or a size beyond its length, then returns the overload below's
        /// result unchanged.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ( (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)) )
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
            
            return iRet;
        }
        
        /// <summary>
        /// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and never assigns sizeInfo. A caller gets
        /// no size from this type and must handle that error code.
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
        /// Clears the field, so after release the instance no longer holds the value from its
        /// earlier use.
        /// </summary>
        protected override void onRelease() 
        {
            iReserve = 0;
        }
        protected override void onUse() 
        {
        }

    }
    
    /// <summary>
    /// Its body is two Int32 fields followed by one UInt64. CSHeartBeatRes embeds this type as its
    /// first part, so any change to its field order also changes the response's format.
    /// </summary>
    public class CSHeartBeatReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// The field order iRttDelay, iFrameDelay, ullClientTimestamp is the wire order used by
        /// pack, unpack and load.
        /// </summary>
        public int iRttDelay;
        public int iFrameDelay;
        /// <summary>
        /// An unsigned 64-bit value, written with writeUInt64 and read with readUInt64, so any
        /// 64-bit pattern is sent unchanged.
        /// </summary>
        public ulong ullClientTimestamp;
        public static int usereflection;
        public CSHeartBeatReq ()
        {
        }
        
        public static readonly int CLASS_ID = 388;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
        
        
        /// <summary>
        /// Only on success are buffer and usedSize assigned. On any error from the checks or from
        /// packing, neither is touched here.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ( (null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)) )
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            
            return iRet;
        }
        
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            
            // After this adjustment cutVer is 1 for any input, because BASEVERSION and CURRVERSION
            // are both 1.
            if ( (cutVer == 0) || (CURRVERSION < cutVer) )
            {
                cutVer = CURRVERSION;
            }
            
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            
            
            // Each write is checked before the next one. A failure on iFrameDelay, for example,
            // returns without attempting the timestamp.
            iRet = destBuf.writeInt32(iRttDelay);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32(iFrameDelay);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // The timestamp goes last, after the two Int32 fields.
            iRet = destBuf.writeUInt64(ullClientTimestamp);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;
        }
        
        /// <summary>
        /// usedSize is assigned from the read buffer on both success and failure.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ( (null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)) )
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
            usedSize =  srcBuf.getUsedSize();
            
            return iRet;
        }
        
        /// <summary>
        /// Reads the three fields back in the order pack wrote them. CSHeartBeatRes.unpack calls
        /// this overload on the shared srcBuf, so the read continues from wherever that buffer
        /// currently stands.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            
            if ( (cutVer == 0) || (CURRVERSION < cutVer) )
            {
                cutVer = CURRVERSION;
            }
            
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            
            
            // A failed read leaves this and the later fields as they were. Fields read earlier
            // keep their new values.
            iRet = srcBuf.readInt32(ref iRttDelay);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32(ref iFrameDelay);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt64(ref ullClientTimestamp);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;
        }
        
        /// <summary>
        /// Same checks as unpack, then calls the buffer-level load with the same cutVer.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ( (null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)) )
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
            usedSize =  srcBuf.getUsedSize();
            
            return iRet;
        }
        
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Calls disableEndian before reading, just as the other load methods here do. When
            // CSHeartBeatRes.load calls this overload, it runs again on a buffer the response has
            // already given that call.
            srcBuf.disableEndian();
            
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            
            if ( (cutVer == 0) || (CURRVERSION < cutVer) )
            {
                cutVer = CURRVERSION;
            }
            
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            
            
            // Same field order as unpack: two Int32 values, then the UInt64 timestamp.
            iRet = srcBuf.readInt32(ref iRttDelay);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32(ref iFrameDelay);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt64(ref ullClientTimestamp);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;
        }
        
        
        /// <summary>
        /// A new TdrVisualBuf is used for each call. Its text replaces buffer even if printing
        /// stopped at an error.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            
            TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            
            return iRet;
        }
        
        /// <summary>
        /// Prints one line per field at the given indent, in wire order, and stops at the first
        /// error.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRttDelay]", "{0:d}", iRttDelay);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFrameDelay]", "{0:d}", iFrameDelay);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // "{0:d}" on this ulong prints the full unsigned value in decimal.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullClientTimestamp]", "{0:d}", ullClientTimestamp);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            
            return iRet;
        }
        
        /// <summary>
        /// Has no null check, so it relies on the caller passing an array. Otherwise it returns the
        /// result of the overload below.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ( (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)) )
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
            
            return iRet;
        }
        
        /// <summary>
        /// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO, leaving sizeInfo as the caller set it.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        
        /// <summary>
        /// Returns CLASS_ID. CSHeartBeatRes passes that same constant to TPool.Get when it needs a
        /// nested instance.
        /// </summary>
        public override int getClassId()
        {
            return CLASS_ID;
        }
        
        /// <summary>
        /// Zeroes all three fields so a released request carries no delays or timestamp from its
        /// earlier use.
        /// </summary>
        protected override void onRelease() 
        {
            iRttDelay = 0;
            iFrameDelay = 0;
            ullClientTimestamp = 0;
        }
        protected override void onUse() 
        {
        }

    }
    
    /// <summary>
    /// Its body is a full CSHeartBeatReq body followed by one UInt64 server timestamp. Every method
    /// that touches the nested request dereferences stCSHeartBeatReq without a null check.
    /// </summary>
    public class CSHeartBeatRes : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Must be non-null whenever pack, unpack, load or visualize runs. onRelease sets it to
        /// null and onUse fills it again, so onUse has to run before a released response is
        /// serialized again.
        /// </summary>
        public CSHeartBeatReq stCSHeartBeatReq;
        public ulong ullServerTimestamp;
        public static int usereflection;
        /// <summary>
        /// Fetches the nested request from TPool by its CLASS_ID, so a newly constructed response
        /// can be packed or unpacked at once.
        /// </summary>
        public CSHeartBeatRes ()
        {
			if (stCSHeartBeatReq == null)
			{
				stCSHeartBeatReq = TPool.Get<CSHeartBeatReq>(CSHeartBeatReq.CLASS_ID);
			}
        }
        
        public static readonly int CLASS_ID = 389;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
        
        
        /// <summary>
        /// Checks the buffer as the other wrappers do. buffer and usedSize are assigned only if
        /// both the nested request and the timestamp packed without error.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ( (null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)) )
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            
            return iRet;
        }
        
        /// <summary>
        /// Passes the already adjusted cutVer down to the nested request. The request then adjusts
        /// it again against its own version constants.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            
            if ( (cutVer == 0) || (CURRVERSION < cutVer) )
            {
                cutVer = CURRVERSION;
            }
            
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            
            
            // The nested request writes its three fields into the same destBuf, so the response
            // body is the request body followed directly by the server timestamp.
            iRet = stCSHeartBeatReq.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Runs only if the nested pack succeeded. A nested error is returned as it is, and no
            // timestamp is written.
            iRet = destBuf.writeUInt64(ullServerTimestamp);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;
        }
        
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ( (null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)) )
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
            usedSize =  srcBuf.getUsedSize();
            
            return iRet;
        }
        
        /// <summary>
        /// Reads in the same order pack writes: the nested fields first, then ullServerTimestamp.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            
            if ( (cutVer == 0) || (CURRVERSION < cutVer) )
            {
                cutVer = CURRVERSION;
            }
            
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            
            
            // Fills the existing nested object in place rather than creating a new one.
            iRet = stCSHeartBeatReq.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Reached only after the nested unpack succeeds, so a nested error leaves
            // ullServerTimestamp unchanged.
            iRet = srcBuf.readUInt64(ref ullServerTimestamp);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;
        }
        
        /// <summary>
        /// Same checks as unpack, delegating to the buffer-level load. usedSize is assigned
        /// regardless of the result.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ( (null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)) )
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
            usedSize =  srcBuf.getUsedSize();
            
            return iRet;
        }
        
        /// <summary>
        /// Calls disableEndian on srcBuf before reading, as the other load methods do.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            
            if ( (cutVer == 0) || (CURRVERSION < cutVer) )
            {
                cutVer = CURRVERSION;
            }
            
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            
            
            // Uses the nested request's load rather than its unpack, so the nested part is read
            // the same way as this response.
            iRet = stCSHeartBeatReq.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt64(ref ullServerTimestamp);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;
        }
        
        
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            
            TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            
            return iRet;
        }
        
        /// <summary>
        /// Prints a heading for the nested request, then its fields, then the server timestamp,
        /// stopping at the first error.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSHeartBeatReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // A negative indent is passed to the nested request unchanged. Otherwise it is
            // increased by one, so indent 2 prints the nested fields at 3, while indent -1 stays
            // -1.
            if (0 > indent)
            {
                iRet = stCSHeartBeatReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = stCSHeartBeatReq.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Printed at the response's own indent, not the nested indent, so it lines up with the
            // nested request's heading.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullServerTimestamp]", "{0:d}", ullServerTimestamp);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            
            return iRet;
        }
        
        /// <summary>
        /// Has no null check on buffer. It returns whatever the overload below returns.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ( (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)) )
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
            
            return iRet;
        }
        
        /// <summary>
        /// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        
        public override int getClassId()
        {
            return CLASS_ID;
        }
        
        protected override void onRelease() 
        {
            // Calls release on the nested request and then drops the reference, so a released
            // response no longer refers to it. The null check makes a second call skip this block.
            if (stCSHeartBeatReq != null )
            {
                stCSHeartBeatReq.release();
                stCSHeartBeatReq = null;
            }
            // Cleared after the nested request is handled, so a released response keeps neither
            // part of its earlier contents.
            ullServerTimestamp = 0;
        }
        protected override void onUse() 
        {
			// Gets a new nested request from TPool only when onRelease left the field null. An
			// instance that is already present is kept.
			if (stCSHeartBeatReq == null)
			{
				stCSHeartBeatReq = TPool.Get<CSHeartBeatReq>(CSHeartBeatReq.CLASS_ID);
			}
        }

    }
}
