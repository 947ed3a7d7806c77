/*
 * Encodes and decodes a notification holding an Int32 count followed by up to 10
 * ActivityGameModeOpenConf entries. The byte-array overloads of pack, unpack and load check the
 * buffer, wrap it in a pooled TdrWriteBuf or TdrReadBuf, and hand off to the buffer overloads.
 * Those overloads treat a cutVer of 0 or above CURRVERSION as CURRVERSION, then process iCount
 * followed by each element's own pack, unpack or load. pack and unpack handle only the first
 * iCount entries after checking that iCount is within 0..10, while load reads all ten slots with
 * endian conversion turned off. Empty slots are filled from TPool as they are needed, and
 * onRelease hands every element back.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
public class CSActivityGameModeOpenConfNtf : WTdrObject,IPackable, IUnpackable, tsf4g_csharp_interface
{
	/// <summary>
	/// Count of meaningful entries in astOpenConf; pack, unpack and visualize reject values below 0
	/// or above 10.
	/// </summary>
	public int iCount;
	public ActivityGameModeOpenConf[] astOpenConf;
	public CSActivityGameModeOpenConfNtf()
	{
		// Ten slots to match the limit checked elsewhere; slots start null and are filled from the
		// pool when first packed, unpacked or loaded.
		astOpenConf=new ActivityGameModeOpenConf[10];
		for (int i1 = 0; i1 < 10; i1++)
		{	
		}
	}
	public static readonly int CLASS_ID = 801;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;

	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}

	/// <summary>
	/// Fails with TDR_ERR_INVALID_BUFFER_PARAMETER when buffer is null or empty, or when size
	/// exceeds its length; buffer and usedSize are only updated when packing succeeds.
	/// </summary>
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrWriteBuf destBuf=TPool.TdrWriteBufGet (ref buffer, size);
		TdrError.ErrorType iRet = pack(ref destBuf,cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
		{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
		return iRet;
			
	}
	
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// With both versions at 1, any cutVer ends up as 1: 0 becomes 1 and 5 becomes 1, so the
		// CUTVER_TOO_SMALL branch cannot be reached.
		if ((0 == cutVer) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
					
		// The count is written before it is range-checked, so a rejected iCount still leaves its
		// four bytes in destBuf.
		iRet = destBuf.writeInt32(iCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if (0 > iCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		if (10 < iCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		if (astOpenConf.Length < iCount)
		{
			return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
		}
		for (int i1 = 0 ; i1 < iCount; i1 ++)
		{
			if (null == astOpenConf[i1])
			{
				// A null slot is filled from the pool and kept in the array, so onRelease releases
				// it later like any other element.
				astOpenConf[i1] = TPool.Get<ActivityGameModeOpenConf>(ActivityGameModeOpenConf.CLASS_ID);
			}
			iRet = astOpenConf[i1].pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		return iRet;
	}
	
	
	/// <summary>
	/// Unlike pack, usedSize is set even when unpacking fails, giving the bytes consumed up to the
	/// error.
	/// </summary>
	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf=TPool.TdrReadBufGet (ref buffer, size);
		TdrError.ErrorType iRet = unpack(ref srcBuf,cutVer);
		usedSize = srcBuf.getUsedSize();
		return iRet;
			
	}
	
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if ((0 == cutVer) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
					
		// iCount is overwritten before validation, so after an error the field can hold an
		// out-of-range value.
		iRet = srcBuf.readInt32(ref iCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if (0 > iCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		if (10 < iCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		if (astOpenConf.Length < iCount)
		{
			// Replaces a shorter array with one of exactly iCount slots, each taken from the pool.
			astOpenConf = new ActivityGameModeOpenConf[iCount];
			for (int i1 = 0; i1 < iCount; i1++)
			{
				if (null == astOpenConf[i1])
				{
					astOpenConf[i1] = TPool.Get<ActivityGameModeOpenConf>(ActivityGameModeOpenConf.CLASS_ID);
				}
			}
		}
		// Entries past iCount are left as they were; for example, with iCount 3 only slots 0 to 2
		// are read.
		for (int i1 = 0; i1 < iCount; i1++)
		{
			if (null == astOpenConf[i1])
			{
				astOpenConf[i1] = TPool.Get<ActivityGameModeOpenConf>(ActivityGameModeOpenConf.CLASS_ID);
			}
			iRet = astOpenConf[i1].unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		return iRet;
	}
	
	
	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf=TPool.TdrReadBufGet (ref buffer, size);
		TdrError.ErrorType iRet = load(ref srcBuf,cutVer);
		usedSize = srcBuf.getUsedSize();
		return iRet;
			
	}
	
	/// <summary>
	/// Reads with endian conversion off; iCount is read but not range-checked, and all ten elements
	/// are loaded whatever its value.
	/// </summary>
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		srcBuf.disableEndian();
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if ((0 == cutVer) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
					
		iRet = srcBuf.readInt32(ref iCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if (astOpenConf.Length < 10)
		{
			astOpenConf = new ActivityGameModeOpenConf[10];
		for (int i1 = 0; i1 < 10; i1++)
		{
			if (null == astOpenConf[i1])
			{
				astOpenConf[i1] = TPool.Get<ActivityGameModeOpenConf>(ActivityGameModeOpenConf.CLASS_ID);
			}
		}
		}
		for (int i1 = 0; i1 < 10; i1++)
		{
			if (null == astOpenConf[i1])
			{
				astOpenConf[i1] = TPool.Get<ActivityGameModeOpenConf>(ActivityGameModeOpenConf.CLASS_ID);
			}
			iRet = astOpenConf[i1].load(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		return iRet;
	}
	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		TdrVisualBuf destBuf = new TdrVisualBuf();
		TdrError.ErrorType iRet = visualize(ref destBuf,indent,separator);
		buffer = destBuf.getVisualBuf();
		return iRet;
	}
	   
	/// <summary>
	/// Prints iCount, then the index and nested dump of each non-null entry; a negative indent is
	/// passed down unchanged, otherwise it grows by one per level.
	/// </summary>
	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iCount]","{0:d}", iCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if (0 > iCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		if (10 < iCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for (int i1 = 0; i1 < iCount; i1++)
		{
			if (null == astOpenConf[i1])
			{
				// Null slots are skipped without output.
				continue;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[astOpenConf]", i1, true);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (0 > indent)
			{
				iRet = astOpenConf[i1].visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = astOpenConf[i1].visualize(ref destBuf, indent+1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		return iRet;
	}
	  
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf=TPool.TdrReadBufGet (ref buffer, size);
		TdrError.ErrorType iRet = getSizeInfo(srcBuf,ref sizeInfo);
		return iRet;
	}

	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		// No size-info field is defined for this type, so this always reports that one is missing.
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
    public static int usereflection;
    public override int getClassId()
    {
        return CLASS_ID;
    }

    

    /// <summary>
    /// Releases each non-null element and nulls its slot, so a later onRelease won't release it a
    /// second time; the array itself keeps its length.
    /// </summary>
    protected override void onRelease()
    {
        iCount = 0;
        if (astOpenConf != null)
        {
            for (int i1 = 0; i1 < astOpenConf.Length; i1++)
            {
                if (astOpenConf[i1] != null )
                {
                    astOpenConf[i1].release();
                    astOpenConf[i1] = null;
                }
            }
        }
    }

    protected override void onUse()
    {
    }
}

}
