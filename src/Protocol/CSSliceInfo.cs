/*
 * CSSliceInfo converts one record to and from TDR buffers in two layouts. The record holds two
 * 32-bit ints, two bounded strings and a trailing 32-bit int. pack and unpack use a compact layout
 * in which each string is preceded by a 4-byte length that counts its NUL terminator. load reads a
 * fixed-width layout with 128- and 256-byte string slots and no prefixes. Each byte-array overload
 * validates the array, takes a pooled TdrWriteBuf or TdrReadBuf and delegates to the buffer
 * overload, which walks the fields in one fixed order and stops at the first error code.
 */
using System;
using System.Collections.Generic;
using tsf4g_tdr_csharp;

namespace Protocol {
	public class CSSliceInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
		/// <summary>
		/// Identifier returned by getClassId.
		/// </summary>
		public static readonly int CLASS_ID = 510;
		/// <summary>
		/// With BASEVERSION and CURRVERSION both 1, every cutVer that passes the checks below
		/// becomes 1.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		/// <summary>
		/// Upper bound that unpack applies to a string's length prefix, terminator included; pack
		/// passes the same limits as literals to writeCString.
		/// </summary>
		public static readonly uint LENGTH_szName=128;
		public static readonly uint LENGTH_szContent=256;

		public static readonly uint CURRVERSION = 1;
		public int iId;
		public int iType;
		public String szName = string.Empty;
		public String szContent = string.Empty;
		public int iComposedId;

		public static int usereflection;

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// Rejects a null or empty array, or a size beyond its length, before anything is written;
		/// buffer and usedSize are updated only when packing succeeds.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) ||  size > buffer.GetLength(0)) 
			{
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}  

			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType terr = pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR == terr) {
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}

			return terr;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0, or one above CURRVERSION, is treated as the current version, so
			// callers can pass 0 for the latest version.
			if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
			terr = destBuf.writeInt32(this.iId);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}


			terr = destBuf.writeInt32(this.iType);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}


			// Back-patched prefix: save the offset, reserve 4 bytes, write the text and a NUL,
			// then store the byte count at the saved offset.
			int szName_usedSize = destBuf.getUsedSize();
			terr = destBuf.reserve(4);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}

			int szName_strBuf = destBuf.getUsedSize();
			terr = destBuf.writeCString(ref this.szName, 128);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr) 
			{
				return terr;
			}

			// The terminator is written explicitly and counted, so unpack can require it as the
			// last character.
			terr = destBuf.writeUInt8(0);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}
			// Counted from just after the reserved slot, so it covers the text and the NUL; for
			// example, if writeCString emits 3 bytes for "abc", the prefix holds 4.
			int szName_actualSize = destBuf.getUsedSize() - szName_strBuf;

			// Writes into the reserved slot instead of at the end, so the stream reads prefix,
			// text, terminator.
			terr = destBuf.writeUInt32((uint)szName_actualSize, szName_usedSize);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}



			int szContent_usedSize = destBuf.getUsedSize();
			terr = destBuf.reserve(4);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}

			int szContent_strBuf = destBuf.getUsedSize();
			terr = destBuf.writeCString(ref this.szContent, 256);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr) 
			{
				return terr;
			}

			terr = destBuf.writeUInt8(0);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}
			int szContent_actualSize = destBuf.getUsedSize() - szContent_strBuf;

			terr = destBuf.writeUInt32((uint)szContent_actualSize, szContent_usedSize);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}


			terr = destBuf.writeInt32(this.iComposedId);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}

			return terr;
		}

		/// <summary>
		/// usedSize is set from the read buffer whether or not unpacking succeeded, so on error it
		/// shows how far reading got.
		/// </summary>
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) ||  size > buffer.GetLength(0)) 
			{
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}  

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType terr = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return terr;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
			if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
			terr = srcBuf.readInt32(ref this.iId);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr) 
			{
				return terr;
			}


			terr = srcBuf.readInt32(ref this.iType);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr) 
			{
				return terr;
			}


			uint szName_actualSize = 0;
			terr = srcBuf.readUInt32(ref szName_actualSize);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr) 
			{
				return terr;
			}

			// The prefix is checked against the bytes remaining, then against LENGTH_szName, then
			// for a minimum of 1, since even an empty name carries its NUL; prefix 0 gives
			// TDR_ERR_STR_LEN_TOO_SMALL and 129 gives TDR_ERR_STR_LEN_TOO_BIG.
			if ((int)szName_actualSize > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if ((int)szName_actualSize > LENGTH_szName)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			if (1 > szName_actualSize)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			terr = srcBuf.readCString(ref this.szName, (int)szName_actualSize);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}
			// The last character must be the NUL that pack appended; it is stripped so szName
			// holds only the text, and a missing terminator is reported as a length conflict.
			if(this.szName[this.szName.Length - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			else
			{
				this.szName = this.szName.Remove(this.szName.Length - 1, 1);
			}


			uint szContent_actualSize = 0;
			terr = srcBuf.readUInt32(ref szContent_actualSize);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr) 
			{
				return terr;
			}

			// Same three checks as for szName, with LENGTH_szContent as the upper bound.
			if ((int)szContent_actualSize > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if ((int)szContent_actualSize > LENGTH_szContent)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			if (1 > szContent_actualSize)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			terr = srcBuf.readCString(ref this.szContent, (int)szContent_actualSize);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}
			if(this.szContent[this.szContent.Length - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			else
			{
				this.szContent = this.szContent.Remove(this.szContent.Length - 1, 1);
			}


			terr = srcBuf.readInt32(ref this.iComposedId);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr) 
			{
				return terr;
			}

			return terr;
		}

		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) ||  size > buffer.GetLength(0)) 
			{
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}  

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType terr = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return terr;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			// Unlike unpack, load calls disableEndian first and reads strings from fixed slots,
			// with no length prefix and no terminator check.
			srcBuf.disableEndian();
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
			if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
			terr = srcBuf.readInt32(ref this.iId);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr) 
			{
				return terr;
			}


			terr = srcBuf.readInt32(ref this.iType);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr) 
			{
				return terr;
			}


			// Fixed slot width, so in this layout the record's size does not depend on the string
			// contents.
			int szName_actualSize = 128;
			terr = srcBuf.readCString(ref this.szName, szName_actualSize);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}


			int szContent_actualSize = 256;
			terr = srcBuf.readCString(ref this.szContent, szContent_actualSize);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}


			terr = srcBuf.readInt32(ref this.iComposedId);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr) 
			{
				return terr;
			}

			return terr;
		}

		/// <summary>
		/// Renders into a fresh TdrVisualBuf and hands back whatever text was produced, even when
		/// an error code is returned.
		/// </summary>
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType terr = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return terr;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) {
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;

			terr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", iId);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}

			terr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iType]", "{0:d}", iType);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}

			terr = TdrBufUtil.printString(ref destBuf, indent, separator, "[szName]", ref szName);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}

			terr = TdrBufUtil.printString(ref destBuf, indent, separator, "[szContent]", ref szContent);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}

			terr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iComposedId]", "{0:d}", iComposedId);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}

			return terr;
		}


		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType terr = getSizeInfo(srcBuf, ref sizeInfo);

			return terr;

		}

		/// <summary>
		/// No size information is defined for this type, so this returns
		/// TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {

			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId() {
			return CLASS_ID;
		}

		/// <summary>
		/// Restores every field to its declared initial value, with empty rather than null strings.
		/// </summary>
		protected override void onRelease() {
			this.iId = 0;
			this.iType = 0;
			this.szName = string.Empty;
			this.szContent = string.Empty;
			this.iComposedId = 0;
		}
		
		protected override void onUse() {
		}
	}
}
