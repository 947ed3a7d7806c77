/*
 * Carries one pooled GuildApply record and moves it between byte buffers, a text dump and the
 * object pool. The byte-array overloads of pack, unpack and load check the array and wrap it in a
 * pooled read or write buffer. They then hand off to the buffer overloads, which clamp the
 * requested version and pass the whole body to the GuildApply child. visualize prints a header
 * line for the child and then the child's fields one level deeper. The child is fetched from the
 * pool in the constructor and in onUse, and released and cleared in onRelease, so every
 * serialising call expects it to be non-null.
 */
using System;
using System.Reflection;
using tsf4g_tdr_csharp;
namespace Protocol
{
    [Obfuscation(Exclude=true, Feature="renaming")]
    public class CSGuildGetApplyListRes : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Pooled child record and the only content of this message; pack, unpack, load and
        /// visualize all dereference it without a null check.
        /// </summary>
        public GuildApply stGuildApply;
        public static new int usereflection;
        public CSGuildGetApplyListRes()
        {
            // Fetch the child from the pool by its class id so a newly built message can be packed
            // or filled straight away.
            if (stGuildApply == null)
            {
                stGuildApply = TPool.Get<GuildApply>(GuildApply.CLASS_ID);
            }
        }
        
        /// <summary>
        /// Must stay equal to the literal that getClassId returns on its own.
        /// </summary>
        public static readonly int CLASS_ID = 728;
        public static new readonly uint BASEVERSION;
        public static new readonly uint CURRVERSION;
        /// <summary>
        /// Sets the version window for cutVer: requests are clamped down to CURRVERSION 55 and may
        /// not fall below BASEVERSION 1.
        /// </summary>
        static CSGuildGetApplyListRes()
        {
            BASEVERSION = 1;
            CURRVERSION = 55;
        }
        
        /// <summary>
        /// Delegates to the child's construct and returns its status unchanged.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            _ret = stGuildApply.construct();
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            return _ret;
        }
        
        /// <summary>
        /// Rejects a null or empty array and a size larger than the array before wrapping it;
        /// buffer and usedSize are updated only on success, so after a failure the caller's values
        /// are left as they were.
        /// </summary>
        public TdrError.ErrorType pack(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType _ret = pack(ref destBuf, cutVer);
            if (_ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return _ret;
        }
        
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or one above CURRVERSION, means the newest layout: 0 becomes 55 and
            // 70 becomes 55, while 30 stays 30 and is passed on to the child unchanged.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            // Versions older than BASEVERSION are refused before anything is written.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _ret = stGuildApply.pack(ref destBuf, cutVer);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            return _ret;
        }
        
        /// <summary>
        /// Applies the same array checks as pack.
        /// </summary>
        public TdrError.ErrorType unpack(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType _ret = unpack(ref srcBuf, cutVer);
            // usedSize is copied from the read buffer whether or not unpacking succeeded.
            usedSize = srcBuf.getUsedSize();
            return _ret;
        }
        
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _ret = stGuildApply.unpack(ref srcBuf, cutVer);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            return _ret;
        }
        
        public TdrError.ErrorType load(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType _ret = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return _ret;
        }
        
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // This call is the only difference from unpack; the version rule and the delegation to
            // the child are the same.
            srcBuf.disableEndian();
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _ret = stGuildApply.load(ref srcBuf, cutVer);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            return _ret;
        }
        
        /// <summary>
        /// Builds the text in a fresh visual buffer and copies it out to buffer whatever the
        /// result.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType _ret = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return _ret;
        }
        
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            // Prints a header line for the child before its fields.
            _ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGuildApply]", true);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            // A negative indent is passed to the child unchanged; otherwise the child goes one
            // level deeper, so indent 2 prints the header at 2 and the child's fields at 3.
            if (0 > indent)
            {
                _ret = stGuildApply.visualize(ref destBuf, indent, separator);
            }
            else
            {
                _ret = stGuildApply.visualize(ref destBuf, indent + 1, separator);
            }
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            return _ret;
        }
        
        /// <summary>
        /// Wraps the array and asks the overload below, which returns TDR_ERR_HAVE_NOT_SET_SIZEINFO
        /// for every input and never writes sizeInfo.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0) == 0||size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType _ret = getSizeInfo(srcBuf, ref sizeInfo);
            return _ret;
        }
        
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        
        public override int getClassId()
        {
            return 728;
        }
        
        /// <summary>
        /// Releases the child and clears the field, so onUse knows it must fetch a new one when
        /// this object is used again.
        /// </summary>
        protected override void onRelease()
        {
            if (stGuildApply != null)
            {
                stGuildApply.release();
                stGuildApply = null;
            }
        }
        
        /// <summary>
        /// Restores the child after a release, in the same way as the constructor, so a reused
        /// message has a child before any pack or unpack.
        /// </summary>
        protected override void onUse()
        {
            if (stGuildApply == null)
            {
                stGuildApply = TPool.Get<GuildApply>(GuildApply.CLASS_ID);
            }
        }
    }
}
