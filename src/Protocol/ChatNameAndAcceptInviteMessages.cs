/*
 * Defines three message classes that convert their public fields to and from TDR byte buffers and
 * render them as text. Each byte-array entry point checks the buffer, takes a read or write
 * wrapper from TPool, and passes it to an overload that walks the fields in declaration order and
 * stops at the first code other than TDR_NO_ERROR. pack writes the fields in that order and unpack
 * reads them in the same order. load also reads that order, but first calls disableEndian on the
 * buffer, so adding or moving a field means changing all three. visualize prints the fields, and
 * onRelease sets them back to zero.
 */
using System;


using tsf4g_tdr_csharp;

namespace Protocol
{
	/// <summary>
	/// Carries a single Int32, iDummy, as its whole payload, so every serialization method here
	/// handles exactly one field.
	/// </summary>
	public class GSSetChatNameRes : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public GSSetChatNameRes(){
		}
    
    /// <summary>
    /// getClassId returns this value. The three classes in this file use 458, 459 and 460.
    /// </summary>
    public static readonly int CLASS_ID = 458;
		/// <summary>
		/// BASEVERSION and CURRVERSION are both 1, so the version clamp in pack, unpack and load
		/// turns every cutVer into 1, and every field is always included.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		
		public Int32 iDummy;
		public static int usereflection = 0;
		
		/// <summary>
		/// Does no setup. The fields keep whatever values they hold, and the call always reports
		/// TDR_NO_ERROR.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
				
				
			return iRet;
		}

		/// <summary>
		/// Rejects a null or empty array, or a size larger than the array, before asking TPool for
		/// anything. Example: a 16-byte array with size 20 returns TDR_ERR_INVALID_BUFFER_PARAMETER
		/// and leaves buffer and usedSize untouched.
		/// </summary>
		public TdrError.ErrorType pack( ref  byte[] buffer,int size,ref int usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			// The write wrapper comes from TPool and is bound to this array and size. All field
			// writes in the nested pack go through it.
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			iRet = pack(ref destBuf,  cutVer);
            
			// buffer and usedSize are reassigned only on success. After a failed pack, the
			// caller's array reference and usedSize keep their earlier values.
			if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
			{
				// buffer is passed by ref, so the caller receives the wrapper's begin pointer, and
				// usedSize is the count the wrapper reports after the writes.
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
    
			return iRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        
			// Version clamp: a cutVer of 0, or one above CURRVERSION, becomes CURRVERSION.
			// Example: 0 becomes 1, 7 becomes 1, and 1 stays 1.
			if (CURRVERSION < cutVer || 0 == cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			// Refuses a target version older than the first layout this class knows.
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// The only field written. Its write result becomes the method's result.
			iRet = destBuf.writeInt32( iDummy);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
	        
			return iRet;
		}


		/// <summary>
		/// Uses the same buffer checks as the byte-array pack, then reads through a TdrReadBuf
		/// taken from TPool.
		/// </summary>
		public TdrError.ErrorType unpack( ref byte[] buffer,int size,ref int usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
				
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			
			iRet = unpack( ref  srcBuf, cutVer);
			// usedSize is set whether or not the nested unpack succeeded. On failure it reports
			// how far the read got.
			usedSize = srcBuf.getUsedSize();
    
			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        
			if (CURRVERSION < cutVer || 0 == cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Reads the single Int32 back from the position where pack wrote it.
			iRet = srcBuf.readInt32(ref iDummy);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
	        
			return iRet;
		}

		/// <summary>
		/// Uses the same checks and pooled read buffer as unpack, but routes to the load overload,
		/// which differs only in its endian handling.
		/// </summary>
		public TdrError.ErrorType load( ref byte[] buffer,int size,ref int usedSize,uint cutVer)
		{
			if (null == buffer ||0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			
			iRet = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
    
			return iRet;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			// disableEndian is called on the read buffer before any field is read. This is the
			// only step that separates load from unpack; the fields and their order are identical.
			srcBuf.disableEndian();
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        
			if (CURRVERSION < cutVer || 0 == cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readInt32(ref iDummy);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
	        
			return iRet;
		}

		/// <summary>
		/// Creates a new TdrVisualBuf on every call. Its text is copied into buffer even when
		/// printing fails, so partial output can come back together with an error code.
		/// </summary>
		public TdrError.ErrorType visualize( ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return iRet;
		}


		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf,int indent,char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// Prints iDummy in decimal under the label [iDummy], using the caller's indent and
			// separator.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDummy]","{0:d}",iDummy);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
	        
			return iRet;
		}


		/// <summary>
		/// This entry point has no null test. A null buffer throws NullReferenceException from
		/// GetLength instead of returning an error code. Otherwise the result comes from the
		/// overload below.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer,int size,ref uint sizeInfo)
		{
			if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			
			iRet = getSizeInfo(srcBuf, ref sizeInfo);
    
			return iRet;
		}



		/// <summary>
		/// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and never writes sizeInfo, so callers get
		/// no size value from this message.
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
		/// Resets the only field, so afterwards the object matches a newly constructed one.
		/// </summary>
		protected override void onRelease()
		{
			iDummy = 0;
		}

		/// <summary>
		/// Empty. All state resetting in this class happens in onRelease.
		/// </summary>
		protected override void onUse()
		{
		}
  } //END class GSSetChatNameRes
  
  /// <summary>
  /// A request carrying eight fields: a signed byte chAccept, two UInt64 fields and five Int32
  /// fields. At full type width these add up to 1 + 8 + 8 + 5 × 4 = 37 bytes.
  /// </summary>
  public class GSAcceptInviteReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public GSAcceptInviteReq(){
		}
    
    public static readonly int CLASS_ID = 459;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		
		/// <summary>
		/// The order of these declarations is the order that pack, unpack, load, visualize and
		/// onRelease walk the fields. Keep all of them in step when editing.
		/// </summary>
		public SByte chAccept;
		public UInt64 ullTeamId;
		public UInt64 ullInviter;
		public Int32 iScore;
		public Int32 iWarm;
		public Int32 iBattleMode;
		public Int32 iFixScore;
		public Int32 iTgwIndex;
		public static int usereflection = 0;
		
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
				
				
			return iRet;
		}

		/// <summary>
		/// Uses the same validation as GSSetChatNameRes.pack, and buffer and usedSize are written
		/// back only on success.
		/// </summary>
		public TdrError.ErrorType pack( ref  byte[] buffer,int size,ref int usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			iRet = pack(ref destBuf,  cutVer);
            
			if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
    
			return iRet;
		}

		/// <summary>
		/// Writes the eight fields in sequence and returns at the first failing write. Earlier
		/// writes are not undone here. Example: if ullInviter's write fails, the five Int32 fields
		/// after it are never written.
		/// </summary>
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        
			if (CURRVERSION < cutVer || 0 == cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// chAccept goes first as a single signed byte. Every later field follows it directly.
			iRet = destBuf.writeInt8( chAccept);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = destBuf.writeUInt64( ullTeamId);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			// ullInviter follows ullTeamId. Both are UInt64 values written back to back.
			iRet = destBuf.writeUInt64( ullInviter);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = destBuf.writeInt32( iScore);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = destBuf.writeInt32( iWarm);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = destBuf.writeInt32( iBattleMode);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = destBuf.writeInt32( iFixScore);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			// iTgwIndex is the last field. When every earlier write passed, its write result is
			// the method's result.
			iRet = destBuf.writeInt32( iTgwIndex);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
	        
			return iRet;
		}


		/// <summary>
		/// Same checks as the other unpack wrappers. usedSize is reported even when a read fails
		/// partway.
		/// </summary>
		public TdrError.ErrorType unpack( ref byte[] buffer,int size,ref int usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
				
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			
			iRet = unpack( ref  srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
    
			return iRet;
		}

		/// <summary>
		/// Reads in exactly pack's order. Nothing is reset first, so if a read fails, the fields
		/// after it keep the values they held before the call.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        
			if (CURRVERSION < cutVer || 0 == cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// chAccept must be read first, as a signed byte, to match its position in pack.
			iRet = srcBuf.readInt8(ref chAccept);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readUInt64(ref ullTeamId);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readUInt64(ref ullInviter);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref iScore);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref iWarm);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref iBattleMode);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref iFixScore);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			// Last read. If the data ends before this Int32, the error from readInt32 is returned
			// and iTgwIndex keeps its previous value.
			iRet = srcBuf.readInt32(ref iTgwIndex);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
	        
			return iRet;
		}

		/// <summary>
		/// Uses the same validation as unpack, then routes to the load overload.
		/// </summary>
		public TdrError.ErrorType load( ref byte[] buffer,int size,ref int usedSize,uint cutVer)
		{
			if (null == buffer ||0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			
			iRet = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
    
			return iRet;
		}

		/// <summary>
		/// As in GSSetChatNameRes.load, disableEndian runs first, and the eight reads then follow
		/// pack's order.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			srcBuf.disableEndian();
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        
			if (CURRVERSION < cutVer || 0 == cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readInt8(ref chAccept);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readUInt64(ref ullTeamId);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readUInt64(ref ullInviter);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref iScore);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref iWarm);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref iBattleMode);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref iFixScore);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref iTgwIndex);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
	        
			return iRet;
		}

		/// <summary>
		/// Creates a new TdrVisualBuf and copies its text into buffer regardless of the returned
		/// code.
		/// </summary>
		public TdrError.ErrorType visualize( ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return iRet;
		}


		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf,int indent,char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// chAccept is printed as two hex digits with a 0x prefix, so 1 prints as 0x01. Every
			// other field in this class is printed in decimal.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chAccept]","0x{0:x2}",chAccept);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullTeamId]","{0:d}",ullTeamId);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullInviter]","{0:d}",ullInviter);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iScore]","{0:d}",iScore);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iWarm]","{0:d}",iWarm);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBattleMode]","{0:d}",iBattleMode);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFixScore]","{0:d}",iFixScore);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			// iTgwIndex is printed last, matching its position on the wire.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTgwIndex]","{0:d}",iTgwIndex);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
	        
			return iRet;
		}


		/// <summary>
		/// Same as GSSetChatNameRes.getSizeInfo: a null buffer throws from GetLength, and otherwise
		/// the overload below decides the result.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer,int size,ref uint sizeInfo)
		{
			if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			
			iRet = getSizeInfo(srcBuf, ref sizeInfo);
    
			return iRet;
		}



		/// <summary>
		/// Also fixed at TDR_ERR_HAVE_NOT_SET_SIZEINFO, leaving sizeInfo unchanged.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		/// <summary>
		/// Returns 459.
		/// </summary>
		public override int getClassId()
		{
			return CLASS_ID;
		}

		
		/// <summary>
		/// Zeroes all eight fields, so the instance matches a newly constructed one.
		/// </summary>
		protected override void onRelease()
		{
			chAccept = 0;
			ullTeamId = 0;
			ullInviter = 0;
			iScore = 0;
			iWarm = 0;
			iBattleMode = 0;
			iFixScore = 0;
			iTgwIndex = 0;
		}

		protected override void onUse()
		{
		}
  } //END class GSAcceptInviteReq
  
  /// <summary>
  /// A response whose whole payload is one UInt64, ullTeamId. Every method follows the same pattern
  /// as the two classes above, applied to that single field.
  /// </summary>
  public class GSAcceptInviteRes : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public GSAcceptInviteRes(){
		}
    
    public static readonly int CLASS_ID = 460;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		
		public UInt64 ullTeamId;
		public static int usereflection = 0;
		
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
				
				
			return iRet;
		}

		/// <summary>
		/// Same checks as the other pack wrappers. buffer and usedSize change only when the nested
		/// pack succeeds.
		/// </summary>
		public TdrError.ErrorType pack( ref  byte[] buffer,int size,ref int usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			iRet = pack(ref destBuf,  cutVer);
            
			if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
    
			return iRet;
		}

		/// <summary>
		/// After the version clamp, only ullTeamId is written. cutVer 0, and any value above 1,
		/// both end up as 1.
		/// </summary>
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        
			if (CURRVERSION < cutVer || 0 == cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = destBuf.writeUInt64( ullTeamId);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
	        
			return iRet;
		}


		/// <summary>
		/// usedSize is reported even on failure, as in the other unpack wrappers.
		/// </summary>
		public TdrError.ErrorType unpack( ref byte[] buffer,int size,ref int usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
				
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			
			iRet = unpack( ref  srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
    
			return iRet;
		}

		/// <summary>
		/// Reads the single UInt64 from the position where pack wrote it. On failure, ullTeamId
		/// keeps its previous value.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        
			if (CURRVERSION < cutVer || 0 == cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readUInt64(ref ullTeamId);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
	        
			return iRet;
		}

		public TdrError.ErrorType load( ref byte[] buffer,int size,ref int usedSize,uint cutVer)
		{
			if (null == buffer ||0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			
			iRet = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
    
			return iRet;
		}

		/// <summary>
		/// disableEndian runs first, then the single UInt64 read.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			srcBuf.disableEndian();
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        
			if (CURRVERSION < cutVer || 0 == cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readUInt64(ref ullTeamId);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
	        
			return iRet;
		}

		/// <summary>
		/// Returns the rendered text through buffer even if printing reported an error.
		/// </summary>
		public TdrError.ErrorType visualize( ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return iRet;
		}


		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf,int indent,char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// ullTeamId is printed in decimal under the label [ullTeamId].
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullTeamId]","{0:d}",ullTeamId);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
	        
			return iRet;
		}


		/// <summary>
		/// No null test here. A null buffer throws from GetLength instead of returning an error
		/// code.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer,int size,ref uint sizeInfo)
		{
			if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			
			iRet = getSizeInfo(srcBuf, ref sizeInfo);
    
			return iRet;
		}



		/// <summary>
		/// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo as passed.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		/// <summary>
		/// Returns 460, which differs from the IDs of the other two classes in this file.
		/// </summary>
		public override int getClassId()
		{
			return CLASS_ID;
		}

		
		/// <summary>
		/// Zeroes ullTeamId, the only instance field, so the object matches a newly constructed
		/// one.
		/// </summary>
		protected override void onRelease()
		{
			ullTeamId = 0;
		}

		protected override void onUse()
		{
		}
  } //END class GSAcceptInviteRes
} //END namespace Protocol
