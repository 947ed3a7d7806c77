/*
 * Converts a notice holding up to 30 FlowerConf records, preceded by a signed one-byte count, to
 * and from TDR buffers. The byte-array overloads of pack, unpack and load check the array, take a
 * read or write buffer from TPool and pass it to the matching buffer overload. That overload
 * handles the count and then has each FlowerConf element serialize itself into the same buffer in
 * order. Elements come from TPool.Get, and onRelease releases them and clears the count so the
 * pooled object can be reused.
 */
using System;
using tsf4g_tdr_csharp;
using ProtoBuf;

#pragma warning disable 1591


namespace Protocol
{
public class FlowerConfNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	/// <summary>
	/// All 30 slots are allocated here but left null; pack, unpack and load fill the slots they
	/// touch with pooled FlowerConf objects when needed.
	/// </summary>
	public FlowerConfNtf()
	{
		astFlowerConf = new FlowerConf[30];
		for (Int32 i = 0; i < 30;i++ ) 
		{
		}
	}

	public static readonly int CLASS_ID = 812;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}
	
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		// A null or empty array, or a size larger than the array, is rejected before any pooled
		// buffer is taken.
		if (buffer == null || (buffer.GetLength(0) == 0) || size > buffer.GetLength(0))
                	return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

        	TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType ret = pack(ref destBuf, cutVer);
		if(TdrError.ErrorType.TDR_NO_ERROR == ret)
		{
			// buffer and usedSize are only updated on success; on failure both keep the values the
			// caller passed in.
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
		return ret;
    	}
    
    	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// A cutVer of 0 or above CURRVERSION is clamped, so with both versions at 1, a cutVer of 0
		// or 7 becomes 1.
		if (cutVer == 0 || CURRVERSION < cutVer)
			cutVer = CURRVERSION;

		if (BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

		iRet = destBuf.writeInt8(chFlowerConfCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		
		// Valid counts are 0 to 30, although the sbyte can hold up to 127; a count of 40 stops
		// here with TDR_ERR_REFER_SURPASS_COUNT.
		if (0 > chFlowerConfCount) 
		     return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		
		if (30 < chFlowerConfCount) 
		     return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		
		if (astFlowerConf.Length < chFlowerConfCount)
		     return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
		
		// Only the first chFlowerConfCount slots are written, and a null slot gets a pooled
		// FlowerConf first, so a new notice with count 2 packs two pooled elements.
		for(int i=0;i < chFlowerConfCount;i++)
		{
			if(astFlowerConf[i] == null)
				astFlowerConf[i]=TPool.Get<FlowerConf>(FlowerConf.CLASS_ID);
		      	iRet = astFlowerConf[i].pack(ref destBuf, cutVer);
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
		// usedSize is set even when unpack fails, so it reports how far reading got.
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
		iRet = srcBuf.readInt8(ref chFlowerConfCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		if (0 > chFlowerConfCount) 
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;

		if (30 < chFlowerConfCount) 
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

		// The constructor allocates 30 slots and larger counts are rejected above, so this branch
		// only runs when astFlowerConf was replaced by a shorter array; the new array has exactly
		// chFlowerConfCount slots.
		if (astFlowerConf.Length < chFlowerConfCount)
		{
			astFlowerConf = new FlowerConf[chFlowerConfCount];
			for(int i=0;i<chFlowerConfCount;i++)
			{
				if(astFlowerConf[i] == null)
					astFlowerConf[i]=TPool.Get<FlowerConf>(FlowerConf.CLASS_ID);
			}
		}
		for(int i=0;i < chFlowerConfCount;i++)
		{
			if(astFlowerConf[i] == null)
				astFlowerConf[i]=TPool.Get<FlowerConf>(FlowerConf.CLASS_ID);
		      	iRet = astFlowerConf[i].unpack(ref srcBuf, cutVer);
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
		// Unlike unpack, load switches off endian handling on the read buffer and applies no range
		// checks to the count it reads.
		srcBuf.disableEndian();

		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if (cutVer == 0 || CURRVERSION < cutVer)
			cutVer = CURRVERSION;

		if (BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

		iRet = srcBuf.readInt8(ref chFlowerConfCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		// load always reads 30 elements, whatever the count says, so its input is one count byte
		// followed by 30 FlowerConf records. An array shorter than 30 is replaced by one filled
		// with pooled elements.
		if (astFlowerConf.Length < 30)
		{
			astFlowerConf = new FlowerConf[30];
			for(int i=0;i<30;i++)
			{
				if(astFlowerConf[i] == null)
					astFlowerConf[i]=TPool.Get<FlowerConf>(FlowerConf.CLASS_ID);
			}
		}
		for(int i=0;i < 30;i++)
		{
			if(astFlowerConf[i] == null)
				astFlowerConf[i]=TPool.Get<FlowerConf>(FlowerConf.CLASS_ID);
		      	iRet = astFlowerConf[i].load(ref srcBuf, cutVer);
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

		// The count is printed as two hex digits, so 12 appears as 0x0c. Each non-null element in
		// range then gets an index line followed by its own fields.
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, sepchr, "[chFlowerConfCount]", "0x{0:x2}", chFlowerConfCount);

		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		if (0 > chFlowerConfCount) 
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;

		if (30 < chFlowerConfCount) 
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

		for(int i=0; i < chFlowerConfCount;i++)
		{
			if(astFlowerConf[i]==null)
				continue;
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, sepchr, "[astFlowerConf]", i, true);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			// A negative indent is passed to elements unchanged; otherwise each element is printed
			// one level deeper.
			if (0 > indent)
				iRet = astFlowerConf[i].visualize(ref destBuf, indent, sepchr);
			else
				iRet = astFlowerConf[i].visualize(ref destBuf, indent+1, sepchr);
			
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
				
		// No size-info field is defined for this type, so this overload reports
		// TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading the buffer.
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}


	public sbyte chFlowerConfCount;
	public FlowerConf[] astFlowerConf;
	
	override public Int32 getClassId() 
	{
		return CLASS_ID;
	}

	/// <summary>
	/// Resets the count, releases each non-null element and nulls its slot; the array and its
	/// length are kept for the next use.
	/// </summary>
	protected override void onRelease()
	{
		chFlowerConfCount = 0;
		if(astFlowerConf != null) {
			for(int i=0;i<astFlowerConf.Length;i++)
			{
				if(astFlowerConf[i]!=null) {
					astFlowerConf[i].release();
					astFlowerConf[i]=null;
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
