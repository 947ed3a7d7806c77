/*
 * Converts a response to and from TDR buffers: two 32-bit ints, then a sending list and a
 * receiving list of FlowerLogDetail records, each list led by a signed one-byte count of at most
 * 30. The byte-array overloads of pack, unpack and load check the caller's array, take a pooled
 * buffer from TPool and pass it to the buffer overloads. Those overloads walk the fields in a
 * fixed order, with each list element serializing itself into the same buffer. List elements come
 * from TPool.Get, and onRelease releases them and zeroes the scalars so the pooled object can be
 * reused.
 */
using System;
using tsf4g_tdr_csharp;
using ProtoBuf;

#pragma warning disable 1591


namespace Protocol
{
public class FlowerLogRsp : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	/// <summary>
	/// Both lists get 30 null slots here; elements are created from the pool only when a serializer
	/// reaches a null slot.
	/// </summary>
	public FlowerLogRsp()
	{
		astSendLog = new FlowerLogDetail[30];
		for (Int32 i = 0; i < 30;i++ ) 
		{
		}
		astRecvLog = new FlowerLogDetail[30];
		for (Int32 i = 0; i < 30;i++ ) 
		{
		}
	}

	public static readonly int CLASS_ID = 811;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}
	
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		// The array must be non-null and non-empty, and size may not exceed its length; otherwise
		// no buffer is taken and nothing is written.
		if (buffer == null || (buffer.GetLength(0) == 0) || size > buffer.GetLength(0))
                	return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

        	TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType ret = pack(ref destBuf, cutVer);
		if(TdrError.ErrorType.TDR_NO_ERROR == ret)
		{
			// On success the caller's reference is replaced with the write buffer's start array
			// and usedSize with the bytes written; on failure both are left untouched.
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
		return ret;
    	}
    
    	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// A cutVer of 0 or above CURRVERSION becomes CURRVERSION; with both versions at 1, a
		// request for version 3 packs as version 1.
		if (cutVer == 0 || CURRVERSION < cutVer)
			cutVer = CURRVERSION;

		if (BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

		// The wire order is iSend, iRecv, send count, send entries, receive count, receive
		// entries. unpack and load read in exactly this order, so moving any write here breaks
		// decoding.
		iRet = destBuf.writeInt32(iSend);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		iRet = destBuf.writeInt32(iRecv);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		iRet = destBuf.writeInt8(chSendLogCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		
		// A count is only valid from 0 to 30, so the sbyte values -5 and 31 both fail even though
		// the array could hold 31.
		if (0 > chSendLogCount) 
		     return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		
		if (30 < chSendLogCount) 
		     return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		
		// This check only fails if astSendLog was replaced by an array shorter than the count,
		// since the constructor allocates 30 slots.
		if (astSendLog.Length < chSendLogCount)
		     return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
		
		for(int i=0;i < chSendLogCount;i++)
		{
			if(astSendLog[i] == null)
				astSendLog[i]=TPool.Get<FlowerLogDetail>(FlowerLogDetail.CLASS_ID);
		      	iRet = astSendLog[i].pack(ref destBuf, cutVer);
		     	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}
		
		// The receive list follows the last send entry with no separator. With send count 2 and
		// receive count 1, the layout is two ints, a count byte, two records, a count byte, then
		// one record.
		iRet = destBuf.writeInt8(chRecvLogCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		
		if (0 > chRecvLogCount) 
		     return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		
		if (30 < chRecvLogCount) 
		     return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		
		if (astRecvLog.Length < chRecvLogCount)
		     return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
		
		for(int i=0;i < chRecvLogCount;i++)
		{
			if(astRecvLog[i] == null)
				astRecvLog[i]=TPool.Get<FlowerLogDetail>(FlowerLogDetail.CLASS_ID);
		      	iRet = astRecvLog[i].pack(ref destBuf, cutVer);
		     	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}


		return iRet;
	}

	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
        	if (buffer == null || (buffer.GetLength(0) == 0) || size > buffer.GetLength(0))
                	return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

        	TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
		// usedSize is assigned whether or not unpack succeeded, so after a failure it shows how
		// many bytes were consumed.
		usedSize = srcBuf.getUsedSize();
		return ret;
	}

    	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if (cutVer == 0 || CURRVERSION < cutVer)
			cutVer = CURRVERSION;

		if (BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		iRet = srcBuf.readInt32(ref iSend);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		iRet = srcBuf.readInt32(ref iRecv);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		iRet = srcBuf.readInt8(ref chSendLogCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		// The range checks run before the arrays are touched, so a bad count leaves astSendLog as
		// it was.
		if (0 > chSendLogCount) 
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;

		if (30 < chSendLogCount) 
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

		// A shorter array is replaced by one with exactly chSendLogCount slots, each filled from
		// the pool. Otherwise the existing array is reused, and slots past the count keep their
		// earlier contents.
		if (astSendLog.Length < chSendLogCount)
		{
			astSendLog = new FlowerLogDetail[chSendLogCount];
			for(int i=0;i<chSendLogCount;i++)
			{
				if(astSendLog[i] == null)
					astSendLog[i]=TPool.Get<FlowerLogDetail>(FlowerLogDetail.CLASS_ID);
			}
		}
		for(int i=0;i < chSendLogCount;i++)
		{
			if(astSendLog[i] == null)
				astSendLog[i]=TPool.Get<FlowerLogDetail>(FlowerLogDetail.CLASS_ID);
		      	iRet = astSendLog[i].unpack(ref srcBuf, cutVer);
		     	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}
		
		// The receive count is read only after every send entry has unpacked without error; an
		// earlier failure leaves chRecvLogCount and astRecvLog unchanged.
		iRet = srcBuf.readInt8(ref chRecvLogCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		if (0 > chRecvLogCount) 
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;

		if (30 < chRecvLogCount) 
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

		if (astRecvLog.Length < chRecvLogCount)
		{
			astRecvLog = new FlowerLogDetail[chRecvLogCount];
			for(int i=0;i<chRecvLogCount;i++)
			{
				if(astRecvLog[i] == null)
					astRecvLog[i]=TPool.Get<FlowerLogDetail>(FlowerLogDetail.CLASS_ID);
			}
		}
		for(int i=0;i < chRecvLogCount;i++)
		{
			if(astRecvLog[i] == null)
				astRecvLog[i]=TPool.Get<FlowerLogDetail>(FlowerLogDetail.CLASS_ID);
		      	iRet = astRecvLog[i].unpack(ref srcBuf, cutVer);
		     	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}

		return iRet;
	}
    
	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
        	if (buffer == null || (buffer.GetLength(0) == 0) || size > buffer.GetLength(0))
                	return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

        	TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType ret = load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return ret;

	}

    	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		// Unlike unpack, load switches off endian handling and reads every list at its full 30
		// entries, ignoring the counts when deciding how much to read.
		srcBuf.disableEndian();

		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if (cutVer == 0 || CURRVERSION < cutVer)
			cutVer = CURRVERSION;

		if (BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

		iRet = srcBuf.readInt32(ref iSend);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		iRet = srcBuf.readInt32(ref iRecv);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		iRet = srcBuf.readInt8(ref chSendLogCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		// Send records are read for all 30 slots even if chSendLogCount is 0, so the receive count
		// is expected after exactly 30 send records.
		if (astSendLog.Length < 30)
		{
			astSendLog = new FlowerLogDetail[30];
			for(int i=0;i<30;i++)
			{
				if(astSendLog[i] == null)
					astSendLog[i]=TPool.Get<FlowerLogDetail>(FlowerLogDetail.CLASS_ID);
			}
		}
		for(int i=0;i < 30;i++)
		{
			if(astSendLog[i] == null)
				astSendLog[i]=TPool.Get<FlowerLogDetail>(FlowerLogDetail.CLASS_ID);
		      	iRet = astSendLog[i].load(ref srcBuf, cutVer);
		     	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}
		
		// The receive count is not range-checked in load; it is only stored, and 30 receive
		// records are read regardless.
		iRet = srcBuf.readInt8(ref chRecvLogCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		if (astRecvLog.Length < 30)
		{
			astRecvLog = new FlowerLogDetail[30];
			for(int i=0;i<30;i++)
			{
				if(astRecvLog[i] == null)
					astRecvLog[i]=TPool.Get<FlowerLogDetail>(FlowerLogDetail.CLASS_ID);
			}
		}
		for(int i=0;i < 30;i++)
		{
			if(astRecvLog[i] == null)
				astRecvLog[i]=TPool.Get<FlowerLogDetail>(FlowerLogDetail.CLASS_ID);
		      	iRet = astRecvLog[i].load(ref srcBuf, cutVer);
		     	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}

		return iRet;
	}
    
	public TdrError.ErrorType visualize(ref String buffer, int indent, char sepchr)
	{
		TdrVisualBuf destBuf = new TdrVisualBuf();
		TdrError.ErrorType iRet = visualize(ref destBuf, indent, sepchr);
		buffer=destBuf.getVisualBuf();
		return iRet;
	}

    	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char sepchr)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// The two ints are printed in decimal, while the counts below use two-digit hex, so a
		// count of 30 appears as 0x1e.
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, sepchr, "[iSend]", "{0:d}", iSend);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, sepchr, "[iRecv]", "{0:d}", iRecv);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, sepchr, "[chSendLogCount]", "0x{0:x2}", chSendLogCount);

		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		if (0 > chSendLogCount) 
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;

		if (30 < chSendLogCount) 
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

		// Only slots below the count are printed, and null slots are skipped without an index
		// line.
		for(int i=0; i < chSendLogCount;i++)
		{
			if(astSendLog[i]==null)
				continue;
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, sepchr, "[astSendLog]", i, true);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			// A negative indent passes through to the elements; a non-negative one is increased by
			// one for nested records.
			if (0 > indent)
				iRet = astSendLog[i].visualize(ref destBuf, indent, sepchr);
			else
				iRet = astSendLog[i].visualize(ref destBuf, indent+1, sepchr);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}
		
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, sepchr, "[chRecvLogCount]", "0x{0:x2}", chRecvLogCount);

		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		if (0 > chRecvLogCount) 
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;

		if (30 < chRecvLogCount) 
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

		for(int i=0; i < chRecvLogCount;i++)
		{
			if(astRecvLog[i]==null)
				continue;
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, sepchr, "[astRecvLog]", i, true);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			if (0 > indent)
				iRet = astRecvLog[i].visualize(ref destBuf, indent, sepchr);
			else
				iRet = astRecvLog[i].visualize(ref destBuf, indent+1, sepchr);
			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}

		return iRet;
	}
    
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
    	{
        	if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
                	return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
		return ret;

	}

    	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
				
		// No size-info field is defined for this type, so the buffer overload always reports
		// TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading anything.
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}


	/// <summary>
	/// Two 32-bit values serialized ahead of both lists; no code here restricts their range.
	/// </summary>
	public Int32 iSend;
	public Int32 iRecv;
	public sbyte chSendLogCount;
	public FlowerLogDetail[] astSendLog;
	public sbyte chRecvLogCount;
	public FlowerLogDetail[] astRecvLog;
	
	override public Int32 getClassId() 
	{
		return CLASS_ID;
	}

	/// <summary>
	/// Zeroes both ints and both counts, then releases each non-null element of both lists and
	/// nulls its slot. Both arrays keep their length for reuse.
	/// </summary>
	protected override void onRelease()
	{
		iSend = 0;
		iRecv = 0;
		chSendLogCount = 0;
		if(astSendLog != null) {
			for(int i=0;i<astSendLog.Length;i++)
			{
				if(astSendLog[i]!=null) {
					astSendLog[i].release();
					astSendLog[i]=null;
				}
			}
		}
		chRecvLogCount = 0;
		if(astRecvLog != null) {
			for(int i=0;i<astRecvLog.Length;i++)
			{
				if(astRecvLog[i]!=null) {
					astRecvLog[i].release();
					astRecvLog[i]=null;
				}
			}
		}
	}

	protected override void onUse()
	{
	}

	public static int usereflection = 0;
}

}
