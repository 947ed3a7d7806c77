/*
 * Holds one record made of two integers, two nested SnakeSelfSimpleInfo records, two show-time
 * integers and six strings, and converts it to and from the TDR byte formats. pack and unpack use
 * the same field order, with each string carried as a 4-byte length, then its text, then a zero
 * byte. load reads the same order, but takes each string from a fixed-width slot with no length
 * prefix. Every step stops at the first non-success TdrError code and returns it, so a failed call
 * can leave earlier fields already written or replaced. The nested records come from TPool:
 * onRelease returns them and clears all fields, and onUse takes new ones before the object is
 * reused.
 */
using System;
using System.Collections.Generic;
using tsf4g_tdr_csharp;

namespace Protocol 
{
    public class KillReflectionElem: WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
    	/// <summary>
    	/// The first field that pack, unpack and load handle, as a 32-bit integer.
    	/// </summary>
    	public    int iType;
    	public    int iPriority;
    	/// <summary>
    	/// Sent with a length prefix that counts its zero terminator; unpack rejects a prefix above
    	/// LENGTH_szHint (256).
    	/// </summary>
    	public    string szHint;
    	public    string szClientConf;
    	/// <summary>
    	/// Nested record taken from TPool. It is packed, unpacked and loaded in place right after
    	/// szClientConf, and onRelease releases it and sets it to null.
    	/// </summary>
    	public    SnakeSelfSimpleInfo stWinner;
    	public    SnakeSelfSimpleInfo stLoser;
    	public    int iMaxShowTime;
    	public    int iMinShowTime;
    	public    string szWinnerName;
    	public    string szLoserName;
    	public    string szWinnerNameConf;
    	public    string szLoserNameConf;

    	public static int usereflection;

    	/// <summary>
    	/// Returned by getClassId.
    	/// </summary>
    	public static readonly int CLASS_ID = 291;

    	public static readonly uint BASEVERSION = 1;
    	/// <summary>
    	/// Upper bound for cutVer: pack, unpack and load replace 0, or any value above 62, with 62
    	/// before passing it to the nested records.
    	/// </summary>
    	public static readonly uint CURRVERSION = 62;
    	/// <summary>
    	/// Largest prefix unpack accepts for szHint, terminator included; pack passes the same 256
    	/// as a literal to writeCString, and load uses it as the slot width.
    	/// </summary>
    	public static readonly uint LENGTH_szHint = 256;
    	public static readonly uint LENGTH_szClientConf = 64;
    	/// <summary>
    	/// The four name strings share the 128 limit in unpack, pack and load.
    	/// </summary>
    	public static readonly uint LENGTH_szWinnerName = 128;
    	public static readonly uint LENGTH_szLoserName = 128;
    	public static readonly uint LENGTH_szWinnerNameConf = 128;
    	public static readonly uint LENGTH_szLoserNameConf = 128;

    	/// <summary>
    	/// Strings start empty rather than null, and the nested records come from TPool; onUse
    	/// repeats the pool step after onRelease has set them to null.
    	/// </summary>
    	public KillReflectionElem()
    	{
    		szHint=string.Empty;
    		szClientConf=string.Empty;
    		if(stWinner == null)
    		{
    			stWinner = TPool.Get<SnakeSelfSimpleInfo>(SnakeSelfSimpleInfo.CLASS_ID);
    		}
    		if(stLoser == null)
    		{
    			stLoser = TPool.Get<SnakeSelfSimpleInfo>(SnakeSelfSimpleInfo.CLASS_ID);
    		}
    		szWinnerName=string.Empty;
    		szLoserName=string.Empty;
    		szWinnerNameConf=string.Empty;
    		szLoserNameConf=string.Empty;
    	}

    	/// <summary>
    	/// Zeroes the four integers and calls construct on both nested records, returning the first
    	/// nested error; the six strings keep their current values.
    	/// </summary>
    	public TdrError.ErrorType construct()
    	{
    		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    		iType=0;
    		iPriority=0;
    		ret = stWinner.construct();
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}
    		ret = stLoser.construct();
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}
    		iMaxShowTime=0;
    		iMinShowTime=0;
    		return ret;
    	}

    	/// <summary>
    	/// Rejects a null or empty array, or a size larger than the array, before using it. On
    	/// success the caller's buffer and usedSize are updated; on any error both keep their old
    	/// values.
    	/// </summary>
    	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    	{
    		if (buffer==null || buffer.GetLength(0)==0 || size > buffer.GetLength(0))
    		{
    			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    		}

    		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
    		TdrError.ErrorType ret = pack(ref destBuf, cutVer);
    		if (ret == TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			// buffer is reassigned to the write buffer's start, so the caller's variable holds
    			// whichever array the write buffer ended with.
    			buffer = destBuf.getBeginPtr();
    			usedSize = destBuf.getUsedSize();
    		}
    		return ret;
    	}

    	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    	{
    		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    	
    		// Normalizes cutVer: 0 becomes 62, 100 becomes 62, and 5 stays 5 and is what stWinner
    		// and stLoser receive.
    		if ((cutVer == 0) || (CURRVERSION < cutVer))
    		{
    			cutVer = CURRVERSION;
    		}

    		if (BASEVERSION > cutVer)
    		{
    			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    		}

    		ret = destBuf.writeInt32(this.iType);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}

    		ret = destBuf.writeInt32(this.iPriority);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}
    		{
    		// Remembers where the 4-byte length goes and reserves it, writes the string, then
    		// patches the real length in at that offset. This lets the prefix come before a string
    		// whose byte size is only known after writing.
    		int count = destBuf.getUsedSize();
    		ret = destBuf.reserve(4);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}
    		{
    			int byteCounts = destBuf.getUsedSize();
    			ret = destBuf.writeCString(ref szHint, 256);
    			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    			{
    				return ret;
    			}
    			// The terminator is written separately so that refSize includes it, which unpack's
    			// last-character check relies on.
    			ret = destBuf.writeUInt8(0);
    			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    			{
    				return ret;
    			}
    			// refSize covers the string bytes plus the terminator: if writeCString emits three
    			// bytes for "abc", refSize is 4, and 4 is stored at offset count.
    			int refSize = destBuf.getUsedSize() - byteCounts;
    			ret = destBuf.writeUInt32((UInt32)(refSize), count);
    			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    			{
    				return ret;
    			}
    		}
    		}
    		
    		{
    		// Same prefix-then-patch layout as szHint, with a 64 limit.
    		int count = destBuf.getUsedSize();
    		ret = destBuf.reserve(4);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}
    		{
    			int byteCounts = destBuf.getUsedSize();
    			ret = destBuf.writeCString(ref szClientConf, 64);
    			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    			{
    				return ret;
    			}
    			ret = destBuf.writeUInt8(0);
    			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    			{
    				return ret;
    			}
    			int refSize = destBuf.getUsedSize() - byteCounts;
    			ret = destBuf.writeUInt32((UInt32)(refSize), count);
    			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    			{
    				return ret;
    			}
    		}
    		}
    		
    		// The nested records are packed with the normalized cutVer and carry no prefix of
    		// their own here, so their size comes from their own pack.
    		ret = this.stWinner.pack(ref destBuf, cutVer);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}

    		ret = this.stLoser.pack(ref destBuf, cutVer);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}

    		ret = destBuf.writeInt32(this.iMaxShowTime);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}

    		ret = destBuf.writeInt32(this.iMinShowTime);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}
    		{
    		// The four name strings repeat the prefix layout with a 128 limit, in the same order
    		// that unpack and load read them.
    		int count = destBuf.getUsedSize();
    		ret = destBuf.reserve(4);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}
    		{
    			int byteCounts = destBuf.getUsedSize();
    			ret = destBuf.writeCString(ref szWinnerName, 128);
    			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    			{
    				return ret;
    			}
    			ret = destBuf.writeUInt8(0);
    			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    			{
    				return ret;
    			}
    			int refSize = destBuf.getUsedSize() - byteCounts;
    			ret = destBuf.writeUInt32((UInt32)(refSize), count);
    			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    			{
    				return ret;
    			}
    		}
    		}
    		
    		{
    		int count = destBuf.getUsedSize();
    		ret = destBuf.reserve(4);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}
    		{
    			int byteCounts = destBuf.getUsedSize();
    			ret = destBuf.writeCString(ref szLoserName, 128);
    			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    			{
    				return ret;
    			}
    			ret = destBuf.writeUInt8(0);
    			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    			{
    				return ret;
    			}
    			int refSize = destBuf.getUsedSize() - byteCounts;
    			ret = destBuf.writeUInt32((UInt32)(refSize), count);
    			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    			{
    				return ret;
    			}
    		}
    		}
    		
    		{
    		int count = destBuf.getUsedSize();
    		ret = destBuf.reserve(4);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}
    		{
    			int byteCounts = destBuf.getUsedSize();
    			ret = destBuf.writeCString(ref szWinnerNameConf, 128);
    			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    			{
    				return ret;
    			}
    			ret = destBuf.writeUInt8(0);
    			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    			{
    				return ret;
    			}
    			int refSize = destBuf.getUsedSize() - byteCounts;
    			ret = destBuf.writeUInt32((UInt32)(refSize), count);
    			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    			{
    				return ret;
    			}
    		}
    		}
    		
    		{
    		int count = destBuf.getUsedSize();
    		ret = destBuf.reserve(4);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}
    		{
    			int byteCounts = destBuf.getUsedSize();
    			ret = destBuf.writeCString(ref szLoserNameConf, 128);
    			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    			{
    				return ret;
    			}
    			ret = destBuf.writeUInt8(0);
    			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    			{
    				return ret;
    			}
    			int refSize = destBuf.getUsedSize() - byteCounts;
    			ret = destBuf.writeUInt32((UInt32)(refSize), count);
    			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    			{
    				return ret;
    			}
    		}
    		}
    		return ret;
    	}

    	/// <summary>
    	/// Same parameter checks as pack. usedSize is set from the read buffer even when unpack
    	/// fails, so it then reports how far reading got.
    	/// </summary>
    	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    	{
    		if (buffer==null || buffer.GetLength(0)==0 || size > buffer.GetLength(0))
    		{
    			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    		}
    		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
    		TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
    		usedSize = srcBuf.getUsedSize();
    		return ret;
    	}

    	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    	{
    		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

    		// Same cutVer normalization as pack, so both sides hand the nested records the same
    		// version.
    		if ((cutVer == 0) || (CURRVERSION < cutVer))
    		{
    			cutVer = CURRVERSION;
    		}

    		if (BASEVERSION > cutVer)
    		{
    			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    		}
    		ret = srcBuf.readInt32(ref this.iType);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}

    		ret = srcBuf.readInt32(ref this.iPriority);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}
    		{
    			// Reads the 4-byte prefix written by pack, then checks it in order: more than the
    			// remaining bytes gives SHORT_BUF_FOR_READ, above 256 gives STR_LEN_TOO_BIG, and 0
    			// gives STR_LEN_TOO_SMALL. For example, a prefix of 300 with 400 bytes left fails
    			// as too big.
    			uint count = 0;
    			ret = srcBuf.readUInt32(ref count);
    			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    			{
    				return ret;
    			}
    			if (count > srcBuf.getLeftSize())
    			{
    				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
    			}
    			if (count > LENGTH_szHint)
    			{
    				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
    			}
    			if (1 > count)
    			{
    				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
    			}
    			ret = srcBuf.readCString(ref szHint, (int)count);
    			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    			{
    				return ret;
    			}
    			// The prefix includes the terminator, so the last character read must be 0, and it
    			// is then removed. A prefix of 4 over "abc\0" yields "abc", while "abcd" gives
    			// STR_LEN_CONFLICT.
    			if (szHint[szHint.Length - 1] != 0)
    			{
    				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
    			}
    			else
    			{
    				szHint = szHint.Remove(szHint.Length - 1, 1);
    			}
    		}
    		{
    			// Same checks, with the 64 limit of szClientConf.
    			uint count = 0;
    			ret = srcBuf.readUInt32(ref count);
    			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    			{
    				return ret;
    			}
    			if (count > srcBuf.getLeftSize())
    			{
    				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
    			}
    			if (count > LENGTH_szClientConf)
    			{
    				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
    			}
    			if (1 > count)
    			{
    				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
    			}
    			ret = srcBuf.readCString(ref szClientConf, (int)count);
    			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    			{
    				return ret;
    			}
    			if (szClientConf[szClientConf.Length - 1] != 0)
    			{
    				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
    			}
    			else
    			{
    				szClientConf = szClientConf.Remove(szClientConf.Length - 1, 1);
    			}
    		}
    		// Nested records are read with the same normalized cutVer. A failure here leaves the
    		// integers and strings above already replaced.
    		ret = this.stWinner.unpack(ref srcBuf, cutVer);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}

    		ret = this.stLoser.unpack(ref srcBuf, cutVer);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}

    		ret = srcBuf.readInt32(ref this.iMaxShowTime);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}

    		ret = srcBuf.readInt32(ref this.iMinShowTime);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}
    		{
    			// The name strings use the 128 limits; a prefix of 129 fails before any text is
    			// read into szWinnerName.
    			uint count = 0;
    			ret = srcBuf.readUInt32(ref count);
    			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    			{
    				return ret;
    			}
    			if (count > srcBuf.getLeftSize())
    			{
    				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
    			}
    			if (count > LENGTH_szWinnerName)
    			{
    				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
    			}
    			if (1 > count)
    			{
    				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
    			}
    			ret = srcBuf.readCString(ref szWinnerName, (int)count);
    			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    			{
    				return ret;
    			}
    			if (szWinnerName[szWinnerName.Length - 1] != 0)
    			{
    				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
    			}
    			else
    			{
    				szWinnerName = szWinnerName.Remove(szWinnerName.Length - 1, 1);
    			}
    		}
    		{
    			uint count = 0;
    			ret = srcBuf.readUInt32(ref count);
    			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    			{
    				return ret;
    			}
    			if (count > srcBuf.getLeftSize())
    			{
    				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
    			}
    			if (count > LENGTH_szLoserName)
    			{
    				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
    			}
    			if (1 > count)
    			{
    				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
    			}
    			ret = srcBuf.readCString(ref szLoserName, (int)count);
    			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    			{
    				return ret;
    			}
    			if (szLoserName[szLoserName.Length - 1] != 0)
    			{
    				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
    			}
    			else
    			{
    				szLoserName = szLoserName.Remove(szLoserName.Length - 1, 1);
    			}
    		}
    		{
    			uint count = 0;
    			ret = srcBuf.readUInt32(ref count);
    			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    			{
    				return ret;
    			}
    			if (count > srcBuf.getLeftSize())
    			{
    				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
    			}
    			if (count > LENGTH_szWinnerNameConf)
    			{
    				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
    			}
    			if (1 > count)
    			{
    				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
    			}
    			ret = srcBuf.readCString(ref szWinnerNameConf, (int)count);
    			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    			{
    				return ret;
    			}
    			if (szWinnerNameConf[szWinnerNameConf.Length - 1] != 0)
    			{
    				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
    			}
    			else
    			{
    				szWinnerNameConf = szWinnerNameConf.Remove(szWinnerNameConf.Length - 1, 1);
    			}
    		}
    		{
    			// Last field in the wire order; any reordering must change pack, unpack and load
    			// together.
    			uint count = 0;
    			ret = srcBuf.readUInt32(ref count);
    			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    			{
    				return ret;
    			}
    			if (count > srcBuf.getLeftSize())
    			{
    				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
    			}
    			if (count > LENGTH_szLoserNameConf)
    			{
    				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
    			}
    			if (1 > count)
    			{
    				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
    			}
    			ret = srcBuf.readCString(ref szLoserNameConf, (int)count);
    			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    			{
    				return ret;
    			}
    			if (szLoserNameConf[szLoserNameConf.Length - 1] != 0)
    			{
    				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
    			}
    			else
    			{
    				szLoserNameConf = szLoserNameConf.Remove(szLoserNameConf.Length - 1, 1);
    			}
    		}
    		// Reaching this line means every field was replaced. No check is made that the buffer
    		// was fully consumed.
    		return ret;
    	}

    	/// <summary>
    	/// Same checks and the same usedSize reporting as the unpack wrapper, but reads the
    	/// fixed-slot layout.
    	/// </summary>
    	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    	{
    		if (buffer==null || buffer.GetLength(0)==0 || size > buffer.GetLength(0))
    		{
    			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    		}
    		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
    		TdrError.ErrorType ret = load(ref srcBuf, cutVer);
    		usedSize = srcBuf.getUsedSize();
    		return ret;
    	}

    	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
    	{
    		// Called on the read buffer before the first read below.
    		srcBuf.disableEndian();

    		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

    		if ((cutVer == 0) || (CURRVERSION < cutVer))
    		{
    			cutVer = CURRVERSION;
    		}

    		if (BASEVERSION > cutVer)
    		{
    			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    		}
    		ret = srcBuf.readInt32(ref this.iType);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}

    		ret = srcBuf.readInt32(ref this.iPriority);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}

    		// Unlike unpack, no length prefix is read and no terminator check is made: the slot
    		// width 256 is passed straight to readCString, so the input must follow this layout,
    		// not pack's.
    		int szHint_len = 256;
    		ret = srcBuf.readCString(ref szHint, szHint_len);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}

    		int szClientConf_len = 64;
    		ret = srcBuf.readCString(ref szClientConf, szClientConf_len);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}
    		// Nested records are loaded with the normalized cutVer, between the two strings and
    		// the show-time integers, as in the other formats.
    		ret = this.stWinner.load(ref srcBuf, cutVer);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}

    		ret = this.stLoser.load(ref srcBuf, cutVer);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}

    		ret = srcBuf.readInt32(ref this.iMaxShowTime);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}

    		ret = srcBuf.readInt32(ref this.iMinShowTime);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}

    		// Each name string is read with a slot width of 128, matching the LENGTH constants
    		// that unpack checks.
    		int szWinnerName_len = 128;
    		ret = srcBuf.readCString(ref szWinnerName, szWinnerName_len);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}

    		int szLoserName_len = 128;
    		ret = srcBuf.readCString(ref szLoserName, szLoserName_len);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}

    		int szWinnerNameConf_len = 128;
    		ret = srcBuf.readCString(ref szWinnerNameConf, szWinnerNameConf_len);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}

    		int szLoserNameConf_len = 128;
    		ret = srcBuf.readCString(ref szLoserNameConf, szLoserNameConf_len);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}
    		return ret;
    	}

    	/// <summary>
    	/// Builds text into a new TdrVisualBuf and returns its contents even when an error stopped
    	/// the walk, so buffer then holds only the fields printed so far.
    	/// </summary>
    	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    	{
    		TdrVisualBuf destBuf = new TdrVisualBuf();
    		TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);
    		buffer = destBuf.getVisualBuf();
    		return ret;
    	}

    	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
    	{
    		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

    		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iType]", "{0:d}", this.iType);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}

    		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iPriority]", "{0:d}", this.iPriority);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}

    		ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szHint]", ref szHint);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}

    		ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szClientConf]", ref szClientConf);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}
    		// Prints a header line for the nested record, then its fields. A non-negative indent
    		// goes one level deeper (2 becomes 3), while a negative indent is passed on unchanged
    		// (-1 stays -1).
    		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[stWinner]", true);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}
    		if (0 > indent)
    		{
    			ret = this.stWinner.visualize(ref destBuf, indent, separator);
    		}
    		else
    		{
    			ret = this.stWinner.visualize(ref destBuf, indent + 1, separator);
    		}
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}
    		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[stLoser]", true);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}
    		if (0 > indent)
    		{
    			ret = this.stLoser.visualize(ref destBuf, indent, separator);
    		}
    		else
    		{
    			ret = this.stLoser.visualize(ref destBuf, indent + 1, separator);
    		}
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}

    		// The remaining fields print at the caller's indent, in wire order.
    		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iMaxShowTime]", "{0:d}", this.iMaxShowTime);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}

    		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iMinShowTime]", "{0:d}", this.iMinShowTime);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}

    		ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szWinnerName]", ref szWinnerName);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}

    		ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szLoserName]", ref szLoserName);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}

    		ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szWinnerNameConf]", ref szWinnerNameConf);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}

    		ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szLoserNameConf]", ref szLoserNameConf);
    		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
    		{
    			return ret;
    		}
    		return ret;
    	}

    	/// <summary>
    	/// Checks the array and size, then delegates; the result is always the error returned by
    	/// the overload below.
    	/// </summary>
    	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
    	{
    		if (buffer.GetLength(0)==0 || size > buffer.GetLength(0))
    		{
    			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    		}
    		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
    		TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);
    		return ret;
    	}

    	/// <summary>
    	/// This type sets no size field, so this always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and
    	/// leaves sizeInfo unchanged.
    	/// </summary>
    	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
    	{
    		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    	}

    	public override int getClassId()
    	{
    		return CLASS_ID;
    	}

    	/// <summary>
    	/// Resets every field when the object is released: the nested records are released and set
    	/// to null, and the strings become empty rather than null.
    	/// </summary>
    	protected override void onRelease()
    	{
    		iType=0;
    		iPriority=0;
    		szHint=string.Empty;
    		szClientConf=string.Empty;
    		if (stWinner != null)
    		{
    			stWinner.release();
    			stWinner = null;
    		}
    		if (stLoser != null)
    		{
    			stLoser.release();
    			stLoser = null;
    		}
    		iMaxShowTime=0;
    		iMinShowTime=0;
    		szWinnerName=string.Empty;
    		szLoserName=string.Empty;
    		szWinnerNameConf=string.Empty;
    		szLoserNameConf=string.Empty;
    	}

    	/// <summary>
    	/// Restores the nested records that onRelease dropped. Records that are already present are
    	/// kept, so a freshly constructed object does not get a second pair.
    	/// </summary>
    	protected override void onUse()
    	{
    		if(stWinner == null)
    		{
    			stWinner = TPool.Get<SnakeSelfSimpleInfo>(SnakeSelfSimpleInfo.CLASS_ID);
    		}
    		if(stLoser == null)
    		{
    			stLoser = TPool.Get<SnakeSelfSimpleInfo>(SnakeSelfSimpleInfo.CLASS_ID);
    		}
    	}
    }
}
