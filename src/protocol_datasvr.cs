/*
 * Defines three pooled protocol records that convert between their fields and TDR buffers, along
 * with the nested FlowerLog entries they own. FlowerSendLog and FlowerRecvLog each hold a signed
 * byte count followed by up to 30 FlowerLog entries, and SecretShopItem holds an int and a byte.
 * On each record, pack writes fields into a TdrWriteBuf, unpack reads them back in the same order,
 * load reads a fixed layout with endian conversion disabled, and visualize renders the fields as
 * text. Each byte-array overload wraps the array in a pooled buffer from TPool and delegates to
 * the buffer overload. Nested FlowerLog entries are taken from TPool when first needed and handed
 * back by onRelease, so a pooled record starts its next use empty.
 */
using System; using System.IO; using System.Text; using System.Collections;
using System.Collections.Generic; using System.Xml; using System.Net; using System.Net.Sockets;
using tsf4g_tdr_csharp; namespace Protocol {
public class FlowerSendLog : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	/// <summary>
	/// Number of leading astSendLog entries that pack, unpack and visualize process. Those methods
	/// reject values below 0 or above 30 with an error, and pack also rejects a count larger than
	/// astSendLog.Length.
	/// </summary>
	public sbyte chSendLogCount;
	/// <summary>
	/// Slots start null and are filled from TPool the first time pack, unpack or load reaches them;
	/// onRelease releases and nulls them again.
	/// </summary>
	public FlowerLog[] astSendLog;
	public FlowerSendLog()
	{
		// Only the 30 slots are allocated here; the loop body is empty, so every slot stays null
		// until a serialization method fills it.
		astSendLog = new FlowerLog[30];
		for (int i = 0; i < 30; ++ i)
		{
		}
	}
 	/// <summary>
 	/// Returned by getClassId to identify this record type.
 	/// </summary>
 	public static readonly int CLASS_ID = 85; 
 	/// <summary>
 	/// Together with CURRVERSION this bounds cutVer: 0 or anything above CURRVERSION is clamped to
 	/// CURRVERSION, and anything below BASEVERSION is rejected.
 	/// </summary>
 	public static readonly uint BASEVERSION = 1; 
 	public static readonly uint CURRVERSION = 1; 
 	public static int usereflection;
	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}
	/// <summary>
	/// The buffer and usedSize are replaced only on success; on any error the caller's array and
	/// usedSize are left as they were. A size larger than the array, a null array or an empty array
	/// fails before any writing.
	/// </summary>
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0)==0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
		if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
		{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();		
		}
		return iRet;
	}
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        // For example, a cutVer of 0 becomes 1, and a cutVer of 7 also becomes 1, because
        // CURRVERSION is 1.
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
		// The count byte is written before the range checks, so when a check below fails, that
		// byte is already in destBuf.
		iRet = destBuf.writeInt8(chSendLogCount);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		if(0 > chSendLogCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		// For example, a count of 31 stops here with TDR_ERR_REFER_SURPASS_COUNT, even though the
		// array could hold it.
		if(30 < chSendLogCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		// This can occur after unpack has replaced the array with a shorter one sized to an
		// earlier count, and a larger count is then set before packing.
		if(astSendLog.Length < chSendLogCount)
		{
			return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
		}
		// Entries are packed in index order; a null slot is first filled from the pool, so a count
		// of 3 always writes three FlowerLog records.
		for (int i = 0; i < chSendLogCount; ++ i)
		{
			if (astSendLog[i] == null)
				astSendLog[i] = TPool.Get<FlowerLog>(FlowerLog.CLASS_ID );			iRet = astSendLog[i].pack(ref destBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
		return iRet;
	}
	/// <summary>
	/// usedSize is set even when unpacking fails, reporting how many bytes were consumed before the
	/// error.
	/// </summary>
	public TdrError.ErrorType unpack(ref byte[]buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0)==0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return iRet;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (cutVer == 0 || CURRVERSION < cutVer )
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // The count is read first and then validated, so a byte of 0xFF is read as -1 and ends the
        // call with TDR_ERR_MINUS_REFER_VALUE.
        iRet = srcBuf.readInt8(ref chSendLogCount);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		if(0 > chSendLogCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		if(30 < chSendLogCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		// The array grows only when it is shorter than the count, and it is then replaced with an
		// array of exactly chSendLogCount slots, each taken from the pool.
		if(astSendLog.Length < chSendLogCount)
		{
			astSendLog = new FlowerLog[chSendLogCount];
			for (int i = 0; i < chSendLogCount; ++ i)
			{
				if (astSendLog[i] == null)
					astSendLog[i] = TPool.Get<FlowerLog>(FlowerLog.CLASS_ID );			}
		}
		// Entries are unpacked in order and the loop stops at the first error, so entries before
		// the failing one already hold new data.
		for (int i = 0; i < chSendLogCount; ++ i)
		{
			if (astSendLog[i] == null)
				astSendLog[i] = TPool.Get<FlowerLog>(FlowerLog.CLASS_ID );			iRet = astSendLog[i].unpack(ref srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
		return iRet;
	}
	public TdrError.ErrorType load(ref byte[]buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0)==0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return iRet;
	}
	/// <summary>
	/// load reads a fixed layout: one count byte, then all 30 FlowerLog records whatever the count
	/// says, and the count is not range-checked here.
	/// </summary>
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		// Turning off endian conversion on srcBuf affects every read that follows on that buffer,
		// including the nested FlowerLog loads.
		srcBuf.disableEndian();

        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = srcBuf.readInt8(ref chSendLogCount);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		// Ensures 30 slots exist before the fixed 30-entry read; if the array was shrunk by
		// unpack, it is replaced with a full-length pooled array.
		if(astSendLog.Length < 30)
		{
			astSendLog = new FlowerLog[30];
			for (int i = 0; i < 30; ++ i)
			{
				if (astSendLog[i] == null)
					astSendLog[i] = TPool.Get<FlowerLog>(FlowerLog.CLASS_ID );			}
		}
		for (int i = 0; i < 30; ++ i)
		{
			if (astSendLog[i] == null)
				astSendLog[i] = TPool.Get<FlowerLog>(FlowerLog.CLASS_ID );
			iRet = astSendLog[i].load(ref srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
		return iRet;
	}
	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		TdrVisualBuf destBuf = new TdrVisualBuf();
		TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);
		buffer =  destBuf.getVisualBuf();
		return iRet;
	}
	/// <summary>
	/// The count is printed as two hex digits (5 becomes 0x05), and its range is checked after
	/// printing, so an out-of-range count still appears in the output before the error.
	/// </summary>
	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		//chSendLogCount
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chSendLogCount]", "0x{0:x2}", chSendLogCount);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		if(0 > chSendLogCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		if(30 < chSendLogCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		//astSendLog
		for(int i = 0; i < chSendLogCount; ++i)
		{
			// Null slots within the count are skipped without output, so the printed entries can
			// be fewer than the count.
			if (astSendLog[i] == null)
				continue;
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astSendLog]", i, true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			// A negative indent is passed through unchanged to nested entries; otherwise each
			// nested entry is indented one level deeper than this record.
			if (indent < 0)
				iRet = astSendLog[i].visualize(ref destBuf, indent, separator);
			else
				iRet = astSendLog[i].visualize(ref destBuf, indent + 1, separator);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
		return iRet;
	}
	/// <summary>
	/// Only the length of the array and size are checked before a read buffer is made; the result
	/// comes entirely from the overload below.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(Byte[] buffer, int size, ref uint sizeInfo)
	{
		if (buffer.GetLength(0)==0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
		return iRet;
	}
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		// This always reports TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo untouched, so
		// neither overload ever yields a size.
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	public override int getClassId()
	{
		return CLASS_ID;
	}
	/// <summary>
	/// Resets the count and releases each non-null entry back with release(), nulling its slot so
	/// the next use fetches a fresh one. The array itself is kept at its current length.
	/// </summary>
	protected override void onRelease()
	{
		this.chSendLogCount = 0;
		if (this.astSendLog != null)
		{
			for (int i = 0; i < this.astSendLog.Length; i++)
			{
				if(this.astSendLog[i]!=null)
				{
					this.astSendLog[i].release( );
					this.astSendLog[i] = null;
				}
			}
		}
	}
	/// <summary>
	/// Nothing is prepared on reuse; onRelease has already cleared the state.
	/// </summary>
	protected override void onUse()
	{
	}
}
//==============================================================
public class FlowerRecvLog : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	/// <summary>
	/// Count of leading astRecvLog entries, with the same 0 to 30 limit and array-length rule as
	/// the send-side count.
	/// </summary>
	public sbyte chRecvLogCount;
	/// <summary>
	/// Filled lazily from TPool by pack, unpack and load, and emptied by onRelease.
	/// </summary>
	public FlowerLog[] astRecvLog;
	public FlowerRecvLog()
	{
		// All 30 slots start null; the empty loop creates no entries.
		astRecvLog = new FlowerLog[30];
		for (int i = 0; i < 30; ++ i)
		{
		}
	}
 	/// <summary>
 	/// Distinct from FlowerSendLog's id of 85, so the two record types can be told apart by
 	/// getClassId.
 	/// </summary>
 	public static readonly int CLASS_ID = 86; 
 	public static readonly uint BASEVERSION = 1; 
 	public static readonly uint CURRVERSION = 1; 
 	public static int usereflection;
	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0)==0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
		if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
		{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();		
		}
		return iRet;
	}
	/// <summary>
	/// The wire layout is one signed count byte followed by chRecvLogCount FlowerLog records; a
	/// count of 0 writes just the single byte.
	/// </summary>
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
		// Written before validation, so on a range error the count byte has already been emitted.
		iRet = destBuf.writeInt8(chRecvLogCount);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		if(0 > chRecvLogCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		if(30 < chRecvLogCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		// Fails when unpack has previously shrunk the array below a count that was set later.
		if(astRecvLog.Length < chRecvLogCount)
		{
			return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
		}
		for (int i = 0; i < chRecvLogCount; ++ i)
		{
			if (astRecvLog[i] == null)
				astRecvLog[i] = TPool.Get<FlowerLog>(FlowerLog.CLASS_ID );			iRet = astRecvLog[i].pack(ref destBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
		return iRet;
	}
	public TdrError.ErrorType unpack(ref byte[]buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0)==0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return iRet;
	}
	/// <summary>
	/// Reads the count, checks it against 0 to 30, grows the array to exactly the count when
	/// needed, then unpacks that many entries in order.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (cutVer == 0 || CURRVERSION < cutVer )
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = srcBuf.readInt8(ref chRecvLogCount);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		if(0 > chRecvLogCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		if(30 < chRecvLogCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		// Only an array that is too short is replaced; a longer array keeps its extra slots
		// untouched.
		if(astRecvLog.Length < chRecvLogCount)
		{
			astRecvLog = new FlowerLog[chRecvLogCount];
			for (int i = 0; i < chRecvLogCount; ++ i)
			{
				if (astRecvLog[i] == null)
					astRecvLog[i] = TPool.Get<FlowerLog>(FlowerLog.CLASS_ID );			}
		}
		for (int i = 0; i < chRecvLogCount; ++ i)
		{
			if (astRecvLog[i] == null)
				astRecvLog[i] = TPool.Get<FlowerLog>(FlowerLog.CLASS_ID );			iRet = astRecvLog[i].unpack(ref srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
		return iRet;
	}
	public TdrError.ErrorType load(ref byte[]buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0)==0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return iRet;
	}
	/// <summary>
	/// The fixed layout reads all 30 entries whatever the count byte holds, with endian conversion
	/// disabled for srcBuf.
	/// </summary>
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		srcBuf.disableEndian();

        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = srcBuf.readInt8(ref chRecvLogCount);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		// Guarantees 30 slots so the fixed-length loop below cannot index past the end.
		if(astRecvLog.Length < 30)
		{
			astRecvLog = new FlowerLog[30];
			for (int i = 0; i < 30; ++ i)
			{
				if (astRecvLog[i] == null)
					astRecvLog[i] = TPool.Get<FlowerLog>(FlowerLog.CLASS_ID );			}
		}
		for (int i = 0; i < 30; ++ i)
		{
			if (astRecvLog[i] == null)
				astRecvLog[i] = TPool.Get<FlowerLog>(FlowerLog.CLASS_ID );
			iRet = astRecvLog[i].load(ref srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
		return iRet;
	}
	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		TdrVisualBuf destBuf = new TdrVisualBuf();
		TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);
		buffer =  destBuf.getVisualBuf();
		return iRet;
	}
	/// <summary>
	/// Prints the count in hex, checks its range, then prints each non-null entry under an
	/// "[astRecvLog]" index line with nested indentation.
	/// </summary>
	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		//chRecvLogCount
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chRecvLogCount]", "0x{0:x2}", chRecvLogCount);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		if(0 > chRecvLogCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		if(30 < chRecvLogCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		//astRecvLog
		for(int i = 0; i < chRecvLogCount; ++i)
		{
			if (astRecvLog[i] == null)
				continue;
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astRecvLog]", i, true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			if (indent < 0)
				iRet = astRecvLog[i].visualize(ref destBuf, indent, separator);
			else
				iRet = astRecvLog[i].visualize(ref destBuf, indent + 1, separator);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
		return iRet;
	}
	public TdrError.ErrorType getSizeInfo(Byte[] buffer, int size, ref uint sizeInfo)
	{
		if (buffer.GetLength(0)==0 || size > buffer.GetLength(0))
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
	public override int getClassId()
	{
		return CLASS_ID;
	}
	/// <summary>
	/// Releases every non-null entry across the whole array, not only the first chRecvLogCount, and
	/// zeroes the count.
	/// </summary>
	protected override void onRelease()
	{
		this.chRecvLogCount = 0;
		if (this.astRecvLog != null)
		{
			for (int i = 0; i < this.astRecvLog.Length; i++)
			{
				if(this.astRecvLog[i]!=null)
				{
					this.astRecvLog[i].release( );
					this.astRecvLog[i] = null;
				}
			}
		}
	}
	protected override void onUse()
	{
	}
}
//==============================================================
public class SecretShopItem : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	/// <summary>
	/// Packed as a 4-byte signed int and printed in decimal by visualize.
	/// </summary>
	public int iId;
	/// <summary>
	/// Packed as one unsigned byte and printed as two hex digits, so 1 shows as 0x01.
	/// </summary>
	public byte bAvailable;
 	public static readonly int CLASS_ID = 87; 
 	public static readonly uint BASEVERSION = 1; 
 	public static readonly uint CURRVERSION = 1; 
 	public static int usereflection;
	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0)==0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
		if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
		{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();		
		}
		return iRet;
	}
	/// <summary>
	/// The layout is iId followed by bAvailable, 5 bytes in total; there are no nested entries or
	/// counts to validate.
	/// </summary>
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
		// If iId cannot be written, bAvailable is not attempted and the error is returned
		// directly.
		iRet = destBuf.writeInt32(iId);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt8(bAvailable);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		return iRet;
	}
	public TdrError.ErrorType unpack(ref byte[]buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0)==0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return iRet;
	}
	/// <summary>
	/// Fields are read in the same order they are packed; with only 4 bytes available, iId is
	/// overwritten and the call then fails reading bAvailable.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (cutVer == 0 || CURRVERSION < cutVer )
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = srcBuf.readInt32(ref iId);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt8(ref bAvailable);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		return iRet;
	}
	public TdrError.ErrorType load(ref byte[]buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0)==0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return iRet;
	}
	/// <summary>
	/// Reads the same two fields as unpack, but with endian conversion disabled on srcBuf first.
	/// </summary>
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		srcBuf.disableEndian();

        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = srcBuf.readInt32(ref iId);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt8(ref bAvailable);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		return iRet;
	}
	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		TdrVisualBuf destBuf = new TdrVisualBuf();
		TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);
		buffer =  destBuf.getVisualBuf();
		return iRet;
	}
	/// <summary>
	/// Each field is printed on its own line using indent and separator, and printing stops at the
	/// first failure.
	/// </summary>
	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		//iId
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", iId);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		//bAvailable
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bAvailable]", "0x{0:x2}", bAvailable);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		return iRet;
	}
	/// <summary>
	/// Only the array length and size are validated; the overload below always returns
	/// TDR_ERR_HAVE_NOT_SET_SIZEINFO.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(Byte[] buffer, int size, ref uint sizeInfo)
	{
		if (buffer.GetLength(0)==0 || size > buffer.GetLength(0))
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
	public override int getClassId()
	{
		return CLASS_ID;
	}
	/// <summary>
	/// Zeroes both fields so a pooled instance handed out again starts from default values.
	/// </summary>
	protected override void onRelease()
	{
		this.iId = 0;
		this.bAvailable = 0;
	}
	protected override void onUse()
	{
	}
}
}
