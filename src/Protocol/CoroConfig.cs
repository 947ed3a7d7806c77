/*
 * Holds two 32-bit integer settings and converts them to and from TDR binary buffers and an
 * indented text dump. Each byte-array entry point checks the array, takes a read or write buffer
 * over it from TPool, and hands off to its buffer overload. That overload settles the version and
 * then handles iCoroConcurency and iCoroStackSize in that fixed order. pack, unpack and load must
 * keep the same field order, or values land in the wrong field. onRelease sets both fields back to
 * zero.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class CoroConfig : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{

		/// <summary>
		/// getClassId returns this value; it differs from the ids of MtoConfig (100) and
		/// SessionInfo (102).
		/// </summary>
		public static readonly int CLASS_ID = 101;
		/// <summary>
		/// BASEVERSION and CURRVERSION bound the cutVer argument; with both at 1, every accepted
		/// call uses the same layout.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

        public Int32 iCoroConcurency = 0;
        public Int32 iCoroStackSize = 0;
        public static int usereflection = 0;

		public TdrError.ErrorType construct()
		{
            return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// Rejects a null or empty array, or a size larger than the array, before any buffer is
			// taken from TPool.
			if ( (buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
			// The caller's buffer reference and usedSize are replaced only on success; after a
			// failure both keep their old values.
			if(TdrError.ErrorType.TDR_NO_ERROR == iRet)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}

			return iRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// A cutVer of 0, or one above CURRVERSION, means the newest layout, so 0 and 5 both
			// become 1 here.
			if ( (cutVer == 0) || (CURRVERSION < cutVer) )
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}



			// The first failing write is returned at once, which can leave a partly written record
			// in destBuf.
			iRet = destBuf.writeInt32(iCoroConcurency);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(iCoroStackSize);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

            return iRet;
		}



		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ( (buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
			// usedSize is set even when unpack fails, so it shows how far the read got.
			usedSize = srcBuf.getUsedSize();

			return iRet;
		}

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



			// Reads in the order pack writes; if the second read fails, iCoroConcurency is already
			// overwritten and iCoroStackSize keeps its old value.
			iRet = srcBuf.readInt32(ref iCoroConcurency);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref iCoroStackSize);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

            return iRet;
		}


        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Apart from this disableEndian call on the read buffer, load reads exactly like
            // unpack, with the same fields and version handling.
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



            iRet = srcBuf.readInt32(ref iCoroConcurency);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iCoroStackSize);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }




		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destVBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = visualize(ref destVBuf, indent, separator);
			// The text is copied out even when rendering stopped on an error, so the caller gets
			// whatever lines were produced.
			buffer = destVBuf.getVisualBuf();

			return iRet;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// Each field is printed as its bracketed name and a decimal value, using the given
			// indent and separator.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCoroConcurency]", "{0:d}", iCoroConcurency);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCoroStackSize]", "{0:d}", iCoroStackSize);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

            return iRet;
		}

		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
			return iRet;
		}

		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
            // This type has no size-info field, so both getSizeInfo overloads end in this error
            // once the array passes its checks.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}


        public override int getClassId()
        {
            return CoroConfig.CLASS_ID;
        }

        protected override void onRelease()
        {
            // Restores the same zero values that the field initializers give.
            this.iCoroConcurency = 0;
            this.iCoroStackSize = 0;
        }
        protected override void onUse()
        {
        }

	}
}
