/*
 * Holds a player's attribute data as a union whose one active member is chosen by a selector
 * passed to each call: 6 picks PlayerGradeInfo and 11 picks PlayerLevelInfo. The two member fields
 * overlap at offset 0, so they share one reference slot, and writing one replaces the other.
 * select fetches the chosen member, or allocates it from the pool; construct, load and visualize
 * go through select, while pack and unpack test the selector themselves. The byte[] and string
 * overloads wrap the data in a buffer object and delegate to the buffer-object overloads, which in
 * turn delegate to the member.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using tsf4g_tdr_csharp;
namespace Protocol {
//属性信息
[StructLayout(LayoutKind.Explicit)] 
public class AttrInfo : WTdrObject
{
	
	
	
	//玩家的梯级信息
	[FieldOffset(0)]
	public PlayerGradeInfo stPlayerGradeInfo;
	
	//玩家的等级信息
	[FieldOffset(0)]
	public PlayerLevelInfo stPlayerLevelInfo;
	
	/// <summary>
	/// Id returned by getClassId; each TPool.Get in this document is called with the target type's
	/// own CLASS_ID, here 10 and 8 or 9 for the members.
	/// </summary>
	public static readonly int CLASS_ID = 10;
	public static readonly uint BASEVERSION = 1;
	/// <summary>
	/// Bounds the cutVer accepted by pack, unpack and load: a cutVer of 0 or above 55 is lowered to
	/// 55, and a result below 1 is rejected.
	/// </summary>
	public static readonly uint CURRVERSION = 55;
	public static int usereflection;


	/// <summary>
	/// Because both fields share one slot, stPlayerGradeInfo can hold a PlayerLevelInfo, and the
	/// reverse is also true. The IsInstanceOfType test catches that case and replaces the slot with
	/// a fresh pooled instance of the chosen type, as it does for null. Any selector other than 6
	/// or 11 gives null.
	/// </summary>
	public tsf4g_csharp_interface select(long selector)
	{
		
		if(selector == 6)
		{
			System.Type t = typeof(PlayerGradeInfo);
			if(this.stPlayerGradeInfo == null ||!(t.IsInstanceOfType(this.stPlayerGradeInfo)))
			{
				if(this.stPlayerGradeInfo == null || !(t.IsInstanceOfType(this.stPlayerGradeInfo)))
				{
					this.stPlayerGradeInfo = TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
				}
				
			}
			
			return this.stPlayerGradeInfo;
		}
		
		if(selector == 11)
		{
			System.Type t = typeof(PlayerLevelInfo);
			if(this.stPlayerLevelInfo == null ||!(t.IsInstanceOfType(this.stPlayerLevelInfo)))
			{
				if(this.stPlayerLevelInfo == null || !(t.IsInstanceOfType(this.stPlayerLevelInfo)))
				{
					this.stPlayerLevelInfo = TPool.Get<PlayerLevelInfo>(PlayerLevelInfo.CLASS_ID);
				}
				
			}
			
			return this.stPlayerLevelInfo;
		}
		
		return null;
	}

	/// <summary>
	/// Creates the selected member through select if needed, then runs its construct; an unknown
	/// selector constructs nothing and reports success.
	/// </summary>
	public TdrError.ErrorType construct(long selector)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		tsf4g_csharp_interface pstCurr = this.select(selector);
		if (null != pstCurr)
		{
			return pstCurr.construct();
		}
		
		return iRet;
	}
	
	/// <summary>
	/// Wraps buffer in a pooled write buffer limited to size bytes; buffer and usedSize are
	/// replaced only on success, so a failed pack leaves both as the caller passed them.
	/// </summary>
	public TdrError.ErrorType pack(long selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
		
		TdrError.ErrorType iRet = pack( selector, ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
		{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
		
		return iRet;
	}

	public TdrError.ErrorType pack( long selector, ref TdrWriteBuf destBuf, uint cutVer)
	{
		// Example: a cutVer of 0 or 70 becomes 55, and 30 stays 30; the member's own pack then
		// clamps it again against its own CURRVERSION.
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// Unlike select, pack never allocates: a null selected member is an error, and a selector
		// other than 6 or 11 writes nothing and returns TDR_NO_ERROR.
		if(selector == 6)
		{
			if(this.stPlayerGradeInfo == null )
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			iRet = this.stPlayerGradeInfo.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
		}
		
		if(selector == 11)
		{
			if(this.stPlayerLevelInfo == null )
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			iRet = this.stPlayerLevelInfo.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
		}
		return iRet;
	}
	
	/// <summary>
	/// Uses a new, unpooled read buffer; usedSize is set even when unpack fails, so it shows how
	/// far reading got.
	/// </summary>
	public TdrError.ErrorType unpack(long selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
		TdrError.ErrorType iRet = unpack(selector, ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		
		return iRet;
	}
	
	public TdrError.ErrorType unpack(long selector, ref TdrReadBuf srcBuf, uint cutVer)
	{
		
		
		
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if(selector == 6)
		{
			// unpack allocates the selected member from the pool when it is absent or of the other
			// kind in the shared slot, so reading into a fresh instance works.
			if(this.stPlayerGradeInfo == null || !(typeof(PlayerGradeInfo).IsInstanceOfType(this.stPlayerGradeInfo)))
			{
				this.stPlayerGradeInfo = TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
			}
			
			iRet = this.stPlayerGradeInfo.unpack(ref srcBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
		}
		
		if(selector == 11)
		{
			if(this.stPlayerLevelInfo == null || !(typeof(PlayerLevelInfo).IsInstanceOfType(this.stPlayerLevelInfo)))
			{
				this.stPlayerLevelInfo = TPool.Get<PlayerLevelInfo>(PlayerLevelInfo.CLASS_ID);
			}
			
			iRet = this.stPlayerLevelInfo.unpack(ref srcBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
		}
		return iRet;
	}
	
	public TdrError.ErrorType load(long selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		
		if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
		
		TdrError.ErrorType iRet = load(selector, ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		
		return iRet;
	}
	
	/// <summary>
	/// Calls disableEndian on srcBuf before anything else, clamps cutVer as pack does, then reads
	/// into the member returned by select, which creates that member first if it is missing.
	/// </summary>
	public TdrError.ErrorType load(long selector, ref TdrReadBuf srcBuf, uint cutVer)
	{
		srcBuf.disableEndian();
		
		
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		tsf4g_csharp_interface pstCurr = this.select(selector);
		if (null != pstCurr)
		{
			// The member's load clamps cutVer again, so a 55 passed from here reaches
			// PlayerGradeInfo as 51.
			return pstCurr.load(ref  srcBuf, cutVer );
		}
		return iRet;
	}

	/// <summary>
	/// Renders into a fresh TdrVisualBuf and copies its text to buffer whatever the result, so a
	/// failed call still returns the partial text.
	/// </summary>
	public TdrError.ErrorType visualize(long selector, ref string buffer, int indent, char separator)
	{
		TdrVisualBuf destBuf = new TdrVisualBuf();
		
		TdrError.ErrorType iRet = visualize(selector,  ref destBuf, indent, separator);
		buffer = destBuf.getVisualBuf();
		
		return iRet;
	}
	
	
	public TdrError.ErrorType visualize(long selector, ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		tsf4g_csharp_interface pstCurr = this.select(selector);
		if (null != pstCurr)
		{
			return pstCurr.visualize( ref destBuf , indent, separator );
		}
		return iRet;
	}
	
	public override int getClassId()
	{
		return CLASS_ID;
	}
	
	/// <summary>
	/// Since both fields share one slot, releasing stPlayerGradeInfo and setting it to null also
	/// makes stPlayerLevelInfo read null, so the one instance is released once, not twice.
	/// </summary>
	protected override void onRelease()
	{
		
		if (null != stPlayerGradeInfo)
		{
			stPlayerGradeInfo.release();
			stPlayerGradeInfo = null;
		}
		
		if (null != stPlayerLevelInfo)
		{
			stPlayerLevelInfo.release();
			stPlayerLevelInfo = null;
		}
	}
	
	/// <summary>
	/// Once stPlayerGradeInfo is filled, the shared slot is no longer null, so the second test
	/// finds it set and the slot holds a PlayerGradeInfo; select swaps it out when selector 11 is
	/// used.
	/// </summary>
	protected override void onUse()
	{
		if(stPlayerGradeInfo == null)
		{
			stPlayerGradeInfo = TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
		}
		
		if(stPlayerLevelInfo == null)
		{
			stPlayerLevelInfo = TPool.Get<PlayerLevelInfo>(PlayerLevelInfo.CLASS_ID);
		}
		
	}
}

}
