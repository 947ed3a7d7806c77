/*
 * Encodes and decodes one skin configuration record as two nested structures, a t_SkinBasicInfo
 * followed by a t_SkinStarUpInfo, by forwarding each operation to them in that fixed order with
 * the same cut version. The byte-array overloads wrap the caller's array in a pooled read or write
 * buffer and delegate to the buffer overloads. Both children come from TPool when the object is
 * constructed or taken into use. onRelease returns them and nulls the fields, so the buffer
 * methods depend on the constructor or onUse having run since the last release.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol
{
    public class SkinCfgInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public static readonly int CLASS_ID = 498;
        /// <summary>
        /// The fields start null, so both checks take a pooled instance here; the same logic in
        /// onUse restores them after a release.
        /// </summary>
        public SkinCfgInfo()
        {
            if (null == this.stSkinBasicInfo)
            {
                this.stSkinBasicInfo = TPool.Get<t_SkinBasicInfo>(t_SkinBasicInfo.CLASS_ID);
            }
            if (null == this.stStarUpInfo)
            {
                this.stStarUpInfo = TPool.Get<t_SkinStarUpInfo>(t_SkinStarUpInfo.CLASS_ID);
            }
        }

        /// <summary>
        /// Both values are 1, so the clamp in pack, unpack and load makes every cutVer equal 1, and
        /// the too-small check never returns an error with these values.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public t_SkinBasicInfo stSkinBasicInfo;
        public t_SkinStarUpInfo stStarUpInfo;
        public static int usereflection;
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
        /// <summary>
        /// Returns TDR_ERR_INVALID_BUFFER_PARAMETER when buffer is null, empty, or shorter than
        /// size; buffer and usedSize are updated only on success.
        /// </summary>
        public TdrError.ErrorType pack(ref System.Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType result = this.pack(ref destBuf, cutVer);
            if (result == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return result;
        }
        /// <summary>
        /// The child order here defines the wire layout and must match unpack and load; swapping it
        /// would decode existing data into the wrong structures. Any child error stops encoding and
        /// is returned unchanged.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType rc = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (SkinCfgInfo.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            rc = this.stSkinBasicInfo.pack(ref destBuf, cutVer);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return rc;
            }
            rc = this.stStarUpInfo.pack(ref destBuf, cutVer);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return rc;
            }
            return rc;
        }
        /// <summary>
        /// usedSize is reported even on failure, which shows how many bytes were consumed before
        /// the error.
        /// </summary>
        public TdrError.ErrorType unpack(ref System.Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType result = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return result;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType rc = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (SkinCfgInfo.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            rc = this.stSkinBasicInfo.unpack(ref srcBuf, cutVer);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return rc;
            }
            rc = this.stStarUpInfo.unpack(ref srcBuf, cutVer);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return rc;
            }
            return rc;
        }
        public TdrError.ErrorType load(ref System.Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType result = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return result;
        }
        /// <summary>
        /// Reads in the same order as unpack, but through each child's load; the endian setting is
        /// turned off on the shared buffer before either child reads.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType rc = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (SkinCfgInfo.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            rc = this.stSkinBasicInfo.load(ref srcBuf, cutVer);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return rc;
            }
            rc = this.stStarUpInfo.load(ref srcBuf, cutVer);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return rc;
            }
            return rc;
        }
        public TdrError.ErrorType visualize(ref System.String buffer, int indent, Char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType result = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return result;
        }
        /// <summary>
        /// Prints a header line for each child at the current indent, then the child's fields one
        /// level deeper. A negative indent is passed through unchanged. For example, indent 2
        /// prints the headers at 2 and the child fields at 3.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, Char separator)
        {
            TdrError.ErrorType rc = TdrError.ErrorType.TDR_NO_ERROR;
            rc = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSkinBasicInfo]", true);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return rc;
            }
            if (0 > indent)
            {
                rc = this.stSkinBasicInfo.visualize(ref destBuf, indent, separator);
            }
            else
            {
                rc = this.stSkinBasicInfo.visualize(ref destBuf, indent + 1, separator);
            }
            if (rc != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return rc;
            }
            rc = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stStarUpInfo]", true);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return rc;
            }
            if (0 > indent)
            {
                rc = this.stStarUpInfo.visualize(ref destBuf, indent, separator);
            }
            else
            {
                rc = this.stStarUpInfo.visualize(ref destBuf, indent + 1, separator);
            }
            if (rc != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return rc;
            }
            return rc;
        }
        /// <summary>
        /// After the bounds check, this defers to the overload below, which always returns
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO without touching sizeInfo.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(System.Byte[] buffer, int size, ref UInt32 sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType rc = this.getSizeInfo(srcBuf, ref sizeInfo);
            return rc;
        }
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        public override int getClassId()
        {
            return CLASS_ID;
        }
        /// <summary>
        /// Releases each child back to the pool and clears the field; pack, unpack, load and
        /// visualize need onUse to run first so that the fields are filled again.
        /// </summary>
        protected override void onRelease()
        {
            if (null != this.stSkinBasicInfo)
            {
                this.stSkinBasicInfo.release();
                this.stSkinBasicInfo = null;
            }
            if (null != this.stStarUpInfo)
            {
                this.stStarUpInfo.release();
                this.stStarUpInfo = null;
            }
            return;
        }
        /// <summary>
        /// Refills from the pool any child cleared by onRelease, which keeps both fields non-null
        /// while the object is in use.
        /// </summary>
        protected override void onUse()
        {
            if (null == this.stSkinBasicInfo)
            {
                this.stSkinBasicInfo = TPool.Get<t_SkinBasicInfo>(t_SkinBasicInfo.CLASS_ID);
            }
            if (null == this.stStarUpInfo)
            {
                this.stStarUpInfo = TPool.Get<t_SkinStarUpInfo>(t_SkinStarUpInfo.CLASS_ID);
            }
            return;
        }
    }
}
