/*
 * Defines three message records that are written to and read from byte buffers through the tsf4g
 * TDR buffer types: a per-level awards record with up to three AttrItem entries and a status byte,
 * a response that lists up to 128 of those records, and a message holding one reserved integer.
 * Each byte-array entry point checks the buffer, wraps it in a buffer taken from TPool and hands
 * off to the matching buffer overload. The buffer overloads clamp the cut version to CURRVERSION
 * before reading or writing fields. pack and unpack move only as many array entries as the count
 * field says, while load always walks every fixed slot. Nested records come from TPool and are
 * given back to it in onRelease.
 */
using tsf4g_tdr_csharp;
namespace Protocol 
{

using System;
using tsf4g_tdr_csharp;
using tsf4g_tdr_csharp;
using tsf4g_tdr_csharp;

   /// <summary>
   /// Record for one level: the level number, a count, up to three AttrItem awards and a one-byte
   /// status. In pack and unpack the wire order is int32 iLevel, int32 iAwardsCnt, iAwardsCnt
   /// AttrItem blocks, then one status byte.
   /// </summary>
   [System.Serializable()]
	public class LevelAwardsItem : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface  
	{
	   /// <summary>
	   /// Only the three-slot array is created here. Its slots stay null until construct, pack,
	   /// unpack or load fills them from TPool.
	   /// </summary>
	   public LevelAwardsItem()
	   {
			astLevAwardsArr = new AttrItem[3];
	   }
		/// <summary>
		/// Returned by getClassId and passed to TPool.Get when a containing record needs a pooled
		/// instance of this type.
		/// </summary>
		public static readonly int CLASS_ID = 752;
		public static readonly uint BASEVERSION = 1;
		/// <summary>
		/// Any cut version of zero or above this value is replaced by it, so pack, unpack and load
		/// work with a value from BASEVERSION up to CURRVERSION.
		/// </summary>
		public static readonly uint CURRVERSION = 55;

		#region IDL members
				public  int iLevel;
		
		 		/// <summary>
		 		/// Number of leading astLevAwardsArr entries that pack and unpack handle. Those
		 		/// methods accept only 0 to 3.
		 		/// </summary>
		 		public  int iAwardsCnt;
		public  AttrItem[]  astLevAwardsArr;
		
		  		/// <summary>
		  		/// Written and read as a single signed byte after the award entries.
		  		/// </summary>
		  		public  sbyte chLevelAwardsStatus;
									#endregion

		
		/// <summary>
		/// Resets the scalar fields and makes sure all three slots hold a constructed AttrItem.
		/// Null slots are taken from the pool first. The method returns at the first AttrItem whose
		/// construct fails, so any later slots are left as they were.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
                         iLevel = 0;
         		
             iAwardsCnt = 0;

				
				for (int i = 0; i < 3; ++i)
				{
				 	if (astLevAwardsArr[i] == null)
				 	{
				 		astLevAwardsArr[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
				 	}
				 	iRet = astLevAwardsArr[i].construct();
				 	if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
						return iRet;
				 }
            chLevelAwardsStatus = 0;
         		
						
			return iRet;
		}
		
		
		
		#region pack/unpack
		
		
	   /// <summary>
	   /// Rejects a null or empty array, or a size larger than the array, before any pooled write
	   /// buffer is taken. buffer and usedSize are updated only when the inner pack succeeds. On an
	   /// error both keep the values the caller passed in.
	   /// </summary>
	   public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	   {
	      if((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
	      {
	         return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
	      }
	      
	      TdrWriteBuf hostWriteBuf = TPool.TdrWriteBufGet(ref buffer, size);
	      TdrError.ErrorType iRet = pack(ref hostWriteBuf,cutVer);
	      if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
	      {
	         buffer = hostWriteBuf.getBeginPtr();
	         usedSize = hostWriteBuf.getUsedSize();
	      }
	     
	      return iRet;
	   }
	   
	   public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	   {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			
			// Clamps the requested version. For example, cutVer 0 becomes 55, cutVer 100 becomes
			// 55, and cutVer 10 stays 10 and is passed to each AttrItem.pack.
			if ((cutVer == 0) || (CURRVERSION < cutVer))
			{
			   cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
			   return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			
			iRet = destBuf.writeInt32(iLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
		   iRet = destBuf.writeInt32(iAwardsCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
         // These range checks run after the count has been written. With iAwardsCnt 5, four bytes
         // are already in destBuf when TDR_ERR_REFER_SURPASS_COUNT is returned.
         if (0 > iAwardsCnt)
         {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
         }
         if(3 < iAwardsCnt)
         {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
         }
         // pack never grows the array. A count larger than the array's length is reported as an
         // error rather than padded.
         if (astLevAwardsArr.Length < iAwardsCnt)
         {
            return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
         }

			
				
			// Only the first iAwardsCnt slots are written. With a count of 2, slot 2 is skipped
			// even if it holds data. A null slot, such as one left by onRelease, is replaced by a
			// pooled AttrItem and packed in that state.
			for (int i = 0; i < iAwardsCnt; ++i)
		   {
			   if (astLevAwardsArr[i] == null)
			   {
			      astLevAwardsArr[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
			   }
		   
			   iRet = astLevAwardsArr[i].pack(ref destBuf,cutVer);
			   if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				   return iRet;
			}
            // The status byte follows the variable-length array, so a reader must consume exactly
            // iAwardsCnt AttrItem blocks to find it.
            iRet = destBuf.writeInt8(chLevelAwardsStatus);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			return iRet;
		}
		
		
	   /// <summary>
	   /// Unlike pack, usedSize is set from the read buffer even when unpack fails, so it shows how
	   /// far reading got before the error.
	   /// </summary>
	   public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	   {
	      if((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
	      {
	         return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
	      }
	      
	      TdrReadBuf hostReadBuf = TPool.TdrReadBufGet(ref buffer, size);
	      TdrError.ErrorType iRet = unpack(ref hostReadBuf, cutVer);
         usedSize = hostReadBuf.getUsedSize();
	     
	      return iRet;
	   }
	   
	   public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	   {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			
			if ((cutVer == 0) || (CURRVERSION < cutVer))
			{
			   cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
			   return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			
			iRet = srcBuf.readInt32(ref iLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
		   iRet = srcBuf.readInt32(ref iAwardsCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
         // The count read from the stream is checked before any AttrItem is read, so a negative or
         // too-large value stops decoding with nothing further consumed.
         if (0 > iAwardsCnt)
         {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
         }
         if(3 < iAwardsCnt)
         {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
         }
         // When the current array is shorter than the incoming count, it is replaced by a new
         // array of exactly that length, filled from the pool. An array that is already long
         // enough is kept, along with any extra slots.
         if (astLevAwardsArr.Length < iAwardsCnt)
         {
            astLevAwardsArr = new AttrItem[iAwardsCnt];
            for (int i = 0; i < iAwardsCnt; ++i)
            {
               if (astLevAwardsArr[i] == null)
               {
                  astLevAwardsArr[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
               }
            }
         }

			
				
			// Reads iAwardsCnt AttrItem blocks in order into the leading slots. A slot beyond the
			// count keeps whatever it held before.
			for (int i = 0; i < iAwardsCnt; ++i)
		   {
			   if (astLevAwardsArr[i] == null)
			   {
			      astLevAwardsArr[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
			   }
		   
			   iRet = astLevAwardsArr[i].unpack(ref srcBuf,cutVer);
			   if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				   return iRet;
			}
            iRet = srcBuf.readInt8(ref chLevelAwardsStatus);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			return iRet;
		}
		
		/// <summary>
		/// Same buffer checks as unpack. usedSize is always taken from the read buffer, whether or
		/// not load succeeded.
		/// </summary>
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)	// for load
		{
		   if((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
	      {
	         return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
	      }
	      
	      TdrReadBuf hostReadBuf = TPool.TdrReadBufGet(ref buffer, size);
	      TdrError.ErrorType iRet = load(ref hostReadBuf, cutVer);
		  usedSize = hostReadBuf.getUsedSize();
	     
	      return iRet;
		}                           
		
		/// <summary>
		/// Fixed-layout read: unlike unpack, the count is not range-checked and does not control
		/// how much is read. disableEndian is called on the read buffer before anything is read
		/// from it.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)	// for load
		{					
		   srcBuf.disableEndian();

			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			
			if ((cutVer == 0) || (CURRVERSION < cutVer))
			{
			   cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
			   return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			
			iRet = srcBuf.readInt32(ref iLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			
			iRet = srcBuf.readInt32(ref iAwardsCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			// Makes sure there are at least three slots before the fixed three-entry read below. A
			// shorter array is replaced, and an array of three or more is kept.
			if (astLevAwardsArr.Length < 3)
			{
			   // the default member size	
			   astLevAwardsArr = new AttrItem[3];
			   for (int i = 0; i < 3; ++i)
			   {
			      if (astLevAwardsArr[i] == null)
			      {
			         astLevAwardsArr[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
			      }
			   }
			} 
			
							
				
			// Always reads three AttrItem blocks, whatever iAwardsCnt says. For example, a record
			// with iAwardsCnt 1 still consumes three award blocks before the status byte.
			for (int i = 0; i < 3; ++i)
			{
				if (astLevAwardsArr[i] == null)
				{
					astLevAwardsArr[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
				}
				iRet = astLevAwardsArr[i].load(ref srcBuf, cutVer);
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					return iRet;
					
			}
			
			
			iRet = srcBuf.readInt8(ref chLevelAwardsStatus);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			
			return iRet;
		}
		#endregion
		
		
		#region visualize	
		
		/// <summary>
		/// Renders the record into a fresh TdrVisualBuf and returns its text in buffer. The text is
		/// returned even when the inner call reports an error, so it may be partial.
		/// </summary>
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)	        // for visuliaze
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);

			buffer = destBuf.getVisualBuf();

			return iRet;
		}

		/// <summary>
		/// Prints each field in wire order as a labelled line. The count is printed before it is
		/// range-checked, so an out-of-range count produces output up to that line and then an
		/// error.
		/// </summary>
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)	        // for visuliaze
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
					iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLevel]", "{0:d}", iLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			
		   iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAwardsCnt]", "{0:d}", iAwardsCnt);
					if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
         if (0 > iAwardsCnt)
         {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
         }
         if(3 < iAwardsCnt)
         {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
         }

			
					// Null slots within the count are skipped silently, so the output can list
					// fewer entries than iAwardsCnt.
					for (int i = 0; i < iAwardsCnt; ++i)
			{
			   if (null == astLevAwardsArr[i])
			   {
			      continue;
			   }
			   
			   iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astLevAwardsArr]", i, true);
			   if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			   {
			      return iRet;
			   }
				
			   // A negative indent is passed to nested records unchanged, while a non-negative one
			   // is increased by one. For example, indent 0 prints the AttrItem fields at level 1,
			   // and indent -1 keeps them at -1.
			   if (0 > indent)
			   {
                    iRet = astLevAwardsArr[i].visualize(ref  destBuf, indent, separator);
			   }
			   else
			   {
				    iRet = astLevAwardsArr[i].visualize(ref  destBuf, indent + 1, separator);
			   }
						if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					return iRet;
			}
				
            // Printed as two hex digits, so a status of 5 shows as 0x05.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chLevelAwardsStatus]", "0x{0:x2}", chLevelAwardsStatus);
					if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			
			
			return iRet;
		}
		#endregion
		
		#region SizeInfo
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
		   if((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
	      {
	         return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
	      }
	      
	      TdrReadBuf hostReadBuf = TPool.TdrReadBufGet(ref buffer, size);
	      TdrError.ErrorType iRet = getSizeInfo(hostReadBuf, ref sizeInfo);
		      
	      return iRet;
		}
		
		/// <summary>
		/// Size information is not defined for this record, so this overload returns
		/// TDR_ERR_HAVE_NOT_SET_SIZEINFO. The byte-array overload only adds its buffer checks
		/// before reaching it.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)				// for sizeinfo
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		#endregion
		
		public override int getClassId()
		{
			return CLASS_ID;
		}
		
		/// <summary>
		/// Clears the scalars, releases every non-null AttrItem back to the pool and nulls its
		/// slot. The array keeps its length. The other methods refill null slots from TPool before
		/// use, so a released object can be reused.
		/// </summary>
		protected override void onRelease()
		{
				                                   	iLevel = 0;
		
		                   	       iAwardsCnt = 0;
		
                                   if (astLevAwardsArr != null)
                                   {
                                       for(int i_astLevAwardsArr = 0;i_astLevAwardsArr < astLevAwardsArr.Length; ++i_astLevAwardsArr)
                                       {
                                           if(astLevAwardsArr[i_astLevAwardsArr] != null)
                                           {
                                               astLevAwardsArr[i_astLevAwardsArr].release();
                                               astLevAwardsArr[i_astLevAwardsArr] = null;
         						    }
         					    }
                                    }
         					                          	chLevelAwardsStatus = 0;

		}
		protected override void onUse()
		{
			
		}

			public static int usereflection = 0;
	}

	   /// <summary>
	   /// Response holding up to 128 LevelAwardsItem records. In pack and unpack the wire form is
	   /// an int32 iLevelCnt followed by that many LevelAwardsItem encodings.
	   /// </summary>
	   [System.Serializable()]
	public class QueryAllLevelAwardsRsp : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface  
	{
	   public QueryAllLevelAwardsRsp()
	   {
			// Allocates 128 empty slots, which construct or the read methods fill from the pool.
			astLevAwardsArr = new LevelAwardsItem[128];
	   }
		public static readonly int CLASS_ID = 753;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 55;

		#region IDL members
				/// <summary>
				/// Number of leading records in astLevAwardsArr that pack, unpack and visualize
				/// handle. Those methods accept 0 to 128.
				/// </summary>
				public  int iLevelCnt;
		public  LevelAwardsItem[]  astLevAwardsArr;
						#endregion

		
		/// <summary>
		/// Fills all 128 slots with pooled, constructed LevelAwardsItem objects, each of which in
		/// turn fills its three AttrItem slots. It stops at the first failing construct.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
				
             iLevelCnt = 0;

				
				for (int i = 0; i < 128; ++i)
				{
				 	if (astLevAwardsArr[i] == null)
				 	{
				 		astLevAwardsArr[i] = TPool.Get<LevelAwardsItem>(LevelAwardsItem.CLASS_ID);
				 	}
				 	iRet = astLevAwardsArr[i].construct();
				 	if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
						return iRet;
				 }
						
			return iRet;
		}
		
		
		
		#region pack/unpack
		
		
	   public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	   {
	      if((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
	      {
	         return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
	      }
	      
	      TdrWriteBuf hostWriteBuf = TPool.TdrWriteBufGet(ref buffer, size);
	      TdrError.ErrorType iRet = pack(ref hostWriteBuf,cutVer);
	      if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
	      {
	         buffer = hostWriteBuf.getBeginPtr();
	         usedSize = hostWriteBuf.getUsedSize();
	      }
	     
	      return iRet;
	   }
	   
	   /// <summary>
	   /// Each nested LevelAwardsItem.pack receives the cut version after it has been clamped here.
	   /// Both types share CURRVERSION 55, so a value that is valid here is not changed again by
	   /// the nested call.
	   /// </summary>
	   public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	   {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			
			if ((cutVer == 0) || (CURRVERSION < cutVer))
			{
			   cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
			   return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			
		   iRet = destBuf.writeInt32(iLevelCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
         // The count is validated only after it has been written to destBuf, as in
         // LevelAwardsItem.pack.
         if (0 > iLevelCnt)
         {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
         }
         if(128 < iLevelCnt)
         {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
         }
         if (astLevAwardsArr.Length < iLevelCnt)
         {
            return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
         }

			
				
			// Writes the first iLevelCnt records in order. Each writes its own count-prefixed
			// award list, so the encoded size varies from record to record.
			for (int i = 0; i < iLevelCnt; ++i)
		   {
			   if (astLevAwardsArr[i] == null)
			   {
			      astLevAwardsArr[i] = TPool.Get<LevelAwardsItem>(LevelAwardsItem.CLASS_ID);
			   }
		   
			   iRet = astLevAwardsArr[i].pack(ref destBuf,cutVer);
			   if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				   return iRet;
			}
						
			return iRet;
		}
		
		
	   /// <summary>
	   /// usedSize reflects the bytes consumed even when an error is returned.
	   /// </summary>
	   public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	   {
	      if((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
	      {
	         return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
	      }
	      
	      TdrReadBuf hostReadBuf = TPool.TdrReadBufGet(ref buffer, size);
	      TdrError.ErrorType iRet = unpack(ref hostReadBuf, cutVer);
         usedSize = hostReadBuf.getUsedSize();
	     
	      return iRet;
	   }
	   
	   public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	   {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			
			if ((cutVer == 0) || (CURRVERSION < cutVer))
			{
			   cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
			   return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			
		   iRet = srcBuf.readInt32(ref iLevelCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
         if (0 > iLevelCnt)
         {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
         }
         if(128 < iLevelCnt)
         {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
         }
         // Grows the array to exactly iLevelCnt slots only when it is shorter than the incoming
         // count. Otherwise the existing array and any slots past the count are kept.
         if (astLevAwardsArr.Length < iLevelCnt)
         {
            astLevAwardsArr = new LevelAwardsItem[iLevelCnt];
            for (int i = 0; i < iLevelCnt; ++i)
            {
               if (astLevAwardsArr[i] == null)
               {
                  astLevAwardsArr[i] = TPool.Get<LevelAwardsItem>(LevelAwardsItem.CLASS_ID);
               }
            }
         }

			
				
			// Each record is decoded with LevelAwardsItem.unpack, so the nested award count and
			// range checks apply to every entry.
			for (int i = 0; i < iLevelCnt; ++i)
		   {
			   if (astLevAwardsArr[i] == null)
			   {
			      astLevAwardsArr[i] = TPool.Get<LevelAwardsItem>(LevelAwardsItem.CLASS_ID);
			   }
		   
			   iRet = astLevAwardsArr[i].unpack(ref srcBuf,cutVer);
			   if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				   return iRet;
			}
						
			return iRet;
		}
		
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)	// for load
		{
		   if((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
	      {
	         return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
	      }
	      
	      TdrReadBuf hostReadBuf = TPool.TdrReadBufGet(ref buffer, size);
	      TdrError.ErrorType iRet = load(ref hostReadBuf, cutVer);
		  usedSize = hostReadBuf.getUsedSize();
	     
	      return iRet;
		}                           
		
		/// <summary>
		/// Fixed-layout read of all 128 records, each read with LevelAwardsItem.load and its three
		/// fixed award slots. iLevelCnt is read but neither checked nor used to limit the loop.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)	// for load
		{					
		   srcBuf.disableEndian();

			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			
			if ((cutVer == 0) || (CURRVERSION < cutVer))
			{
			   cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
			   return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			
			iRet = srcBuf.readInt32(ref iLevelCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			// Makes sure there are at least 128 slots before the fixed read. An array that is
			// already large enough is reused.
			if (astLevAwardsArr.Length < 128)
			{
			   // the default member size	
			   astLevAwardsArr = new LevelAwardsItem[128];
			   for (int i = 0; i < 128; ++i)
			   {
			      if (astLevAwardsArr[i] == null)
			      {
			         astLevAwardsArr[i] = TPool.Get<LevelAwardsItem>(LevelAwardsItem.CLASS_ID);
			      }
			   }
			} 
			
							
				
			// Reads all 128 records in sequence, regardless of iLevelCnt. For example, a stream
			// with iLevelCnt 2 still holds 128 fixed-size records.
			for (int i = 0; i < 128; ++i)
			{
				if (astLevAwardsArr[i] == null)
				{
					astLevAwardsArr[i] = TPool.Get<LevelAwardsItem>(LevelAwardsItem.CLASS_ID);
				}
				iRet = astLevAwardsArr[i].load(ref srcBuf, cutVer);
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					return iRet;
					
			}
			
			return iRet;
		}
		#endregion
		
		
		#region visualize	
		
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)	        // for visuliaze
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);

			buffer = destBuf.getVisualBuf();

			return iRet;
		}

		/// <summary>
		/// Prints the count, then each non-null record within the count, indented one level deeper
		/// unless indent is negative.
		/// </summary>
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)	        // for visuliaze
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		   iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLevelCnt]", "{0:d}", iLevelCnt);
					if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
         if (0 > iLevelCnt)
         {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
         }
         if(128 < iLevelCnt)
         {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
         }

			
					for (int i = 0; i < iLevelCnt; ++i)
			{
			   if (null == astLevAwardsArr[i])
			   {
			      continue;
			   }
			   
			   iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astLevAwardsArr]", i, true);
			   if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			   {
			      return iRet;
			   }
				
			   if (0 > indent)
			   {
                    iRet = astLevAwardsArr[i].visualize(ref  destBuf, indent, separator);
			   }
			   else
			   {
				    iRet = astLevAwardsArr[i].visualize(ref  destBuf, indent + 1, separator);
			   }
						if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					return iRet;
			}
				
		   return iRet;
		}
		#endregion
		
		#region SizeInfo
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
		   if((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
	      {
	         return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
	      }
	      
	      TdrReadBuf hostReadBuf = TPool.TdrReadBufGet(ref buffer, size);
	      TdrError.ErrorType iRet = getSizeInfo(hostReadBuf, ref sizeInfo);
		      
	      return iRet;
		}
		
		/// <summary>
		/// Size information is not defined for this message either, so it returns
		/// TDR_ERR_HAVE_NOT_SET_SIZEINFO.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)				// for sizeinfo
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		#endregion
		
		public override int getClassId()
		{
			return CLASS_ID;
		}
		
		/// <summary>
		/// Releases every nested LevelAwardsItem, whose own onRelease returns its AttrItem objects
		/// to the pool, and nulls the slots while keeping the array length.
		/// </summary>
		protected override void onRelease()
		{
                   		                   	       iLevelCnt = 0;
		
                                   if (astLevAwardsArr != null)
                                   {
                                       for(int i_astLevAwardsArr = 0;i_astLevAwardsArr < astLevAwardsArr.Length; ++i_astLevAwardsArr)
                                       {
                                           if(astLevAwardsArr[i_astLevAwardsArr] != null)
                                           {
                                               astLevAwardsArr[i_astLevAwardsArr].release();
                                               astLevAwardsArr[i_astLevAwardsArr] = null;
         						    }
         					    }
                                    }
         					}
		protected override void onUse()
		{
			
		}

			public static int usereflection = 0;
	}

	   /// <summary>
	   /// Message whose only field is a reserved int32. pack, unpack and load each move exactly
	   /// four bytes for it.
	   /// </summary>
	   [System.Serializable()]
	public class ClearNewAchiveRedPoint : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface  
	{
	   public ClearNewAchiveRedPoint()
	   {
	   }
		public static readonly int CLASS_ID = 754;
		public static readonly uint BASEVERSION = 1;
		/// <summary>
		/// BASEVERSION and CURRVERSION are both 1, so the clamp below turns any cutVer of zero or
		/// above 1 into 1.
		/// </summary>
		public static readonly uint CURRVERSION = 1;

		#region IDL members
				public  int iReserved;
						#endregion

		
		/// <summary>
		/// Does no work beyond reporting success.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			return iRet;
		}
		
		
		
		#region pack/unpack
		
		
	   public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	   {
	      if((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
	      {
	         return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
	      }
	      
	      TdrWriteBuf hostWriteBuf = TPool.TdrWriteBufGet(ref buffer, size);
	      TdrError.ErrorType iRet = pack(ref hostWriteBuf,cutVer);
	      if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
	      {
	         buffer = hostWriteBuf.getBeginPtr();
	         usedSize = hostWriteBuf.getUsedSize();
	      }
	     
	      return iRet;
	   }
	   
	   public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	   {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			
			// With CURRVERSION 1, cutVer values such as 0, 1 and 40 all end up as 1.
			if ((cutVer == 0) || (CURRVERSION < cutVer))
			{
			   cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
			   return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			
			iRet = destBuf.writeInt32(iReserved);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			return iRet;
		}
		
		
	   public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	   {
	      if((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
	      {
	         return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
	      }
	      
	      TdrReadBuf hostReadBuf = TPool.TdrReadBufGet(ref buffer, size);
	      TdrError.ErrorType iRet = unpack(ref hostReadBuf, cutVer);
         usedSize = hostReadBuf.getUsedSize();
	     
	      return iRet;
	   }
	   
	   /// <summary>
	   /// Reads the single int32 from the current position of srcBuf and stops there.
	   /// </summary>
	   public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	   {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			
			if ((cutVer == 0) || (CURRVERSION < cutVer))
			{
			   cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
			   return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			
			iRet = srcBuf.readInt32(ref iReserved);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			return iRet;
		}
		
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)	// for load
		{
		   if((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
	      {
	         return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
	      }
	      
	      TdrReadBuf hostReadBuf = TPool.TdrReadBufGet(ref buffer, size);
	      TdrError.ErrorType iRet = load(ref hostReadBuf, cutVer);
		  usedSize = hostReadBuf.getUsedSize();
	     
	      return iRet;
		}                           
		
		/// <summary>
		/// Same four-byte read as unpack, preceded by the disableEndian call on the read buffer.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)	// for load
		{					
		   srcBuf.disableEndian();

			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			
			if ((cutVer == 0) || (CURRVERSION < cutVer))
			{
			   cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
			   return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			
			iRet = srcBuf.readInt32(ref iReserved);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			return iRet;
		}
		#endregion
		
		
		#region visualize	
		
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)	        // for visuliaze
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);

			buffer = destBuf.getVisualBuf();

			return iRet;
		}

		/// <summary>
		/// Prints one labelled decimal line for iReserved.
		/// </summary>
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)	        // for visuliaze
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
					iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iReserved]", "{0:d}", iReserved);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			return iRet;
		}
		#endregion
		
		#region SizeInfo
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
		   if((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
	      {
	         return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
	      }
	      
	      TdrReadBuf hostReadBuf = TPool.TdrReadBufGet(ref buffer, size);
	      TdrError.ErrorType iRet = getSizeInfo(hostReadBuf, ref sizeInfo);
		      
	      return iRet;
		}
		
		/// <summary>
		/// Size information is not defined for this message, so it returns
		/// TDR_ERR_HAVE_NOT_SET_SIZEINFO.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)				// for sizeinfo
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		#endregion
		
		public override int getClassId()
		{
			return CLASS_ID;
		}
		
		/// <summary>
		/// This type owns no nested objects, so releasing it only clears the reserved field.
		/// </summary>
		protected override void onRelease()
		{
                        	       iReserved = 0;
		
					}
		protected override void onUse()
		{
			
		}

			public static int usereflection = 0;
	}
}
