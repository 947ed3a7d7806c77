/*
 * Serializes one statistics entry made of three 32-bit integers, iStatID, iStatValue and
 * iStatMacro, always in that order. pack writes them, unpack reads them back, and load reads the
 * same three fields after calling disableEndian on the buffer. MonitorStat calls these methods
 * once per array element on one shared buffer, so each call continues where the previous element
 * ended. The byte[] overloads check the array and wrap it in a pooled TdrReadBuf or TdrWriteBuf,
 * and onRelease zeroes the fields for reuse.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class StatItem : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Class id returned by getClassId and passed to TPool.Get by MonitorStat whenever it needs
        /// a new entry.
        /// </summary>
        public static readonly int CLASS_ID = 187;
        /// <summary>
        /// Both versions are 1, so a cutVer of 0, 1 or anything larger is handled as 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        // 最大版本在类内定义
        // 下面是用来标记是否使用类内反射
        public static int usereflection = 0;

        // 本地变量
        public Int32 iStatID;
        public Int32 iStatValue;
        public Int32 iStatMacro;





        // construct
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        // pack
        public TdrError.ErrorType pack(ref byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer)
        {
            // Rejects a null or empty array, or a size past its end, before a pooled write buffer
            // is taken.
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf writeBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType ret = this.pack(ref writeBuf, cutVer);

            if (TdrError.ErrorType.TDR_NO_ERROR == ret)
            {
                // The caller's buffer and usedSize are only updated on success.
                buffer = writeBuf.getBeginPtr();
                usedSize = writeBuf.getUsedSize();
            }

            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


            // 0, or a version above CURRVERSION, selects the current version.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }




            // Fields go out in a fixed order at 4 bytes each, 12 bytes per item; for iStatID 5,
            // iStatValue 100 and iStatMacro 0 the item adds exactly 12 bytes to destBuf. The first
            // failed write is returned and the later fields are skipped.
            ret = destBuf.writeInt32(this.iStatID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }


            ret = destBuf.writeInt32(this.iStatValue);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }


            ret = destBuf.writeInt32(this.iStatMacro);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        // unpack
        public TdrError.ErrorType unpack(ref byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = this.unpack(ref readBuf, cutVer);
            // usedSize reports the bytes consumed even if reading failed part way.
            usedSize = readBuf.getUsedSize();

            return ret;
        }



        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;




            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }





            // Reads in the order pack writes. A failure leaves the earlier fields already
            // overwritten and the later ones with their old values.
            ret = srcBuf.readInt32(ref this.iStatID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }



            ret = srcBuf.readInt32(ref this.iStatValue);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }



            ret = srcBuf.readInt32(ref this.iStatMacro);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }


            return ret;

        }





        // load pack
        public TdrError.ErrorType load(ref byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = this.load(ref readBuf, cutVer);
            usedSize = readBuf.getUsedSize();

            return ret;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            // Called on the shared buffer before reading, as MonitorStat.load also does; the
            // fields are then read in the same order as in unpack.
            srcBuf.disableEndian();
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;



            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }





            ret = srcBuf.readInt32(ref this.iStatID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }



            ret = srcBuf.readInt32(ref this.iStatValue);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }



            ret = srcBuf.readInt32(ref this.iStatMacro);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }


            return ret;
        }


        // visualize
        public TdrError.ErrorType visualize(ref string buffer, Int32 indent, char separator)
        {
            // A fresh visual buffer is used for each call, and its text is returned even if
            // printing stopped early.
            TdrVisualBuf tvBuf = new TdrVisualBuf();

            TdrError.ErrorType ret = this.visualize(ref tvBuf, indent, separator);
            buffer = tvBuf.getVisualBuf();

            return ret;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, Int32 indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;






            // Each field is printed as a named decimal line at the caller's indent; MonitorStat
            // passes an indent one level deeper than its index line unless that indent is
            // negative.
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iStatID]", "{0:d}", iStatID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }



            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iStatValue]", "{0:d}", iStatValue);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }



            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iStatMacro]", "{0:d}", iStatMacro);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }







        // getSizeInfo
        public TdrError.ErrorType getSizeInfo(byte[] buffer, Int32 size, ref UInt32 sizeInfo)
        {
            // Rejects an empty array or a size past its end, then takes its result from the
            // overload below.
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = this.getSizeInfo(readBuf, ref sizeInfo);

            return ret;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
        {
            // No size information is defined, so this always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO
            // and ignores srcBuf.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override Int32 getClassId()
        {
            return CLASS_ID;
        }

        protected override void onRelease()
        {


            // Zeroes all three fields, matching the reset MonitorStat.onRelease applies to its own
            // scalar fields.
            this.iStatID = 0;
            this.iStatValue = 0;
            this.iStatMacro = 0;
            return;
        }

        protected override void onUse()
        {
            // Nothing is set up when the instance is put into use.
            return;
        }
    }
}
