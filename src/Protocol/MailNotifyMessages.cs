/*
 * Two mail notification messages are turned into bytes and back through the TDR library. Each
 * class offers four paths: pack writes members in network byte order, unpack reads them back, load
 * reads a host-order fixed-size layout, and visualize renders the fields as text. The byte-array
 * overloads get a TdrWriteBuf or TdrReadBuf from TPool and pass it to the main overload, which
 * does the member-by-member work. A count field read or written just before each variable array
 * decides how many elements travel on the wire in pack and unpack. GSMailNtf holds nested
 * CSMailInfo objects taken from TPool, and its onRelease hands them back.
 */
namespace Protocol
{
	using System;
	using System.Collections.Generic;
	using tsf4g_tdr_csharp;

	/// <summary>
	/// Carries iMailTypeCount and two parallel int arrays of capacity 20. In pack, unpack and
	/// visualize, only the first iMailTypeCount entries of each array are written, read or printed,
	/// so one count governs both arrays.
	/// </summary>
	public class GSMailCountNtf:WTdrObject,IPackable,IUnpackable,tsf4g_csharp_interface
	{
		//userreflection
		public static int usereflection = 0;
		// meta data for this class.
		public  static readonly int CLASS_ID = 412;
  		// constant for base version.
 		public  static readonly  uint BASEVERSION = 1;
  		// constant for current version.
 		public  static readonly  uint CURRVERSION = 1;

 //!< member begin 
 		public int iMailTypeCount;
 		/// <summary>
 		/// Holds up to 20 counts, one per mail type index. Its length must stay at least
 		/// iMailTypeCount or pack returns TDR_ERR_VAR_ARRAY_CONFLICT.
 		/// </summary>
 		public  int[] MailCount;
 		/// <summary>
 		/// Indexed in step with MailCount. There is no separate count for it, so both arrays must
 		/// hold meaningful values for the same first iMailTypeCount slots.
 		/// </summary>
 		public  int[] UnreadMailCount;
 //!< member end 

		// constructor.
	    public GSMailCountNtf()
		{
			// Sizing both arrays to 20, the maximum count pack and unpack accept, means the length
			// checks pass for any in-range count. It also means load can read its fixed 20 slots
			// without reallocating.
			MailCount=new int[20];
			UnreadMailCount=new int[20];
		}

		//construct
		public TdrError.ErrorType construct()
		{
			// Leaves all fields as they are and reports success.
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		//pack into buffer in network order
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// Rejects a null or empty array, or a size claiming more bytes than the array holds,
			// before any pooled buffer is taken.
			if (buffer == null || buffer.GetLength(0)==0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

        	// The TdrWriteBuf comes from TPool over the caller's array, limited to size bytes, and
        	// the main pack overload fills it.
        	TdrWriteBuf hostWriteBuf = TPool.TdrWriteBufGet(ref buffer, size);
        	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        	ret = pack(ref hostWriteBuf , cutVer);
        	if (ret == TdrError.ErrorType.TDR_NO_ERROR)
        	{
            	// buffer and usedSize change only on success. On failure the caller's usedSize
            	// keeps its earlier value.
            	buffer = hostWriteBuf.getBeginPtr();
            	usedSize = hostWriteBuf.getUsedSize();
        	}
        	return ret;
		}
		
		//pack main function
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			//get the minor version
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				// Reached when cutVer is 0 or above CURRVERSION. For example, a cutVer of 0 or 5
				// both become 1 here, so passing 0 means "use the current version".
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			//write members
			ret = destBuf.writeInt32(iMailTypeCount);
			// The count is written before its range checks run. On a range error, destBuf already
			// holds these four bytes.
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			//Min referenced value check in metalib
			if (0>iMailTypeCount){
				// A negative count cannot size an array and is refused.
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			//Max referenced value check in metalib
			if (20<iMailTypeCount){
				// The upper bound 20 matches the constructor's array capacity.
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			//array overflow check in metalib
			if (MailCount.Length < iMailTypeCount) 
			{
				// Triggers only if MailCount was replaced by an array shorter than the count.
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
		
			if (iMailTypeCount > 0)
			{
				// Four bytes per Int32. For example, a count of 3 gives a 12-byte block.
				int len_MailCount = iMailTypeCount * 4;
				byte[] MailCount_bytes = new byte[len_MailCount];
				// BlockCopy copies the ints' raw memory in host layout into the scratch byte
				// array.
				System.Buffer.BlockCopy(MailCount, 0, MailCount_bytes, 0, len_MailCount);
				// Reorders each 4-byte group so the block goes out in network order. The reorder
				// happens on the copy, so MailCount itself is left untouched.
				TdrBufUtil.covertBytesOrder(MailCount_bytes,sizeof(Int32));
                // The whole array goes out as one block rather than element by element.
                ret = destBuf.writeBytes(ref MailCount_bytes, len_MailCount);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
			}
			//Min referenced value check in metalib
			if (0>iMailTypeCount){
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			//Max referenced value check in metalib
			if (20<iMailTypeCount){
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			//array overflow check in metalib
			if (UnreadMailCount.Length < iMailTypeCount) 
			{
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
		
			if (iMailTypeCount > 0)
			{
				// UnreadMailCount follows MailCount on the wire under the same count. For example,
				// a count of 3 gives 4 + 12 + 12 = 28 bytes in total.
				int len_UnreadMailCount = iMailTypeCount * 4;
				byte[] UnreadMailCount_bytes = new byte[len_UnreadMailCount];
				System.Buffer.BlockCopy(UnreadMailCount, 0, UnreadMailCount_bytes, 0, len_UnreadMailCount);
				TdrBufUtil.covertBytesOrder(UnreadMailCount_bytes,sizeof(Int32));
                ret = destBuf.writeBytes(ref UnreadMailCount_bytes, len_UnreadMailCount);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
			}
			return ret;
		}	

		//unpack from the buffer from network
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// Same parameter guard as pack.
			if (buffer == null || buffer.GetLength(0)==0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			// The TdrReadBuf comes from TPool over the first size bytes of the caller's array.
			TdrReadBuf hostReadBuf = TPool.TdrReadBufGet(ref buffer, size);
        	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        	ret = unpack(ref hostReadBuf, cutVer);
        	// Unlike pack, usedSize is set even when unpack fails, so it shows how many bytes were
        	// read before the error.
        	usedSize = hostReadBuf.getUsedSize();
        	return ret;
		}

		//unpack main function
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				// Same version clamping as pack: 0 or a too-large value becomes CURRVERSION.
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			//read members
			ret = srcBuf.readInt32(ref this.iMailTypeCount);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			//Min referenced value check in metalib
			if (0>iMailTypeCount){
				// The range checks run before any array is resized, so a count from the wire can
				// never allocate more than 20 slots.
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			//Max referenced value check in metalib
			if (20<iMailTypeCount){
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			//check variable arrary size
			if (MailCount.Length < iMailTypeCount)
			{
				// The array only ever grows here, never shrinks. Slots beyond the count keep
				// whatever values they held before.
				MailCount=new int[iMailTypeCount];
			}		
			if (iMailTypeCount > 0)
			{
				// For example, a count of 5 reads 20 bytes in one call.
				int MailCount_count = iMailTypeCount;
				int len_MailCount = MailCount_count * 4;
				byte[] MailCount_bytes = new byte[len_MailCount];
                ret = srcBuf.readBytes(ref MailCount_bytes, len_MailCount);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
				// This is the reverse of pack: the bytes are reordered from network order first,
				// then copied into the int array.
				TdrBufUtil.covertBytesOrder(MailCount_bytes,sizeof(Int32));
				System.Buffer.BlockCopy(MailCount_bytes, 0, MailCount, 0, len_MailCount);
			}

			//Min referenced value check in metalib
			if (0>iMailTypeCount){
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			//Max referenced value check in metalib
			if (20<iMailTypeCount){
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			//check variable arrary size
			if (UnreadMailCount.Length < iMailTypeCount)
			{
				// Same grow-only rule as MailCount. Both arrays are sized from the one count.
				UnreadMailCount=new int[iMailTypeCount];
			}		
			if (iMailTypeCount > 0)
			{
				int UnreadMailCount_count = iMailTypeCount;
				int len_UnreadMailCount = UnreadMailCount_count * 4;
				byte[] UnreadMailCount_bytes = new byte[len_UnreadMailCount];
                ret = srcBuf.readBytes(ref UnreadMailCount_bytes, len_UnreadMailCount);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
				TdrBufUtil.covertBytesOrder(UnreadMailCount_bytes,sizeof(Int32));
				// After this copy, both arrays hold host-order values in their first
				// iMailTypeCount slots.
				System.Buffer.BlockCopy(UnreadMailCount_bytes, 0, UnreadMailCount, 0, len_UnreadMailCount);
			}
			return ret;
		}

		//load from the buffer in host order
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0)==0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf hostReadBuf = TPool.TdrReadBufGet(ref buffer, size);
        	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        	ret = load(ref hostReadBuf, cutVer);
        	usedSize = hostReadBuf.getUsedSize();
        	return ret;
		}

		//load main function
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			// Turns off byte-order conversion on srcBuf, so every value that follows is read as
			// stored in host order.
			srcBuf.disableEndian();
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			//get the minor version
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				// Same clamping as in pack and unpack.
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			//read members
			ret = srcBuf.readInt32(ref this.iMailTypeCount);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			//check variable arrary size
			if (MailCount.Length < 20)
			{	MailCount=new int[20];
			}			
			// Unlike unpack, load reads all 20 slots of each array whatever iMailTypeCount says,
			// and never range-checks the count. The layout is therefore a fixed 4 + 80 + 80 = 164
			// bytes.
			for (int index_MailCount = 0; index_MailCount < 20; index_MailCount++)
			{
                 // Reads one Int32 at a time straight into the array slot, instead of a block read
                 // plus reorder.
                 ret = srcBuf.readInt32(ref MailCount[index_MailCount] );
                 if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }

			}


			//check variable arrary size
			if (UnreadMailCount.Length < 20)
			{	UnreadMailCount=new int[20];
			}			
			// Same fixed 20-slot read for UnreadMailCount, placed right after the 20 MailCount
			// values.
			for (int index_UnreadMailCount = 0; index_UnreadMailCount < 20; index_UnreadMailCount++)
			{
                 ret = srcBuf.readInt32(ref UnreadMailCount[index_UnreadMailCount] );
                 if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }

			}
			return ret;
		}
		
		//visualization 
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
		    // A fresh TdrVisualBuf collects the text. The string form is copied into buffer even
		    // when an error cuts the output short.
		    TdrVisualBuf dstVisualBuf = new TdrVisualBuf();
		    TdrError.ErrorType ret = visualize(ref dstVisualBuf, indent, separator);
		    buffer = dstVisualBuf.getVisualBuf();
		    return ret;
		}
		
		//visualize main function
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			//print members
			ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[iMailTypeCount]", "{0:d}", iMailTypeCount);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			//Min referenced value check in metalib
			if (0>iMailTypeCount){
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			//Max referenced value check in metalib
			if (20<iMailTypeCount){
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// printArray writes the array's label with the count. The loop then appends only the
			// first iMailTypeCount values.
			ret = TdrBufUtil.printArray (ref destBuf, indent, separator, "[MailCount]", iMailTypeCount); 
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			for (int index_MailCount=0; index_MailCount < iMailTypeCount; index_MailCount++)
			{
            	ret = destBuf.sprintf("{0:d}", MailCount[index_MailCount]);
            	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            	{
                	return ret;
            	}

			}
            // The separator closes the array's line of values.
            ret = destBuf.sprintf("{0}", separator);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

			//Min referenced value check in metalib
			if (0>iMailTypeCount){
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			//Max referenced value check in metalib
			if (20<iMailTypeCount){
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// UnreadMailCount is printed with the same count and layout as MailCount.
			ret = TdrBufUtil.printArray (ref destBuf, indent, separator, "[UnreadMailCount]", iMailTypeCount); 
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			for (int index_UnreadMailCount=0; index_UnreadMailCount < iMailTypeCount; index_UnreadMailCount++)
			{
            	ret = destBuf.sprintf("{0:d}", UnreadMailCount[index_UnreadMailCount]);
            	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            	{
                	return ret;
            	}

			}
            ret = destBuf.sprintf("{0}", separator);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
			return ret;
		}

		//get sizeinfo informations
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			// Unlike the other byte-array overloads, this one checks for an empty array but not
			// for a null one.
			if (buffer.GetLength(0)==0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf hostReadBuf = TPool.TdrReadBufGet(ref buffer, size);
        	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        	ret = getSizeInfo(hostReadBuf, ref sizeInfo);
        	return ret;
		}

		//getsizeinfo main function
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			// Reads nothing and leaves sizeInfo unchanged. It reports
			// TDR_ERR_HAVE_NOT_SET_SIZEINFO for every input.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		// return the class id of this class
		public override int getClassId()
		{
			// CLASS_ID is the value getClassId reports. TPool.Get in this document is called with
			// a class's CLASS_ID.
			return CLASS_ID;
		}

	    /// <summary>
	    /// Resets only the count, so the array contents remain. Packing a released object writes
	    /// just the 4-byte count of zero.
	    /// </summary>
	    override protected void onRelease()
        {
            iMailTypeCount = 0;
        }
		override protected void onUse()
		{
		}
	}

	/// <summary>
	/// Carries one batch of mail: up to 30 CSMailInfo entries counted by wGetMailNum, and up to 30
	/// mail ID strings counted by wDelMailNum. These are followed by three Int32 flags. The nested
	/// entries come from TPool on demand and go back to it in onRelease.
	/// </summary>
	public class GSMailNtf:WTdrObject,IPackable,IUnpackable,tsf4g_csharp_interface
	{
		//userreflection
		public static int usereflection = 0;
		// meta data for this class.
		public  static readonly int CLASS_ID = 413;
  		// constant for base version.
 		public  static readonly  uint BASEVERSION = 1;
  		// constant for current version.
 		public  static readonly  uint CURRVERSION = 55;
  		// Constants for aszMailID
  		public static readonly uint LENGTH_aszMailID = 128;

 //!< member begin 
 		public int iMailType;
 		/// <summary>
 		/// Element count for astMail, limited to 30 by pack and unpack.
 		/// </summary>
 		public UInt16 wGetMailNum;
 		/// <summary>
 		/// Slots start as null and are filled from TPool when pack, unpack or load first touch
 		/// them.
 		/// </summary>
 		public  CSMailInfo[] astMail;
		/// <summary>
		/// Element count for aszMailID, also limited to 30.
		/// </summary>
		public UInt16 wDelMailNum;
 		/// <summary>
 		/// Each ID may take up to LENGTH_aszMailID (128) bytes on the wire, counting its trailing
 		/// zero byte.
 		/// </summary>
 		public string[] aszMailID;
 		public int iIsFull;
 		public int iDirection;
 		public int iHasReachEnd;
 //!< member end 

		// constructor.
	    public GSMailNtf()
		{
			// Allocates 30 empty slots. No CSMailInfo object is created here.
			astMail=new CSMailInfo[30];
			for (int index_astMail = 0; index_astMail < 30; index_astMail++)
			{
			}

			aszMailID=new string[30];
			for (int index_aszMailID = 0; index_aszMailID < 30; index_aszMailID++)
			{
				// Empty strings rather than nulls, so pack can write any slot within the count
				// without meeting a null string.
				aszMailID[index_aszMailID] = string.Empty;
			}
		}

		//construct
		public TdrError.ErrorType construct()
		{
			// Resets the scalar fields and counts to zero.
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			this.iMailType = 0;
			this.wGetMailNum = 0;
			for (int index_astMail = 0; index_astMail < 30; ++index_astMail)
			{
				// Null slots have no object to reset, so they are skipped rather than allocated.
				if (this.astMail[index_astMail]==null)
					continue;
				ret = this.astMail[index_astMail].construct();
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			this.wDelMailNum = 0;
			for (int index_aszMailID = 0; index_aszMailID < 30; ++index_aszMailID)
			{
			}
			this.iIsFull = 0;
			this.iDirection = 0;
			this.iHasReachEnd = 0;
			return ret;
		}

		//pack into buffer in network order
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// Same buffer guard and TPool flow as GSMailCountNtf.pack.
			if (buffer == null || buffer.GetLength(0)==0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

        	TdrWriteBuf hostWriteBuf = TPool.TdrWriteBufGet(ref buffer, size);
        	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        	ret = pack(ref hostWriteBuf , cutVer);
        	if (ret == TdrError.ErrorType.TDR_NO_ERROR)
        	{
            	buffer = hostWriteBuf.getBeginPtr();
            	usedSize = hostWriteBuf.getUsedSize();
        	}
        	return ret;
		}
		
		//pack main function
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			//get the minor version
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				// A CURRVERSION of 55 is the cap. For example, cutVer 0 or 60 becomes 55, while 10
				// stays 10 and is passed down to each nested CSMailInfo.pack.
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			//write members
			ret = destBuf.writeInt32(iMailType);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// Counts are UInt16 on the wire, and the range check runs after the count is written.
			ret = destBuf.writeUInt16(wGetMailNum);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			//Max referenced value check for fix array in metalib
			if (30<wGetMailNum){
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			//array overflow check in metalib
			if (astMail.Length < wGetMailNum) 
			{
				// Triggers only if astMail was replaced by an array shorter than wGetMailNum.
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
		
			for (int index_astMail = 0; index_astMail < wGetMailNum; index_astMail++)
			{
				if (astMail[index_astMail]==null)
				{
					// A null slot within the count gets a pooled CSMailInfo before packing, so
					// pack can change astMail.
					astMail[index_astMail] = TPool.Get<CSMailInfo>(CSMailInfo.CLASS_ID);
				}
      	    	ret = astMail[index_astMail].pack(ref destBuf , cutVer);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			ret = destBuf.writeUInt16(wDelMailNum);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			//Max referenced value check for fix array in metalib
			if (30<wDelMailNum){
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			//array overflow check in metalib
			if (aszMailID.Length < wDelMailNum) 
			{
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
		
			for (int index_aszMailID = 0; index_aszMailID < wDelMailNum; index_aszMailID++)
			{
				// Each ID is length-prefixed. This offset marks where the 4-byte length will go
				// once the string's size is known.
				int sizepos_aszMailID = destBuf.getUsedSize();
				ret = destBuf.reserve(sizeof(UInt32));
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				// Measurement starts after the reserved prefix, so the length excludes the prefix
				// itself.
				int beginpos_aszMailID = destBuf.getUsedSize();
      	    	// writeCString is given the 128 limit for this string.
      	    	ret = destBuf.writeCString(ref aszMailID[index_aszMailID]  ,(int) LENGTH_aszMailID );
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				// Writes the trailing zero byte that unpack later requires as the last character.
				ret= destBuf.writeUInt8(0);   
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}            	
				// Counts the string bytes plus the trailing zero. For example, a 3-byte ID gives
				// 4.
				int len_aszMailID = destBuf.getUsedSize() - beginpos_aszMailID;
				// This overload writes at sizepos_aszMailID, filling the reserved prefix rather
				// than appending.
				ret = destBuf.writeUInt32((UInt32)len_aszMailID , sizepos_aszMailID);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			// The three flags close the message after the variable-length parts.
			ret = destBuf.writeInt32(iIsFull);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = destBuf.writeInt32(iDirection);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = destBuf.writeInt32(iHasReachEnd);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}	

		//unpack from the buffer from network
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// Same guard as pack. On return, usedSize is set whether unpack succeeds or fails.
			if (buffer == null || buffer.GetLength(0)==0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf hostReadBuf = TPool.TdrReadBufGet(ref buffer, size);
        	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        	ret = unpack(ref hostReadBuf, cutVer);
        	usedSize = hostReadBuf.getUsedSize();
        	return ret;
		}

		//unpack main function
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			//read members
			ret = srcBuf.readInt32(ref this.iMailType);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt16(ref this.wGetMailNum);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			//Max referenced value check for fix array in metalib
			if (30<wGetMailNum){
				// Checked before any allocation, so a wire count can never allocate more than 30
				// slots.
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			//check variable arrary size
			if (astMail.Length < wGetMailNum)
			{
				// Grow-only replacement. The new array's slots within the count are filled from
				// TPool straight away.
				astMail=new CSMailInfo[wGetMailNum];
				for (int index_astMail = 0; index_astMail < wGetMailNum; index_astMail++)
				{
					if (astMail[index_astMail]==null)
					{
						astMail[index_astMail] = TPool.Get<CSMailInfo>(CSMailInfo.CLASS_ID);
					}
				}
			}		
			// Fills any remaining null slot inside the count, which covers arrays that were not
			// replaced above.
			for (int index_astMail = 0; index_astMail < wGetMailNum; index_astMail++)
			{
				if (astMail[index_astMail]==null)
				{
					astMail[index_astMail] = TPool.Get<CSMailInfo>(CSMailInfo.CLASS_ID);
				}
           	 	// Each nested entry reads itself with the same clamped cutVer.
           	 	ret = astMail[index_astMail].unpack(ref srcBuf , cutVer);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}

			}
			ret = srcBuf.readUInt16(ref this.wDelMailNum);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			//Max referenced value check for fix array in metalib
			if (30<wDelMailNum){
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			//check variable arrary size
			if (aszMailID.Length < wDelMailNum)
			{
				// Grows the string array only when it is too short. New slots start empty.
				aszMailID=new string[wDelMailNum];
				for (int index_aszMailID = 0; index_aszMailID < wDelMailNum; index_aszMailID++)
				{
					aszMailID[index_aszMailID] = string.Empty;
				}
			}		
			for (int index_aszMailID = 0; index_aszMailID < wDelMailNum; index_aszMailID++)
			{
				UInt32 len_aszMailID = 0;
				// Reads the 4-byte length prefix written by pack.
				ret = srcBuf.readUInt32(ref len_aszMailID);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				// Stops before reading past the end of the buffer. For example, a prefix of 50
				// with 20 bytes left fails here.
				if ((int)len_aszMailID > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if((int) len_aszMailID > (int)LENGTH_aszMailID)
				{
					// A length above 128 is refused.
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				else if(1 > len_aszMailID)
				{
					// Zero is refused, because even an empty ID carries its trailing zero byte.
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
           	 	// Reads exactly len_aszMailID bytes into the string, including the trailing zero.
           	 	ret = srcBuf.readCString(ref aszMailID[index_aszMailID],(int)len_aszMailID);
           	 	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
           	 	{
           	 	    return ret;
           	 	}
				// The last character must be the zero byte pack appended. Otherwise the prefix and
				// the content disagree.
				if (aszMailID[index_aszMailID][aszMailID[index_aszMailID].Length - 1] != 0)
				{
				    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				// Drops that zero byte. For example, a 4-byte read of "abc" plus its terminator
				// leaves "abc".
				aszMailID[index_aszMailID] = aszMailID[index_aszMailID].Remove(aszMailID[index_aszMailID].Length - 1, 1);
			}
			// The three flags follow the ID list, in the same order pack writes them.
			ret = srcBuf.readInt32(ref this.iIsFull);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iDirection);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iHasReachEnd);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		//load from the buffer in host order
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0)==0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf hostReadBuf = TPool.TdrReadBufGet(ref buffer, size);
        	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        	ret = load(ref hostReadBuf, cutVer);
        	usedSize = hostReadBuf.getUsedSize();
        	return ret;
		}

		//load main function
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			// Host-order mode, as in GSMailCountNtf.load.
			srcBuf.disableEndian();
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			//get the minor version
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			//read members
			ret = srcBuf.readInt32(ref this.iMailType);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// wGetMailNum is read but neither range-checked nor used to limit the loop below.
			ret = srcBuf.readUInt16(ref this.wGetMailNum);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			//check variable arrary size
			if (astMail.Length < 30)
			{	astMail=new CSMailInfo[30];
				for (int index_astMail = 0; index_astMail < 30; index_astMail++)
				{
					if (astMail[index_astMail]==null)
					{
						astMail[index_astMail] = TPool.Get<CSMailInfo>(CSMailInfo.CLASS_ID);
					}
				}
			}			
			// Loads all 30 CSMailInfo slots regardless of wGetMailNum, filling null slots from
			// TPool first.
			for (int index_astMail = 0; index_astMail < 30; index_astMail++)
			{
				if (astMail[index_astMail]==null)
				{
					astMail[index_astMail] = TPool.Get<CSMailInfo>(CSMailInfo.CLASS_ID);
				}
           	 	ret = astMail[index_astMail].load(ref srcBuf , cutVer);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}

			// wDelMailNum is likewise read but does not limit the string loop.
			ret = srcBuf.readUInt16(ref this.wDelMailNum);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			//check variable arrary size
			if (aszMailID.Length < 30)
			{	aszMailID=new string[30];
				for (int index_aszMailID = 0; index_aszMailID < 30; index_aszMailID++)
				{
					aszMailID[index_aszMailID] = string.Empty;
				}
			}			
			// Reads 30 fixed-width string fields of 128 bytes each. There is no length prefix here
			// and no terminator removal, unlike unpack.
			for (int index_aszMailID = 0; index_aszMailID < 30; index_aszMailID++)
			{
				int len_aszMailID = 128;
           	 	ret = srcBuf.readCString(ref aszMailID[index_aszMailID],len_aszMailID);
           	 	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
           	 	{
           	 	    return ret;
           	 	}
			}

			// The three flags come after the fixed blocks of 30 mails and 30 IDs.
			ret = srcBuf.readInt32(ref this.iIsFull);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iDirection);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iHasReachEnd);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		
		//visualization 
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
		    // Same string wrapper as in GSMailCountNtf.
		    TdrVisualBuf dstVisualBuf = new TdrVisualBuf();
		    TdrError.ErrorType ret = visualize(ref dstVisualBuf, indent, separator);
		    buffer = dstVisualBuf.getVisualBuf();
		    return ret;
		}
		
		//visualize main function
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			//print members
			ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[iMailType]", "{0:d}", iMailType);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// The count is printed before its range check, as with the other counts.
			ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[wGetMailNum]", "{0:d}", wGetMailNum);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			//Max referenced value check for fix array in metalib
			if (30<wGetMailNum){
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Walks only the first wGetMailNum slots and skips null ones, so the output can list
			// fewer entries than the count.
			for (int index_astMail = 0; index_astMail < wGetMailNum; index_astMail++)
			{
				if (astMail[index_astMail]==null)
					continue;
            	ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astMail]", index_astMail, true);
            	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            	{
                	return ret;
            	}
			    // A negative indent is passed through unchanged. Otherwise each nested entry is
			    // indented one level deeper.
			    if (indent < 0)
			    {
			        ret = astMail[index_astMail].visualize(ref destBuf, indent, separator);
			    }
			    else
			    {
			        ret = astMail[index_astMail].visualize(ref destBuf, indent + 1, separator);
			    }
			    if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			    {
			        return ret;
			    }
			}
			ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[wDelMailNum]", "{0:d}", wDelMailNum);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			//Max referenced value check for fix array in metalib
			if (30<wDelMailNum){
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int index_aszMailID = 0; index_aszMailID < wDelMailNum; index_aszMailID++)
			{
				// Each ID is printed with its index, up to wDelMailNum entries.
				ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[aszMailID]", index_aszMailID, ref aszMailID[index_aszMailID]);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			// The flags are printed last as plain integers.
			ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[iIsFull]", "{0:d}", iIsFull);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[iDirection]", "{0:d}", iDirection);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[iHasReachEnd]", "{0:d}", iHasReachEnd);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		//get sizeinfo informations
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			// Same checks as the other getSizeInfo: an empty array is caught, a null one is not.
			if (buffer.GetLength(0)==0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf hostReadBuf = TPool.TdrReadBufGet(ref buffer, size);
        	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        	ret = getSizeInfo(hostReadBuf, ref sizeInfo);
        	return ret;
		}

		//getsizeinfo main function
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			// Reads nothing and leaves sizeInfo unchanged. It reports
			// TDR_ERR_HAVE_NOT_SET_SIZEINFO for every input.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		// return the class id of this class
		public override int getClassId()
		{
			// Reports 413, the CLASS_ID of this message class.
			return CLASS_ID;
		}

	    /// <summary>
	    /// Returns each nested CSMailInfo to its pool through release() and nulls its slot. A
	    /// reused GSMailNtf then gets fresh pooled entries in pack, unpack or load. The aszMailID
	    /// strings are left in place, while the counts and flags go back to zero.
	    /// </summary>
	    override protected void onRelease()
        {
            iMailType = 0;
            wGetMailNum = 0;
            if (astMail != null)
            {
		        for (int i = 0; i < astMail.Length; i++)
		        {
                    if (astMail[i] != null)
                    {
                        astMail[i].release();
                        astMail[i] = null;
                    }
                }
            }
            wDelMailNum = 0;
            iIsFull = 0;
            iDirection = 0;
            iHasReachEnd = 0;
        }
		override protected void onUse()
		{
		}
	}

} //namespace Protocol
