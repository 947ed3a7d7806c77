/*
 * Defines three fixed-layout records that serialize themselves field by field through the
 * tsf4g_tdr_csharp buffer types: a single guide entry holding an int and a signed-byte flag, a
 * counted array of up to 16 such entries, and a block of six integer time and login fields. Each
 * type offers byte-array wrappers for pack, unpack and load. These borrow a buffer from TPool and
 * delegate to an overload taking TdrWriteBuf or TdrReadBuf, where the version check and the
 * ordered field writes or reads happen. The field order in pack must match the order in unpack and
 * load, or the bytes decode misaligned. NewerTargetGuide fills its entry slots from TPool on
 * demand and releases them in onRelease. visualize renders each record as text through
 * TdrBufUtil.printVariable.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol
{
    using size_t = System.UInt32;
    
    #pragma warning disable 0675
    #pragma warning disable 0162
    #pragma warning disable 0219
    #pragma warning disable 1591
    #region TdrMetalib

    #region Macro

    #endregion
    
    #region ManualLinkClass

    #endregion
    
    #region Enum

    #endregion
    
    #region Struct

    /// <summary>
    /// One guide entry: an Int32 followed by an SByte on the wire. NewerTargetGuide packs and
    /// unpacks an array of these and obtains new ones from TPool by this type's CLASS_ID.
    /// </summary>
    public class NewerTargetGuideItem : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Returned by getClassId and passed to TPool.Get by NewerTargetGuide when it needs an
        /// entry; it differs from the 30 and 31 used by the other two records here.
        /// </summary>
        public static readonly int CLASS_ID = 29;
        public Int32 iValue;
        public SByte chFinishFlag;
        /// <summary>
        /// BASEVERSION and CURRVERSION bound the cutVer accepted by pack, unpack and load. Both are
        /// 1, so every cutVer that gets past the checks ends up as 1.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 0x00000001;
        public static readonly UInt32 CURRVERSION = 0x00000001;
        public static int usereflection = 0;
        public TdrError.ErrorType construct()     
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
        /// <summary>
        /// Byte-array entry point: rejects a null or empty buffer or a size larger than the array,
        /// then wraps buffer and size in a pooled TdrWriteBuf and packs into it.
        /// </summary>
        public TdrError.ErrorType pack(ref Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if (( null == buffer ) || (buffer.GetLength(0) == 0 ) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

	        TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
            // buffer and usedSize are replaced only on success; on any error the caller's values
            // stay as passed in.
            if (ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
	        return ret;
        }
        /// <summary>
        /// Writes iValue, then chFinishFlag; unpack and load read them back in that same order.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or one above CURRVERSION, is clamped to CURRVERSION. Example: cutVer
            // 0 becomes 1 and cutVer 7 becomes 1, so the check below compares 1 against
            // BASEVERSION 1 and passes.
            if ((0 == cutVer) || (CURRVERSION < cutVer)) 
            {
                cutVer = CURRVERSION;
            }
            if (( BASEVERSION > cutVer) ) 
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; 
            }
            iRet = destBuf.writeInt32(iValue);
            // Each write's error is returned at once, and later fields are not attempted.
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
            {
                return iRet; 
            }
            iRet = destBuf.writeInt8(chFinishFlag);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
            {
                return iRet; 
            }
            return iRet;
        }
        
        /// <summary>
        /// Mirror of the pack wrapper for reading; unlike pack, usedSize is set even when unpacking
        /// fails, reporting how far the read buffer got.
        /// </summary>
        public TdrError.ErrorType unpack(ref Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if (( null == buffer ) || (buffer.GetLength(0) == 0 ) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet( ref buffer,  size);
            TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
	        return ret;
        }
        
        /// <summary>
        /// Reads iValue, then chFinishFlag, overwriting this instance's fields in place; if the
        /// second read fails, chFinishFlag keeps its previous value.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer)) 
            {
                cutVer = CURRVERSION;
            }
            if (( BASEVERSION > cutVer) ) 
            {
               return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; 
            }
            iRet = srcBuf.readInt32(ref iValue);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
            {
               return iRet; 
            }
            iRet = srcBuf.readInt8(ref chFinishFlag);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
            {
               return iRet; 
            }
            return iRet;
        }   
        
        /// <summary>
        /// Same buffer checks as the unpack wrapper, but it routes to the load overload.
        /// </summary>
        public TdrError.ErrorType load(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (( null == buffer ) || (buffer.GetLength(0) == 0 ) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet( ref buffer,  size);
            TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
	        return ret;
        }
        
        /// <summary>
        /// Same field order as unpack; the only difference is the disableEndian call on srcBuf
        /// before any field is read.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer)) 
            {
                cutVer = CURRVERSION;
            }
            if (( BASEVERSION > cutVer) ) 
            {
               return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; 
            }
            iRet = srcBuf.readInt32(ref iValue);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
            {
               return iRet; 
            }
            iRet = srcBuf.readInt8(ref chFinishFlag);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
            {
               return iRet; 
            }
            return iRet;
        }
        /// <summary>
        /// Builds a fresh TdrVisualBuf, fills it through the overload below and hands its text back
        /// in buffer, even when that overload stops early with an error.
        /// </summary>
        public TdrError.ErrorType visualize(ref String buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return ret;
        }
        /// <summary>
        /// iValue gets a decimal format and chFinishFlag a two-digit hex format prefixed with 0x;
        /// printing stops at the first error.
        /// </summary>
        public TdrError.ErrorType visualize (ref TdrVisualBuf destBuf, int indent, char separator)
        {       
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	        iRet = TdrBufUtil.printVariable(ref destBuf,indent, separator, "[iValue]", "{0:d}", iValue);
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
	        }  
	        iRet = TdrBufUtil.printVariable(ref destBuf,indent, separator, "[chFinishFlag]", "0x{0:x2}", chFinishFlag);
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
	        }  
	        return iRet;
        }
        /// <summary>
        /// Rejects an empty array or a size beyond its length, then defers to the overload below,
        /// whose answer does not depend on the buffer.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte [] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
	        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }
        /// <summary>
        /// No size field is defined for this record, so this always returns
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo untouched.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        override public int getClassId() {
            return CLASS_ID;
        }
        /// <summary>
        /// Resets both fields to zero, since new Int32() and new SByte() are both 0.
        /// </summary>
        override protected void onRelease() {
            iValue = new Int32();
            chFinishFlag = new SByte();
        }
        override protected void onUse() {
        }
    }
    
    /// <summary>
    /// A count byte followed by that many NewerTargetGuideItem records, with room for at most 16.
    /// </summary>
    public class NewerTargetGuide : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public static readonly int CLASS_ID = 30;
        /// <summary>
        /// Number of meaningful entries in astNewerGuide; pack, unpack and visualize accept only 0
        /// to 16.
        /// </summary>
        public SByte chNewerGuideCnt;
        /// <summary>
        /// Slots stay null until pack, unpack or load fill them from TPool; onRelease releases them
        /// and nulls the slots again.
        /// </summary>
        public NewerTargetGuideItem[] astNewerGuide;
        public static readonly UInt32 BASEVERSION = 0x00000001;
        public static readonly UInt32 CURRVERSION = 0x00000001;
        public static int usereflection = 0;
        /// <summary>
        /// Allocates all 16 slots up front but leaves them null, so entries are created lazily.
        /// </summary>
        public NewerTargetGuide()
        {
            astNewerGuide = new NewerTargetGuideItem[16];
        }
        public TdrError.ErrorType construct()     
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
        public TdrError.ErrorType pack(ref Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if (( null == buffer ) || (buffer.GetLength(0) == 0 ) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

	        TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
	        return ret;
        }
        /// <summary>
        /// Writes the count byte, validates it, then packs the first chNewerGuideCnt entries in
        /// index order.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer)) 
            {
                cutVer = CURRVERSION;
            }
            if (( BASEVERSION > cutVer) ) 
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; 
            }
            // The count is written before the range checks below, so an error from those checks is
            // returned after this byte has already gone into destBuf.
            iRet = destBuf.writeInt8(chNewerGuideCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
            {
                return iRet; 
            }
            // Rejects counts outside 0..16. A negative SByte such as -1 gets its own error code,
            // distinct from the one for a count above 16.
            if (0 > chNewerGuideCnt)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (16 < chNewerGuideCnt)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Fails when astNewerGuide has been replaced by an array shorter than the count; with
            // the default 16 slots and a count of at most 16, this check passes.
            if (astNewerGuide.Length  <  chNewerGuideCnt)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            for (int i = 0; i < chNewerGuideCnt; i++)
            {
                // A null slot within the count is filled with a pooled entry before packing, so
                // packing can change astNewerGuide.
                if ( null == astNewerGuide[i] )
                {
                    astNewerGuide[i] = TPool.Get<NewerTargetGuideItem>(NewerTargetGuideItem.CLASS_ID);
                }
                iRet = astNewerGuide[i].pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
                {
                    return iRet; 
                }
            }
            return iRet;
        }
        
        public TdrError.ErrorType unpack(ref Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if (( null == buffer ) || (buffer.GetLength(0) == 0 ) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet( ref buffer,  size);
            TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
	        return ret;
        }
        
        /// <summary>
        /// Reads and validates the count, makes sure enough slots exist, then unpacks exactly
        /// chNewerGuideCnt entries. Example: a count byte of 3 reads three items into slots 0..2,
        /// and slots 3..15 keep whatever they held before.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer)) 
            {
                cutVer = CURRVERSION;
            }
            if (( BASEVERSION > cutVer) ) 
            {
               return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; 
            }
            iRet = srcBuf.readInt8(ref chNewerGuideCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
            {
               return iRet; 
            }
            if (0 > chNewerGuideCnt) 
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (16 < chNewerGuideCnt) 
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // The array is replaced only when it is shorter than the count, and the new one has
            // exactly count slots, each filled from TPool.
            if (astNewerGuide.Length  <  chNewerGuideCnt)
            {
                astNewerGuide = new NewerTargetGuideItem[chNewerGuideCnt];
                for (int i = 0; i < chNewerGuideCnt; i++)
                {
                    if ( null == astNewerGuide[i] )
                    {
                        astNewerGuide[i] = TPool.Get<NewerTargetGuideItem>(NewerTargetGuideItem.CLASS_ID);
                    }
                }
            }
            // Fills any remaining null slot within the count before unpacking into it, so no entry
            // is read into a null slot.
            for (int i = 0; i < chNewerGuideCnt; i++)
            {
                if ( null == astNewerGuide[i] )
                {
                    astNewerGuide[i] = TPool.Get<NewerTargetGuideItem>(NewerTargetGuideItem.CLASS_ID);
                }
                iRet = astNewerGuide[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
                {
                   return iRet; 
                }
            }
            return iRet;
        }   
        
        public TdrError.ErrorType load(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (( null == buffer ) || (buffer.GetLength(0) == 0 ) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet( ref buffer,  size);
            TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
	        return ret;
        }
        
        /// <summary>
        /// Unlike unpack, load does not use the count to decide how many entries to read: it reads
        /// the count byte without range checks and then loads all 16 entries unless one fails.
        /// Example: a count byte of 3 still consumes sixteen item records from srcBuf.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer)) 
            {
                cutVer = CURRVERSION;
            }
            if (( BASEVERSION > cutVer) ) 
            {
               return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; 
            }
            iRet = srcBuf.readInt8(ref chNewerGuideCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
            {
               return iRet; 
            }
            // Ensures at least 16 slots, replacing a shorter array with a new 16-slot one whose
            // entries all come from TPool.
            if (astNewerGuide.Length  <  16)
            {
                astNewerGuide = new NewerTargetGuideItem[16];
                for (int i = 0; i < 16; i++)
                {
                    if ( null == astNewerGuide[i] )
                    {
                        astNewerGuide[i] = TPool.Get<NewerTargetGuideItem>(NewerTargetGuideItem.CLASS_ID);
                    }
                }
            }
            // Each entry's load also calls disableEndian on the same srcBuf before reading its own
            // fields.
            for (int i = 0; i < 16; i++)
            {
                if ( null == astNewerGuide[i] )
                {
                    astNewerGuide[i] = TPool.Get<NewerTargetGuideItem>(NewerTargetGuideItem.CLASS_ID);
                }
                iRet = astNewerGuide[i].load(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
                {
                   return iRet; 
                }
            }
            return iRet;
        }
        public TdrError.ErrorType visualize(ref String buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return ret;
        }
        /// <summary>
        /// Prints the count in hex and checks that it lies in 0..16. It then prints an index line
        /// and the contents of each non-null entry below the count.
        /// </summary>
        public TdrError.ErrorType visualize (ref TdrVisualBuf destBuf, int indent, char separator)
        {       
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	        iRet = TdrBufUtil.printVariable(ref destBuf,indent, separator, "[chNewerGuideCnt]", "0x{0:x2}", chNewerGuideCnt);
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
	        }  
	        // The range check comes after the count is printed, so an invalid count still appears
	        // in the output before the error is returned.
	        if (0 > chNewerGuideCnt)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
	        }
	        if (16 < chNewerGuideCnt)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
	        }
	        for (int i = 0; i<chNewerGuideCnt; i++)
            {
	            // Null slots are skipped, with no index line.
	            if (astNewerGuide[i] == null) continue;
	            iRet = TdrBufUtil.printVariable(ref destBuf,indent, separator, "[astNewerGuide]", i, true);
	            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
	            }  
                // A negative indent is passed through unchanged; otherwise nested entries go one
                // level deeper, so indent 2 prints the entries at 3.
                if (0 > indent)
                {
                    iRet = astNewerGuide[i].visualize(ref destBuf, indent, separator);
                }
                else
                {
                    iRet = astNewerGuide[i].visualize(ref destBuf, indent + 1, separator);
                }
	            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
	            }  
	        }  
	        return iRet;
        }
        public TdrError.ErrorType getSizeInfo(byte [] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
	        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }
        /// <summary>
        /// Always TDR_ERR_HAVE_NOT_SET_SIZEINFO, because this record has no size field.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        override public int getClassId() {
            return CLASS_ID;
        }
        /// <summary>
        /// Zeroes the count and releases every non-null entry across the whole array, not just the
        /// first chNewerGuideCnt. Each slot is nulled, so a later pack, unpack or load fetches
        /// fresh pooled entries.
        /// </summary>
        override protected void onRelease() {
            chNewerGuideCnt = new SByte();
	        if (astNewerGuide != null) {
                for (int i = 0 ; i < astNewerGuide.Length ; ++i) {
                    if (astNewerGuide[i] != null) {
                        astNewerGuide[i].release();
                        astNewerGuide[i] = null;
                    }
                }
            }
        }
        override protected void onUse() {
        }
    }
    
    /// <summary>
    /// Six fixed-width integer fields with no nested records or counts, so its wire size does not
    /// vary.
    /// </summary>
    public class OnlineInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Returned by getClassId; it differs from the ids of the two guide records above.
        /// </summary>
        public static readonly int CLASS_ID = 31;
        public Int64 llRegisterTime;
        public Int64 llLastLoginTime;
        public Int64 llLastLogoutTime;
        public Int64 llOnlineTime;
        public UInt32 dwLoginDays;
        public Int32 iLoginTimes;
        public static readonly UInt32 BASEVERSION = 0x00000001;
        public static readonly UInt32 CURRVERSION = 0x00000001;
        public static int usereflection = 0;
        public TdrError.ErrorType construct()     
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
        public TdrError.ErrorType pack(ref Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if (( null == buffer ) || (buffer.GetLength(0) == 0 ) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

	        TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
	        return ret;
        }
        /// <summary>
        /// Writes the four Int64 fields, then dwLoginDays as UInt32 and iLoginTimes as Int32; the
        /// read side must use the same order and widths.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer)) 
            {
                cutVer = CURRVERSION;
            }
            if (( BASEVERSION > cutVer) ) 
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; 
            }
            iRet = destBuf.writeInt64(llRegisterTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
            {
                return iRet; 
            }
            iRet = destBuf.writeInt64(llLastLoginTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
            {
                return iRet; 
            }
            iRet = destBuf.writeInt64(llLastLogoutTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
            {
                return iRet; 
            }
            iRet = destBuf.writeInt64(llOnlineTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
            {
                return iRet; 
            }
            // dwLoginDays is the only unsigned field, and both sides handle it as UInt32.
            iRet = destBuf.writeUInt32(dwLoginDays);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
            {
                return iRet; 
            }
            iRet = destBuf.writeInt32(iLoginTimes);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
            {
                return iRet; 
            }
            return iRet;
        }
        
        public TdrError.ErrorType unpack(ref Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if (( null == buffer ) || (buffer.GetLength(0) == 0 ) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet( ref buffer,  size);
            TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
	        return ret;
        }
        
        /// <summary>
        /// Reads the six fields in pack order; a failure midway leaves the earlier fields updated
        /// and the later ones at their old values.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer)) 
            {
                cutVer = CURRVERSION;
            }
            if (( BASEVERSION > cutVer) ) 
            {
               return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; 
            }
            iRet = srcBuf.readInt64(ref llRegisterTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
            {
               return iRet; 
            }
            iRet = srcBuf.readInt64(ref llLastLoginTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
            {
               return iRet; 
            }
            iRet = srcBuf.readInt64(ref llLastLogoutTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
            {
               return iRet; 
            }
            iRet = srcBuf.readInt64(ref llOnlineTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
            {
               return iRet; 
            }
            iRet = srcBuf.readUInt32(ref dwLoginDays);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
            {
               return iRet; 
            }
            iRet = srcBuf.readInt32(ref iLoginTimes);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
            {
               return iRet; 
            }
            return iRet;
        }   
        
        public TdrError.ErrorType load(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (( null == buffer ) || (buffer.GetLength(0) == 0 ) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet( ref buffer,  size);
            TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
	        return ret;
        }
        
        /// <summary>
        /// Same six reads as unpack, after disableEndian has been called on srcBuf.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer)) 
            {
                cutVer = CURRVERSION;
            }
            if (( BASEVERSION > cutVer) ) 
            {
               return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; 
            }
            iRet = srcBuf.readInt64(ref llRegisterTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
            {
               return iRet; 
            }
            iRet = srcBuf.readInt64(ref llLastLoginTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
            {
               return iRet; 
            }
            iRet = srcBuf.readInt64(ref llLastLogoutTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
            {
               return iRet; 
            }
            iRet = srcBuf.readInt64(ref llOnlineTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
            {
               return iRet; 
            }
            iRet = srcBuf.readUInt32(ref dwLoginDays);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
            {
               return iRet; 
            }
            iRet = srcBuf.readInt32(ref iLoginTimes);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
            {
               return iRet; 
            }
            return iRet;
        }
        public TdrError.ErrorType visualize(ref String buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return ret;
        }
        /// <summary>
        /// All six fields use the decimal format and are printed in wire order; the first
        /// printVariable error ends the output.
        /// </summary>
        public TdrError.ErrorType visualize (ref TdrVisualBuf destBuf, int indent, char separator)
        {       
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	        iRet = TdrBufUtil.printVariable(ref destBuf,indent, separator, "[llRegisterTime]", "{0:d}", llRegisterTime);
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
	        }  
	        iRet = TdrBufUtil.printVariable(ref destBuf,indent, separator, "[llLastLoginTime]", "{0:d}", llLastLoginTime);
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
	        }  
	        iRet = TdrBufUtil.printVariable(ref destBuf,indent, separator, "[llLastLogoutTime]", "{0:d}", llLastLogoutTime);
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
	        }  
	        iRet = TdrBufUtil.printVariable(ref destBuf,indent, separator, "[llOnlineTime]", "{0:d}", llOnlineTime);
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
	        }  
	        iRet = TdrBufUtil.printVariable(ref destBuf,indent, separator, "[dwLoginDays]", "{0:d}", dwLoginDays);
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
	        }  
	        iRet = TdrBufUtil.printVariable(ref destBuf,indent, separator, "[iLoginTimes]", "{0:d}", iLoginTimes);
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
	        }  
	        return iRet;
        }
        /// <summary>
        /// Checks only the array length against size; the result comes from the overload below.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte [] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
	        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        override public int getClassId() {
            return CLASS_ID;
        }
        /// <summary>
        /// Resets all six fields to zero.
        /// </summary>
        override protected void onRelease() {
            llRegisterTime = new Int64();
            llLastLoginTime = new Int64();
            llLastLogoutTime = new Int64();
            llOnlineTime = new Int64();
            dwLoginDays = new UInt32();
            iLoginTimes = new Int32();
        }
        override protected void onUse() {
        }
    }
    
    #endregion
    
    #region Union

    #endregion
    
    #endregion
    
    #region PackageMetalib
    #endregion
    
    #pragma warning restore 0219
    #pragma warning restore 0675
    #pragma warning restore 0162
    #pragma warning restore 1591
}
