/*
 * Serializes a guild-icon modify response: a guild id, a counted array of up to 7 operation codes,
 * and two nested ModData records for the new and old values. Fields are written and read in a
 * fixed order: id, count, the counted OpType entries, stNewData, then stOldData. pack/unpack use
 * the TDR byte order and send only iOpCnt entries, while load turns the buffer's endian handling
 * off and reads all 7 slots. The nested records come from TPool in the constructor and onUse, and
 * go back to it in onRelease, so a pooled instance must pass through onUse before it is used
 * again.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol {
public class CSGuildIconModifyRes : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
        /// <summary>
        /// Written first on the wire as an unsigned 32-bit value.
        /// </summary>
        public uint dwGuildId;
        /// <summary>
        /// Count of OpType entries that pack, unpack and visualize process; they reject values
        /// below 0 or above 7.
        /// </summary>
        public int iOpCnt;
        /// <summary>
        /// Fixed capacity of 7; pack fails if the array is shorter than iOpCnt, and unpack replaces
        /// it with a larger array when needed.
        /// </summary>
        public int[] OpType;
        /// <summary>
        /// Nested record serialized right after the OpType entries and before stOldData; both
        /// records share this class's buffer and cutVer.
        /// </summary>
        public ModData stNewData;
        public ModData stOldData;

        /// <summary>
        /// Returned by getClassId; the nested records are fetched from TPool by ModData.CLASS_ID in
        /// the same way.
        /// </summary>
        public static readonly int CLASS_ID = 695;
        /// <summary>
        /// With BASEVERSION and CURRVERSION both 1, every cutVer is normalized to 1, so the
        /// TDR_ERR_CUTVER_TOO_SMALL branches cannot fire.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public static int usereflection = 0;

        public CSGuildIconModifyRes()
        {
                // Sized to the protocol maximum of 7 so that pack accepts any valid iOpCnt without
                // reallocating.
                OpType = new int[7];
                if (null == stNewData)
                    stNewData = TPool.Get<ModData>(ModData.CLASS_ID);
                if (null == stOldData)
                    stOldData = TPool.Get<ModData>(ModData.CLASS_ID);
        }


        public TdrError.ErrorType construct()
        {
                return TdrError.ErrorType.TDR_NO_ERROR;
        }


        /// <summary>
        /// Wraps the caller's array in a pooled TdrWriteBuf and delegates to the buffer-based pack;
        /// buffer and usedSize are replaced only when packing returns no error.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
                if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
                        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

                TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

                TdrError.ErrorType ret    = pack(ref destBuf, cutVer);

                if (ret == 0)
                {
                        buffer    = destBuf.getBeginPtr();
                        usedSize = destBuf.getUsedSize();
                }

                return ret;
        }


        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
                TdrError.ErrorType ret    = TdrError.ErrorType.TDR_NO_ERROR;

                // A cutVer of 0 means "current", and any value above CURRVERSION is clamped, so a
                // cutVer of 5 is packed as version 1.
                if (cutVer == 0 || CURRVERSION < cutVer)
                        cutVer = CURRVERSION;

                if (BASEVERSION > cutVer)
                {
                        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }

                ret = destBuf.writeUInt32(dwGuildId);

                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                        return ret;

                ret = destBuf.writeInt32(iOpCnt);

                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                        return ret;

                // iOpCnt is already in the buffer when these checks run; a count of 8 returns
                // TDR_ERR_REFER_SURPASS_COUNT after 8 bytes have been written.
                if (0 > iOpCnt)
                        return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
                if (7 < iOpCnt)
                        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

                if (OpType.Length < iOpCnt)    // check OpType
                        return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
                if (0 < iOpCnt)
                {
                        // Each int takes 4 bytes, so iOpCnt = 3 copies the in-memory bytes of
                        // OpType[0..2] into 12 bytes, reorders each 4-byte group, and writes them
                        // in a single call.
                        int bytesCount_255 = iOpCnt * 4;
                        byte[] bytes_255 = new byte[bytesCount_255];
                        Buffer.BlockCopy(OpType, 0, bytes_255, 0, bytesCount_255);
                        TdrBufUtil.covertBytesOrder(bytes_255, 4);
                        ret = destBuf.writeBytes(ref bytes_255, bytesCount_255);
                        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                                return ret;
                }


                // The old record follows the new one; unpack and load read the two records in the
                // same order.
                ret =    stNewData.pack(ref destBuf, cutVer);

                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                        return ret;

                ret =    stOldData.pack(ref destBuf, cutVer);

                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                        return ret;
        
        
                return ret;
        }


        /// <summary>
        /// Wraps the caller's array in a pooled TdrReadBuf; usedSize is set even when unpacking
        /// fails, so it shows how far the read got.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
                if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
                        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

                TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

                TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);

                usedSize = srcBuf.getUsedSize();

                return ret;
        }


        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
                TdrError.ErrorType ret    = TdrError.ErrorType.TDR_NO_ERROR;

                if (cutVer == 0 || CURRVERSION < cutVer)
                        cutVer = CURRVERSION;

                if (BASEVERSION > cutVer)
                {
                        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }

                ret = srcBuf.readUInt32(ref dwGuildId);

                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                        return ret;

                ret = srcBuf.readInt32(ref iOpCnt);

                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                        return ret;

                if (0 > iOpCnt)
                        return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
                if (7 < iOpCnt)
                        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

                // Only grows the array; a shorter iOpCnt leaves the entries past it holding their
                // earlier values.
                if (OpType.Length < iOpCnt)    // check OpType
                        OpType = new int[iOpCnt];
                if (0 < iOpCnt)
                {
                        int bytesCount_255 = iOpCnt * 4;
                        byte[] bytes_255 = new byte[bytesCount_255];
                        ret = srcBuf.readBytes(ref bytes_255, bytesCount_255);
                        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                                return ret;
                        // Reverses the conversion done in pack, after the raw bytes are read and
                        // before they are copied into the int array.
                        TdrBufUtil.covertBytesOrder(bytes_255, 4);
                        Buffer.BlockCopy(bytes_255, 0, OpType, 0, bytesCount_255);
                }


                ret =    stNewData.unpack(ref srcBuf, cutVer);

                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                        return ret;

                ret =    stOldData.unpack(ref srcBuf, cutVer);

                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                        return ret;
        
        
                return ret;
        }


        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
                if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
                        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

                TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

                TdrError.ErrorType ret = load(ref srcBuf, cutVer);

                usedSize = srcBuf.getUsedSize();

                return ret;

        }


        /// <summary>
        /// Alternative reader: it calls disableEndian on srcBuf and reads a fixed layout, and it
        /// applies no range check to iOpCnt.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
                srcBuf.disableEndian();

                TdrError.ErrorType ret    = TdrError.ErrorType.TDR_NO_ERROR;

                if (cutVer == 0 || CURRVERSION < cutVer)
                        cutVer = CURRVERSION;

                if (BASEVERSION > cutVer)
                {
                        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }

                ret = srcBuf.readUInt32(ref dwGuildId);

                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                        return ret;

                ret = srcBuf.readInt32(ref iOpCnt);

                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                        return ret;

                // All 7 slots are read whatever iOpCnt holds, so this layout always takes 28 bytes
                // for OpType.
                if (OpType.Length < 7)
                        OpType = new int[7];
                {
                        for (int i = 0; i < 7; ++ i)
                        {
                                ret = srcBuf.readInt32(ref OpType[i]);
                                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                                        return ret;
                        }
                }

                // The nested records are loaded with the same srcBuf, which has already had
                // disableEndian called on it.
                ret =    stNewData.load(ref srcBuf, cutVer);

                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                        return ret;

                ret =    stOldData.load(ref srcBuf, cutVer);

                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                        return ret;
        
        
                return ret;
        }


        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
                TdrVisualBuf destBuf = new TdrVisualBuf();
                TdrError.ErrorType ret  = visualize(ref destBuf, indent, separator);
                buffer = destBuf.getVisualBuf();
                
                return ret;
        }


        /// <summary>
        /// Prints each field with its label; a negative or over-7 iOpCnt returns an error after the
        /// id and count have already been printed.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
                TdrError.ErrorType ret  = TdrError.ErrorType.TDR_NO_ERROR;

                ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwGuildId]", "{0:d}", dwGuildId);

                if(ret != TdrError.ErrorType.TDR_NO_ERROR)
                        return ret;

                ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iOpCnt]", "{0:d}", iOpCnt);

                if(ret != TdrError.ErrorType.TDR_NO_ERROR)
                        return ret;
                if (0 > iOpCnt)
                        return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
                if (7 < iOpCnt)
                        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

                // Prints the label and count, then only the first iOpCnt entries, followed by one
                // separator.
                ret = TdrBufUtil.printArray(ref destBuf, indent, separator, "[OpType]", iOpCnt);

                if(ret != TdrError.ErrorType.TDR_NO_ERROR)
                        return ret;
                for(int OpType_i = 0; OpType_i < iOpCnt; ++OpType_i) 
                {
                        ret = destBuf.sprintf( "{0:d}", OpType[OpType_i]);

                        if(ret != TdrError.ErrorType.TDR_NO_ERROR) 
                                return ret;

                }

                ret = destBuf.sprintf("{0}", separator);

                if(ret != TdrError.ErrorType.TDR_NO_ERROR)
                        return ret;
        
                ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stNewData]", true);

                if(ret != TdrError.ErrorType.TDR_NO_ERROR)
                        return ret;

                // A negative indent is passed to the nested records unchanged; otherwise they are
                // printed one level deeper.
                if (0 > indent)
                {
                        ret =   stNewData.visualize(ref destBuf, indent, separator);
                }
                else
                {
                        ret =   stNewData.visualize(ref destBuf, indent + 1, separator);
                }

                if(ret != TdrError.ErrorType.TDR_NO_ERROR)
                    return ret;

                ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stOldData]", true);

                if(ret != TdrError.ErrorType.TDR_NO_ERROR)
                        return ret;

                if (0 > indent)
                {
                        ret =   stOldData.visualize(ref destBuf, indent, separator);
                }
                else
                {
                        ret =   stOldData.visualize(ref destBuf, indent + 1, separator);
                }

                if(ret != TdrError.ErrorType.TDR_NO_ERROR)
                    return ret;
        
        
                return ret;
        }


        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
                if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
                        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

                TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

                TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);

                return ret;
        }


        /// <summary>
        /// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO, so the byte[] overload above returns the same
        /// error whenever its buffer check passes.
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
        /// Returns both nested records to the pool and nulls them, so they are absent until onUse
        /// fetches new ones; OpType keeps its contents.
        /// </summary>
        protected override void onRelease()
        {
                dwGuildId = 0;
                iOpCnt =0;
                if (null != stNewData)
                {
                        stNewData.release();
                        stNewData = null;
                }
                if (null != stOldData)
                {
                        stOldData.release();
                        stOldData = null;
                }

        }

        /// <summary>
        /// Refills only the nested records that are null, fetching them from TPool by
        /// ModData.CLASS_ID.
        /// </summary>
        protected override void onUse()
        {
                if (null == stNewData)
                        stNewData = TPool.Get<ModData>(ModData.CLASS_ID);
                if (null == stOldData)
                        stOldData = TPool.Get<ModData>(ModData.CLASS_ID);
        }
}
}
