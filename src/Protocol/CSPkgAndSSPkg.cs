/*
 * Serializes three pooled packet types with the TDR library. Two of them pair a head with a
 * ProtocolBody, and the third pairs a head with a single trailing byte. For each head-and-body
 * type, construct, pack, unpack, load and visualize handle the head before the body and pass the
 * head's iMsgId into the matching body call, so the head must be processed first. Each byte-array
 * overload checks the array, wraps it in a reader or writer from TPool, and delegates to the
 * buffer overload, which clamps cutVer into the type's version range. onRelease hands the child
 * objects back to TPool and nulls them, and onUse takes new ones.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
	/// <summary>
	/// Server-side package made of an SSHead followed by a ProtocolBody; every body operation
	/// receives the head's iMsgId as its first argument, so the body cannot be handled without a
	/// head.
	/// </summary>
	public class SSPkg : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public SSHead stSSHead = null;
		public ProtocolBody stProtocolBody = null;
		public static int usereflection = 0;

		/// <summary>
		/// Both children come from TPool by class id, so a newly constructed package can be packed
		/// at once; onUse repeats these steps for an instance reused after onRelease nulled the
		/// fields.
		/// </summary>
		public SSPkg()
		{
			if (this.stSSHead == null)
			{
				this.stSSHead = TPool.Get<SSHead>(SSHead.CLASS_ID);
			}

			if (this.stProtocolBody == null)
			{
				this.stProtocolBody = TPool.Get<ProtocolBody>(ProtocolBody.CLASS_ID);
			}

		}

		/// <summary>
		/// CLASS_ID is what getClassId reports, and BASEVERSION and CURRVERSION bound cutVer in
		/// pack, unpack and load.
		/// </summary>
		public static readonly int CLASS_ID = 195;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 71;

		/// <summary>
		/// The head is constructed first because its iMsgId is then passed to the body's construct;
		/// if the head fails, the body is left untouched and the head's error is returned.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			iRet = stSSHead.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			Int64 iMsgId_1 = stSSHead.iMsgId;
			iRet = stProtocolBody.construct(iMsgId_1);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Rejects a null array, an empty array, or a size larger than the array, so a 64-byte
		/// array with size 100 returns TDR_ERR_INVALID_BUFFER_PARAMETER. The buffer and usedSize
		/// outputs are written only when packing succeeds, so on failure usedSize keeps the
		/// caller's value.
		/// </summary>
		public TdrError.ErrorType pack( 
				 ref byte[] buffer,
				 int size,
				 ref int usedSize,
				 uint cutVer)
		{
			if ((buffer == null) || (buffer.GetLength(0) == 0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
			if(iRet == TdrError.ErrorType.TDR_NO_ERROR)
			{
				// buffer is reassigned from the writer's begin pointer, so the caller ends up
				// holding whatever array the writer wrote into.
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}

			return iRet;
		}

		/// <summary>
		/// The head is written before the body, and unpack and load read in that same order,
		/// because the body needs the head's iMsgId.
		/// </summary>
		public TdrError.ErrorType pack(
				 ref TdrWriteBuf destBuf,
				 uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// A cutVer of 0, or one above CURRVERSION, means the newest layout; for example 0 or
			// 80 becomes 71, while 40 stays 40.
			if ((cutVer == 0) || (CURRVERSION < cutVer))	
			{
				cutVer = CURRVERSION;
			}
			
			// A cutVer below BASEVERSION after clamping is refused before any byte is written.
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = stSSHead.pack(ref destBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			// iMsgId is read after the head has been packed, so the body is packed with the same
			// id that was just written to the buffer.
			Int64 iMsgId_1 = stSSHead.iMsgId;
			iRet = stProtocolBody.pack(iMsgId_1, ref destBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Unlike pack, usedSize is set whether or not decoding succeeds, so after an error it
		/// shows how far the reader got.
		/// </summary>
		public TdrError.ErrorType unpack( 
				 ref byte[] buffer,
				 int size,
				 ref int usedSize,
				 uint cutVer)
		{
			if ((buffer == null) || (buffer.GetLength(0) == 0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();

			return iRet;
		}

		/// <summary>
		/// The head is decoded first so that the iMsgId just read from the buffer is the one the
		/// body decodes with.
		/// </summary>
		public TdrError.ErrorType unpack(
				 ref TdrReadBuf srcBuf,
				 uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if ((cutVer == 0) || (CURRVERSION < cutVer))	
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = stSSHead.unpack(ref srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			// This is the head's freshly decoded iMsgId, not any value the package held before
			// this call.
			Int64 iMsgId_1 = stSSHead.iMsgId;
			iRet = stProtocolBody.unpack(iMsgId_1, ref srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			return iRet;
		}

		public TdrError.ErrorType load( 
				 ref byte[] buffer,
				 int size,
				 ref int usedSize,
				 uint cutVer)
		{
			if ((buffer == null) || (buffer.GetLength(0) == 0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();

			return iRet;
		}

		/// <summary>
		/// Works like unpack(ref TdrReadBuf, uint) except that srcBuf.disableEndian() runs before
		/// any field is read, and the head and body are read with their own load methods.
		/// </summary>
		public TdrError.ErrorType load(
				ref TdrReadBuf srcBuf,
				uint cutVer)
		{
			// The call is made on the caller's reader before the version check, so it happens even
			// when TDR_ERR_CUTVER_TOO_SMALL is returned.
			srcBuf.disableEndian();

			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if ((cutVer == 0) || (CURRVERSION < cutVer))	
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = stSSHead.load(ref srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			Int64 iMsgId_1 = stSSHead.iMsgId;
			iRet = stProtocolBody.load(iMsgId_1, ref srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Builds the text in a new TdrVisualBuf, and buffer is assigned even when an error is
		/// returned, so the caller can receive partial output.
		/// </summary>
		public TdrError.ErrorType visualize(
				ref string buffer,
				Int32 indent,
				char separator) 
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();

			return iRet;
		}

		/// <summary>
		/// Each child is printed as a label line at the given indent, followed by its contents one
		/// level deeper. For example, indent 2 prints "[stSSHead]" at 2 and the head's fields at 3,
		/// while a negative indent such as -1 is passed through unchanged.
		/// </summary>
		public TdrError.ErrorType visualize(
				ref TdrVisualBuf destBuf,
				Int32 indent,
				char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[stSSHead]", true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			if (0 > indent)
			{
				iRet = stSSHead.visualize( ref destBuf, indent, separator);
			}
			else
			{
				iRet = stSSHead.visualize( ref destBuf, indent + 1, separator);	
			}

			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[stProtocolBody]", true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			// The body is printed using the head's current iMsgId, the same value the serializing
			// methods use.
			Int64 iMsgId_1 = stSSHead.iMsgId;
			if (0 > indent)
			{
				iRet = stProtocolBody.visualize( iMsgId_1, ref destBuf, indent, separator);
			}
			else
			{
				iRet = stProtocolBody.visualize( iMsgId_1, ref destBuf, indent + 1, separator);	
			}

			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}


			return iRet;
		}		
		
		
		
		
		
			
		/// <summary>
		/// Returns TDR_ERR_INVALID_BUFFER_PARAMETER for an empty array or an oversized size, and
		/// otherwise the result of the overload below, which is a fixed error. sizeInfo is never
		/// written here.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer, Int32 size, ref UInt32 sizeInfo)
		{
			if ((buffer.GetLength(0) == 0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo); 

			return iRet;
		}

		
		/// <summary>
		/// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf, so this type offers no
		/// size prefix to inspect.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

				
		/// <summary>
		/// Reports 195, the value also used for this type in TPool.Get calls.
		/// </summary>
		public override int getClassId()
		{
			return CLASS_ID;
		}

		/// <summary>
		/// Returns both children to the pool and nulls the fields. Until onUse takes new ones,
		/// construct, pack, unpack, load and visualize on this instance would dereference null.
		/// </summary>
		protected override void onRelease()  
		{
			if (stSSHead != null)
			{
				stSSHead.release();
				stSSHead = null;
			}

			if (stProtocolBody != null)
			{
				stProtocolBody.release();
				stProtocolBody = null;
			}

		}

		/// <summary>
		/// Takes a child only for a field that is null, so an instance that was not released keeps
		/// its existing head and body.
		/// </summary>
		protected override void onUse()
		{
			if (stSSHead == null)
			{
				stSSHead = TPool.Get<SSHead>(SSHead.CLASS_ID);
			}

			if (stProtocolBody == null)
			{
				stProtocolBody = TPool.Get<ProtocolBody>(ProtocolBody.CLASS_ID);
			}

		}
				

	}


	/// <summary>
	/// A package with an SSHead followed by one raw byte instead of a ProtocolBody. Its CURRVERSION
	/// is 1, so every cutVer is clamped to 1 and the head is always handled with version 1.
	/// </summary>
	public class FakeSSPkg4HeadUnpack : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public SSHead stSSHead = null;
		/// <summary>
		/// The single byte that follows the head in the buffer. It is written with writeUInt8, read
		/// with readUInt8, and reset to 0 on release.
		/// </summary>
		public byte bSSBody = 0;

		public static int usereflection = 0;

		public FakeSSPkg4HeadUnpack()
		{
			if (this.stSSHead == null)
			{
				this.stSSHead = TPool.Get<SSHead>(SSHead.CLASS_ID);
			}

		}

		public static readonly int CLASS_ID = 196;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		/// <summary>
		/// Returns TDR_NO_ERROR without constructing the head or changing bSSBody.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		public TdrError.ErrorType pack( 
				 ref byte[] buffer,
				 int size,
				 ref int usedSize,
				 uint cutVer)
		{
			if ((buffer == null) || (buffer.GetLength(0) == 0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
			if(iRet == TdrError.ErrorType.TDR_NO_ERROR)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}

			return iRet;
		}

		public TdrError.ErrorType pack(
				 ref TdrWriteBuf destBuf,
				 uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// With both BASEVERSION and CURRVERSION set to 1, any cutVer passed in, such as 0, 1
			// or 71, becomes 1.
			if ((cutVer == 0) || (CURRVERSION < cutVer))	
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = stSSHead.pack(ref destBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			// Only one byte follows the head, so the packed size is the head's size plus 1.
			iRet = destBuf.writeUInt8(bSSBody);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			return iRet;
		}

		public TdrError.ErrorType unpack( 
				 ref byte[] buffer,
				 int size,
				 ref int usedSize,
				 uint cutVer)
		{
			if ((buffer == null) || (buffer.GetLength(0) == 0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();

			return iRet;
		}

		public TdrError.ErrorType unpack(
				 ref TdrReadBuf srcBuf,
				 uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if ((cutVer == 0) || (CURRVERSION < cutVer))	
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = stSSHead.unpack(ref srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			// Exactly one byte after the head is consumed, and anything further in the buffer is
			// left unread. In the byte-array overload, usedSize therefore reports the head's
			// length plus 1.
			iRet = srcBuf.readUInt8(ref bSSBody);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			return iRet;
		}

		public TdrError.ErrorType load( 
				 ref byte[] buffer,
				 int size,
				 ref int usedSize,
				 uint cutVer)
		{
			if ((buffer == null) || (buffer.GetLength(0) == 0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();

			return iRet;
		}

		public TdrError.ErrorType load(
				ref TdrReadBuf srcBuf,
				uint cutVer)
		{
			// As in SSPkg.load, endian handling is switched off on the caller's reader before the
			// head is read.
			srcBuf.disableEndian();

			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if ((cutVer == 0) || (CURRVERSION < cutVer))	
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = stSSHead.load(ref srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			iRet = srcBuf.readUInt8(ref bSSBody);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			return iRet;
		}

		public TdrError.ErrorType visualize(
				ref string buffer,
				Int32 indent,
				char separator) 
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();

			return iRet;
		}

		public TdrError.ErrorType visualize(
				ref TdrVisualBuf destBuf,
				Int32 indent,
				char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[stSSHead]", true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			if (0 > indent)
			{
				iRet = stSSHead.visualize( ref destBuf, indent, separator);
			}
			else
			{
				iRet = stSSHead.visualize( ref destBuf, indent + 1, separator);	
			}

			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			// The byte is printed as two hex digits; for example, 10 appears as 0x0a.
			iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[bSSBody]", "0x{0:x2}", bSSBody);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			return iRet;
		}		
		
		
		
		
		
			
		public TdrError.ErrorType getSizeInfo(byte[] buffer, Int32 size, ref UInt32 sizeInfo)
		{
			if ((buffer.GetLength(0) == 0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo); 

			return iRet;
		}

		
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

				
		/// <summary>
		/// Reports 196, the id this type is known by in the pool.
		/// </summary>
		public override int getClassId()
		{
			return CLASS_ID;
		}

		/// <summary>
		/// Besides releasing the head, bSSBody is cleared so a pooled instance does not carry its
		/// old byte into its next use.
		/// </summary>
		protected override void onRelease()  
		{
			if (stSSHead != null)
			{
				stSSHead.release();
				stSSHead = null;
			}

			bSSBody = 0;
		}

		/// <summary>
		/// Only the head has to be taken again, because bSSBody is a value field.
		/// </summary>
		protected override void onUse()
		{
			if (stSSHead == null)
			{
				stSSHead = TPool.Get<SSHead>(SSHead.CLASS_ID);
			}

		}
				

	}


	/// <summary>
	/// Client-side counterpart of SSPkg, with the same methods and call order but a CSHead as the
	/// head. Every body operation is keyed by the CSHead's iMsgId.
	/// </summary>
	public class CSPkg : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public CSHead stCSHead = null;
		public ProtocolBody stProtocolBody = null;

		public static int usereflection = 0;

		public CSPkg()
		{
			if (this.stCSHead == null)
			{
				this.stCSHead = TPool.Get<CSHead>(CSHead.CLASS_ID);
			}

			if (this.stProtocolBody == null)
			{
				this.stProtocolBody = TPool.Get<ProtocolBody>(ProtocolBody.CLASS_ID);
			}

		}

		/// <summary>
		/// CSPkg shares SSPkg's version range of 1 to 71 but has its own pool id, 197.
		/// </summary>
		public static readonly int CLASS_ID = 197;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 71;

		/// <summary>
		/// The CSHead is constructed first, and its iMsgId then drives the body's construct.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			iRet = stCSHead.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			Int64 iMsgId_1 = stCSHead.iMsgId;
			iRet = stProtocolBody.construct(iMsgId_1);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Uses the same rules as SSPkg.pack: an invalid array is refused, and buffer and usedSize
		/// are written only on success.
		/// </summary>
		public TdrError.ErrorType pack( 
				 ref byte[] buffer,
				 int size,
				 ref int usedSize,
				 uint cutVer)
		{
			if ((buffer == null) || (buffer.GetLength(0) == 0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
			if(iRet == TdrError.ErrorType.TDR_NO_ERROR)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}

			return iRet;
		}

		/// <summary>
		/// The CSHead is written before the body, with cutVer clamped into 1 to 71 first.
		/// </summary>
		public TdrError.ErrorType pack(
				 ref TdrWriteBuf destBuf,
				 uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if ((cutVer == 0) || (CURRVERSION < cutVer))	
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = stCSHead.pack(ref destBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			// The body is packed with the iMsgId the CSHead just wrote.
			Int64 iMsgId_1 = stCSHead.iMsgId;
			iRet = stProtocolBody.pack(iMsgId_1, ref destBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// usedSize is set even when decoding fails.
		/// </summary>
		public TdrError.ErrorType unpack( 
				 ref byte[] buffer,
				 int size,
				 ref int usedSize,
				 uint cutVer)
		{
			if ((buffer == null) || (buffer.GetLength(0) == 0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();

			return iRet;
		}

		/// <summary>
		/// The CSHead must be decoded first so that its iMsgId is available to the body decoder.
		/// </summary>
		public TdrError.ErrorType unpack(
				 ref TdrReadBuf srcBuf,
				 uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if ((cutVer == 0) || (CURRVERSION < cutVer))	
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = stCSHead.unpack(ref srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			// This is the id just read from the buffer, not any earlier value held by the package.
			Int64 iMsgId_1 = stCSHead.iMsgId;
			iRet = stProtocolBody.unpack(iMsgId_1, ref srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			return iRet;
		}

		public TdrError.ErrorType load( 
				 ref byte[] buffer,
				 int size,
				 ref int usedSize,
				 uint cutVer)
		{
			if ((buffer == null) || (buffer.GetLength(0) == 0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();

			return iRet;
		}

		/// <summary>
		/// Same as unpack except that srcBuf.disableEndian() is called before reading, and the head
		/// and body use their own load methods.
		/// </summary>
		public TdrError.ErrorType load(
				ref TdrReadBuf srcBuf,
				uint cutVer)
		{
			srcBuf.disableEndian();

			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if ((cutVer == 0) || (CURRVERSION < cutVer))	
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = stCSHead.load(ref srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			Int64 iMsgId_1 = stCSHead.iMsgId;
			iRet = stProtocolBody.load(iMsgId_1, ref srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			return iRet;
		}

		public TdrError.ErrorType visualize(
				ref string buffer,
				Int32 indent,
				char separator) 
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();

			return iRet;
		}

		/// <summary>
		/// Prints "[stCSHead]" and then the head one level deeper, then "[stProtocolBody]" and the
		/// body one level deeper; a negative indent keeps every line at that indent.
		/// </summary>
		public TdrError.ErrorType visualize(
				ref TdrVisualBuf destBuf,
				Int32 indent,
				char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[stCSHead]", true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			if (0 > indent)
			{
				iRet = stCSHead.visualize( ref destBuf, indent, separator);
			}
			else
			{
				iRet = stCSHead.visualize( ref destBuf, indent + 1, separator);	
			}

			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[stProtocolBody]", true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			// The body is printed with the CSHead's current iMsgId.
			Int64 iMsgId_1 = stCSHead.iMsgId;
			if (0 > indent)
			{
				iRet = stProtocolBody.visualize( iMsgId_1, ref destBuf, indent, separator);
			}
			else
			{
				iRet = stProtocolBody.visualize( iMsgId_1, ref destBuf, indent + 1, separator);	
			}

			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}


			return iRet;
		}		
		
		
		
		
		
			
		/// <summary>
		/// Returns either TDR_ERR_INVALID_BUFFER_PARAMETER or the fixed
		/// TDR_ERR_HAVE_NOT_SET_SIZEINFO from the overload below, and leaves sizeInfo unchanged.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer, Int32 size, ref UInt32 sizeInfo)
		{
			if ((buffer.GetLength(0) == 0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo); 

			return iRet;
		}

		
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

				
		public override int getClassId()
		{
			return CLASS_ID;
		}

		/// <summary>
		/// Both children return to the pool and their fields become null, so onUse must run before
		/// this instance is serialized again.
		/// </summary>
		protected override void onRelease()  
		{
			if (stCSHead != null)
			{
				stCSHead.release();
				stCSHead = null;
			}

			if (stProtocolBody != null)
			{
				stProtocolBody.release();
				stProtocolBody = null;
			}

		}

		/// <summary>
		/// Re-acquires any child that onRelease nulled, in the same way as the constructor.
		/// </summary>
		protected override void onUse()
		{
			if (stCSHead == null)
			{
				stCSHead = TPool.Get<CSHead>(CSHead.CLASS_ID);
			}

			if (stProtocolBody == null)
			{
				stProtocolBody = TPool.Get<ProtocolBody>(ProtocolBody.CLASS_ID);
			}

		}
				

	}


}
