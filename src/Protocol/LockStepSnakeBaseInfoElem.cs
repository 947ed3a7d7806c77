/*
 * Holds one record of ids, a team, cosmetic ids, a nickname and location string, a robot flag, a
 * join frame and two nested structures, and converts it to and from a TDR byte layout. pack writes
 * the fields in declaration order and gives each string a 4-byte length prefix. unpack reads that
 * same order back and checks each prefix, while load reads a layout where each string is a fixed
 * 32-unit field with no prefix. Every path takes a cut version that decides which fields gated at
 * versions 59 to 67 are on the wire. The constructor and onUse take the two nested objects from
 * TPool, onRelease gives them back and nulls them, and construct resets values to defaults.
 */
using System.Collections.Generic;

namespace Protocol
{
    /// <summary>
    /// The public fields are declared in the same order that pack, unpack, load and visualize
    /// handle them. The order of the blocks in those methods is what fixes the wire layout, so each
    /// method's blocks must be moved together when the layout changes.
    /// </summary>
    public class LockStepSnakeBaseInfoElem : tsf4g_tdr_csharp.WTdrObject,
            tsf4g_tdr_csharp.IPackable,
            tsf4g_tdr_csharp.IUnpackable,
	    	tsf4g_tdr_csharp.tsf4g_csharp_interface
	{
	    /// <summary>
	    /// Always the first value on the wire, as an unsigned 64-bit integer, in both pack and the
	    /// two read paths.
	    /// </summary>
	    public ulong ullUid;
	    public ushort wColorId;
	    /// <summary>
	    /// pack writes this with a terminator after it. unpack accepts at most LENGTH_szNickname
	    /// units including that terminator, and then strips it.
	    /// </summary>
	    public string szNickname;
	    public int iTeam;
	    public string szLocation;
        /// <summary>
        /// construct sets this to -1, but the constructor does not call construct and onRelease
        /// sets it to 0. Only an explicit construct call gives it -1.
        /// </summary>
        public sbyte chGender /*[default = -1]*/;
	    public int iSwingId;
	    public int iTailId;
	    public int iNeckId;
	    public int iSkinResId;
	    public int iNewAccEffectId;
	    public int iDeadId;
	    public int iIndex;
	    public sbyte chIsRobot;
	    /// <summary>
	    /// Exchanged only when the effective cut version is at least VERSION_dwJoinFrameId. At
	    /// lower versions the read paths set it to 0.
	    /// </summary>
	    public uint dwJoinFrameId;
	    /// <summary>
	    /// Taken from TPool in the constructor and in onUse, and returned by onRelease. It is
	    /// packed and read only at cut version 59 or later; below that, the read paths reset it
	    /// with construct.
	    /// </summary>
	    public SnakeSkillValueArr stSnakeSkillValueArr;
	    /// <summary>
	    /// On the wire only from VERSION_iAiId (60). Older reads set it to 0.
	    /// </summary>
	    public int iAiId;
	    /// <summary>
	    /// Pooled like stSnakeSkillValueArr and gated at version 66. Below that, the read paths
	    /// reset it with construct instead of reading it.
	    /// </summary>
	    public PickBattleItem stPickBattleItem;
	    /// <summary>
	    /// The last field on the wire, present only when the cut version is 67 or higher, which is
	    /// below CURRVERSION 68.
	    /// </summary>
	    public int iSkinLevel;
	        
	/// <summary>
	/// Gives both strings a non-null empty value so pack, visualize and onRelease see a real
	/// string, and takes both nested objects from the pool. construct is not called, so numeric
	/// fields keep the C# zero default.
	/// </summary>
	public LockStepSnakeBaseInfoElem ()
	{
		szNickname = string.Empty;
		szLocation = string.Empty;
		if (null == this.stSnakeSkillValueArr)
		{
			this.stSnakeSkillValueArr = tsf4g_tdr_csharp.TPool.Get<SnakeSkillValueArr>(SnakeSkillValueArr.CLASS_ID);  
		}

		if (null == this.stPickBattleItem)
		{
			this.stPickBattleItem = tsf4g_tdr_csharp.TPool.Get<PickBattleItem>(PickBattleItem.CLASS_ID);  
		}

	}

        /// <summary>
        /// Returned by getClassId. The nested types' own CLASS_ID values are what the constructor
        /// and onUse pass to TPool.Get.
        /// </summary>
        public static readonly int CLASS_ID = 337;
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// Every pack, unpack and load call clamps cutVer to this range first. A value of 0 or
        /// anything above 68 becomes 68, so callers can pass 0 to mean the full current layout.
        /// </summary>
        public static readonly uint CURRVERSION = 68;
        /// <summary>
        /// Each VERSION_ constant marks the lowest cut version at which its field is on the wire.
        /// For example, cutVer 60 includes dwJoinFrameId, stSnakeSkillValueArr and iAiId, but
        /// leaves out stPickBattleItem (66) and iSkinLevel (67).
        /// </summary>
        public static readonly uint VERSION_dwJoinFrameId = 59;
        public static readonly uint VERSION_stSnakeSkillValueArr = 59;
        public static readonly uint VERSION_iAiId = 60;
        public static readonly uint VERSION_stPickBattleItem = 66;
        public static readonly uint VERSION_iSkinLevel = 67;
        /// <summary>
        /// pack passes 32 to writeCString, unpack rejects a length prefix above 32, and load always
        /// reads exactly 32 units for each string.
        /// </summary>
        public static readonly uint LENGTH_szNickname = 32;
        public static readonly uint LENGTH_szLocation = 32;

        /* __TDR_DYNAMIC_CODE_BEIGIN__ */
        public static int usereflection = 0;

	    /* -------------- [construct] BEIGIN -------------- */
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            // Resets every numeric field to its default and runs construct on both nested objects.
            // It returns at the first nested failure, so iAiId and iSkinLevel stay as they were if
            // an earlier nested construct fails. szNickname and szLocation are not touched.
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            
            ullUid = 0;
            wColorId = 0;
            iTeam = 0;
            chGender = -1;
            iSwingId = 0;
            iTailId = 0;
            iNeckId = 0;
            iSkinResId = 0;
            iNewAccEffectId = 0;
            iDeadId = 0;
            iIndex = 0;
            chIsRobot = 0;
            dwJoinFrameId = 0;
            {
                // Needs stSnakeSkillValueArr to be non-null, which holds after the constructor or
                // onUse, but not between onRelease and the next onUse.
                iRet = this.stSnakeSkillValueArr.construct();
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            iAiId = 0;
            {
                iRet = this.stPickBattleItem.construct();
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            iSkinLevel = 0;
            return iRet;
        }
        /* -------------- [construct] END -------------- */

        /* -------------- [pack] BEGIN -------------- */
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Rejects a null or zero-length array, or a size larger than the array. A size smaller
            // than the array is allowed, and then only that many bytes are offered to the writer.
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            // Wraps the caller's array in a pooled write buffer limited to size bytes, then runs
            // the buffer-level pack below.
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                // The buffer and usedSize are assigned only on success. On any error the caller's
                // array reference and usedSize stay as they were passed in, although bytes may
                // already have been written into the array.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
    
            return iRet;
        }


        /// <summary>
        /// Writes each field in declaration order and returns the first error met, so a failed pack
        /// can leave destBuf partly written. Nested objects are packed in place with the same cut
        /// version.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // For example, cutVer 0 or 100 becomes 68 and every field is written, while cutVer 59
            // stays 59 and omits iAiId, stPickBattleItem and iSkinLevel.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            // After the clamp above, cutVer is at least 1, because 0 has already become
            // CURRVERSION.
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            {	/* ullUid */
                iRet = destBuf.writeUInt64(this.ullUid);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            {	/* wColorId */
                iRet = destBuf.writeUInt16(this.wColorId);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            {	/* szNickname */
                    
                // Records where the 4-byte length slot starts and reserves it. Its value is only
                // known after the string and terminator are written, so it is filled in
                // afterwards.
                int iStrMetaSizeIndex = destBuf.getUsedSize();
                {
                    iRet = destBuf.reserve(4);
                    if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                }

        	    // The length counts from here, just past the reserved slot, so the slot itself is
        	    // not included.
        	    int iStubIndex = destBuf.getUsedSize();
                iRet = destBuf.writeCString(ref this.szNickname, 32);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                // Writes an explicit zero byte after the string. unpack needs this byte, because
                // it checks that the last character read is the terminator and removes it.
                iRet = destBuf.writeUInt8(0);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

                // Bytes written for the string plus the terminator. For example, 5 string bytes
                // give 5 + 1 = 6. Even an empty string gives 1, which meets unpack's minimum.
                int iStubLen = destBuf.getUsedSize() - iStubIndex;
                // This overload writes at iStrMetaSizeIndex, so it fills the reserved slot instead
                // of appending to the end of the buffer.
                iRet = destBuf.writeUInt32((uint)iStubLen, iStrMetaSizeIndex);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            {	/* iTeam */
                iRet = destBuf.writeInt32(this.iTeam);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            {	/* szLocation */
                    
                // Same prefix, string, terminator and back-filled length layout as szNickname.
                int iStrMetaSizeIndex = destBuf.getUsedSize();
                {
                    iRet = destBuf.reserve(4);
                    if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                }

        	    int iStubIndex = destBuf.getUsedSize();
                iRet = destBuf.writeCString(ref this.szLocation, 32);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = destBuf.writeUInt8(0);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

                int iStubLen = destBuf.getUsedSize() - iStubIndex;
                iRet = destBuf.writeUInt32((uint)iStubLen, iStrMetaSizeIndex);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            {	/* chGender */
                // A signed byte on the wire, so the default -1 set by construct round-trips
                // unchanged.
                iRet = destBuf.writeInt8(this.chGender);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            {	/* iSwingId */
                iRet = destBuf.writeInt32(this.iSwingId);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            {	/* iTailId */
                iRet = destBuf.writeInt32(this.iTailId);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            {	/* iNeckId */
                iRet = destBuf.writeInt32(this.iNeckId);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            {	/* iSkinResId */
                iRet = destBuf.writeInt32(this.iSkinResId);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            {	/* iNewAccEffectId */
                iRet = destBuf.writeInt32(this.iNewAccEffectId);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            {	/* iDeadId */
                iRet = destBuf.writeInt32(this.iDeadId);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            {	/* iIndex */
                iRet = destBuf.writeInt32(this.iIndex);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            {	/* chIsRobot */
                // Also a single signed byte. No other meaning is placed on its value here.
                iRet = destBuf.writeInt8(this.chIsRobot);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            // From here on, each field is written only when cutVer has reached that field's
            // VERSION_ constant. Older readers then see a shorter record that ends earlier.
            if (VERSION_dwJoinFrameId <= cutVer)
            {	/* dwJoinFrameId */
                iRet = destBuf.writeUInt32(this.dwJoinFrameId);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            if (VERSION_stSnakeSkillValueArr <= cutVer)

            {	/* stSnakeSkillValueArr */
                // The nested object gets the same cutVer, so it can apply its own version rules to
                // what it writes.
                iRet = this.stSnakeSkillValueArr.pack(ref destBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            if (VERSION_iAiId <= cutVer)
            {	/* iAiId */
                iRet = destBuf.writeInt32(this.iAiId);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            if (VERSION_stPickBattleItem <= cutVer)

            {	/* stPickBattleItem */
                // Packed in place after iAiId and before iSkinLevel. The read paths must keep the
                // same position.
                iRet = this.stPickBattleItem.pack(ref destBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            if (VERSION_iSkinLevel <= cutVer)
            {	/* iSkinLevel */
                iRet = destBuf.writeInt32(this.iSkinLevel);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            return iRet;    
        }
        /* -------------- [pack] END -------------- */


        /* -------------- [unpack] BEGIN -------------- */
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Same argument checks as the array overload of pack.
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            // Wraps the caller's array, limited to size bytes, in a pooled read buffer, and parses
            // it with the buffer-level unpack.
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
            // Set whether or not unpack succeeded. After a failure it shows how far parsing got
            // before the error.
            usedSize = srcBuf.getUsedSize();
    
            return iRet;
        }
    
        /// <summary>
        /// Reads fields in exactly pack's order, straight into this object. A failure midway leaves
        /// earlier fields already overwritten and later ones holding their previous values.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // Clamps cutVer the same way pack does. Reading must use the cut version the data was
            // packed with, or later fields will be misaligned.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

        	{	/* ullUid */
        		iRet = srcBuf.readUInt64(ref this.ullUid);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
        	}
        	{	/* wColorId */
        		iRet = srcBuf.readUInt16(ref this.wColorId);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
        	}
        	{	/* szNickname */
        		// Reads the 4-byte length that pack back-filled. It counts the string bytes plus
        		// the terminator.
        		uint stSzNicknameStrLenInfo = 0;
        		iRet = srcBuf.readUInt32(ref stSzNicknameStrLenInfo);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

                // Rejects a prefix that claims more bytes than remain, before any string bytes are
                // read.
                if (stSzNicknameStrLenInfo > srcBuf.getLeftSize())
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }

                // The largest accepted prefix is 32. Because the prefix counts the terminator, at
                // most 31 units can come before it.
                if (stSzNicknameStrLenInfo > LENGTH_szNickname)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            
                // A zero length is rejected because there would be no terminator to check and
                // remove.
                if (1 > stSzNicknameStrLenInfo)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
            
        		// Reads exactly as many units as the prefix states.
        		iRet = srcBuf.readCString(ref this.szNickname, (int)stSzNicknameStrLenInfo);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

                // The read string must end in the terminator pack wrote. For example, a prefix of
                // 4 holding "Bob" plus the zero passes and becomes "Bob", while a last character
                // that is not zero returns TDR_ERR_STR_LEN_CONFLICT.
                if ('\0' != this.szNickname[this.szNickname.Length - 1])
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                // Removes the terminator, so the field holds only the text that pack was given.
                this.szNickname = this.szNickname.Remove(this.szNickname.Length - 1, 1);
        	}
        	{	/* iTeam */
        		iRet = srcBuf.readInt32(ref this.iTeam);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
        	}
        	{	/* szLocation */
        		// Same length-prefix checks and terminator removal as szNickname, limited by
        		// LENGTH_szLocation.
        		uint stSzLocationStrLenInfo = 0;
        		iRet = srcBuf.readUInt32(ref stSzLocationStrLenInfo);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

                if (stSzLocationStrLenInfo > srcBuf.getLeftSize())
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }

                if (stSzLocationStrLenInfo > LENGTH_szLocation)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            
                if (1 > stSzLocationStrLenInfo)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
            
        		iRet = srcBuf.readCString(ref this.szLocation, (int)stSzLocationStrLenInfo);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

                if ('\0' != this.szLocation[this.szLocation.Length - 1])
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                this.szLocation = this.szLocation.Remove(this.szLocation.Length - 1, 1);
        	}
        	{	/* chGender */
        		// Read as a signed byte, matching pack's writeInt8.
        		iRet = srcBuf.readInt8(ref this.chGender);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
        	}
        	{	/* iSwingId */
        		iRet = srcBuf.readInt32(ref this.iSwingId);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
        	}
        	{	/* iTailId */
        		iRet = srcBuf.readInt32(ref this.iTailId);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
        	}
        	{	/* iNeckId */
        		iRet = srcBuf.readInt32(ref this.iNeckId);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
        	}
        	{	/* iSkinResId */
        		iRet = srcBuf.readInt32(ref this.iSkinResId);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
        	}
        	{	/* iNewAccEffectId */
        		iRet = srcBuf.readInt32(ref this.iNewAccEffectId);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
        	}
        	{	/* iDeadId */
        		iRet = srcBuf.readInt32(ref this.iDeadId);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
        	}
        	{	/* iIndex */
        		iRet = srcBuf.readInt32(ref this.iIndex);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
        	}
        	{	/* chIsRobot */
        		iRet = srcBuf.readInt8(ref this.chIsRobot);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
        	}
            // The else branches below give every version-gated field a defined value when the data
            // is older. A pooled instance therefore never keeps a value from an earlier use.
            if (VERSION_dwJoinFrameId <= cutVer)
            {	/* dwJoinFrameId */
                iRet = srcBuf.readUInt32(ref this.dwJoinFrameId);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                this.dwJoinFrameId = 0;
            }
            if (VERSION_stSnakeSkillValueArr <= cutVer)
            {	/* stSnakeSkillValueArr */
                // The nested unpack consumes its own bytes from srcBuf, so everything read after
                // it depends on that call reading exactly what the nested pack wrote.
                iRet = this.stSnakeSkillValueArr.unpack(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                // At cut versions below 59 the nested data is not on the wire, so construct resets
                // it to its defaults instead.
                iRet = this.stSnakeSkillValueArr.construct();
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            if (VERSION_iAiId <= cutVer)
            {	/* iAiId */
                iRet = srcBuf.readInt32(ref this.iAiId);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                this.iAiId = 0;
            }
            if (VERSION_stPickBattleItem <= cutVer)
            {	/* stPickBattleItem */
                iRet = this.stPickBattleItem.unpack(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                // Same fallback for stPickBattleItem when cutVer is below 66.
                iRet = this.stPickBattleItem.construct();
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            if (VERSION_iSkinLevel <= cutVer)
            {	/* iSkinLevel */
                iRet = srcBuf.readInt32(ref this.iSkinLevel);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                // At cut versions below 67 the record ends before this field, so it is zeroed.
                this.iSkinLevel = 0;
            }
            return iRet;    
        }
        /* -------------- [unpack] END -------------- */

    
        /* -------------- [load] BEGIN -------------- */
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Same argument checks as pack and unpack. usedSize is then set whether load succeeds
            // or fails.
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);    
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }
    
        /// <summary>
        /// Reads the same field order as unpack, but each string is a fixed LENGTH_ field with no
        /// prefix, no terminator check and no stripping. The version gating and the fallbacks are
        /// the same as in unpack.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            // Unlike unpack, this path calls disableEndian on srcBuf before the first read.
            srcBuf.disableEndian();

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            {	/* ullUid */
                iRet = srcBuf.readUInt64(ref this.ullUid);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            {	/* wColorId */
                iRet = srcBuf.readUInt16(ref this.wColorId);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            {	/* szNickname */
                // Always passes 32 to readCString, whatever the string's real length. Any
                // terminator or padding is left as readCString returns it.
                uint iStrLen = LENGTH_szNickname;
                iRet = srcBuf.readCString(ref this.szNickname, (int)iStrLen);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            {	/* iTeam */
                iRet = srcBuf.readInt32(ref this.iTeam);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            {	/* szLocation */
                uint iStrLen = LENGTH_szLocation;
                iRet = srcBuf.readCString(ref this.szLocation, (int)iStrLen);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            {	/* chGender */
                iRet = srcBuf.readInt8(ref this.chGender);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            {	/* iSwingId */
                iRet = srcBuf.readInt32(ref this.iSwingId);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            {	/* iTailId */
                iRet = srcBuf.readInt32(ref this.iTailId);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            {	/* iNeckId */
                iRet = srcBuf.readInt32(ref this.iNeckId);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            {	/* iSkinResId */
                iRet = srcBuf.readInt32(ref this.iSkinResId);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            {	/* iNewAccEffectId */
                iRet = srcBuf.readInt32(ref this.iNewAccEffectId);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            {	/* iDeadId */
                iRet = srcBuf.readInt32(ref this.iDeadId);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            {	/* iIndex */
                iRet = srcBuf.readInt32(ref this.iIndex);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            {	/* chIsRobot */
                iRet = srcBuf.readInt8(ref this.chIsRobot);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            if (VERSION_dwJoinFrameId <= cutVer)
            {	/* dwJoinFrameId */
                iRet = srcBuf.readUInt32(ref this.dwJoinFrameId);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                this.dwJoinFrameId = 0;
            }
            if (VERSION_stSnakeSkillValueArr <= cutVer)
            {	/* stSnakeSkillValueArr */
                // The nested objects are read with their own load methods, not unpack, so the
                // whole record uses the fixed-width layout.
                iRet = this.stSnakeSkillValueArr.load(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                iRet = this.stSnakeSkillValueArr.construct();
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            if (VERSION_iAiId <= cutVer)
            {	/* iAiId */
                iRet = srcBuf.readInt32(ref this.iAiId);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                this.iAiId = 0;
            }
            if (VERSION_stPickBattleItem <= cutVer)
            {	/* stPickBattleItem */
                iRet = this.stPickBattleItem.load(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                iRet = this.stPickBattleItem.construct();
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            if (VERSION_iSkinLevel <= cutVer)
            {	/* iSkinLevel */
                iRet = srcBuf.readInt32(ref this.iSkinLevel);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                this.iSkinLevel = 0;
            }
            return iRet;    
        }
        /* -------------- [load] END -------------- */

    
        /* -------------- [visualize] BEGIN -------------- */
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            // Builds the text in a new TdrVisualBuf and assigns it to buffer even when an error
            // stops printing early, so buffer can hold partial output.
            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);  
            buffer = destBuf.getVisualBuf();
            return iRet;
        }
    
    
        /// <summary>
        /// Prints every field in declaration order, version-gated ones included, because no cut
        /// version is involved. It stops at the first print error.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {		
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;			

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUid]", "{0:d}", this.ullUid);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[wColorId]", "{0:d}", this.wColorId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szNickname]", ref this.szNickname);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTeam]", "{0:d}", this.iTeam);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szLocation]", ref this.szLocation);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The signed-byte fields use a two-digit hex format. For example, the construct
            // default of -1 prints as 0xff.
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chGender]", "0x{0:x2}", this.chGender);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSwingId]", "{0:d}", this.iSwingId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTailId]", "{0:d}", this.iTailId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iNeckId]", "{0:d}", this.iNeckId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSkinResId]", "{0:d}", this.iSkinResId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iNewAccEffectId]", "{0:d}", this.iNewAccEffectId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDeadId]", "{0:d}", this.iDeadId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iIndex]", "{0:d}", this.iIndex);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chIsRobot]", "0x{0:x2}", this.chIsRobot);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwJoinFrameId]", "{0:d}", this.dwJoinFrameId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        	// Prints a header line for the nested structure, and its fields then follow on their
        	// own lines.
        	iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSnakeSkillValueArr]", true);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        	{
        		return iRet;
        	}
        	// A negative indent is passed to the nested structure unchanged. Otherwise the nested
        	// fields go one level deeper, so an indent of 2 prints them at 3.
        	if(0 > indent)
        	{
        		iRet = this.stSnakeSkillValueArr.visualize(ref destBuf, indent, separator);
        	}
        	else
        	{
        		iRet = this.stSnakeSkillValueArr.visualize(ref destBuf, indent + 1, separator);
        	}
        	if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        	{
        		return iRet;
        	}
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAiId]", "{0:d}", this.iAiId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        	iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stPickBattleItem]", true);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        	{
        		return iRet;
        	}
        	if(0 > indent)
        	{
        		iRet = this.stPickBattleItem.visualize(ref destBuf, indent, separator);
        	}
        	else
        	{
        		iRet = this.stPickBattleItem.visualize(ref destBuf, indent + 1, separator);
        	}
        	if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        	{
        		return iRet;
        	}
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSkinLevel]", "{0:d}", this.iSkinLevel);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /* -------------- [visualize] END -------------- */
    

        /* -------------- [getSizeInfo] BEGIN -------------- */
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
            // Checks the array's length against size, and then wraps it in a pooled read buffer.
            if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);    
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;                     	
        }
    
        /// <summary>
        /// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf or changing sizeInfo.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
		{
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
        /* -------------- [getSizeInfo] END -------------- */

        public override int getClassId()
        {
            // Returns this type's fixed CLASS_ID.
            return CLASS_ID;
        }
    
        /* __TDR_DYNAMIC_CODE_END__ */
    
        protected override void onRelease()
        {

	        // Clears every field when the instance goes back to the pool. chGender becomes 0 here,
	        // not the -1 that construct sets.
	        ullUid = 0;
	        wColorId = 0;
	        szNickname = string.Empty;
	        iTeam = 0;
	        szLocation = string.Empty;
	        chGender = 0;
	        iSwingId = 0;
	        iTailId = 0;
	        iNeckId = 0;
	        iSkinResId = 0;
	        iNewAccEffectId = 0;
	        iDeadId = 0;
	        iIndex = 0;
	        chIsRobot = 0;
	        dwJoinFrameId = 0;
            if (null != this.stSnakeSkillValueArr)
	        {
                // Gives each nested object back to the pool and then drops the reference. This
                // instance no longer points at an object the pool may hand to someone else.
                this.stSnakeSkillValueArr.release();  
                this.stSnakeSkillValueArr = null;
	        }
	        iAiId = 0;
            if (null != this.stPickBattleItem)
	        {
                this.stPickBattleItem.release();  
                this.stPickBattleItem = null;
	        }
	        iSkinLevel = 0;
        }

        protected override void onUse()
        {
            // Takes fresh nested objects for whichever of the two references onRelease set to
            // null. Any pack, unpack, load, construct or visualize call needs both, because each
            // one dereferences them.
            if (null == this.stSnakeSkillValueArr)
	        {
		        this.stSnakeSkillValueArr = tsf4g_tdr_csharp.TPool.Get<SnakeSkillValueArr>(SnakeSkillValueArr.CLASS_ID);  
	        }

            if (null == this.stPickBattleItem)
	        {
		        this.stPickBattleItem = tsf4g_tdr_csharp.TPool.Get<PickBattleItem>(PickBattleItem.CLASS_ID);  
	        }

        }
    }
}
