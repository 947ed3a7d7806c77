/*
 * Holds one AI configuration record and converts it between objects, byte buffers and readable
 * text. The record is a flat set of integer and float values, a name string, a count and up to
 * eight nested AISuit records. pack and unpack share one layout: scalars in declaration order, the
 * name as a 4-byte length, its bytes and a zero terminator, then only the first iSuitCnt suits.
 * load reads a different fixed layout with a 64-character name field and always eight suits.
 * Instances come from and return to TPool; onRelease resets them and the serializers refill empty
 * suit slots from the pool.
 */
using System;
using System.Collections.Generic;
using tsf4g_tdr_csharp;

namespace Protocol
{
/// <summary>
/// Each byte-array entry point checks its arguments, wraps the array in a pooled reader or writer
/// and forwards to the buffer-level overload. That overload does the field-by-field work and
/// returns at the first error code other than success, so a failure can leave members or output
/// only partly updated.
/// </summary>
public class AIConf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
    /// <summary>
    /// Type id reported by getClassId; pooled instances are requested by such an id, as the suit
    /// slots below are with AISuit.CLASS_ID.
    /// </summary>
    static public readonly int CLASS_ID = 123;
    /// <summary>
    /// Bounds for cutVer. Every serializer first maps cutVer 0, or any value above CURRVERSION, to
    /// CURRVERSION, then rejects a value below BASEVERSION; with both at 1, inputs 0, 1 and 7 all
    /// become 1.
    /// </summary>
    static public readonly uint BASEVERSION = 1;
    static public readonly uint CURRVERSION = 1;
    /// <summary>
    /// Upper bound unpack puts on the name's length prefix, counting the zero terminator, so at
    /// most 63 name characters get through there; pack and load use the literal 64 instead.
    /// </summary>
    static public readonly uint LENGTH_szAISpecialName = 64;
    /// <summary>
    /// Starts with an empty name and an eight-slot suit array whose slots stay null until pack,
    /// unpack or load fills them from TPool.
    /// </summary>
    public AIConf ()
    {
        szAISpecialName = string.Empty;
        astAISuits = new AISuit[8];
        for (int i = 0; i < 8; i++)
        {
        }
    }

	#region tsf4g_csharp_interface
    /// <summary>
    /// Does no work and reports success; member defaults come from the constructor and from
    /// onRelease.
    /// </summary>
    public TdrError.ErrorType construct()
    {
        return TdrError.ErrorType.TDR_NO_ERROR;
    }

    /// <summary>
    /// Rejects a null or empty array, or a size larger than the array, before any write. On success
    /// the caller's array reference and usedSize are replaced with the writer's start and byte
    /// count; on any error both keep their earlier values.
    /// </summary>
    public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
        TdrError.ErrorType ret = pack(ref destBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR == ret)
        {
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }
        return ret;
    }

    /// <summary>
    /// Appends the record in a fixed order that unpack reads back in exactly the same order, so
    /// adding, removing or reordering a field here must be mirrored there. Whatever was appended
    /// before an error stays in destBuf.
    /// </summary>
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {

	        
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        // The normalized cutVer is also the one passed to each nested AISuit.pack below.
        if(0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if(BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // The first ten values, through fFindDeadFoodInterval, go out ahead of the name, each with
        // the writer matching its field type.
        ret = destBuf.writeInt32(iId);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = destBuf.writeInt32(iMaxRobotSnake);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = destBuf.writeInt32(iGenerateInterval);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = destBuf.writeInt32(iRotateInterval);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = destBuf.writeInt32(iFindFoodInterval);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = destBuf.writeFloat(fDodgeCrash);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = destBuf.writeInt32(iLiveRange);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = destBuf.writeInt32(iAccDeadFood);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = destBuf.writeInt32(iMinAIRobot);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = destBuf.writeFloat(fFindDeadFoodInterval);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        // Remembers where the name's length prefix goes and reserves 4 bytes for it, because the
        // length is known only after the string has been written.
        int lentag = destBuf.getUsedSize();
        ret = destBuf.reserve(4);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        // lenbegin marks the first byte of the name itself, so the later difference counts the
        // string bytes and the terminator but not the 4-byte prefix.
        int lenbegin = destBuf.getUsedSize();
        ret = destBuf.writeCString(ref szAISpecialName, 64);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        // An explicit zero byte ends the name; unpack requires the last byte covered by the prefix
        // to be zero and strips it.
        ret = destBuf.writeUInt8(0);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        // Back-patches the reserved slot at lentag with the measured length. Example: if
        // writeCString emits 5 bytes, lenuse is 5 + 1 = 6 and 6 is written at lentag.
        int lenuse = (destBuf.getUsedSize() - lenbegin);
        ret = destBuf.writeUInt32((uint)lenuse, lentag);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        // The remaining scalars follow the name in declaration order, ending with iSuitCnt.
        ret = destBuf.writeFloat(fAccDeadFoodRate);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = destBuf.writeFloat(fAIFindFoodVisionRate);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = destBuf.writeFloat(fAIFindDeadFoodVisionRate);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = destBuf.writeInt32(iIgDngFood);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = destBuf.writeInt32(iInitGenerateNum);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = destBuf.writeInt32(iInitSnakeEnertyMin);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = destBuf.writeInt32(iInitSnakeEnertyMax);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = destBuf.writeInt32(iAISpecialLocation);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = destBuf.writeFloat(fAccWhenDodgeRate);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = destBuf.writeFloat(fSuicideInterval);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = destBuf.writeFloat(fSuicideAccRate);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = destBuf.writeFloat(fAttackInterval);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = destBuf.writeFloat(fAttackVisionRate);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = destBuf.writeInt32(iAttackPointDistance);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = destBuf.writeInt32(iAttackAccTime);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = destBuf.writeInt32(iAIStupidLength);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = destBuf.writeFloat(fAIStupidRate);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = destBuf.writeInt32(iAIAttackSleepTime);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = destBuf.writeFloat(fSuicideVisionRate);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = destBuf.writeInt32(iSuicidePointDistance);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = destBuf.writeInt32(iAIDodgeForbidInterval);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = destBuf.writeInt32(iAIDodgeForbidCnt);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = destBuf.writeFloat(fAIDodgeRandomDegree);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        // The count is written before it is range-checked, so for an out-of-range count it is
        // already in destBuf when the error comes back.
        ret = destBuf.writeInt32(iSuitCnt);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        // Valid counts run from 0 to 8. A count of 0 writes no suits; -1 and 9 stop here with
        // different errors.
        if(0 > iSuitCnt)
        {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }

        if(8 < iSuitCnt)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        // A caller can assign an array shorter than iSuitCnt; packing then returns an error rather
        // than indexing past its end.
        if(astAISuits.Length < iSuitCnt)
        {
            return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
        }
        // Only the first iSuitCnt slots are written. A null slot among them first gets a pooled
        // AISuit, so packing can change the object. Example: with iSuitCnt 2 and slot 1 null, slot
        // 1 receives a pooled suit and whatever it holds is written.
        for(int i = 0; i < iSuitCnt; ++i)
        {
            if (astAISuits[i] == null)
            {
                astAISuits[i] = TPool.Get<AISuit>(AISuit.CLASS_ID);
            }
            ret = astAISuits[i].pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        }

        // When iSuitCnt is 0 this is the success from the count write; otherwise it is the result
        // of the last suit's pack.
        return ret;

    }

    /// <summary>
    /// Takes the same argument checks as pack. usedSize is set from the reader even when unpacking
    /// fails.
    /// </summary>
    public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();

        return ret;
    }

    /// <summary>
    /// Reads straight into the members in the order pack wrote them. A failure partway leaves
    /// earlier members with new values and later ones with their old values.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {

	        
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        if(0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if(BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        ret = srcBuf.readInt32(ref iId);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = srcBuf.readInt32(ref iMaxRobotSnake);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = srcBuf.readInt32(ref iGenerateInterval);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = srcBuf.readInt32(ref iRotateInterval);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = srcBuf.readInt32(ref iFindFoodInterval);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = srcBuf.readFloat(ref fDodgeCrash);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = srcBuf.readInt32(ref iLiveRange);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = srcBuf.readInt32(ref iAccDeadFood);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = srcBuf.readInt32(ref iMinAIRobot);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = srcBuf.readFloat(ref fFindDeadFoodInterval);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        // Reads the 4-byte prefix that pack back-patched, which is the name's length including its
        // terminator.
        uint bufLen = 0;
        ret = srcBuf.readUInt32(ref bufLen);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        // The length must fit in what is left of the buffer and lie from 1 to
        // LENGTH_szAISpecialName. Example: a prefix of 6 with 40 bytes left passes, while 0 fails
        // as too small and 65 as too big, in both cases before any name byte is read.
        if (bufLen > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if(bufLen > LENGTH_szAISpecialName)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if(1 > bufLen)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
            
        // Reads exactly bufLen characters, terminator included.
        ret = srcBuf.readCString(ref szAISpecialName, (int)bufLen);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        // The last character must be the zero pack appends; it is then removed, so the member
        // holds the name without it. Example: a 6-byte field ending in zero leaves a 5-character
        // name.
        if(szAISpecialName[szAISpecialName.Length-1] != (char)(0))
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        szAISpecialName = szAISpecialName.Remove(szAISpecialName.Length-1, 1);

        ret = srcBuf.readFloat(ref fAccDeadFoodRate);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = srcBuf.readFloat(ref fAIFindFoodVisionRate);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = srcBuf.readFloat(ref fAIFindDeadFoodVisionRate);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = srcBuf.readInt32(ref iIgDngFood);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = srcBuf.readInt32(ref iInitGenerateNum);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = srcBuf.readInt32(ref iInitSnakeEnertyMin);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = srcBuf.readInt32(ref iInitSnakeEnertyMax);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = srcBuf.readInt32(ref iAISpecialLocation);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = srcBuf.readFloat(ref fAccWhenDodgeRate);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = srcBuf.readFloat(ref fSuicideInterval);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = srcBuf.readFloat(ref fSuicideAccRate);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = srcBuf.readFloat(ref fAttackInterval);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = srcBuf.readFloat(ref fAttackVisionRate);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = srcBuf.readInt32(ref iAttackPointDistance);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = srcBuf.readInt32(ref iAttackAccTime);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = srcBuf.readInt32(ref iAIStupidLength);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = srcBuf.readFloat(ref fAIStupidRate);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = srcBuf.readInt32(ref iAIAttackSleepTime);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = srcBuf.readFloat(ref fSuicideVisionRate);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = srcBuf.readInt32(ref iSuicidePointDistance);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = srcBuf.readInt32(ref iAIDodgeForbidInterval);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = srcBuf.readInt32(ref iAIDodgeForbidCnt);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        ret = srcBuf.readFloat(ref fAIDodgeRandomDegree);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        

        // The count is range-checked exactly as in pack before any suit is read.
        ret = srcBuf.readInt32(ref iSuitCnt);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        if(0 > iSuitCnt)
        {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }

        if(8 < iSuitCnt)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        // Replaces the array only when it is too short, with exactly iSuitCnt pooled suits; a
        // longer array is kept as it is. Example: a 3-slot array with count 5 becomes 5 slots,
        // while an 8-slot array with count 2 keeps all 8.
        if(astAISuits.Length < iSuitCnt)
        {
            astAISuits = new AISuit[iSuitCnt];
            for (int i = 0; i < iSuitCnt; i++)
            {
                if (astAISuits[i] == null)
                {
                    astAISuits[i] = TPool.Get<AISuit>(AISuit.CLASS_ID);
                }
            }
        }
        // Only slots below iSuitCnt are refreshed; slots past it keep whatever an earlier unpack
        // or load left there. Each suit consumes its own bytes from the same reader in slot order.
        for (int i = 0; i < iSuitCnt; ++i)
        {
            if (astAISuits[i] == null)
            {
                astAISuits[i] = TPool.Get<AISuit>(AISuit.CLASS_ID);
            }
            ret = astAISuits[i].unpack(ref srcBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        }

        return ret;

    }

    /// <summary>
    /// Takes the same argument checks and usedSize handling as unpack, but reads the fixed layout
    /// handled by the overload below.
    /// </summary>
    public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType ret = load(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();

        return ret;
    }

    /// <summary>
    /// Reads the scalars in the same order as unpack, but the name has no length prefix and sits in
    /// a fixed 64-character field, and eight suits follow regardless of iSuitCnt. Its bytes
    /// therefore do not line up with those pack writes.
    /// </summary>
    public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
    {
        // Endian conversion is switched off on the reader before the first read, so every field
        // below is read with it off.
        srcBuf.disableEndian( );
	        
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        if(0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if(BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        ret = srcBuf.readInt32(ref iId);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readInt32(ref iMaxRobotSnake);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readInt32(ref iGenerateInterval);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readInt32(ref iRotateInterval);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readInt32(ref iFindFoodInterval);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readFloat(ref fDodgeCrash);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readInt32(ref iLiveRange);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readInt32(ref iAccDeadFood);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readInt32(ref iMinAIRobot);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readFloat(ref fFindDeadFoodInterval);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        // The name takes a fixed 64-character field here; unlike unpack, this method does no
        // terminator check or removal.
        Int32 iAISpecialNameLen = 64;

        ret = srcBuf.readCString(ref szAISpecialName, iAISpecialNameLen);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readFloat(ref fAccDeadFoodRate);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readFloat(ref fAIFindFoodVisionRate);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readFloat(ref fAIFindDeadFoodVisionRate);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readInt32(ref iIgDngFood);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readInt32(ref iInitGenerateNum);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readInt32(ref iInitSnakeEnertyMin);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readInt32(ref iInitSnakeEnertyMax);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readInt32(ref iAISpecialLocation);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readFloat(ref fAccWhenDodgeRate);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readFloat(ref fSuicideInterval);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readFloat(ref fSuicideAccRate);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readFloat(ref fAttackInterval);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readFloat(ref fAttackVisionRate);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readInt32(ref iAttackPointDistance);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readInt32(ref iAttackAccTime);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readInt32(ref iAIStupidLength);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readFloat(ref fAIStupidRate);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readInt32(ref iAIAttackSleepTime);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readFloat(ref fSuicideVisionRate);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readInt32(ref iSuicidePointDistance);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readInt32(ref iAIDodgeForbidInterval);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readInt32(ref iAIDodgeForbidCnt);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readFloat(ref fAIDodgeRandomDegree);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        // iSuitCnt is read but neither range-checked nor used to limit the loop below; it bounds
        // only later pack and visualize calls.
        ret = srcBuf.readInt32(ref iSuitCnt);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        // Grows a short array to 8 pooled suits so the fixed loop below never indexes past its
        // end; an array of 8 or more is kept.
        if(astAISuits.Length < 8)
        {
            astAISuits = new AISuit[8];
            for (int i = 0; i < 8; i++)
            {
                if (astAISuits[i] == null)
                {
                    astAISuits[i] = TPool.Get<AISuit>(AISuit.CLASS_ID);
                }
            }
        }
        // Always 8 entries, matching the fixed-size suit block in the config layout. Empty slots
        // are filled from the pool before loading.
        for (int i = 0; i < 8; ++i)
        {
            if (astAISuits[i] == null)
            {
                astAISuits[i] = TPool.Get<AISuit>(AISuit.CLASS_ID);
            }
            // Each suit reads its own part of the fixed layout from the same reader. The first
            // failing suit ends the load and leaves later slots unread.
            ret = astAISuits[i].load(ref srcBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        }

        return ret;

    }

    /// <summary>
    /// Builds the text in a fresh visual buffer and returns it through buffer even when formatting
    /// stopped early, so on error the caller gets partial text.
    /// </summary>
    public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
        TdrVisualBuf visualbuffer = new TdrVisualBuf();
        TdrError.ErrorType ret = visualize(ref visualbuffer, indent, separator);
        buffer = visualbuffer.getVisualBuf();
        return ret;
    }

    /// <summary>
    /// Prints each member in declaration order as its bracketed name with its value, integers
    /// through format {0:d} and floats through {0:g}, stopping at the first failing print.
    /// </summary>
    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", iId);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMaxRobotSnake]", "{0:d}", iMaxRobotSnake);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iGenerateInterval]", "{0:d}", iGenerateInterval);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRotateInterval]", "{0:d}", iRotateInterval);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFindFoodInterval]", "{0:d}", iFindFoodInterval);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fDodgeCrash]", "{0:g}", fDodgeCrash);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLiveRange]", "{0:d}", iLiveRange);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAccDeadFood]", "{0:d}", iAccDeadFood);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMinAIRobot]", "{0:d}", iMinAIRobot);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fFindDeadFoodInterval]", "{0:g}", fFindDeadFoodInterval);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        // The name goes through printString rather than a numeric format.
        ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szAISpecialName]", ref szAISpecialName);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fAccDeadFoodRate]", "{0:g}", fAccDeadFoodRate);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fAIFindFoodVisionRate]", "{0:g}", fAIFindFoodVisionRate);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fAIFindDeadFoodVisionRate]", "{0:g}", fAIFindDeadFoodVisionRate);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iIgDngFood]", "{0:d}", iIgDngFood);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iInitGenerateNum]", "{0:d}", iInitGenerateNum);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iInitSnakeEnertyMin]", "{0:d}", iInitSnakeEnertyMin);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iInitSnakeEnertyMax]", "{0:d}", iInitSnakeEnertyMax);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAISpecialLocation]", "{0:d}", iAISpecialLocation);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fAccWhenDodgeRate]", "{0:g}", fAccWhenDodgeRate);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fSuicideInterval]", "{0:g}", fSuicideInterval);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fSuicideAccRate]", "{0:g}", fSuicideAccRate);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fAttackInterval]", "{0:g}", fAttackInterval);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fAttackVisionRate]", "{0:g}", fAttackVisionRate);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAttackPointDistance]", "{0:d}", iAttackPointDistance);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAttackAccTime]", "{0:d}", iAttackAccTime);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAIStupidLength]", "{0:d}", iAIStupidLength);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fAIStupidRate]", "{0:g}", fAIStupidRate);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAIAttackSleepTime]", "{0:d}", iAIAttackSleepTime);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fSuicideVisionRate]", "{0:g}", fSuicideVisionRate);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSuicidePointDistance]", "{0:d}", iSuicidePointDistance);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAIDodgeForbidInterval]", "{0:d}", iAIDodgeForbidInterval);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAIDodgeForbidCnt]", "{0:d}", iAIDodgeForbidCnt);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fAIDodgeRandomDegree]", "{0:g}", fAIDodgeRandomDegree);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSuitCnt]", "{0:d}", iSuitCnt);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        // Checks the count again, so a value outside 0 to 8 ends the listing with an error after
        // iSuitCnt itself has been printed. Such a value can be assigned directly or read by load.
        if(0 > iSuitCnt)
        {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }

        if(8 < iSuitCnt)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        // Null slots below the count are skipped without output; every other suit gets an index
        // header and then its own lines. A negative indent is passed through unchanged, so -1
        // stays -1, while a non-negative one goes one level deeper, so 2 becomes 3.
        for(int i=0; i < iSuitCnt; ++i)
        {
            if(astAISuits[i]==null) continue;
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astAISuits]", i,true);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            if(0 > indent)
            {
                ret = astAISuits[i].visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = astAISuits[i].visualize(ref destBuf, indent + 1, separator);
            }
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        }

        return ret;

    }
    
    /// <summary>
    /// Rejects an empty array or a size beyond its length, then forwards a pooled reader; the
    /// result is whatever the overload below returns.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
    {
    	if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);

        return ret;
    }

    /// <summary>
    /// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged, so no size is
    /// ever obtained for this record through this call.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
    {
    	return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }
	#endregion


    /// <summary>
    /// Reports CLASS_ID, 123, as this object's type id.
    /// </summary>
    override public int getClassId()
    {
        return CLASS_ID;
    }


    /// <summary>
    /// Resets the object for reuse. It zeroes every scalar, empties the name and clears the count,
    /// then releases each non-null suit and clears its slot. The array and its length are kept, so
    /// a reused object may carry an array resized by an earlier unpack or load, with every slot
    /// null until refilled from the pool.
    /// </summary>
    protected override void onRelease()
    {
        iId = 0;
        iMaxRobotSnake = 0;
        iGenerateInterval = 0;
        iRotateInterval = 0;
        iFindFoodInterval = 0;
        fDodgeCrash = 0f;
        iLiveRange = 0;
        iAccDeadFood = 0;
        iMinAIRobot = 0;
        fFindDeadFoodInterval = 0f;
        szAISpecialName = string.Empty;
        fAccDeadFoodRate = 0f;
        fAIFindFoodVisionRate = 0f;
        fAIFindDeadFoodVisionRate = 0f;
        iIgDngFood = 0;
        iInitGenerateNum = 0;
        iInitSnakeEnertyMin = 0;
        iInitSnakeEnertyMax = 0;
        iAISpecialLocation = 0;
        fAccWhenDodgeRate = 0f;
        fSuicideInterval = 0f;
        fSuicideAccRate = 0f;
        fAttackInterval = 0f;
        fAttackVisionRate = 0f;
        iAttackPointDistance = 0;
        iAttackAccTime = 0;
        iAIStupidLength = 0;
        fAIStupidRate = 0f;
        iAIAttackSleepTime = 0;
        fSuicideVisionRate = 0f;
        iSuicidePointDistance = 0;
        iAIDodgeForbidInterval = 0;
        iAIDodgeForbidCnt = 0;
        fAIDodgeRandomDegree = 0f;
        iSuitCnt = 0;
        // The null check covers an array a caller set to null. Each released slot is cleared so
        // this object no longer refers to a suit handed back to the pool.
        if (astAISuits != null)
        {
            for (int i = 0; i < astAISuits.Length; i++)
            {
                if (astAISuits[i] != null)
                {
                    astAISuits[i].release();
                    astAISuits[i] = null;
                }
            }
        }
    }

    /// <summary>
    /// No setup happens here, so a pooled object starts from the state the constructor or onRelease
    /// left.
    /// </summary>
    protected override void onUse()
    {     
        

    }

    /// <summary>
    /// The scalars below are serialized and printed in exactly this declaration order by pack,
    /// unpack, load and visualize.
    /// </summary>
    public Int32 iId;
    public Int32 iMaxRobotSnake;
    public Int32 iGenerateInterval;
    public Int32 iRotateInterval;
    public Int32 iFindFoodInterval;
    public float fDodgeCrash;
    public Int32 iLiveRange;
    public Int32 iAccDeadFood;
    public Int32 iMinAIRobot;
    public float fFindDeadFoodInterval;
    /// <summary>
    /// Holds no trailing zero after unpack. pack appends one, and unpack accepts 1 to 64 bytes
    /// including it.
    /// </summary>
    public string szAISpecialName;
    public float fAccDeadFoodRate;
    public float fAIFindFoodVisionRate;
    public float fAIFindDeadFoodVisionRate;
    public Int32 iIgDngFood;
    public Int32 iInitGenerateNum;
    public Int32 iInitSnakeEnertyMin;
    public Int32 iInitSnakeEnertyMax;
    public Int32 iAISpecialLocation;
    public float fAccWhenDodgeRate;
    public float fSuicideInterval;
    public float fSuicideAccRate;
    public float fAttackInterval;
    public float fAttackVisionRate;
    public Int32 iAttackPointDistance;
    public Int32 iAttackAccTime;
    public Int32 iAIStupidLength;
    public float fAIStupidRate;
    public Int32 iAIAttackSleepTime;
    public float fSuicideVisionRate;
    public Int32 iSuicidePointDistance;
    public Int32 iAIDodgeForbidInterval;
    public Int32 iAIDodgeForbidCnt;
    public float fAIDodgeRandomDegree;
    /// <summary>
    /// Number of suits that pack, unpack and visualize handle, from 0 to 8; load reads it but
    /// always loads eight suits.
    /// </summary>
    public Int32 iSuitCnt;
    /// <summary>
    /// Starts with 8 slots from the constructor. unpack replaces it only when it is shorter than
    /// iSuitCnt and load only when it is shorter than 8; onRelease clears its slots but keeps its
    /// length.
    /// </summary>
    public AISuit[] astAISuits;
    public static int usereflection = 0;
};
}
