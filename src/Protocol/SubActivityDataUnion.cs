/*
 * Wraps a TDR union whose only known branch, selector 1, is a SubActivityCounterData held in
 * stSubActivityCounterData. The union does not store its selector, so every operation takes it
 * from the caller. For any selector other than 1, construct, pack, unpack, load and visualize do
 * nothing and return TDR_NO_ERROR. select, unpack and load take the member from the pool when it
 * is null, while pack returns an error instead. onRelease and onUse hand the member back to the
 * pool and take it again.
 */
using System;
using System.Runtime.InteropServices;
using tsf4g_tdr_csharp;
namespace Protocol 
{
/// <summary>
/// The single member is placed at offset 0 under explicit layout.
/// </summary>
[StructLayout(LayoutKind.Explicit)]	
public class SubActivityDataUnion : WTdrObject
{
	public  SubActivityDataUnion()
	{
	}

	public static readonly int CLASS_ID = 68;
	public static readonly uint BASEVERSION = 1;
	/// <summary>
	/// BASEVERSION and CURRVERSION are both 1, so every accepted cutVer ends up as 1; for example,
	/// 0 or 7 becomes 1.
	/// </summary>
	public static readonly uint CURRVERSION = 1;

	/// <summary>
	/// For selector 1, returns the member, taking one from the pool if the field is null; an
	/// existing member is returned as is. Any other selector gives null, which construct, load and
	/// visualize treat as nothing to do.
	/// </summary>
	public tsf4g_tdr_csharp.tsf4g_csharp_interface select(long selector)
	{
		if (1 == selector)
		{
			Type valueType = typeof(Protocol.SubActivityCounterData);
			if (null == this.stSubActivityCounterData || !valueType.IsInstanceOfType(this.stSubActivityCounterData)) 
			{
				if (null == this.stSubActivityCounterData)
				{
					this.stSubActivityCounterData = TPool.Get<SubActivityCounterData>(SubActivityCounterData.CLASS_ID );
				}
			}
			return this.stSubActivityCounterData;
		}
		else
		{
		return null;
		}
	}

	public TdrError.ErrorType construct(long selector)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		tsf4g_csharp_interface stObj = this.select(selector);

		if(null != stObj) 
		{
			return stObj.construct();
		}
		return iRet;
	}

	/// <summary>
	/// Wraps the array in a pooled write buffer. buffer and usedSize change only when the union
	/// pack succeeds.
	/// </summary>
	public TdrError.ErrorType pack(long selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if( 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer,size);
		TdrError.ErrorType iRet = pack(selector, ref destBuf, cutVer);
		if (iRet == TdrError.ErrorType.TDR_NO_ERROR) 
		{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}

		return iRet;
	}

	public TdrError.ErrorType pack(long selector, ref TdrWriteBuf destBuf, uint cutVer)
	{
		if ( 0 == cutVer || CURRVERSION < cutVer )
		{
			cutVer = CURRVERSION;
		}

		if ( BASEVERSION > cutVer )
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// A null member is an error here, unlike in unpack and load, which allocate it. For
		// example, pack with selector 1 right after onRelease fails until onUse or select supplies
		// a member.
		if (1 == selector)
		{
			if (null == this.stSubActivityCounterData)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			iRet = this.stSubActivityCounterData.pack(ref destBuf, cutVer);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
		}
		return iRet;
	}

	/// <summary>
	/// Uses a newly built read buffer rather than a pooled one. usedSize is set whatever the
	/// result.
	/// </summary>
	public TdrError.ErrorType unpack(long selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if( 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
		TdrError.ErrorType iRet = unpack(selector, ref srcBuf, cutVer);	
		usedSize = srcBuf.getUsedSize();

		return iRet;
	}

	public TdrError.ErrorType unpack(long selector, ref TdrReadBuf srcBuf, uint cutVer)
	{	
		if ( 0 == cutVer || CURRVERSION < cutVer )
		{
			cutVer = CURRVERSION;
		}

		if ( BASEVERSION > cutVer )
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// Allocates the member if needed so there is something to read into; other selectors
		// consume no bytes.
		if (1 == selector)
		{
			if (null == this.stSubActivityCounterData)
			{
				this.stSubActivityCounterData = TPool.Get<SubActivityCounterData>(SubActivityCounterData.CLASS_ID );
			}
			iRet = this.stSubActivityCounterData.unpack(ref srcBuf, cutVer);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
		}
		return iRet;
	}

	public TdrError.ErrorType load(long selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if( 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
		TdrError.ErrorType iRet = load(selector, ref srcBuf, cutVer);	
		usedSize = srcBuf.getUsedSize();

		return iRet;
	}

	public TdrError.ErrorType load(long selector, ref TdrReadBuf srcBuf, uint cutVer)
	{	
		// Endian handling is turned off before dispatch, even when the selector maps to nothing.
		srcBuf.disableEndian();
		if ( 0 == cutVer || CURRVERSION < cutVer )
		{
			cutVer = CURRVERSION;
		}

		if ( BASEVERSION > cutVer )
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		tsf4g_csharp_interface stObj = this.select(selector);

		if(null != stObj) 
		{
			return stObj.load(ref srcBuf, cutVer);
		}
		return iRet;
	}
	public TdrError.ErrorType visualize(long selector, ref string buffer, int indent, char separator)
	{
		TdrVisualBuf destBuf = new TdrVisualBuf();
		TdrError.ErrorType iRet = visualize(selector, ref destBuf, indent, separator);	
		buffer = destBuf.getVisualBuf();

		return iRet;
	}
	/// <summary>
	/// Delegates straight to the member without printing a header line, so the output shows only
	/// the member's own fields.
	/// </summary>
	public TdrError.ErrorType visualize(long selector,  ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		tsf4g_csharp_interface stObj = this.select(selector);

		if(null != stObj) 
		{
			return stObj.visualize(ref destBuf, indent, separator);
		}
		return iRet;
	}

	//============= Common Function Definition
	public static int usereflection;

	public override int getClassId()
	{
		return CLASS_ID;
	}
	//============= End Common Function Definition


	//============= Accessor
	[FieldOffset(0)]
	public SubActivityCounterData stSubActivityCounterData;
	//============= End Accessor

	//============= virtual function
	protected override void onRelease()
	{
		// Returns the member to the pool and clears the field; onUse below takes a fresh one.
		if (null != this.stSubActivityCounterData)
		{
			this.stSubActivityCounterData.release();
			this.stSubActivityCounterData = null;
		}
	}

	protected override void onUse()
	{
		if (null == this.stSubActivityCounterData)
		{
			this.stSubActivityCounterData = TPool.Get<SubActivityCounterData>(SubActivityCounterData.CLASS_ID );
		}
	}

	//============= End virtual function

}
}
