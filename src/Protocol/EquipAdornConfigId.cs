/*
 * Holds a count and an int array of capacity eight, and converts them to and from the TDR binary
 * format. pack and unpack treat iCount as the number of elements on the wire: they require it to
 * lie in 0..8 and move only those elements as one block, converting byte order per int. load
 * instead reads iCount and then always all eight slots with conversion off, giving a fixed-width
 * layout. The byte-array overloads check the caller's array and delegate to the buffer overloads.
 * visualize prints the count followed by only the elements in use.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class EquipAdornConfigId : WTdrObject , IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public EquipAdornConfigId ()
        {
            // Allocates the full eight slots up front, so pack's length check passes for any
            // iCount in 0..8.
            ServerSideId = new int[8];
        }
         public static readonly int CLASS_ID = 256;

        public static readonly UInt32 BASEVERSION = 1U;

        public static readonly UInt32 CURRVERSION = 1U;

         /// <summary>
         /// Number of leading ServerSideId entries that pack, unpack and visualize act on; the
         /// valid range is 0..8.
         /// </summary>
         public int iCount;
         /// <summary>
         /// Entries at index iCount and beyond are skipped by pack, unpack and visualize, but load
         /// still fills them.
         /// </summary>
         public int[] ServerSideId;
         public static int usereflection;

         public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Argument checks are the same as in the other overloads; buffer and usedSize are updated
        /// only when packing succeeds.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType rt = pack(ref destBuf, cutVer);
            if ((int)TdrError.ErrorType.TDR_NO_ERROR == rt)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return rt;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
                cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            // The count is written before it is range-checked, so when a check below fails, the
            // count has already been appended to destBuf.
            rt = destBuf.writeInt32(iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;
            // iCount must be in 0..8 and no larger than the array length. For example, iCount 9
            // gives TDR_ERR_REFER_SURPASS_COUNT, and iCount 5 with a 3-element array gives
            // TDR_ERR_VAR_ARRAY_CONFLICT.
            if(0 > iCount)
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            if(8 < iCount)
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            if (ServerSideId.Length < iCount)
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            if(iCount > 0)
            {
                // Copies the first iCount ints as raw bytes in one block, so iCount 3 gives 12
                // bytes. BlockCopy keeps the machine's native byte order, so covertBytesOrder runs
                // with element width 4 before the bytes are written.
                int sizeof_ServerSideId = iCount * sizeof(int);
                byte[] byte_arr_for_ServerSideId = new byte[sizeof_ServerSideId];
                System.Buffer.BlockCopy(ServerSideId, 0, byte_arr_for_ServerSideId, 0, sizeof_ServerSideId);
                TdrBufUtil.covertBytesOrder(byte_arr_for_ServerSideId, 4);
                rt = destBuf.writeBytes(ref byte_arr_for_ServerSideId, sizeof_ServerSideId);
                if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                    return rt;
            }


            return rt;
        }

        /// <summary>
        /// usedSize is set even when decoding fails.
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

            if (0 == cutVer || CURRVERSION < cutVer)
                cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            rt = srcBuf.readInt32(ref iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;
            // Applies the same 0..8 check as pack to the count just read, so a bad count stops
            // decoding before any element is read.
            if(0 > iCount)
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            if(8 < iCount)
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            // Grows the array only when it is too small. A reused eight-slot array keeps its old
            // entries past iCount.
            if (ServerSideId.Length < iCount)
                ServerSideId = new int[iCount];
            if(iCount > 0)
            {
                // Reverses pack: it reads iCount*4 raw bytes, converts their order in 4-byte
                // units, then block-copies them into the int array. For example, iCount 2 consumes
                // 8 bytes.
                int sizeof_ServerSideId = iCount * sizeof(int);
                byte[] byte_arr_for_ServerSideId = new byte[sizeof_ServerSideId];
                rt = srcBuf.readBytes(ref byte_arr_for_ServerSideId, sizeof_ServerSideId);
                if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                    return rt;
                TdrBufUtil.covertBytesOrder(byte_arr_for_ServerSideId, 4);
                System.Buffer.BlockCopy(byte_arr_for_ServerSideId, 0, ServerSideId, 0, sizeof_ServerSideId);
            }


            return rt;
        }
        
        /// load格式与unpack格式有区别, unpack做字节序转换, load不做字节序转换
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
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
            // Besides turning off byte-order conversion, load never range-checks iCount, and the
            // number of elements it reads does not depend on the count.
            srcBuf.disableEndian();
            TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer)
                cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            rt = srcBuf.readInt32(ref iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;
            // Makes sure eight slots exist, because the loop below writes indices 0 through 7.
            if (ServerSideId.Length < 8)
                ServerSideId = new int[8];
            // Always reads eight ints whatever iCount holds. A loaded record is therefore 4 + 8*4
            // = 36 bytes, while unpack consumes 4 + iCount*4.
            for(int i=0; i<8; i++)
            {
                rt = srcBuf.readInt32(ref ServerSideId[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                    return rt;
            }



            return rt;
        }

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

            rt = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}",  iCount);

            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;         
            // The count is checked again because the public fields can be set without going
            // through unpack. An out-of-range value stops the listing right after iCount is
            // printed.
            if (0 > iCount)
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            if (8 < iCount)
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            // Prints the array header with iCount as its length, then each of the first iCount
            // elements in decimal, then one separator after the whole array.
            rt = TdrBufUtil.printArray(ref destBuf, indent, separator, "[ServerSideId]", iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;
            for(int i=0; i<iCount; i++)
            {
                rt = destBuf.sprintf("{0:d}", new object[] {ServerSideId[i]});
                if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                    return rt;
            }
            rt = destBuf.sprintf("{0}", new object[] {separator});
            if (TdrError.ErrorType.TDR_NO_ERROR !=  rt)
                return rt;


            return rt;
        }

        /// <summary>
        /// Validates and wraps the array, but the answer comes from the overload below.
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
        /// No size-info field is defined, so this always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and
        /// leaves sizeInfo unchanged.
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
        /// Resets only iCount. ServerSideId keeps its array and contents, and pack then moves none
        /// of them because the count is 0.
        /// </summary>
        protected override void onRelease() 
		{
			this.iCount = 0;
		}

        /// <summary>
        /// Does nothing when the object is taken for use.
        /// </summary>
        protected override void onUse() { }
    }
}
