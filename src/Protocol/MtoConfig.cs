/*
 * Holds three settings and converts them to and from TDR binary buffers and an indented text dump:
 * a 32-bit unsigned dwAppShmKey, a 64-bit unsigned ullMTOMemoryLimit and a 32-bit signed iMtoMode.
 * The byte-array overloads of pack, unpack, load and getSizeInfo check the array, wrap it in a
 * buffer from TPool and hand off to the buffer overloads. Those overloads clamp cutVer and then
 * process the three fields in declaration order. The order of the pack, unpack and load calls must
 * stay aligned, because the record carries no field tags, only the values back to back. onRelease
 * sets all three fields back to zero.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class MtoConfig : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{

		/// <summary>
		/// getClassId returns this value; CoroConfig uses 101 and SessionInfo uses 102.
		/// </summary>
		public static readonly int CLASS_ID = 100;
		/// <summary>
		/// cutVer is clamped into the range from BASEVERSION to CURRVERSION; both are 1, so only
		/// one layout exists.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

        public UInt32 dwAppShmKey = 0;
        public UInt64 ullMTOMemoryLimit = 0;
        public Int32 iMtoMode = 0;
        public static int usereflection = 0;

		public TdrError.ErrorType construct()
		{
            return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// A null or empty array, or a size larger than the array, is refused before TPool is
			// asked for a buffer.
			if ( (buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
			// The caller's array and usedSize change only when every field was written; otherwise
			// both are left as they were.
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

			// 0 stands for the newest version, and an over-large value is pulled down to it: 0 and
			// 7 both become 1.
			if ( (cutVer == 0) || (CURRVERSION < cutVer) )
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}



			// The mixed widths matter: the unpack and load methods must read a 32-bit, then a
			// 64-bit, then a 32-bit value, exactly as written here.
			iRet = destBuf.writeUInt32(dwAppShmKey);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeUInt64(ullMTOMemoryLimit);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// The method stops at the first failing write and returns its error.
			iRet = destBuf.writeInt32(iMtoMode);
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
			// usedSize is updated whether or not unpack succeeded.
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



			// If a later read fails, the fields read before it keep their new values and the rest
			// keep their old ones.
			iRet = srcBuf.readUInt32(ref dwAppShmKey);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readUInt64(ref ullMTOMemoryLimit);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref iMtoMode);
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
            // The only difference from unpack is this disableEndian call before the same three
            // reads.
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



            iRet = srcBuf.readUInt32(ref dwAppShmKey);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt64(ref ullMTOMemoryLimit);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iMtoMode);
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
			// The string is assigned even when an error cut the dump short.
			buffer = destVBuf.getVisualBuf();

			return iRet;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// Fields are printed in wire order, each as its bracketed name and a decimal value.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwAppShmKey]", "{0:d}", dwAppShmKey);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullMTOMemoryLimit]", "{0:d}", ullMTOMemoryLimit);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMtoMode]", "{0:d}", iMtoMode);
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
            // No size-info field is set up for this type, so this error is the only result.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}


        public override int getClassId()
        {
            return MtoConfig.CLASS_ID;
        }

        protected override void onRelease()
        {
            // Returns every field to the zero value its initializer gives.
            this.dwAppShmKey = 0;
            this.ullMTOMemoryLimit = 0;
            this.iMtoMode = 0;
        }
        protected override void onUse()
        {
        }

	}
}
