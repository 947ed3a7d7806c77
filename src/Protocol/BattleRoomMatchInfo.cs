/*
 * Holds one battle-room match record as ten numeric fields and converts it to and from the TDR
 * binary format of the tsf4g_tdr_csharp library. The byte-array overloads of pack, unpack and load
 * check the caller's array, wrap it in a pooled write or read buffer and hand off to the buffer
 * overloads. Those overloads walk the fields in one fixed order and stop at the first error. pack
 * and unpack must keep that order identical, and load reads the same order with byte-order
 * conversion switched off. visualize renders the same fields as text, and onRelease zeroes them so
 * the instance can be reused.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class BattleRoomMatchInfo : WTdrObject , IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public BattleRoomMatchInfo ()
        {
        }
         /// <summary>
         /// Returned by getClassId.
         /// </summary>
         public static readonly int CLASS_ID = 255;

        /// <summary>
        /// BASEVERSION and CURRVERSION bound the cutVer accepted by pack, unpack and load; both are
        /// 1, so every field belongs to the single version.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 1U;

        public static readonly UInt32 CURRVERSION = 1U;

         public uint dwGsId;
         public int iScore;
         public int iRoomMatchScoreId;
         public uint dwBsId;
         public UInt64 ullRecommendBattleId;
         public int iAvailCount;
         public int iRoomConfId;
         public int iWarm;
         public uint dwClientver;
         public int iOnceAvailCount;
         public static int usereflection;

         /// <summary>
         /// There is nothing to set up beyond the field defaults, so it reports success
         /// unconditionally.
         /// </summary>
         public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Rejects a null or empty array, or a size larger than the array, before a pooled buffer
        /// is taken. buffer and usedSize are assigned only on success, so after a failure the
        /// caller's reference and usedSize are unchanged.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType rt = pack(ref destBuf, cutVer);
            if ((int)TdrError.ErrorType.TDR_NO_ERROR == rt)
            {
                // Takes the array back from destBuf's start pointer rather than assuming the
                // caller's reference, so the caller receives the array destBuf actually wrote
                // into.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return rt;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
            // Clamps the requested version: 0, or anything above CURRVERSION, becomes CURRVERSION,
            // so cutVer 0 and cutVer 7 both become 1. cutVer does not decide which fields follow,
            // and all ten are written for any accepted value.
            if (0 == cutVer || CURRVERSION < cutVer)
                cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            // Fields are written in exactly this order, and unpack and load read them back in the
            // same sequence. Inserting, removing or reordering a write here changes the byte
            // layout those readers expect.
            rt = destBuf.writeUInt32(dwGsId);
            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;
            rt = destBuf.writeInt32(iScore);
            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;
            rt = destBuf.writeInt32(iRoomMatchScoreId);
            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;
            rt = destBuf.writeUInt32(dwBsId);
            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;
            rt = destBuf.writeUInt64(ullRecommendBattleId);
            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;
            rt = destBuf.writeInt32(iAvailCount);
            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;
            rt = destBuf.writeInt32(iRoomConfId);
            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;
            rt = destBuf.writeInt32(iWarm);
            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;
            rt = destBuf.writeUInt32(dwClientver);
            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;
            rt = destBuf.writeInt32(iOnceAvailCount);
            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;

            return rt;
        }

        /// <summary>
        /// usedSize is assigned even when decoding fails, so it then reports how far the reader got
        /// before the error.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType rt = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return rt;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;

            // Uses the same clamp as pack, so a reader passing cutVer 0 decodes the version-1
            // layout.
            if (0 == cutVer || CURRVERSION < cutVer)
                cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            // Reads straight into the instance fields in pack's order. A failure partway leaves
            // the earlier fields overwritten and the later ones holding their old values.
            rt = srcBuf.readUInt32(ref dwGsId);
            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;
            rt = srcBuf.readInt32(ref iScore);
            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;
            rt = srcBuf.readInt32(ref iRoomMatchScoreId);
            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;
            rt = srcBuf.readUInt32(ref dwBsId);
            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;
            rt = srcBuf.readUInt64(ref ullRecommendBattleId);
            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;
            rt = srcBuf.readInt32(ref iAvailCount);
            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;
            rt = srcBuf.readInt32(ref iRoomConfId);
            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;
            rt = srcBuf.readInt32(ref iWarm);
            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;
            rt = srcBuf.readUInt32(ref dwClientver);
            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;
            rt = srcBuf.readInt32(ref iOnceAvailCount);
            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;

            return rt;
        }
        
        /// load格式与unpack格式有区别, unpack做字节序转换, load不做字节序转换
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            // Argument checks and usedSize reporting are the same as in the byte-array unpack.
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType rt = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return rt;
        }
        
        /// load格式与unpack格式有区别, unpack做字节序转换, load不做字节序转换
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            // Byte-order conversion is switched off before any field is read; apart from that, the
            // field sequence and error handling match unpack.
            srcBuf.disableEndian();
            TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer)
                cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            rt = srcBuf.readUInt32(ref dwGsId);
            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;
            rt = srcBuf.readInt32(ref iScore);
            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;
            rt = srcBuf.readInt32(ref iRoomMatchScoreId);
            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;
            rt = srcBuf.readUInt32(ref dwBsId);
            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;
            rt = srcBuf.readUInt64(ref ullRecommendBattleId);
            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;
            rt = srcBuf.readInt32(ref iAvailCount);
            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;
            rt = srcBuf.readInt32(ref iRoomConfId);
            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;
            rt = srcBuf.readInt32(ref iWarm);
            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;
            rt = srcBuf.readUInt32(ref dwClientver);
            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;
            rt = srcBuf.readInt32(ref iOnceAvailCount);
            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;

            return rt;
        }

        /// <summary>
        /// Builds the text in a fresh TdrVisualBuf and returns its string even when a field fails
        /// to print, so buffer can hold a partial listing.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType rt = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return rt;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) 
        {
            TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;

            // Each field is printed with its bracketed name and the {0:d} decimal format, in wire
            // order. The first print that fails ends the listing.
            rt = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwGsId]", "{0:d}",  dwGsId);

            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;         
            rt = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iScore]", "{0:d}",  iScore);

            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;         
            rt = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRoomMatchScoreId]", "{0:d}",  iRoomMatchScoreId);

            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;         
            rt = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwBsId]", "{0:d}",  dwBsId);

            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;         
            rt = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullRecommendBattleId]", "{0:d}",  ullRecommendBattleId);

            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;         
            rt = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAvailCount]", "{0:d}",  iAvailCount);

            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;         
            rt = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRoomConfId]", "{0:d}",  iRoomConfId);

            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;         
            rt = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iWarm]", "{0:d}",  iWarm);

            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;         
            rt = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwClientver]", "{0:d}",  dwClientver);

            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;         
            rt = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iOnceAvailCount]", "{0:d}",  iOnceAvailCount);

            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;         
            return rt;
        }

        /// <summary>
        /// Validates and wraps the array like the other overloads, but the result comes entirely
        /// from the buffer overload below.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref UInt32 sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType rt = getSizeInfo(srcBuf, ref sizeInfo);
            return rt;
        }

        /// <summary>
        /// This type defines no size-info field, so this always returns
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo untouched.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Resets all ten instance fields to zero so a recycled instance carries no values from its
        /// previous use; the static usereflection is left as is.
        /// </summary>
        protected override void onRelease() 
		{
			this.dwGsId = 0;
			this.iScore = 0;
			this.iRoomMatchScoreId = 0;
			this.dwBsId = 0;
			this.ullRecommendBattleId = 0;
			this.iAvailCount = 0;
			this.iRoomConfId = 0;
			this.iWarm = 0;
			this.dwClientver = 0;
			this.iOnceAvailCount = 0;

		}

        /// <summary>
        /// Does nothing; the fields keep whatever values they hold when the object is taken for
        /// use.
        /// </summary>
        protected override void onUse() { }
    }
}
