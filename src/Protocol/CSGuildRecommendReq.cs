/*
 * Serializes a guild recommendation request that holds a counted list of up to 20 integers in
 * Exclude. pack and unpack write or read the count and then only that many entries, converting
 * each 4-byte value's byte order in a single block. load instead calls disableEndian on the buffer
 * and reads all 20 slots one by one. visualize prints the count and the counted entries, and the
 * byte[] overloads wrap caller arrays in pooled TDR buffers before delegating to the buffer-based
 * methods.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol {
public class CSGuildRecommendReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
        /// <summary>
        /// Number of Exclude entries that pack, unpack and visualize process; values below 0 or
        /// above 20 are rejected.
        /// </summary>
        public int iExcludeCnt;
        /// <summary>
        /// Created with the protocol maximum of 20, so pack accepts any valid count as long as the
        /// array is not replaced with a shorter one.
        /// </summary>
        public int[] Exclude;

        public static readonly int CLASS_ID = 696;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public static int usereflection = 0;

        public CSGuildRecommendReq()
        {
                Exclude = new int[20];
        }


        public TdrError.ErrorType construct()
        {
                return TdrError.ErrorType.TDR_NO_ERROR;
        }


        /// <summary>
        /// On success, buffer is set to the write buffer's begin pointer and usedSize to the bytes
        /// written; on failure both are left unchanged.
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

                // A cutVer of 0 or one above CURRVERSION becomes 1; since BASEVERSION is also 1,
                // the check below cannot fail.
                if (cutVer == 0 || CURRVERSION < cutVer)
                        cutVer = CURRVERSION;

                if (BASEVERSION > cutVer)
                {
                        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }

                ret = destBuf.writeInt32(iExcludeCnt);

                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                        return ret;

                // The count has already been written when these checks run; a count of 21 returns
                // TDR_ERR_REFER_SURPASS_COUNT with 4 bytes in the buffer.
                if (0 > iExcludeCnt)
                        return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
                if (20 < iExcludeCnt)
                        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

                // A caller-assigned array shorter than the count is rejected instead of being read
                // past its end.
                if (Exclude.Length < iExcludeCnt)    // check Exclude
                        return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
                if (0 < iExcludeCnt)
                {
                        // With iExcludeCnt = 5, 20 bytes of Exclude[0..4] are copied, each 4-byte
                        // group is reordered, and the whole block is written at once.
                        int bytesCount_255 = iExcludeCnt * 4;
                        byte[] bytes_255 = new byte[bytesCount_255];
                        Buffer.BlockCopy(Exclude, 0, bytes_255, 0, bytesCount_255);
                        TdrBufUtil.covertBytesOrder(bytes_255, 4);
                        ret = destBuf.writeBytes(ref bytes_255, bytesCount_255);
                        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                                return ret;
                }

        
                return ret;
        }


        /// <summary>
        /// usedSize is taken from the read buffer even when unpack fails, so it shows how many
        /// bytes were consumed.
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

                ret = srcBuf.readInt32(ref iExcludeCnt);

                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                        return ret;

                if (0 > iExcludeCnt)
                        return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
                if (20 < iExcludeCnt)
                        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

                // Grows only; with a count of 2, Exclude[2..19] keep whatever they held before.
                if (Exclude.Length < iExcludeCnt)    // check Exclude
                        Exclude = new int[iExcludeCnt];
                if (0 < iExcludeCnt)
                {
                        int bytesCount_255 = iExcludeCnt * 4;
                        byte[] bytes_255 = new byte[bytesCount_255];
                        ret = srcBuf.readBytes(ref bytes_255, bytesCount_255);
                        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                                return ret;
                        // Undoes the byte-order conversion from pack, before the bytes are copied
                        // into the int array.
                        TdrBufUtil.covertBytesOrder(bytes_255, 4);
                        Buffer.BlockCopy(bytes_255, 0, Exclude, 0, bytesCount_255);
                }

        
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
        /// Differs from unpack: disableEndian is called on srcBuf first, the count is not
        /// range-checked, and all 20 slots are read.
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

                ret = srcBuf.readInt32(ref iExcludeCnt);

                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                        return ret;

                // Guarantees 20 slots for the fixed-length loop that follows.
                if (Exclude.Length < 20)
                        Exclude = new int[20];
                {
                        // Reads 80 bytes no matter what iExcludeCnt holds, and stops at the first
                        // read error.
                        for (int i = 0; i < 20; ++ i)
                        {
                                ret = srcBuf.readInt32(ref Exclude[i]);
                                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                                        return ret;
                        }
                }

        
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
        /// Prints the label and count, then only the first iExcludeCnt entries and a closing
        /// separator; an invalid count returns an error after the count line is already in destBuf.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
                TdrError.ErrorType ret  = TdrError.ErrorType.TDR_NO_ERROR;

                ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iExcludeCnt]", "{0:d}", iExcludeCnt);

                if(ret != TdrError.ErrorType.TDR_NO_ERROR)
                        return ret;
                if (0 > iExcludeCnt)
                        return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
                if (20 < iExcludeCnt)
                        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

                ret = TdrBufUtil.printArray(ref destBuf, indent, separator, "[Exclude]", iExcludeCnt);

                if(ret != TdrError.ErrorType.TDR_NO_ERROR)
                        return ret;
                for(int Exclude_i = 0; Exclude_i < iExcludeCnt; ++Exclude_i) 
                {
                        ret = destBuf.sprintf( "{0:d}", Exclude[Exclude_i]);

                        if(ret != TdrError.ErrorType.TDR_NO_ERROR) 
                                return ret;

                }

                ret = destBuf.sprintf("{0}", separator);

                if(ret != TdrError.ErrorType.TDR_NO_ERROR)
                        return ret;
        
        
                return ret;
        }


        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
                // Checks only the length and size against buffer, then delegates to the overload
                // below.
                if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
                        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

                TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

                TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);

                return ret;
        }


        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
                // Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO.
                return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
                return CLASS_ID;
        }
        /// <summary>
        /// Resets only the count; the Exclude contents stay, and pack and visualize ignore them
        /// while the count is 0.
        /// </summary>
        protected override void onRelease()
        {
                iExcludeCnt =0;

        }

        /// <summary>
        /// Nothing is pooled inside this type, so there is nothing to fetch back when the instance
        /// is reused.
        /// </summary>
        protected override void onUse()
        {
        }
}
}
