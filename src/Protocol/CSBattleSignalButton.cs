/*
 * Serializes a record of two int32 fields and two bounded strings, in the order iButtonId, szDesc,
 * szConf, iClickCD, in three forms. In the layout shared by pack and unpack, each string is
 * preceded by a uint32 byte count that includes a terminating zero; pack back-patches this count
 * and unpack checks it against LENGTH_szDesc and LENGTH_szConf. load reads another layout, with
 * fixed string lengths and no prefixes, and visualize prints the fields as text. Each byte-array
 * overload validates the buffer, takes a pooled TdrWriteBuf or TdrReadBuf and calls the
 * buffer-based overload. onRelease clears all four fields.
 */
using System.Collections.Generic;
using tsf4g_tdr_csharp;
namespace Protocol
{
    public class CSBattleSignalButton : WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
    {

        /// <summary>
        /// Returned by getClassId and used by BattleSignalButtonArray as the TPool key when it
        /// fills null slots.
        /// </summary>
        public static readonly int CLASS_ID = 262;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Largest size prefix that unpack accepts, counting the terminating zero; the same
        /// numbers, 64 and 128, are passed to writeCString in pack and used as fixed read lengths
        /// in load.
        /// </summary>
        public static readonly uint LENGTH_szDesc = 64;
        public static readonly uint LENGTH_szConf = 128;

        /// <summary>
        /// The field order on the wire is set by the statement order in pack, unpack and load, not
        /// by the order of these declarations.
        /// </summary>
        public int iButtonId;

        public string szDesc;

        public string szConf;

        public int iClickCD;

        public static int usereflection;
        /// <summary>
        /// Strings start empty rather than null; onRelease puts them back to the same state.
        /// </summary>
        public CSBattleSignalButton()
        {
            szDesc = string.Empty;
            szConf = string.Empty;
        }


        public TdrError.ErrorType construct()
        {

            return TdrError.ErrorType.TDR_NO_ERROR;
        }


        /// <summary>
        /// Same buffer checks as the array's pack; buffer and usedSize change only on success.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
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

            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            int cuttedSizeOf_szDesc;
            cuttedSizeOf_szDesc = 0;


            // iButtonId goes first as a plain int32 with no prefix.
            iRet = destBuf.writeInt32(iButtonId);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // write sizeinfo of szDesc
            int iCurUsedSize_szDesc;
            // The string gets a back-patched length prefix: the current offset is remembered, 4
            // bytes are reserved, the string and a zero byte are written, and their byte count is
            // then written as a uint32 into the reserved bytes.
            iCurUsedSize_szDesc = destBuf.getUsedSize();

            iRet = destBuf.reserve(4);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            int iCurUsedSizeBeforeWriteStr_szDesc;
            iCurUsedSizeBeforeWriteStr_szDesc = destBuf.getUsedSize();

            iRet = destBuf.writeCString(ref szDesc, 64);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The zero byte is written separately from the string, so the prefix counts the
            // string's bytes plus one.
            iRet = destBuf.writeUInt8(0x0);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // E.g. if writeCString emitted 3 bytes, the terminator makes this 4, and 4 goes into
            // the prefix; an empty string gives 1.
            cuttedSizeOf_szDesc = destBuf.getUsedSize() - iCurUsedSizeBeforeWriteStr_szDesc;

            // This overload writes at the remembered offset rather than at the end, filling the 4
            // bytes reserved earlier.
            iRet = destBuf.writeUInt32((uint)cuttedSizeOf_szDesc, iCurUsedSize_szDesc);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            int cuttedSizeOf_szConf;
            cuttedSizeOf_szConf = 0;


            // write sizeinfo of szConf
            int iCurUsedSize_szConf;
            // szConf gets the same back-patched prefix, with 128 passed to writeCString instead of
            // 64.
            iCurUsedSize_szConf = destBuf.getUsedSize();

            iRet = destBuf.reserve(4);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            int iCurUsedSizeBeforeWriteStr_szConf;
            iCurUsedSizeBeforeWriteStr_szConf = destBuf.getUsedSize();

            iRet = destBuf.writeCString(ref szConf, 128);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt8(0x0);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            cuttedSizeOf_szConf = destBuf.getUsedSize() - iCurUsedSizeBeforeWriteStr_szConf;

            iRet = destBuf.writeUInt32((uint)cuttedSizeOf_szConf, iCurUsedSize_szConf);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            // iClickCD directly follows szConf's terminator and ends the record.
            iRet = destBuf.writeInt32(iClickCD);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            return iRet;
        }

        /// <summary>
        /// usedSize is assigned whether or not unpacking succeeds.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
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

            iRet = srcBuf.readInt32(ref iButtonId);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // read sizeinfo of szDesc
            uint sizeInfoSize_szDesc = 0;
            // The prefix is checked in this order: it must fit in the unread bytes, be at most
            // LENGTH_szDesc (64) and be at least 1, so a short buffer is reported before an
            // oversized length.
            iRet = srcBuf.readUInt32(ref sizeInfoSize_szDesc);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (sizeInfoSize_szDesc > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if (sizeInfoSize_szDesc > LENGTH_szDesc)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            if (1 > sizeInfoSize_szDesc)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            // Reads exactly the prefixed number of bytes, terminator included, into szDesc.
            iRet = srcBuf.readCString(ref szDesc, (int)sizeInfoSize_szDesc);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The string read must end in the zero char that pack appends, and that char is then
            // removed; e.g. a read result of "abc" followed by zero becomes "abc", while one
            // ending in any other char is rejected.
            if (szDesc[szDesc.Length - 1] != 0x0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            szDesc = szDesc.Remove(szDesc.Length - 1, 1);
            // read sizeinfo of szConf
            uint sizeInfoSize_szConf = 0;
            // szConf goes through the same checks, with LENGTH_szConf (128) as the upper bound.
            iRet = srcBuf.readUInt32(ref sizeInfoSize_szConf);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (sizeInfoSize_szConf > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if (sizeInfoSize_szConf > LENGTH_szConf)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            if (1 > sizeInfoSize_szConf)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            iRet = srcBuf.readCString(ref szConf, (int)sizeInfoSize_szConf);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (szConf[szConf.Length - 1] != 0x0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            szConf = szConf.Remove(szConf.Length - 1, 1);

            // If this last read fails, the fields already decoded keep their new values.
            iRet = srcBuf.readInt32(ref iClickCD);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            return iRet;
        }
        /// <summary>
        /// Same buffer checks and usedSize handling as unpack, but reads the prefix-free layout
        /// below.
        /// </summary>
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
            // disableEndian is called on the buffer before any read; the array's load also calls
            // it on the same buffer.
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

            iRet = srcBuf.readInt32(ref iButtonId);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            int sizeInfoSize_szDesc;
            // load reads no size prefix and passes a fixed 64 here and 128 for szConf, so its
            // input layout is different from what pack writes and unpack expects.
            sizeInfoSize_szDesc = 64;
            iRet = srcBuf.readCString(ref szDesc, sizeInfoSize_szDesc);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            int sizeInfoSize_szConf;
            sizeInfoSize_szConf = 128;
            iRet = srcBuf.readCString(ref szConf, sizeInfoSize_szConf);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iClickCD);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            return iRet;
        }
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            // The text built so far is returned even when a field fails to print.
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return iRet;
        }
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // Fields print in wire order, with the integers formatted in decimal by {0:d}.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iButtonId]", "{0:d}", iButtonId);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szDesc]", ref szDesc);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szConf]", ref szConf);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iClickCD]", "{0:d}", iClickCD);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            return iRet;
        }
        /// <summary>
        /// After the buffer checks this reaches the overload below, which returns
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO without setting sizeInfo.
        /// </summary>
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

            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        protected override void onRelease()
        {
            // Puts every field back to the constructor's state, with zero integers and empty
            // strings, so no values from before the release remain.
            iButtonId = 0;

            szDesc = string.Empty;

            szConf = string.Empty;

            iClickCD = 0;

        }

        /// <summary>
        /// Nothing is reset here; all clearing happens in onRelease.
        /// </summary>
        protected override void onUse()
        {
        }
    }

}
