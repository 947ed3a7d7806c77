/*
 * Defines three message types that turn their public fields into bytes and back using the TDR
 * buffer classes: an image record with a uid, an image id and a URL string, a request holding a
 * begin/end pair, and a response holding one reserved integer. In each class, pack writes the
 * fields in declaration order, and unpack reads them back in the same order. load reads the same
 * fields after calling disableEndian on the reader; for the image record it reads the string as a
 * fixed 256-wide field with no length prefix. The byte-array overloads check the buffer, wrap it
 * through TPool and hand off to the buffer overloads. onRelease puts the fields back to their
 * starting values.
 */
using System;
using System.Collections.Generic;
using tsf4g_tdr_csharp;

namespace Protocol
{
	/// <summary>
	/// Image record. Its wire layout in pack is an 8-byte uid, a 4-byte id, then a UInt32 byte
	/// count followed by the URL text and a zero byte.
	/// </summary>
	public class CSUncheckImageInfo : WTdrObject , IPackable, IUnpackable, tsf4g_csharp_interface 
	{
		public CSUncheckImageInfo()
		{
			// Starts empty, which is the same value onRelease restores.
			this.szImageUrl = string.Empty;
		}

		public static readonly int CLASS_ID = 578;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Upper bound for the URL. unpack rejects larger length prefixes, load reads exactly this
		/// width, and pack passes the literal 256.
		/// </summary>
		public static readonly uint LENGTH_szImageUrl = 256;

		public UInt64 ullUid;
		public Int32 iImageId;
		public string szImageUrl;
		public static int usereflection;
		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// Rejects a null or empty array, or a size larger than the array, before any pooled
			// writer is taken.
			if ( buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			TdrWriteBuf destBuf	= TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
			if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
			{
				// The caller's array and usedSize are replaced only when every field was written;
				// on an error both keep their old values.
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return iRet;
		}
	

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// The version is clamped first. With BASEVERSION and CURRVERSION both 1, every cutVer
			// ends up as 1 here: for example, 0 becomes 1 and 5 becomes 1.
			if (cutVer == 0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			if (BASEVERSION > cutVer)
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
  

			  // [ullUid] begin
			iRet = destBuf.writeUInt64(ullUid);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			// [ullUid] end


			  // [iImageId] begin
			iRet = destBuf.writeInt32(iImageId);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			// [iImageId] end

            // strlen begin
            int pos_len = destBuf.getUsedSize();
            // Holds four bytes for the string's length, whose value is known only after the text
            // is written, and remembers where they start.
            iRet = destBuf.reserve(sizeof(UInt32));
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Marks where the string bytes begin so the count below covers only the text and its
            // terminator, not the prefix.
            int tempPos = destBuf.getUsedSize();
            // strlen end

			// [szImageUrl] begin
			iRet = destBuf.writeCString(ref szImageUrl,256);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

            // Appends a zero byte after the text. unpack demands this byte as the last character
            // and strips it, so the two stay paired.
            iRet = destBuf.writeUInt8(0);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // [szImageUrl] end

            // strlen begin
            UInt32 tempLen = (UInt32)(destBuf.getUsedSize() - tempPos);
            // Patches the reserved slot at pos_len in place, so the write position stays after the
            // string.
            iRet = destBuf.writeUInt32(tempLen, pos_len);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
	    }

	    /// <summary>
	    /// usedSize is set even when unpacking fails, reporting how far the reader got.
	    /// </summary>
	    public TdrError.ErrorType unpack(ref byte[] buffer,int size, ref int usedSize, uint cutVer)
	    {
		    if( buffer == null || buffer.GetLength(0) == 0 || size>buffer.GetLength(0) )
			    return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		    TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		    TdrError.ErrorType	iRet = unpack(ref srcBuf, cutVer);
		    usedSize = srcBuf.getUsedSize();
		    return iRet;
	    }

	    /// <summary>
	    /// Must read exactly the sequence pack wrote: uid, id, length prefix, then text ending in a
	    /// zero.
	    /// </summary>
	    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
	    {
		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		    if (cutVer == 0 || CURRVERSION < cutVer)
			    cutVer = CURRVERSION;
		    if (BASEVERSION > cutVer)
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
  

			  // [ullUid] begin
			iRet = srcBuf.readUInt64(ref ullUid);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			// [ullUid] end


			  // [iImageId] begin
			iRet = srcBuf.readInt32(ref iImageId);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			// [iImageId] end

            // strlen begin
            UInt32 length = 0;
            iRet = srcBuf.readUInt32(ref length);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The prefix is checked before any string bytes are read. A count larger than what is
            // left gives SHORT_BUF_FOR_READ. A count over 256 gives STR_LEN_TOO_BIG even when the
            // buffer holds that much, for example 300. A count of 0 gives STR_LEN_TOO_SMALL,
            // because the terminator alone needs one byte.
            if (length > srcBuf.getLeftSize())
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            if (length > LENGTH_szImageUrl)
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            if (1 > length)
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            // strlen end

			// [szImageUrl] begin
			iRet = srcBuf.readCString(ref szImageUrl, (int)length);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// The last character read must be the zero that pack appended. It is then removed, so
			// the field holds only the text.
			if (szImageUrl[szImageUrl.Length - 1] != 0)
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			szImageUrl = szImageUrl.Remove(szImageUrl.Length - 1,1);
			// [szImageUrl] end

		    return iRet;
	    }

	    /// <summary>
	    /// Same buffer checks and usedSize reporting as unpack, but it runs the fixed-layout load.
	    /// </summary>
	    public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	    {
		    if( buffer == null || buffer.GetLength(0) == 0 || size>buffer.GetLength(0) )
			    return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		    TdrReadBuf	srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		    TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
		    usedSize = srcBuf.getUsedSize();
		    return iRet;
	    }

	    /// <summary>
	    /// Expects a layout with no length prefix: the two numbers followed by a 256-wide string
	    /// field. It does not read the four-byte count that pack writes before the URL.
	    /// </summary>
	    public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	    {
		    // Runs before any read, so every field below is read with the reader in this mode.
		    srcBuf.disableEndian();
		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		    if (cutVer == 0 || CURRVERSION < cutVer)
			    cutVer = CURRVERSION;
		    if (BASEVERSION > cutVer)
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
  

			  // [ullUid] begin
			iRet = srcBuf.readUInt64(ref ullUid);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			// [ullUid] end


			  // [iImageId] begin
			iRet = srcBuf.readInt32(ref iImageId);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			// [iImageId] end


			// [szImageUrl] begin
			int length = (int)LENGTH_szImageUrl;
			// Always asks for the full 256 width, whatever the text length is, and does not check
			// for or strip a trailing zero.
			iRet = srcBuf.readCString(ref szImageUrl, length);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// [szImageUrl] end

		    return iRet;
	    }

	    /// <summary>
	    /// Builds a fresh text buffer and returns its contents even when a field failed, so the
	    /// caller gets whatever was printed before the error.
	    /// </summary>
	    public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	    {
		    TdrVisualBuf	destBuf = new TdrVisualBuf();
		    TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
		    buffer = destBuf.getVisualBuf();
		    return iRet;
	    }

	    /// <summary>
	    /// Prints one labelled line per field in wire order and stops at the first failure.
	    /// </summary>
	    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	    {
		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		    // [ullUid] begin
		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUid]","{0:d}", ullUid);
		    if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
		    {
			    return	iRet;
		    }
		    // [ullUid] end

		    // [iImageId] begin
		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iImageId]","{0:d}", iImageId);
		    if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
		    {
			    return	iRet;
		    }
		    // [iImageId] end

		    // [szImageUrl] begin
		    iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szImageUrl]",ref szImageUrl);
		    if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
		    {
			    return	iRet;
		    }
		    // [szImageUrl] end
 
		    return iRet;
	    }


	    /// <summary>
	    /// Validates size against the array, then hands a pooled reader to the overload below.
	    /// </summary>
	    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	    {
		    if( buffer.GetLength(0) == 0 || size> buffer.GetLength(0) )
			    return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		    TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		    TdrError.ErrorType	iRet = getSizeInfo(srcBuf, ref sizeInfo);
		    return iRet;
	    }

	    /// <summary>
	    /// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO for any input and leaves sizeInfo untouched.
	    /// </summary>
	    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	    {
		    return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	    }

		/// <summary>
		/// Returns 578, the identifier of this message type.
		/// </summary>
		public override int getClassId()
		{
			return CLASS_ID;
		}

		/// <summary>
		/// Restores the constructor's state: zero for both numbers and an empty URL.
		/// </summary>
		protected override void onRelease()
		{
			this.ullUid = 0;
			this.iImageId = 0;
			this.szImageUrl = string.Empty;
		}

		protected override void onUse()
		{
		}

	}

	/// <summary>
	/// Request carrying two 4-byte signed integers, iBegin then iEnd, which makes 8 bytes on the
	/// wire in pack.
	/// </summary>
	public class GSReqGetUncheckImageInfo : WTdrObject , IPackable, IUnpackable, tsf4g_csharp_interface 
	{
		public GSReqGetUncheckImageInfo()
		{
		}

		public static readonly int CLASS_ID = 579;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public Int32 iBegin;
		public Int32 iEnd;
		public static int usereflection;
		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}
		/// <summary>
		/// On success the caller's array and usedSize are replaced; on failure neither changes.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ( buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			TdrWriteBuf destBuf	= TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
			if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return iRet;
		}
	

		/// <summary>
		/// Applies the same version clamp as the image record, then writes iBegin before iEnd.
		/// Readers rely on that order.
		/// </summary>
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			if (BASEVERSION > cutVer)
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
  

			  // [iBegin] begin
			iRet = destBuf.writeInt32(iBegin);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			// [iBegin] end


			  // [iEnd] begin
			iRet = destBuf.writeInt32(iEnd);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			// [iEnd] end

            return iRet;
	    }

	    /// <summary>
	    /// Reports usedSize from the reader even when a read failed.
	    /// </summary>
	    public TdrError.ErrorType unpack(ref byte[] buffer,int size, ref int usedSize, uint cutVer)
	    {
		    if( buffer == null || buffer.GetLength(0) == 0 || size>buffer.GetLength(0) )
			    return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		    TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		    TdrError.ErrorType	iRet = unpack(ref srcBuf, cutVer);
		    usedSize = srcBuf.getUsedSize();
		    return iRet;
	    }

	    /// <summary>
	    /// Reads the two integers in the order pack wrote them. A short buffer fails on whichever
	    /// read runs out.
	    /// </summary>
	    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
	    {
		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		    if (cutVer == 0 || CURRVERSION < cutVer)
			    cutVer = CURRVERSION;
		    if (BASEVERSION > cutVer)
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
  

			  // [iBegin] begin
			iRet = srcBuf.readInt32(ref iBegin);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			// [iBegin] end


			  // [iEnd] begin
			iRet = srcBuf.readInt32(ref iEnd);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			// [iEnd] end

		    return iRet;
	    }

	    /// <summary>
	    /// Same checks as unpack; the result differs only in that the reader is switched by
	    /// disableEndian first.
	    /// </summary>
	    public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	    {
		    if( buffer == null || buffer.GetLength(0) == 0 || size>buffer.GetLength(0) )
			    return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		    TdrReadBuf	srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		    TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
		    usedSize = srcBuf.getUsedSize();
		    return iRet;
	    }

	    /// <summary>
	    /// Uses the same field order as unpack; the only added step is disableEndian on the reader
	    /// before reading.
	    /// </summary>
	    public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	    {
		    srcBuf.disableEndian();
		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		    if (cutVer == 0 || CURRVERSION < cutVer)
			    cutVer = CURRVERSION;
		    if (BASEVERSION > cutVer)
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
  

			  // [iBegin] begin
			iRet = srcBuf.readInt32(ref iBegin);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			// [iBegin] end


			  // [iEnd] begin
			iRet = srcBuf.readInt32(ref iEnd);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			// [iEnd] end

		    return iRet;
	    }

	    /// <summary>
	    /// Returns whatever text was produced, even if printing stopped early.
	    /// </summary>
	    public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	    {
		    TdrVisualBuf	destBuf = new TdrVisualBuf();
		    TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
		    buffer = destBuf.getVisualBuf();
		    return iRet;
	    }

	    /// <summary>
	    /// Prints iBegin then iEnd with decimal formatting and stops at the first failed print.
	    /// </summary>
	    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	    {
		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		    // [iBegin] begin
		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBegin]","{0:d}", iBegin);
		    if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
		    {
			    return	iRet;
		    }
		    // [iBegin] end

		    // [iEnd] begin
		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iEnd]","{0:d}", iEnd);
		    if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
		    {
			    return	iRet;
		    }
		    // [iEnd] end
 
		    return iRet;
	    }


	    /// <summary>
	    /// Checks size against the array, then delegates to the overload below, which always
	    /// returns TDR_ERR_HAVE_NOT_SET_SIZEINFO.
	    /// </summary>
	    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	    {
		    if( buffer.GetLength(0) == 0 || size> buffer.GetLength(0) )
			    return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		    TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		    TdrError.ErrorType	iRet = getSizeInfo(srcBuf, ref sizeInfo);
		    return iRet;
	    }

	    /// <summary>
	    /// No size prefix is defined for this message, so this reports HAVE_NOT_SET_SIZEINFO and
	    /// leaves sizeInfo alone.
	    /// </summary>
	    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	    {
		    return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	    }

		/// <summary>
		/// Returns 579, the identifier of this message type.
		/// </summary>
		public override int getClassId()
		{
			return CLASS_ID;
		}

		/// <summary>
		/// Zeroes both bounds when the object is released.
		/// </summary>
		protected override void onRelease()
		{
			this.iBegin = 0;
			this.iEnd = 0;
		}

		protected override void onUse()
		{
		}

	}

	/// <summary>
	/// Response carrying a single 4-byte signed integer, so pack emits 4 bytes.
	/// </summary>
	public class GSResGetUnckeckImageInfo : WTdrObject , IPackable, IUnpackable, tsf4g_csharp_interface 
	{
		public GSResGetUnckeckImageInfo()
		{
		}

		public static readonly int CLASS_ID = 580;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public Int32 iReserve;
		public static int usereflection;
		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}
		/// <summary>
		/// Writes into the caller's array through a pooled writer and swaps in the writer's array
		/// only on success.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ( buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			TdrWriteBuf destBuf	= TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
			if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return iRet;
		}
	

		/// <summary>
		/// After the version clamp, writes only iReserve. Any failure from the writer is passed
		/// back unchanged.
		/// </summary>
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			if (BASEVERSION > cutVer)
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
  

			  // [iReserve] begin
			iRet = destBuf.writeInt32(iReserve);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			// [iReserve] end

            return iRet;
	    }

	    /// <summary>
	    /// usedSize reflects the reader position whether or not the read succeeded; with fewer than
	    /// four bytes, the read of iReserve fails.
	    /// </summary>
	    public TdrError.ErrorType unpack(ref byte[] buffer,int size, ref int usedSize, uint cutVer)
	    {
		    if( buffer == null || buffer.GetLength(0) == 0 || size>buffer.GetLength(0) )
			    return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		    TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		    TdrError.ErrorType	iRet = unpack(ref srcBuf, cutVer);
		    usedSize = srcBuf.getUsedSize();
		    return iRet;
	    }

	    /// <summary>
	    /// Reads the one integer that pack wrote.
	    /// </summary>
	    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
	    {
		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		    if (cutVer == 0 || CURRVERSION < cutVer)
			    cutVer = CURRVERSION;
		    if (BASEVERSION > cutVer)
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
  

			  // [iReserve] begin
			iRet = srcBuf.readInt32(ref iReserve);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			// [iReserve] end

		    return iRet;
	    }

	    /// <summary>
	    /// Same array checks as unpack before building the pooled reader.
	    /// </summary>
	    public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	    {
		    if( buffer == null || buffer.GetLength(0) == 0 || size>buffer.GetLength(0) )
			    return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		    TdrReadBuf	srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		    TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
		    usedSize = srcBuf.getUsedSize();
		    return iRet;
	    }

	    /// <summary>
	    /// Identical to unpack apart from calling disableEndian on the reader before reading
	    /// iReserve.
	    /// </summary>
	    public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	    {
		    srcBuf.disableEndian();
		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		    if (cutVer == 0 || CURRVERSION < cutVer)
			    cutVer = CURRVERSION;
		    if (BASEVERSION > cutVer)
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
  

			  // [iReserve] begin
			iRet = srcBuf.readInt32(ref iReserve);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			// [iReserve] end

		    return iRet;
	    }

	    /// <summary>
	    /// Always hands back the text buffer's contents, along with the print result.
	    /// </summary>
	    public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	    {
		    TdrVisualBuf	destBuf = new TdrVisualBuf();
		    TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
		    buffer = destBuf.getVisualBuf();
		    return iRet;
	    }

	    /// <summary>
	    /// Prints iReserve as a labelled decimal value.
	    /// </summary>
	    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	    {
		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		    // [iReserve] begin
		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iReserve]","{0:d}", iReserve);
		    if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
		    {
			    return	iRet;
		    }
		    // [iReserve] end
 
		    return iRet;
	    }


	    /// <summary>
	    /// Checks size against the array, then delegates to the overload below, which always
	    /// returns TDR_ERR_HAVE_NOT_SET_SIZEINFO.
	    /// </summary>
	    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	    {
		    if( buffer.GetLength(0) == 0 || size> buffer.GetLength(0) )
			    return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		    TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		    TdrError.ErrorType	iRet = getSizeInfo(srcBuf, ref sizeInfo);
		    return iRet;
	    }

	    /// <summary>
	    /// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO for any reader and never writes sizeInfo.
	    /// </summary>
	    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	    {
		    return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	    }

		/// <summary>
		/// Returns 580, the identifier of this message type.
		/// </summary>
		public override int getClassId()
		{
			return CLASS_ID;
		}

		/// <summary>
		/// Resets the single field to zero on release.
		/// </summary>
		protected override void onRelease()
		{
			this.iReserve = 0;
		}

		protected override void onUse()
		{
		}

	}
}
