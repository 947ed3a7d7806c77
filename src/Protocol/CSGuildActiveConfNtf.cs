/*
 * Carries a count-prefixed list of up to 20 GuildActiveConf entries followed by one GuildMiscConf,
 * and converts it to and from TDR byte buffers and a text dump. The byte[] overloads check the
 * buffer, borrow a TdrWriteBuf or TdrReadBuf from TPool and call the buffer overloads. Those write
 * or read iCount, then entries 0 to iCount-1, then the misc conf, and stop at the first error.
 * Nested objects come from TPool and are given back by release in onRelease. onUse restores
 * stGuildMiscConf, and empty array slots are refilled lazily by construct, pack, unpack or load.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
// 网络消息结构：公会活跃相关配置通知
public  class CSGuildActiveConfNtf : WTdrObject,IPackable, IUnpackable, tsf4g_csharp_interface
{
	public static readonly int CLASS_ID = 734;
	public const uint BASEVERSION = 1;
	/// <summary>
	/// Highest version this type packs; pack, unpack and load clamp a cutVer of 0 or above 55 to
	/// it.
	/// </summary>
	public const uint CURRVERSION = 55;
	public static int usereflection;
	/// <summary>
	/// Number of leading array entries that pack, unpack and visualize handle; they accept only 0
	/// to 20.
	/// </summary>
	public int iCount = 0;

	public GuildActiveConf[] astGuildActiveConf = null;
	public GuildMiscConf stGuildMiscConf = null;

	public CSGuildActiveConfNtf()
	{
		// Slots start null and the loop below does nothing, so no entry exists until construct or
		// a serialization pass fetches one from TPool.
		astGuildActiveConf = new GuildActiveConf[20];
		for( int i = 0; i < 20; ++i )
		{ 
		}
		if (stGuildMiscConf == null)
		{
			stGuildMiscConf = TPool.Get<GuildMiscConf>(GuildMiscConf.CLASS_ID);
		}
	}


	public TdrError.ErrorType construct()
	{		
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// Resets the list to empty but still fills and constructs all 20 slots, so later code can
		// use any slot.
		iCount = 0;
		for( int i = 0; i < 20; ++i )
		{
			if (astGuildActiveConf[i] == null)
			{
				astGuildActiveConf[i] = TPool.Get<GuildActiveConf>(GuildActiveConf.CLASS_ID);
			}
			// The first failing entry aborts, leaving later entries and stGuildMiscConf
			// unconstructed.
			iRet = astGuildActiveConf[i].construct();
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
		}
		iRet = stGuildMiscConf.construct();
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return iRet;
		}
		return iRet;
	}

	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		// Rejects a null or empty array, or a size larger than the array, before any pool buffer
		// is taken.
		if (null == buffer 
             || buffer.GetLength(0) == 0 
             || size > buffer.GetLength(0))
		{
  			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer,size);
		TdrError.ErrorType iRet = pack(ref destBuf,cutVer); 
		// buffer and usedSize change only on success; on error the caller's values stay as passed.
		if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
		{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
		return iRet;
	}

	public  TdrError.ErrorType pack(ref TdrWriteBuf destBuf,  uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// 0 means current and anything above 55 falls back to 55; a cutVer of 10 reaches every
		// nested pack unchanged.
		if (cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		if ( BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		// The count is written before its range checks, so on the errors below the buffer already
		// holds it.
		iRet = destBuf.writeInt32(iCount);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return iRet;
		}

		if( iCount < 0) 
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}

		if( iCount > 20) 
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		// unpack may have replaced the array with a shorter one; this stops indexing past its end.
		if( astGuildActiveConf.Length < iCount) 
		{
			return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
		}
		for( int i=0; i<iCount; ++i)
		{
			// Slots emptied by onRelease are taken again from TPool here rather than failing.
			if (astGuildActiveConf[i] == null)
			{
				astGuildActiveConf[i] = TPool.Get<GuildActiveConf>(GuildActiveConf.CLASS_ID);
			}
			iRet = astGuildActiveConf[i].pack(ref destBuf,cutVer);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
		}
		// The misc conf follows the entries and is used without a null check; the constructor or
		// onUse must have set it.
		iRet = stGuildMiscConf.pack(ref destBuf,cutVer);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return iRet;
		}
		return iRet;
	}

	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (null == buffer 
             || buffer.GetLength(0) == 0 
             || size > buffer.GetLength(0))
		{
  			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
		TdrError.ErrorType iRet = unpack(ref srcBuf,cutVer);
		// usedSize is set even when unpacking fails, reporting how far reading got.
		usedSize = srcBuf.getUsedSize();
		return iRet;
	}

	public  TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		if ( BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		// The count is read into the field first, so a rejected count stays in iCount after the
		// checks below return.
		iRet = srcBuf.readInt32(ref iCount);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return iRet;
		}

		if( iCount < 0) 
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}

		if( iCount > 20) 
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		// Grows the array only when it is shorter than the count. A 20-slot array with iCount 3
		// keeps all 20 slots, and slots 3 to 19 keep their earlier contents.
		if( astGuildActiveConf.Length < iCount) 
		{
			astGuildActiveConf = new GuildActiveConf[iCount];
			for( int i = 0; i < iCount; ++i )
			{
				if (astGuildActiveConf[i] == null)
				{
					astGuildActiveConf[i] = TPool.Get<GuildActiveConf>(GuildActiveConf.CLASS_ID);
				}
			}
		}
		for( int i=0; i<iCount; ++i)
		{
			if (astGuildActiveConf[i] == null)
			{
				astGuildActiveConf[i] = TPool.Get<GuildActiveConf>(GuildActiveConf.CLASS_ID);
			}
			iRet = astGuildActiveConf[i].unpack(ref srcBuf,cutVer);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
		}
		iRet = stGuildMiscConf.unpack(ref srcBuf,cutVer);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return iRet;
		}
		return iRet;
	}

	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (null == buffer 
             || buffer.GetLength(0) == 0 
             || size > buffer.GetLength(0))
		{
  			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
		TdrError.ErrorType iRet = load(ref srcBuf,cutVer);
		usedSize = srcBuf.getUsedSize();
		return iRet;
	}

	public  TdrError.ErrorType load( ref TdrReadBuf srcBuf, uint cutVer)
	{
		// Endian handling is switched off on the buffer before any field is read, unlike unpack.
		srcBuf.disableEndian();
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		if ( BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		iRet = srcBuf.readInt32(ref iCount);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return iRet;
		}
		// Unlike unpack, load does not range-check iCount and always reads 20 entries whatever the
		// count.
		if( astGuildActiveConf.Length < 20) 
		{
			astGuildActiveConf = new GuildActiveConf[20];
			for( int i = 0; i < 20; ++i )
			{
				if (astGuildActiveConf[i] == null)
				{
					astGuildActiveConf[i] = TPool.Get<GuildActiveConf>(GuildActiveConf.CLASS_ID);
				}
			}
		}
		for( int i=0; i<20; ++i)
		{
			if (astGuildActiveConf[i] == null)
			{
				astGuildActiveConf[i] = TPool.Get<GuildActiveConf>(GuildActiveConf.CLASS_ID);
			}
			iRet = astGuildActiveConf[i].load(ref srcBuf,cutVer);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
		}
		iRet = stGuildMiscConf.load(ref srcBuf,cutVer);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return iRet;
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

	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf,int indent,char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// The count is printed first; a value outside 0 to 20 ends the dump after that line.
		iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iCount]","{0:d}",iCount);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return iRet;
		}
		if( iCount < 0) 
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}

		if( iCount > 20) 
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for( int i=0; i<iCount; ++i )
		{
			// Null slots are skipped without output.
			if (astGuildActiveConf[i] == null)
			{
				continue;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[astGuildActiveConf]",i,true);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			// A negative indent is passed on unchanged; otherwise nested objects print one level
			// deeper, so indent 2 gives 3.
			if (indent < 0)
			{
				iRet = astGuildActiveConf[i].visualize(ref destBuf,indent,separator);
			}
			else
			{
				iRet = astGuildActiveConf[i].visualize(ref destBuf,indent+1,separator);
			}
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
		}

		iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[stGuildMiscConf]",true);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return iRet;
		}
		if (indent < 0)
		{
			iRet = stGuildMiscConf.visualize(ref destBuf,indent,separator);
		}
		else
		{
			iRet = stGuildMiscConf.visualize(ref destBuf,indent+1,separator);
		}
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return iRet;
		}

		return iRet;
	}

	public TdrError.ErrorType getSizeInfo(byte[] buffer,int size, ref uint sizeInfo)
	{
		if (null == buffer 
			|| buffer.GetLength(0) == 0
			|| size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
		TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
		return iRet;
	}
	
	public  TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf,  ref uint sizeInfo)
	{
		// No size field is defined for this message, so this always reports that; the byte[]
		// overload can return the buffer error instead.
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	
	
	public override int getClassId()
	{
		return 734;
	}
	/// <summary>
	/// Returns every nested object to the pool and clears the references; the array keeps its
	/// length, so afterwards it holds only null slots.
	/// </summary>
	protected override void onRelease()
	{
		iCount = 0;
		if (astGuildActiveConf != null)
		{
			for (int i = 0; i < astGuildActiveConf.Length; ++i)
			{
				if (astGuildActiveConf[i] != null)
				{
					astGuildActiveConf[i].release();
					astGuildActiveConf[i] = null;
				}
			}
		}
		if (stGuildMiscConf != null)
		{
			stGuildMiscConf.release();
			stGuildMiscConf = null;
		}
	}
	
	/// <summary>
	/// Only stGuildMiscConf is restored, since pack and unpack use it directly; array slots are
	/// refilled lazily.
	/// </summary>
	protected override void onUse()
	{
		if (stGuildMiscConf == null)
		{
			stGuildMiscConf = TPool.Get<GuildMiscConf>(GuildMiscConf.CLASS_ID);
		}
	}
	
}
}
