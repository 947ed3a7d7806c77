/*
 * Serializes a counted list of ServerAddress records held in a 16-slot array, with iCount giving
 * how many leading slots are in use. pack and unpack move iCount followed by the first iCount
 * records, delegating each record to ServerAddress, and both reject counts below 0 or above 16.
 * load reads iCount and then always reads 16 records. Null slots are filled on demand with objects
 * from TPool.Get. onRelease releases each non-null entry and nulls its slot, so later calls fetch
 * new entries from TPool.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class ServerAddressArr : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Number of leading astServerAddress entries in use; pack, unpack and visualize accept
        /// only 0 to 16.
        /// </summary>
        public Int32 iCount;
        /// <summary>
        /// Starts as 16 null slots. pack writes no entry beyond iCount, and unpack leaves such
        /// entries untouched.
        /// </summary>
        public ServerAddress[] astServerAddress;
        public ServerAddressArr()
        {
            astServerAddress = new ServerAddress[16];
        }
        public static readonly Int32 CLASS_ID = 110;
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;
        public  TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
        public TdrError.ErrorType pack(ref byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf descBuf = TPool.TdrWriteBufGet(ref buffer, size);

            TdrError.ErrorType errCode = pack(ref descBuf,cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == errCode)
            {
                buffer = descBuf.getBeginPtr();
                usedSize = descBuf.getUsedSize();
            }
            return errCode;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The count is written before it is range-checked, so an out-of-range iCount fails
            // after those bytes are written. The byte-array pack then leaves buffer and usedSize
            // unchanged.
            ret = destBuf.writeInt32(iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            if (0 > iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            // The upper bound 16 matches the array size allocated in the constructor.
            if (16 < iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // If the array has been replaced by a shorter one, pack fails here rather than growing
            // it as unpack does.
            if (astServerAddress.Length < iCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            for (int i = 0; i < iCount; i++)
            {
                // A null slot is filled from TPool before packing, so iCount 3 with slot 1 empty
                // still writes three records.
                if (null == astServerAddress[i]) astServerAddress[i] = TPool.Get<ServerAddress>(ServerAddress.CLASS_ID);
                ret = astServerAddress[i].pack(ref destBuf,cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            return ret;
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcbuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType  errCode= unpack(ref srcbuf,cutVer);
            usedSize = srcbuf.getUsedSize();
            return errCode;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // iCount is stored first and only then range-checked, so on a range error the field
            // already holds the rejected value.
            ret = srcBuf.readInt32(ref iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            if (0 > iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (16 < iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Grows the array only when it is shorter than iCount. For example, a 4-slot array and
            // iCount 10 give a new 10-slot array filled from TPool, replacing the old array and
            // its entries on this object.
            if (astServerAddress.Length < iCount)
            {
                astServerAddress = new ServerAddress[iCount];
                for (int j = 0; j < iCount; j++)
                {
                    if (null == astServerAddress[j]) astServerAddress[j] = TPool.Get<ServerAddress>(ServerAddress.CLASS_ID);
                }
            }
            for (int i = 0; i < iCount; i++)
            {
                if (null == astServerAddress[i]) astServerAddress[i] = TPool.Get<ServerAddress>(ServerAddress.CLASS_ID);
                // Records are unpacked into the existing objects. An error leaves earlier entries
                // updated, later ones unchanged, and iCount at the new value.
                ret = astServerAddress[i].unpack(ref srcBuf,cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            return ret;
        }

        public TdrError.ErrorType load(ref byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcbuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType  errCode= load(ref srcbuf,cutVer);
            usedSize = srcbuf.getUsedSize();
            return errCode;
        }
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // load stores iCount as read, with no range check.
            ret = srcBuf.readInt32(ref iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // Guarantees 16 non-null entries before loading. An array that is already 16 long has
            // any null slot filled as it is loaded.
            if (astServerAddress.Length < 16)
            {
                astServerAddress = new ServerAddress[16];
                for (int j = 0; j < 16; j++)
                {
                    if (null == astServerAddress[j]) astServerAddress[j] = TPool.Get<ServerAddress>(ServerAddress.CLASS_ID);
                }
            }
            // All 16 records are read whatever iCount says. For example, iCount 2 still consumes
            // 16 ServerAddress records from the buffer.
            for (int i = 0; i < 16; i++)
            {
                if (null == astServerAddress[i]) astServerAddress[i] = TPool.Get<ServerAddress>(ServerAddress.CLASS_ID);
                ret = astServerAddress[i].load(ref srcBuf,cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            return ret;
        }

        public TdrError.ErrorType visualize(ref String buffer, Int32 indent, char separator)
        {
            TdrVisualBuf visualBuf = new TdrVisualBuf();

            TdrError.ErrorType ret = visualize(ref visualBuf,indent,separator);
            buffer = visualBuf.getVisualBuf();
            return ret;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, Int32 indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // Same 0 to 16 bounds as pack, checked after the count line has already been printed.
            if (0 > iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (16 < iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < iCount; i++)
            {
                // Null slots within the first iCount entries are skipped without any output.
                if (null == astServerAddress[i])
                {
                    continue;
                }
                // Prints an index header for entry i before its fields.
                ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astServerAddress]", i, true);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
                // A negative indent is passed to nested records unchanged; otherwise they are
                // printed one level deeper.
                if (0 > indent)
                {
                    ret = astServerAddress[i].visualize(ref destBuf, indent,separator);
                }
                else
                {
                    ret = astServerAddress[i].visualize(ref destBuf, indent + 1,separator);
                }
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            return ret;
        }

        public TdrError.ErrorType getSizeInfo(byte[] buffer, Int32 size, ref UInt32 sizeInfo)
        {

            if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType result = getSizeInfo(srcBuf,ref sizeInfo);
            return result;
        }
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        public static int usereflection = 0;


        public override Int32 getClassId()
        {
            return CLASS_ID;
        }
        protected override void onRelease()
        {
            // Releases each non-null entry and nulls its slot, but keeps the array and its length,
            // so later pack, unpack or load calls refill the slots from TPool.
            iCount = 0;
            if(astServerAddress!=null)
            {
                for(int wi=0; wi< astServerAddress.Length; wi++)
                {
                    if(null!= astServerAddress[wi])
                    {
                        astServerAddress[wi].release();
                        astServerAddress[wi] = null;
                    }
                }
            }

        }

        protected override void onUse()
        {
 
        }
    }

}
