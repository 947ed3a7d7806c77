/*
 * Four message types each hold a few integer fields and convert them to and from binary buffers
 * through the tsf4g_tdr_csharp library, with text dumps for inspection. Every byte-array overload
 * checks its arguments, takes a read or write buffer from TPool over the caller's array, and hands
 * off to the overload of the same name that works on that buffer object. Those overloads first
 * resolve the cut version, then write or read each field in one fixed order, returning at the
 * first result other than TDR_NO_ERROR. A type decodes correctly only if pack and unpack/load keep
 * the same field order and widths. The classes share no state; each instance's public fields are
 * the only data they touch.
 */
namespace Protocol
{
    /// <summary>
    /// Carries one ulong and two ints, which pack, unpack, load and visualize all handle in the
    /// same order: ullBattleId, iBattleTime, iWinTeamLength.
    /// </summary>
    public class LockStepGameConfigure : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
    {
        public LockStepGameConfigure()
        {
        }

        /// <summary>
        /// getClassId returns this value; the four classes here use 342, 343, 344 and 345, so each
        /// type's identifier differs from the others.
        /// </summary>
        public static readonly int CLASS_ID = 342;
        /// <summary>
        /// Lower bound for cutVer; with both constants at 1, every cutVer resolves to 1 before any
        /// field is touched.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;


        /// <summary>
        /// Returns TDR_NO_ERROR and leaves the fields unchanged, so a new instance holds the C#
        /// defaults of zero.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        /// <summary>
        /// Entry point for serialising into a caller-owned array; the real work happens in the
        /// TdrWriteBuf overload below.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Rejects a null array, an empty array, or a size larger than the array, e.g. size 20
            // over a 16-byte array; a size smaller than the array is accepted and passed on as the
            // buffer extent.
            if (buffer == null || buffer.GetLength(0)==0 || size>buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
    	    // The write buffer comes from TPool, wrapping the caller's array with the given size
    	    // rather than allocating a new one here.
    	    tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
    	    tsf4g_tdr_csharp.TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
    	    if (iRet == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    	    {    	
        	    // Runs only on success, so after a failed pack usedSize still holds whatever the
        	    // caller passed in and buffer is not reassigned.
        	    buffer = destBuf.getBeginPtr();
        	    usedSize = destBuf.getUsedSize();
        	}
    	    return iRet;
        }

        /// <summary>
        /// Writes the three fields into destBuf in declaration order; with an 8-byte ulong and two
        /// 4-byte ints, a full encoding is 16 bytes.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
    	    tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    	    // A cutVer of 0, or one newer than CURRVERSION, is treated as CURRVERSION: 0 becomes
    	    // 1, 7 becomes 1, and 1 stays 1.
    	    if (0 == cutVer || LockStepGameConfigure.CURRVERSION < cutVer)
    	    {
    		    cutVer = LockStepGameConfigure.CURRVERSION;
    	    }
    	    
    	    // After clamping, this error is returned only when BASEVERSION is greater than the
    	    // resolved cutVer, which cannot happen while both constants are 1.
    	    if (LockStepGameConfigure.BASEVERSION > cutVer)
    	    {
    	    	return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    	    }


    	        // Each write is checked before the next; if a later write fails, bytes already
    	        // written stay in destBuf and the error code is returned as is.
    	        iRet = destBuf.writeUInt64(ullBattleId);
            
                if(iRet !=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
    	            return iRet;
    	        }

    	        iRet = destBuf.writeInt32(iBattleTime);
            
                if(iRet !=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
    	            return iRet;
    	        }

    	        iRet = destBuf.writeInt32(iWinTeamLength);
            
                if(iRet !=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
    	            return iRet;
    	        }
    	    
            return iRet;
            
        }

        /// <summary>
        /// Decodes from a caller-owned array through the TdrReadBuf overload; unlike pack, usedSize
        /// is set whether or not decoding succeeded.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0)==0 || size>buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
	        // TPool supplies a read buffer over the caller's array limited to size bytes; decoding
	        // never reads past that extent through this wrapper.
	        tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
	        tsf4g_tdr_csharp.TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);

            // Reporting the consumed count even after an error lets a caller see how far decoding
            // got, e.g. 8 after a failure on the second field.
            usedSize = srcBuf.getUsedSize();
	        return iRet;
        }

        /// <summary>
        /// Reads fields in the same order pack writes them; a mismatch in order or width would
        /// shift every later field.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
    	    tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
    	    
    	    // Same cutVer resolution as pack, so encode and decode agree on the version when both
    	    // are given 0.
    	    if (0 == cutVer || LockStepGameConfigure.CURRVERSION < cutVer)
    	    {
    		    cutVer = LockStepGameConfigure.CURRVERSION;
    	    }
    	    
    	    if (LockStepGameConfigure.BASEVERSION > cutVer)
    	    {
    	    	return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    	    }

	        


    	        // Fields are overwritten one by one, so a failure on a later read leaves the
    	        // earlier fields updated and the rest unchanged.
    	        iRet = srcBuf.readUInt64(ref ullBattleId);
            
                if(iRet !=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
    	            return iRet;
    	        }

    	        iRet = srcBuf.readInt32(ref iBattleTime);
            
                if(iRet !=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
    	            return iRet;
    	        }

    	        iRet = srcBuf.readInt32(ref iWinTeamLength);
            
                if(iRet !=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
    	            return iRet;
    	        }

            return iRet;
            
        }

        /// <summary>
        /// Same checks and usedSize handling as unpack; only the inner overload differs.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0)==0 || size>buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
	        tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
	        tsf4g_tdr_csharp.TdrError.ErrorType iRet = load(ref srcBuf, cutVer);

            usedSize = srcBuf.getUsedSize();
	        return iRet;
        }

        /// <summary>
        /// Reads the same field sequence as unpack; the only difference is the disableEndian call
        /// on the source buffer before any read.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            // This changes the state of srcBuf itself, so a caller that passes its own buffer
            // object keeps that setting for later reads on it.
            srcBuf.disableEndian();
    	    
    	    tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
    	    
    	    if (0 == cutVer || LockStepGameConfigure.CURRVERSION < cutVer)
    	    {
    		    cutVer = LockStepGameConfigure.CURRVERSION;
    	    }
    	    
    	    if (LockStepGameConfigure.BASEVERSION > cutVer)
    	    {
    	    	return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    	    }	 


    	        iRet = srcBuf.readUInt64(ref ullBattleId);
            
                if(iRet !=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
    	            return iRet;
    	        }

    	        iRet = srcBuf.readInt32(ref iBattleTime);
            
                if(iRet !=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
    	            return iRet;
    	        }

    	        iRet = srcBuf.readInt32(ref iWinTeamLength);
            
                if(iRet !=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
    	            return iRet;
    	        }
    	    
            return iRet;
            
        }

        /// <summary>
        /// Builds a fresh TdrVisualBuf each call and returns its text; buffer is assigned even when
        /// a field fails to print, so it may hold partial output.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize( ref string buffer, int indent, char separator)
        {
    	    tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
    	    tsf4g_tdr_csharp.TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
    	    buffer = destBuf.getVisualBuf();
    	    return iRet;
        }

        /// <summary>
        /// Appends one labelled line per field through TdrBufUtil.printVariable, using the given
        /// indent and separator, and stops at the first failing field.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
    	    // The "{0:d}" format prints plain decimal, e.g. an ullBattleId of 1234 appears as 1234
    	    // after its bracketed label.
    	    iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullBattleId]", "{0:d}", ullBattleId);
    	    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    	    {
    		    return iRet;
    	    }
    	    
            
    	    iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBattleTime]", "{0:d}", iBattleTime);
    	    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    	    {
    		    return iRet;
    	    }
    	    
            
    	    iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iWinTeamLength]", "{0:d}", iWinTeamLength);
    	    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    	    {
    		    return iRet;
    	    }
    	    
            
            return iRet;

        }
        
        /// <summary>
        /// Unlike the other byte-array entry points, this one does not test for null, so buffer
        /// must be non-null; only emptiness and size are checked.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0)==0 || size>buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            // The result is whatever the overload below returns, which in this type is always an
            // error, so sizeInfo is never written through this path.
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }

        /// <summary>
        /// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf or assigning sizeInfo.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
        {
    	    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }


        /// <summary>
        /// Reports CLASS_ID, 342 for this type.
        /// </summary>
        public override  int getClassId()
        {
            return LockStepGameConfigure.CLASS_ID;
        }

        /// <summary>
        /// Zeroes every instance field, returning the object to the same state a new instance
        /// starts in.
        /// </summary>
        protected override void onRelease() 
        {
            ullBattleId = 0;
            iBattleTime = 0;
            iWinTeamLength = 0;
        }
            
        /// <summary>
        /// No setup is done here, so fields hold whatever onRelease or earlier assignments left.
        /// </summary>
        protected override void onUse() 
        {
        }
        
        /// <summary>
        /// Public and read or written directly by the serialisation methods; callers set them
        /// before pack and read them after unpack or load.
        /// </summary>
        public ulong ullBattleId;
        public int iBattleTime;
        public int iWinTeamLength;
        public static int usereflection = 0;
    };//class LockStepGameConfigure

    /// <summary>
    /// Holds a single sbyte; the encoding is one byte, and the methods follow the same validation,
    /// version and error pattern as the type above.
    /// </summary>
    public class BattleEndByGMCommand : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
    {
        public BattleEndByGMCommand()
        {
        }

        /// <summary>
        /// Identifier 343, returned by getClassId.
        /// </summary>
        public static readonly int CLASS_ID = 343;
        /// <summary>
        /// Both bounds are 1, so any cutVer resolves to 1 and the too-small branch is not reached.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;


        /// <summary>
        /// Returns success without changing chDummy, which therefore starts at 0.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        /// <summary>
        /// A successful pack reports usedSize as the bytes written, 1 for this single sbyte field.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0)==0 || size>buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
    	    tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
    	    tsf4g_tdr_csharp.TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
    	    // Only on success are buffer and usedSize updated; a failed write of the one byte
    	    // leaves both as the caller passed them.
    	    if (iRet == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    	    {    	
        	    buffer = destBuf.getBeginPtr();
        	    usedSize = destBuf.getUsedSize();
        	}
    	    return iRet;
        }

        /// <summary>
        /// Writes only chDummy, so the whole encoding is the one signed byte.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
    	    tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    	    // cutVer 0 or above 1 becomes 1 here, matching the decode paths.
    	    if (0 == cutVer || BattleEndByGMCommand.CURRVERSION < cutVer)
    	    {
    		    cutVer = BattleEndByGMCommand.CURRVERSION;
    	    }
    	    
    	    if (BattleEndByGMCommand.BASEVERSION > cutVer)
    	    {
    	    	return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    	    }


    	        // Signed one-byte write, so values range from -128 to 127.
    	        iRet = destBuf.writeInt8(chDummy);
            
                if(iRet !=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
    	            return iRet;
    	        }
    	    
            return iRet;
            
        }

        /// <summary>
        /// usedSize is reported even on failure; after a failed read of the only field it still
        /// reflects the read buffer's count.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0)==0 || size>buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
	        tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
	        tsf4g_tdr_csharp.TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);

            usedSize = srcBuf.getUsedSize();
	        return iRet;
        }

        /// <summary>
        /// Decodes the one byte that pack produces; an input of size 1 is enough for a successful
        /// read.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
    	    tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
    	    
    	    if (0 == cutVer || BattleEndByGMCommand.CURRVERSION < cutVer)
    	    {
    		    cutVer = BattleEndByGMCommand.CURRVERSION;
    	    }
    	    
    	    if (BattleEndByGMCommand.BASEVERSION > cutVer)
    	    {
    	    	return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    	    }

	        


    	        // On failure chDummy keeps its previous value, since this is the only read.
    	        iRet = srcBuf.readInt8(ref chDummy);
            
                if(iRet !=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
    	            return iRet;
    	        }
    	    
            return iRet;
            
        }

        /// <summary>
        /// Same argument checks as unpack before handing off to the buffer overload.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0)==0 || size>buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
	        tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
	        tsf4g_tdr_csharp.TdrError.ErrorType iRet = load(ref srcBuf, cutVer);

            usedSize = srcBuf.getUsedSize();
	        return iRet;
        }

        /// <summary>
        /// Reads the same single byte as unpack, after calling disableEndian on srcBuf.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            // The call is made before the version check, so srcBuf is changed even when the
            // version check fails.
            srcBuf.disableEndian();
    	    
    	    tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
    	    
    	    if (0 == cutVer || BattleEndByGMCommand.CURRVERSION < cutVer)
    	    {
    		    cutVer = BattleEndByGMCommand.CURRVERSION;
    	    }
    	    
    	    if (BattleEndByGMCommand.BASEVERSION > cutVer)
    	    {
    	    	return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    	    }	 


    	        iRet = srcBuf.readInt8(ref chDummy);
            
                if(iRet !=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
    	            return iRet;
    	        }
    	    
            return iRet;
            
        }

        /// <summary>
        /// Returns the dumped text through buffer even if printing fails partway.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize( ref string buffer, int indent, char separator)
        {
    	    tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
    	    tsf4g_tdr_csharp.TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
    	    buffer = destBuf.getVisualBuf();
    	    return iRet;
        }

        /// <summary>
        /// Prints the one field; the output has a single labelled entry.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
    	    // Formatted as two hex digits with a 0x prefix, e.g. a value of 10 prints as 0x0a.
    	    iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chDummy]", "0x{0:x2}", chDummy);
    	    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    	    {
    		    return iRet;
    	    }
    	    
            
            return iRet;

        }
        
        /// <summary>
        /// buffer must be non-null; only zero length and size beyond the array are rejected here.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0)==0 || size>buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }

        /// <summary>
        /// Always reports that no size information is set and leaves sizeInfo untouched.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
        {
    	    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }


        /// <summary>
        /// Reports 343 for this type.
        /// </summary>
        public override  int getClassId()
        {
            return BattleEndByGMCommand.CLASS_ID;
        }

        /// <summary>
        /// Resets the one field to 0.
        /// </summary>
        protected override void onRelease() 
        {
            chDummy = 0;
        }
            
        protected override void onUse() 
        {
        }
        
        /// <summary>
        /// Signed byte written and read by writeInt8 and readInt8.
        /// </summary>
        public sbyte chDummy;
        public static int usereflection = 0;
    };//class BattleEndByGMCommand

    /// <summary>
    /// Holds two ints, iBattleItemId then iUseItemCount; the encoding is those two 4-byte values, 8
    /// bytes in all.
    /// </summary>
    public class UseBattleItemReq : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
    {
        public UseBattleItemReq()
        {
        }

        /// <summary>
        /// Identifier 344, returned by getClassId.
        /// </summary>
        public static readonly int CLASS_ID = 344;
        /// <summary>
        /// With both bounds at 1, cutVer values such as 0, 1 or 9 all resolve to 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;


        /// <summary>
        /// Leaves both ints at their current values, 0 for a new instance.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        /// <summary>
        /// On success usedSize becomes the encoded length, 8 bytes for the two ints.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // A size of 4 over a larger array passes this check but leaves room for only the first
            // int, so the second write is the one expected to fail.
            if (buffer == null || buffer.GetLength(0)==0 || size>buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
    	    tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
    	    tsf4g_tdr_csharp.TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
    	    if (iRet == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    	    {    	
        	    buffer = destBuf.getBeginPtr();
        	    usedSize = destBuf.getUsedSize();
        	}
    	    return iRet;
        }

        /// <summary>
        /// Writes iBattleItemId first and iUseItemCount second; unpack and load read them back in
        /// that order.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
    	    tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    	    // Version resolution is identical to the other types, so any cutVer behaves like 1.
    	    if (0 == cutVer || UseBattleItemReq.CURRVERSION < cutVer)
    	    {
    		    cutVer = UseBattleItemReq.CURRVERSION;
    	    }
    	    
    	    if (UseBattleItemReq.BASEVERSION > cutVer)
    	    {
    	    	return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    	    }


    	        // On a failed first write nothing further is attempted and that error is returned.
    	        iRet = destBuf.writeInt32(iBattleItemId);
            
                if(iRet !=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
    	            return iRet;
    	        }

    	        // Second 4-byte value, starting 4 bytes into the encoding.
    	        iRet = destBuf.writeInt32(iUseItemCount);
            
                if(iRet !=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
    	            return iRet;
    	        }
    	    
            return iRet;
            
        }

        /// <summary>
        /// Sets usedSize from the read buffer whether or not both ints were decoded.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0)==0 || size>buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
	        tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
	        tsf4g_tdr_csharp.TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);

            usedSize = srcBuf.getUsedSize();
	        return iRet;
        }

        /// <summary>
        /// Reads the two ints in pack order; e.g. an encoding of id 7 and count 2 restores
        /// iBattleItemId 7 and iUseItemCount 2.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
    	    tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
    	    
    	    if (0 == cutVer || UseBattleItemReq.CURRVERSION < cutVer)
    	    {
    		    cutVer = UseBattleItemReq.CURRVERSION;
    	    }
    	    
    	    if (UseBattleItemReq.BASEVERSION > cutVer)
    	    {
    	    	return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    	    }

	        


    	        // If this read fails, both fields keep their previous values.
    	        iRet = srcBuf.readInt32(ref iBattleItemId);
            
                if(iRet !=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
    	            return iRet;
    	        }

    	        // If only this read fails, iBattleItemId already holds the decoded value while
    	        // iUseItemCount keeps its old one.
    	        iRet = srcBuf.readInt32(ref iUseItemCount);
            
                if(iRet !=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
    	            return iRet;
    	        }
    	    
            return iRet;
            
        }

        /// <summary>
        /// Validates arguments exactly as unpack does before decoding through load.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0)==0 || size>buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
	        tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
	        tsf4g_tdr_csharp.TdrError.ErrorType iRet = load(ref srcBuf, cutVer);

            usedSize = srcBuf.getUsedSize();
	        return iRet;
        }

        /// <summary>
        /// Same two reads as unpack, preceded by disableEndian on srcBuf.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            // Called before the version check, so srcBuf is changed even if the method then
            // returns an error.
            srcBuf.disableEndian();
    	    
    	    tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
    	    
    	    if (0 == cutVer || UseBattleItemReq.CURRVERSION < cutVer)
    	    {
    		    cutVer = UseBattleItemReq.CURRVERSION;
    	    }
    	    
    	    if (UseBattleItemReq.BASEVERSION > cutVer)
    	    {
    	    	return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    	    }	 


    	        iRet = srcBuf.readInt32(ref iBattleItemId);
            
                if(iRet !=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
    	            return iRet;
    	        }

    	        iRet = srcBuf.readInt32(ref iUseItemCount);
            
                if(iRet !=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
    	            return iRet;
    	        }
    	    
            return iRet;
            
        }

        /// <summary>
        /// Wraps the overload below, producing a string with one labelled decimal line per int.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize( ref string buffer, int indent, char separator)
        {
    	    tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
    	    tsf4g_tdr_csharp.TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
    	    buffer = destBuf.getVisualBuf();
    	    return iRet;
        }

        /// <summary>
        /// Prints iBattleItemId and then iUseItemCount, stopping at the first printing error.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
    	    // Decimal format; an id of 7 prints as 7 after its bracketed label.
    	    iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBattleItemId]", "{0:d}", iBattleItemId);
    	    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    	    {
    		    return iRet;
    	    }
    	    
            
    	    iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iUseItemCount]", "{0:d}", iUseItemCount);
    	    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    	    {
    		    return iRet;
    	    }
    	    
            
            return iRet;

        }
        
        /// <summary>
        /// buffer must be non-null; empty arrays and oversized size values are rejected.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0)==0 || size>buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }

        /// <summary>
        /// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO; sizeInfo keeps the caller's value.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
        {
    	    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }


        /// <summary>
        /// Reports 344 for this type.
        /// </summary>
        public override  int getClassId()
        {
            return UseBattleItemReq.CLASS_ID;
        }

        /// <summary>
        /// Resets both ints so the instance matches a freshly constructed one.
        /// </summary>
        protected override void onRelease() 
        {
            iBattleItemId = 0;
            iUseItemCount = 0;
        }
            
        protected override void onUse() 
        {
        }
        
        /// <summary>
        /// Item identifier, written and read as the first 4 bytes of the encoding.
        /// </summary>
        public int iBattleItemId;
        /// <summary>
        /// Count value, written and read as the second 4 bytes of the encoding.
        /// </summary>
        public int iUseItemCount;
        public static int usereflection = 0;
    };//class UseBattleItemReq

    /// <summary>
    /// Holds three ints: the same iBattleItemId and iUseItemCount that UseBattleItemReq encodes, in
    /// the same order, followed by iRemainCount, giving 12 bytes.
    /// </summary>
    public class UseBattleItemRsp : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
    {
        public UseBattleItemRsp()
        {
        }

        /// <summary>
        /// Identifier 345, returned by getClassId.
        /// </summary>
        public static readonly int CLASS_ID = 345;
        /// <summary>
        /// Both version bounds are 1, so cutVer always resolves to 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;


        /// <summary>
        /// Returns success and leaves all three ints as they are, 0 for a new instance.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        /// <summary>
        /// A successful pack sets usedSize to the encoded length, 12 bytes for three ints.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // A size of 8 passes this check but leaves no room for iRemainCount, so the third
            // write is the one expected to fail.
            if (buffer == null || buffer.GetLength(0)==0 || size>buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
    	    tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
    	    tsf4g_tdr_csharp.TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
    	    if (iRet == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    	    {    	
        	    buffer = destBuf.getBeginPtr();
        	    usedSize = destBuf.getUsedSize();
        	}
    	    return iRet;
        }

        /// <summary>
        /// Writes the three ints in order; the first 8 bytes have the same layout as a
        /// UseBattleItemReq encoding.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
    	    tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    	    // cutVer 0 or above 1 becomes 1, matching unpack and load.
    	    if (0 == cutVer || UseBattleItemRsp.CURRVERSION < cutVer)
    	    {
    		    cutVer = UseBattleItemRsp.CURRVERSION;
    	    }
    	    
    	    if (UseBattleItemRsp.BASEVERSION > cutVer)
    	    {
    	    	return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    	    }


    	        // Identifier written first, as in UseBattleItemReq.
    	        iRet = destBuf.writeInt32(iBattleItemId);
            
                if(iRet !=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
    	            return iRet;
    	        }

    	        // Count written second, 4 bytes in.
    	        iRet = destBuf.writeInt32(iUseItemCount);
            
                if(iRet !=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
    	            return iRet;
    	        }

    	        // The extra field of this type, written last at 8 bytes in, so readers that stop
    	        // after two ints never see it.
    	        iRet = destBuf.writeInt32(iRemainCount);
            
                if(iRet !=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
    	            return iRet;
    	        }
    	    
            return iRet;
            
        }

        /// <summary>
        /// usedSize is reported even on failure, e.g. 8 when the third read fails.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0)==0 || size>buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
	        tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
	        tsf4g_tdr_csharp.TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);

            usedSize = srcBuf.getUsedSize();
	        return iRet;
        }

        /// <summary>
        /// Reads the three ints back in pack order; a failure partway leaves earlier fields updated
        /// and later ones unchanged.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
    	    tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
    	    
    	    if (0 == cutVer || UseBattleItemRsp.CURRVERSION < cutVer)
    	    {
    		    cutVer = UseBattleItemRsp.CURRVERSION;
    	    }
    	    
    	    if (UseBattleItemRsp.BASEVERSION > cutVer)
    	    {
    	    	return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    	    }

	        


    	        // First of the three reads; its failure leaves all fields untouched.
    	        iRet = srcBuf.readInt32(ref iBattleItemId);
            
                if(iRet !=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
    	            return iRet;
    	        }

    	        iRet = srcBuf.readInt32(ref iUseItemCount);
            
                if(iRet !=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
    	            return iRet;
    	        }

    	        // Last read; an input holding only 8 bytes makes this call the one that returns
    	        // the error.
    	        iRet = srcBuf.readInt32(ref iRemainCount);
            
                if(iRet !=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
    	            return iRet;
    	        }
    	    
            return iRet;
            
        }

        /// <summary>
        /// Same argument checks as unpack before calling the buffer overload.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0)==0 || size>buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
	        tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
	        tsf4g_tdr_csharp.TdrError.ErrorType iRet = load(ref srcBuf, cutVer);

            usedSize = srcBuf.getUsedSize();
	        return iRet;
        }

        /// <summary>
        /// Same three reads as unpack, preceded by disableEndian on srcBuf.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            // Runs before the version check, so the buffer setting changes even on an early
            // return.
            srcBuf.disableEndian();
    	    
    	    tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
    	    
    	    if (0 == cutVer || UseBattleItemRsp.CURRVERSION < cutVer)
    	    {
    		    cutVer = UseBattleItemRsp.CURRVERSION;
    	    }
    	    
    	    if (UseBattleItemRsp.BASEVERSION > cutVer)
    	    {
    	    	return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    	    }	 


    	        iRet = srcBuf.readInt32(ref iBattleItemId);
            
                if(iRet !=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
    	            return iRet;
    	        }

    	        iRet = srcBuf.readInt32(ref iUseItemCount);
            
                if(iRet !=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
    	            return iRet;
    	        }

    	        iRet = srcBuf.readInt32(ref iRemainCount);
            
                if(iRet !=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
    	            return iRet;
    	        }
    	    
            return iRet;
            
        }

        /// <summary>
        /// Produces text for all three ints; buffer is set even if printing stops early.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize( ref string buffer, int indent, char separator)
        {
    	    tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
    	    tsf4g_tdr_csharp.TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
    	    buffer = destBuf.getVisualBuf();
    	    return iRet;
        }

        /// <summary>
        /// Prints the three fields in encoding order, returning at the first failure.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
    	    iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBattleItemId]", "{0:d}", iBattleItemId);
    	    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    	    {
    		    return iRet;
    	    }
    	    
            
    	    iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iUseItemCount]", "{0:d}", iUseItemCount);
    	    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    	    {
    		    return iRet;
    	    }
    	    
            
    	    // Printed last, so its line is missing from the output if an earlier field fails.
    	    iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRemainCount]", "{0:d}", iRemainCount);
    	    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    	    {
    		    return iRet;
    	    }
    	    
            
            return iRet;

        }
        
        /// <summary>
        /// buffer must be non-null; only empty arrays and size beyond the array length are
        /// rejected.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0)==0 || size>buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }

        /// <summary>
        /// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and never writes sizeInfo.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
        {
    	    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }


        /// <summary>
        /// Reports 345 for this type.
        /// </summary>
        public override  int getClassId()
        {
            return UseBattleItemRsp.CLASS_ID;
        }

        /// <summary>
        /// Zeroes all three ints, including iRemainCount, which UseBattleItemReq does not have.
        /// </summary>
        protected override void onRelease() 
        {
            iBattleItemId = 0;
            iUseItemCount = 0;
            iRemainCount = 0;
        }
            
        protected override void onUse() 
        {
        }
        
        /// <summary>
        /// First 4 bytes of the encoding, matching UseBattleItemReq.iBattleItemId.
        /// </summary>
        public int iBattleItemId;
        public int iUseItemCount;
        /// <summary>
        /// Third and last encoded value; set it before pack and read it after unpack or load.
        /// </summary>
        public int iRemainCount;
        public static int usereflection = 0;
    };//class UseBattleItemRsp
}//namespace Protocol
