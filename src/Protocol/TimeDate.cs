/*
 * Holds seven integer fields named for parts of a date and time, and converts them to and from the
 * TDR binary form and to text. Each byte-array entry point checks the buffer, wraps it in a
 * TdrReadBuf or TdrWriteBuf obtained from TPool, and calls the overload that works on that buffer
 * object. That overload handles the fields one at a time in a fixed order and stops at the first
 * error code. pack writes the fields, unpack and load read them, visualize prints them with
 * labels, and onRelease zeroes them.
 */
using System;

namespace Protocol
{
    public class TimeDate : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
    {
        /// <summary>
        /// Each field travels as one 32-bit integer with no range check here, so any int value,
        /// negative ones included, is written and read back as it is.
        /// </summary>
        public int iYear;
        public int iMonth;
        public int iWeekDay;
        public int iDate;
        public int iHour;
        public int iMin;
        public int iSecond;
        public TimeDate() { }
        
        /// <summary>
        /// Returned by getClassId; it is the numeric identity this type reports to the TDR base
        /// class.
        /// </summary>
        public static readonly int CLASS_ID = 114;
        /// <summary>
        /// Both versions are 1, so a caller-supplied cutVer can only select version 1 in the pack,
        /// unpack and load methods below.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public static int usereflection;
        /// <summary>
        /// Does no initialisation and always reports success; the fields keep their C# defaults of
        /// zero.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {

            // Rejects a null or empty array and any size larger than the array, so the write
            // buffer never covers more bytes than exist.
            if (null == buffer || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref destBuf, cutVer);
            if (ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                // Only on success are buffer and usedSize replaced; on failure the caller's array
                // and count are left as they were.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return ret;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 means "current", and a cutVer above CURRVERSION is lowered to it. For
            // example, 0 becomes 1 and 5 becomes 1, so with both versions at 1 every input ends up
            // as 1. The TDR_ERR_CUTVER_TOO_SMALL branch is reached only if BASEVERSION is raised
            // above a requested cutVer.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    
            // The write order (year, month, weekday, date, hour, minute, second) is the wire
            // layout. unpack and load read in the same order, so reordering any one method breaks
            // round-tripping.
            ret = destBuf.writeInt32(iYear);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return ret;
    
            ret = destBuf.writeInt32(iMonth);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = destBuf.writeInt32(iWeekDay);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = destBuf.writeInt32(iDate);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = destBuf.writeInt32(iHour);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = destBuf.writeInt32(iMin);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = destBuf.writeInt32(iSecond);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            return ret;
    
        }
        /// <summary>
        /// Mirrors the pack wrapper's buffer check, then reads through a TdrReadBuf over the first
        /// size bytes.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
            // usedSize is set even when unpack fails, so it shows how far reading got before the
            // error.
            usedSize = srcBuf.getUsedSize();

            return ret;

        }
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            // On a failed read the earlier fields already hold new values and the later ones keep
            // their old values, so the object can be left half-updated.
            ret = srcBuf.readInt32(ref iYear);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readInt32(ref iMonth);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readInt32(ref iWeekDay);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readInt32(ref iDate);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readInt32(ref iHour);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readInt32(ref iMin);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readInt32(ref iSecond);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            return ret;
        }


        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return ret;

        }
        /// <summary>
        /// Reads the same seven fields in the same order as unpack. The only difference is the
        /// disableEndian call on srcBuf before any read.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
        
            // Called on the caller's buffer object itself, so the setting is still in effect after
            // load returns.
            srcBuf.disableEndian();
        
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            ret = srcBuf.readInt32(ref iYear);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readInt32(ref iMonth);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readInt32(ref iWeekDay);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readInt32(ref iDate);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readInt32(ref iHour);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readInt32(ref iMin);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readInt32(ref iSecond);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            return ret;
        
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            // A fresh TdrVisualBuf is used for each call, so the text holds only this object's
            // fields.
            tsf4g_tdr_csharp.TdrVisualBuf destBuffer = new tsf4g_tdr_csharp.TdrVisualBuf();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref destBuffer, indent, separator);
            // buffer is assigned even when ret is an error, so it may hold only the fields printed
            // before the failure.
            buffer = destBuffer.getVisualBuf();

            return ret;
        }
        
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Each line gets the field name in brackets and its value formatted with {0:d} as a
            // decimal integer, at the given indent and separator.
            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iYear]", "{0:d}", new object[] { iYear });
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMonth]", "{0:d}", new object[] { iMonth });
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iWeekDay]", "{0:d}", new object[] { iWeekDay });
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDate]", "{0:d}", new object[] { iDate });
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iHour]", "{0:d}", new object[] { iHour });
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMin]", "{0:d}", new object[] { iMin });
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSecond]", "{0:d}", new object[] { iSecond });
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            return ret;
        }
        /// <summary>
        /// Unlike the other wrappers, this one does not test buffer for null, so a null array
        /// reaches GetLength and throws NullReferenceException.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer,int size, ref uint sizeInfo)
        {
            if((0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer,size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
            return ret;
        }
        /// <summary>
        /// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and never writes sizeInfo, so callers
        /// cannot get a size from this type through either overload.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        public override int getClassId()
        {
            return CLASS_ID;
        }
        /// <summary>
        /// Resets all seven fields to zero, the same values a new instance starts with.
        /// </summary>
        protected override void onRelease()
        {
            iYear = 0;
            iMonth = 0;
            iWeekDay = 0;
            iDate = 0;
            iHour = 0;
            iMin = 0;
            iSecond = 0;
        }
        /// <summary>
        /// Empty, so an instance keeps whatever field values it has when this is called.
        /// </summary>
        protected override void onUse()
        {
        }
    }
}
