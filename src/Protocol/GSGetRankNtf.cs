/*
 * Carries a rank list reply: a type code, a count, up to 100 RankElement entries, three scalars
 * and up to 100 GuildRankElement entries, and converts it to and from byte buffers. The single
 * field iCount sets how many entries of both arrays pack and unpack move, so the rank list and the
 * guild list always travel with the same length. load reads a fixed layout instead, with all 100
 * entries of each array, and switches the buffer's endian handling off first. The byte[] overloads
 * take a pooled buffer wrapper and defer to the wrapper overloads. Element objects come from TPool
 * whenever a slot is null, and onRelease calls release on them.
 */
using System;
using tsf4g_tdr_csharp;


namespace Protocol
{
		public class GSGetRankNtf:WTdrObject,  tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
{
		/// <summary>
		/// Class id returned by getClassId, matching how element types are fetched from TPool by
		/// their own CLASS_ID.
		/// </summary>
		public static readonly int CLASS_ID = 375;
		public static readonly uint BASEVERSION = 1U;
		/// <summary>
		/// Cut versions from BASEVERSION 1 to CURRVERSION 55 are accepted; e.g. a cutVer of 0 or 60
		/// becomes 55, a cutVer of 30 stays 30, and the result is passed to every element's pack,
		/// unpack or load.
		/// </summary>
		public static readonly uint CURRVERSION = 55U;


		//field: 0
		public int iType;
		//field: 1
		public int iCount;
		//field: 2
		public RankElement[] astRankElement;
		//field: 3
		public int iExact;
		//field: 4
		public sbyte chSelf;
		//field: 5
		public int iOffset;
		//field: 6
		public GuildRankElement[] astGuildRankElement;
		
		public static int usereflection = 0;

		/// <summary>
		/// Allocates both arrays at their 100-entry maximum but leaves every slot null; construct,
		/// or the first pack, unpack or load, fills them from TPool.
		/// </summary>
		public GSGetRankNtf()
		{
			
			this.astRankElement = new RankElement[100];
			for(int i_astRankElement=0;i_astRankElement<100;++i_astRankElement)
			{
				
			}
			
			this.astGuildRankElement = new GuildRankElement[100];
			for(int i_astGuildRankElement=0;i_astGuildRankElement<100;++i_astGuildRankElement)
			{
				
			}
		}
		//create a new object and init it.
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			// Resets the scalars to 0 and makes sure all 200 slots hold a constructed element,
			// taking one from TPool wherever a slot is null.
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			iType = 0;
			iCount = 0;
			for(int i=0; i < 100; ++i)
			{
				if (null == astRankElement[i])
					astRankElement[i] = TPool.Get<RankElement>(RankElement.CLASS_ID);
				ret = astRankElement[i].construct();
				// Stops at the first element whose construct fails, so later slots may stay null
				// and iExact, chSelf and iOffset may stay unset.
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					return ret;
			}
			iExact = 0;
			chSelf = 0;
			iOffset = 0;
			for(int i=0; i < 100; ++i)
			{
				if (null == astGuildRankElement[i])
					astGuildRankElement[i] = TPool.Get<GuildRankElement>(GuildRankElement.CLASS_ID);
				ret = astGuildRankElement[i].construct();
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					return ret;
			}
			return ret;
		}
		

		/// <summary>
		/// Encodes into the caller's array through a pooled TdrWriteBuf that covers its first size
		/// bytes, delegating to the overload below.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer,  int size,
								    ref int  usedSize, uint cutVer)
		{
			// Rejects a null or empty array, and a size beyond the array's length, before a pooled
			// wrapper is taken.
			if ((null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)))
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			tsf4g_tdr_csharp.TdrWriteBuf theDestBuf = TPool.TdrWriteBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType theRet = pack(ref theDestBuf, cutVer);
			
			// buffer and usedSize are updated only when encoding succeeds.
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == theRet)
			{
				buffer = theDestBuf.getBeginPtr();
				usedSize = theDestBuf.getUsedSize();
			}
			return theRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
				//verify version compataibility
			if (0 == cutVer || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			// A cutVer still under BASEVERSION after clamping fails before anything is written.
			if (BASEVERSION > cutVer)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			
			
			ret = destBuf.writeInt32(this.iType);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			
			
			// iCount is written before it is range-checked, so on the errors below it is already
			// in destBuf.
			ret = destBuf.writeInt32(this.iCount);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			
			// iCount must lie in 0..100 and may not exceed astRankElement's length; a count of 0
			// writes no rank entries.
			if (0 > this.iCount)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			if (100 < this.iCount)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			if (0 < this.iCount)
				if (this.astRankElement.Length < this.iCount)
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			
			// Writes the first iCount rank entries in order, putting a pooled RankElement into any
			// null slot first.
			for (int i_astRankElement=0; i_astRankElement < this.iCount; ++i_astRankElement)
			{
				if (null == astRankElement[i_astRankElement])
					astRankElement[i_astRankElement] = TPool.Get<RankElement>(RankElement.CLASS_ID);
				ret = astRankElement[i_astRankElement].pack(ref destBuf, cutVer);
				if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
					return ret;
			}
			
			
			ret = destBuf.writeInt32(this.iExact);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			
			
			// chSelf takes a single signed byte on the wire, while the fields around it are 4-byte
			// integers.
			ret = destBuf.writeInt8(this.chSelf);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			
			
			ret = destBuf.writeInt32(this.iOffset);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			
			// The guild list is checked and written against the same iCount as the rank list, so
			// both arrays need at least that many slots; e.g. iCount 3 writes 3 rank entries, then
			// iExact, chSelf and iOffset, then 3 guild entries.
			if (0 > this.iCount)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			if (100 < this.iCount)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			if (0 < this.iCount)
				if (this.astGuildRankElement.Length < this.iCount)
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			
			// Puts a pooled GuildRankElement into any null slot before encoding it.
			for (int i_astGuildRankElement=0; i_astGuildRankElement < this.iCount; ++i_astGuildRankElement)
			{
				if (null == astGuildRankElement[i_astGuildRankElement])
					astGuildRankElement[i_astGuildRankElement] = TPool.Get<GuildRankElement>(GuildRankElement.CLASS_ID);
				ret = astGuildRankElement[i_astGuildRankElement].pack(ref destBuf, cutVer);
				if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
					return ret;
			}
			
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// Applies the same buffer checks as the pack wrapper.
			if ((null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)))
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			
			tsf4g_tdr_csharp.TdrReadBuf theSrcBuf = TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType theRet = unpack(ref theSrcBuf, cutVer);
			// usedSize is set even when decoding fails, showing how far reading got.
			usedSize = theSrcBuf.getUsedSize();

			return theRet;
		}

		/// <summary>
		/// Reads the fields in the order pack wrote them: iType, iCount, the rank entries, iExact,
		/// chSelf, iOffset, then the guild entries.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			//verify version compataibility
			if (0 == cutVer || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			if (BASEVERSION > cutVer)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			
			
			ret = srcBuf.readInt32(ref this.iType);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			
			
			// iCount keeps the value read even when the range check below rejects it.
			ret = srcBuf.readInt32(ref this.iCount);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			
			if (0 > this.iCount)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			if (100 < this.iCount)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			// A rank array shorter than iCount is replaced by a new one of exactly iCount pooled
			// entries; e.g. a 20-slot array with a count of 50 becomes a 50-slot array, while an
			// array still at the constructor's 100 slots is kept, because counts above 100 are
			// rejected first.
			if (0 < this.iCount)
				if (this.astRankElement.Length < this.iCount)
				{
					astRankElement = new RankElement[this.iCount];
					for (int i_astRankElement = 0; i_astRankElement < this.iCount; ++i_astRankElement)
					{
						if (null == astRankElement[i_astRankElement])
							astRankElement[i_astRankElement] = TPool.Get<RankElement>(RankElement.CLASS_ID);
					}
				}
			
			// Decodes iCount rank entries in place; slots past iCount keep their old contents.
			for (int i_astRankElement=0; i_astRankElement < this.iCount; ++i_astRankElement)
			{
				if (null == astRankElement[i_astRankElement])
					astRankElement[i_astRankElement] = TPool.Get<RankElement>(RankElement.CLASS_ID);
				ret = astRankElement[i_astRankElement].unpack(ref srcBuf, cutVer);
				if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
					return ret;
			}
			
			
			ret = srcBuf.readInt32(ref this.iExact);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			
			
			// chSelf is read as one signed byte between two 4-byte integers, mirroring pack.
			ret = srcBuf.readInt8(ref this.chSelf);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			
			
			ret = srcBuf.readInt32(ref this.iOffset);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			
			// The guild list reuses the iCount just read, so its length on the wire always equals
			// the rank list's length.
			if (0 > this.iCount)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			if (100 < this.iCount)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			// Applies the same resizing rule as for the rank array to the guild array.
			if (0 < this.iCount)
				if (this.astGuildRankElement.Length < this.iCount)
				{
					astGuildRankElement = new GuildRankElement[this.iCount];
					for (int i_astGuildRankElement = 0; i_astGuildRankElement < this.iCount; ++i_astGuildRankElement)
					{
						if (null == astGuildRankElement[i_astGuildRankElement])
							astGuildRankElement[i_astGuildRankElement] = TPool.Get<GuildRankElement>(GuildRankElement.CLASS_ID);
					}
				}
			
			for (int i_astGuildRankElement=0; i_astGuildRankElement < this.iCount; ++i_astGuildRankElement)
			{
				if (null == astGuildRankElement[i_astGuildRankElement])
					astGuildRankElement[i_astGuildRankElement] = TPool.Get<GuildRankElement>(GuildRankElement.CLASS_ID);
				ret = astGuildRankElement[i_astGuildRankElement].unpack(ref srcBuf, cutVer);
				if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
					return ret;
			}
			
			return ret;
		}

		/// <summary>
		/// Wraps the array as unpack does but decodes the fixed layout of the overload below.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ((null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)))
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			
			tsf4g_tdr_csharp.TdrReadBuf theSrcBuf = TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType theRet = load(ref theSrcBuf, cutVer);
			usedSize = theSrcBuf.getUsedSize();

			return theRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			// Switches endian conversion off on the shared read buffer before any read; the
			// setting stays on srcBuf after this method returns.
			srcBuf.disableEndian();

			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			//verify version compataibility
			if (0 == cutVer || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			if (BASEVERSION > cutVer)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			
			
			ret = srcBuf.readInt32(ref this.iType);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			
			
			// iCount is stored without a check; load reads all 100 entries of each array
			// regardless of its value.
			ret = srcBuf.readInt32(ref this.iCount);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			
			
			// Makes sure 100 slots exist before the fixed-count read; a shorter array is replaced
			// with 100 pooled elements.
			if (this.astRankElement.Length < 100)
			{
				astRankElement = new RankElement[100];
				for (int i_astRankElement = 0; i_astRankElement < 100; ++i_astRankElement)
				{
					if (null == astRankElement[i_astRankElement])
						astRankElement[i_astRankElement] = TPool.Get<RankElement>(RankElement.CLASS_ID);
				}
			}
			// All 100 elements are read whatever iCount says. As in unpack, an empty slot is
			// filled from the pool before it is read.
			for (int i_astRankElement=0; i_astRankElement < 100; ++i_astRankElement)
			{
				if (null == astRankElement[i_astRankElement])
					astRankElement[i_astRankElement] = TPool.Get<RankElement>(RankElement.CLASS_ID);
				ret = astRankElement[i_astRankElement].load(ref srcBuf, cutVer);
				if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
					return ret;
			}
			
			
			ret = srcBuf.readInt32(ref this.iExact);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			
			
			ret = srcBuf.readInt8(ref this.chSelf);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			
			
			ret = srcBuf.readInt32(ref this.iOffset);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			
			
			// The guild array gets the same 100-slot guarantee and is read in full after iOffset.
			if (this.astGuildRankElement.Length < 100)
			{
				astGuildRankElement = new GuildRankElement[100];
				for (int i_astGuildRankElement = 0; i_astGuildRankElement < 100; ++i_astGuildRankElement)
				{
					if (null == astGuildRankElement[i_astGuildRankElement])
						astGuildRankElement[i_astGuildRankElement] = TPool.Get<GuildRankElement>(GuildRankElement.CLASS_ID);
				}
			}
			for (int i_astGuildRankElement=0; i_astGuildRankElement < 100; ++i_astGuildRankElement)
			{
				if (null == astGuildRankElement[i_astGuildRankElement])
					astGuildRankElement[i_astGuildRankElement] = TPool.Get<GuildRankElement>(GuildRankElement.CLASS_ID);
				// Each element load receives the same resolved cutVer; the first failure stops the
				// read and leaves the remaining slots unread.
				ret = astGuildRankElement[i_astGuildRankElement].load(ref srcBuf, cutVer);
				if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
					return ret;
			}
			
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			// Renders into a fresh TdrVisualBuf and returns its text through buffer, even when an
			// error ends the output early.
			tsf4g_tdr_csharp.TdrVisualBuf theDestBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType theRet = visualize(ref theDestBuf, indent, separator);
			buffer = theDestBuf.getVisualBuf();
			return theRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			
			//print variable title and variable when it is basic data type other than array
			
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iType]", "{0:d}", this.iType);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			//print variable title and variable when it is basic data type other than array
			
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", this.iCount);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			
			// The count is checked only after iType and iCount are printed, so an out-of-range
			// value leaves just those two lines.
			if (0 > this.iCount)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			if (100 < this.iCount)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			//占长一般指针复杂数据类型（含string）
			for (int i_astRankElement=0; i_astRankElement < this.iCount; ++i_astRankElement)
			{
				// Null slots among the first iCount are skipped, which leaves gaps in the printed
				// indices.
				if (null == astRankElement[i_astRankElement])
					continue;
				ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astRankElement]", i_astRankElement, true);
				if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
					return ret;
				// A negative indent is passed to the element unchanged; otherwise the element
				// nests one level deeper.
				if (0 > indent)
				{
					ret = astRankElement[i_astRankElement].visualize(ref destBuf, indent, separator);
				}
				else
				{
					ret = astRankElement[i_astRankElement].visualize(ref destBuf, indent + 1, separator);
				}
				if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
					return ret;
			}
			
			//print variable title and variable when it is basic data type other than array
			
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iExact]", "{0:d}", this.iExact);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			//print variable title and variable when it is basic data type other than array
			
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chSelf]", "0x{0:x2}", this.chSelf);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			//print variable title and variable when it is basic data type other than array
			
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iOffset]", "{0:d}", this.iOffset);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			
			// The guild list is printed for the same iCount as the rank list, and the range is
			// checked again first.
			if (0 > this.iCount)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			if (100 < this.iCount)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			//占长一般指针复杂数据类型（含string）
			for (int i_astGuildRankElement=0; i_astGuildRankElement < this.iCount; ++i_astGuildRankElement)
			{
				if (null == astGuildRankElement[i_astGuildRankElement])
					continue;
				ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astGuildRankElement]", i_astGuildRankElement, true);
				if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
					return ret;
				if (0 > indent)
				{
					ret = astGuildRankElement[i_astGuildRankElement].visualize(ref destBuf, indent, separator);
				}
				else
				{
					ret = astGuildRankElement[i_astGuildRankElement].visualize(ref destBuf, indent + 1, separator);
				}
				if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
					return ret;
			}
			return ret;
		}
		
		/// <summary>
		/// Checks the array and size, wraps it, and returns whatever the overload below reports.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if ((0 == buffer.GetLength(0)  || size > buffer.GetLength(0)))
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			
			tsf4g_tdr_csharp.TdrReadBuf theBuf = TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType theRet = getSizeInfo(theBuf, ref sizeInfo);

			return theRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without touching sizeInfo.
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			return CLASS_ID;
		}

		/// <summary>
		/// Returns the object to a blank state: all scalars go to 0, and every non-null element in
		/// both arrays has release called and its slot set to null, while each array keeps its
		/// length.
		/// </summary>
		protected override void onRelease()
		{
			
			this.iType = 0;
			
			
			this.iCount = 0;
			
			if (this.astRankElement != null) {
				for(int i_astRankElement = 0; i_astRankElement < this.astRankElement.Length; ++i_astRankElement)
				{
					if (null != this.astRankElement[i_astRankElement])
					{
						this.astRankElement[i_astRankElement].release();
						this.astRankElement[i_astRankElement] = null;
					}
				}
			}
			
			this.iExact = 0;
			
			
			this.chSelf = 0;
			
			
			this.iOffset = 0;
			
			if (this.astGuildRankElement != null) {
				for(int i_astGuildRankElement = 0; i_astGuildRankElement < this.astGuildRankElement.Length; ++i_astGuildRankElement)
				{
					if (null != this.astGuildRankElement[i_astGuildRankElement])
					{
						this.astGuildRankElement[i_astGuildRankElement].release();
						this.astGuildRankElement[i_astGuildRankElement] = null;
					}
				}
			}
		}

		protected override void onUse()
		{
			
		}
	}

}
