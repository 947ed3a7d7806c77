/*
 * Serializes a command argument made of a name string and a value string to and from TDR buffers.
 * The byte-array overloads of pack, unpack and load only check the array, take a pooled reader or
 * writer from TPool over it and delegate to the buffer overloads, which do the field work. pack
 * and unpack put a four-byte length prefix in front of each string. load instead reads both
 * strings as fixed-width fields of 32 and 128 with no prefix, so the two read paths expect
 * different layouts.
 */
using System;
using System.Collections.Generic;

namespace Protocol
{
    using tsf4g_tdr_csharp;
    using tsf4g_tdr_define;
    using UINT = System.UInt32;

    public class CmdArg : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public string szName;
        public string szValue;

        public CmdArg()
        {
			szName = string.Empty;
			szValue = string.Empty;
        }

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public static readonly int CLASS_ID = 50;
        public static readonly UINT BASEVERSION = 1;
        public static readonly UINT CURRVERSION = 1;

        /// <summary>
        /// Byte limit for szName: pack passes it to writeCString as the write limit, unpack rejects
        /// a larger prefixed count, and load reads exactly this many.
        /// </summary>
        public static readonly UINT LENGTH_szName = 32;

        /// <summary>
        /// Same role as LENGTH_szName, for szValue.
        /// </summary>
        public static readonly UINT LENGTH_szValue = 128;
        public static int usereflection = 0;

        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, UINT cutVer)
        {
            // Rejects a null or empty array and a size that runs past the array's end; a size
            // smaller than the array passes the check.
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf bufObj = TPool.TdrWriteBufGet(ref buffer, size);

            TdrError.ErrorType iRet = pack(ref bufObj, cutVer);
            // buffer and usedSize change only on success; on failure the caller keeps the array
            // reference and usedSize it passed in.
            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                buffer = bufObj.getBeginPtr();
                usedSize = bufObj.getUsedSize();
            }

            return iRet;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UINT cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0 or above CURRVERSION means the newest layout; with both versions at 1
            // here, every incoming value ends up as 1.
            if (cutVer == 0 || cutVer > CURRVERSION)
            {
                cutVer = CURRVERSION;
            }

            if (cutVer < BASEVERSION)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            int iStart = 0;
            int iEnd = 0;

            // Notes where the four-byte length prefix belongs and reserves it, so the string can
            // be written first and its length patched in afterwards.
            iStart = destBuf.getUsedSize();

            if (TdrError.ErrorType.TDR_NO_ERROR != (iRet = destBuf.reserve(4)))
            {
                return iRet;
            }


            iEnd = destBuf.getUsedSize();
			if (TdrError.ErrorType.TDR_NO_ERROR != (iRet = destBuf.writeCString(ref szName, (int)LENGTH_szName)))
			{
				return iRet;
			}

			if ((TdrError.ErrorType.TDR_NO_ERROR != (iRet = destBuf.writeUInt8((byte)Term.TDR_STR_CSTR_END))))
			{
				return iRet;
			}

            // The prefix counts every byte written after the reserved slot: whatever writeCString
            // wrote plus the one terminator byte written just above.
            int iCount = destBuf.getUsedSize() - iEnd;

            // The count goes back into the reserved slot at iStart, not at the current end, so the
            // prefix sits directly before the string it measures.
            if (TdrError.ErrorType.TDR_NO_ERROR != (iRet = destBuf.writeUInt32((UINT)iCount, iStart)))
            {
                return iRet;
            }
            // szValue repeats the same reserve, write, terminate and back-patch steps with its 128
            // limit.
            iStart = destBuf.getUsedSize();

            if (TdrError.ErrorType.TDR_NO_ERROR != (iRet = destBuf.reserve(4)))
            {
                return iRet;
            }


            iEnd = destBuf.getUsedSize();
			if (TdrError.ErrorType.TDR_NO_ERROR != (iRet = destBuf.writeCString(ref szValue, (int)LENGTH_szValue)))
			{
				return iRet;
			}

			if ((TdrError.ErrorType.TDR_NO_ERROR != (iRet = destBuf.writeUInt8((byte)Term.TDR_STR_CSTR_END))))
			{
				return iRet;
			}

            iCount = destBuf.getUsedSize() - iEnd;

            if (TdrError.ErrorType.TDR_NO_ERROR != (iRet = destBuf.writeUInt32((UINT)iCount, iStart)))
            {
                return iRet;
            }

            return iRet;
        }


        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, UINT cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf bufObj = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType iRet = unpack(ref bufObj, cutVer);

            usedSize = bufObj.getUsedSize();

            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UINT cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || cutVer > CURRVERSION)
            {
                cutVer = CURRVERSION;
            }

            if (cutVer < BASEVERSION)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            UINT uiCount = 0;


            // Reads the prefix that pack wrote; it includes the terminator byte.
            if (TdrError.ErrorType.TDR_NO_ERROR != (iRet = srcBuf.readUInt32(ref uiCount)))
            {
                return iRet;
            }

			// The count must fit in the unread part of the buffer, must not exceed the 32-byte
			// field limit, and must be larger than Term.TDR_STR_CSTR_END compared as a number; any
			// failure returns before szName is touched.
			if ((int)uiCount > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if ((int)uiCount > LENGTH_szName)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (uiCount <= Term.TDR_STR_CSTR_END)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != (iRet = srcBuf.readCString(ref szName, (int)uiCount)))
			{
				return iRet;
			}
			// Because the count includes the terminator, the last character read has to be that
			// terminator. It is then removed, so a count of 3 read for a two-letter name leaves
			// just those two letters in szName.
			if (szName[szName.Length - 1] != Term.TDR_STR_CSTR_END)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szName = szName.Remove(szName.Length - 1, 1);
            uiCount = 0;


            if (TdrError.ErrorType.TDR_NO_ERROR != (iRet = srcBuf.readUInt32(ref uiCount)))
            {
                return iRet;
            }

			// szValue goes through the same three checks, against its 128 limit, and the same
			// terminator check and strip.
			if ((int)uiCount > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if ((int)uiCount > LENGTH_szValue)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (uiCount <= Term.TDR_STR_CSTR_END)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != (iRet = srcBuf.readCString(ref szValue, (int)uiCount)))
			{
				return iRet;
			}
			if (szValue[szValue.Length - 1] != Term.TDR_STR_CSTR_END)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szValue = szValue.Remove(szValue.Length - 1, 1);

            return iRet;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, UINT cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf bufObj = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType iRet = load(ref bufObj, cutVer);

            usedSize = bufObj.getUsedSize();

            return iRet;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UINT cutVer)
        {
            // Byte-order conversion is switched off on srcBuf before the fixed-width read: 32
            // bytes for szName, then 128 for szValue. No length prefix is read, so bytes produced
            // by pack are read back with unpack, not load.
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || cutVer > CURRVERSION)
            {
                cutVer = CURRVERSION;
            }

            if (cutVer < BASEVERSION)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }



			int szName_size = (int)LENGTH_szName;
			if (TdrError.ErrorType.TDR_NO_ERROR != (iRet = srcBuf.readCString(ref szName, szName_size)))
			{
				return iRet;
			}


			int szValue_size = (int)LENGTH_szValue;
			if (TdrError.ErrorType.TDR_NO_ERROR != (iRet = srcBuf.readCString(ref szValue, szValue_size)))
			{
				return iRet;
			}

            return iRet;
        }

        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            // A fresh visual buffer is used, and its text is copied into buffer even when the
            // inner call fails, so buffer may hold only part of the output.
            TdrVisualBuf bufObj = new TdrVisualBuf();

            TdrError.ErrorType iRet = visualize(ref bufObj, indent, separator);

            buffer = bufObj.getVisualBuf();

            return iRet;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;



			// Prints each field on its own labelled entry, name first; a failure on the name skips
			// the value.
			if (TdrError.ErrorType.TDR_NO_ERROR != (iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szName]", ref szName)))
			{
				return iRet;
			}

			if (TdrError.ErrorType.TDR_NO_ERROR != (iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szValue]", ref szValue)))
			{
				return iRet;
			}

            return iRet;
        }

        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref UINT sizeInfo)
        {
            // The reader overload below returns TDR_ERR_HAVE_NOT_SET_SIZEINFO for any input, so
            // this method yields either the buffer error or that code and never assigns sizeInfo.
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf bufObj = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType iRet = getSizeInfo(bufObj, ref sizeInfo);

            return iRet;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UINT sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }


        public override int getClassId()
        {
            return CmdArg.CLASS_ID;
        }

		/// <summary>
		/// Both strings go back to empty, matching the state a new instance starts in.
		/// </summary>
		protected override void onRelease()
		{
			szName = string.Empty;
			szValue = string.Empty;
		}
        protected override void onUse()
        {
        }
    }
}
