/*
 * Serializes a record of an open count plus up to four int flags in three ways. pack and unpack
 * use a counted layout, where iFlagCount says how many FlagArray entries follow. load calls
 * disableEndian on the reader and then reads a fixed layout of two ints and always four flag
 * entries. visualize renders the fields as text. The byte[] overloads of pack, unpack, load and
 * getSizeInfo check the buffer and take a reader or writer from TPool, then delegate to the
 * TdrWriteBuf or TdrReadBuf overloads that hold the field logic.
 */
using System;
using tsf4g_tdr_csharp;
using ErrorType = tsf4g_tdr_csharp.TdrError.ErrorType;

namespace Protocol
{
	public class CSHotItemBoxStatNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public int iOpenCount;	//OFFSET:0; SIZE:4;
		/// <summary>
		/// Number of leading FlagArray entries that pack, unpack and visualize handle; each of them
		/// accepts only 0 through 4 and returns an error code for anything outside that range.
		/// </summary>
		public int iFlagCount;	//OFFSET:4; SIZE:4;
		/// <summary>
		/// Allocated with four slots by the constructor; unpack replaces it only when it is shorter
		/// than the incoming count, so entries past the count keep whatever they held before.
		/// </summary>
		public int[] FlagArray;	//OFFSET:8; SIZE:4*4;

		public static int usereflection = 0; //is or not reflection
		public CSHotItemBoxStatNtf()
		{
			this.FlagArray = new int[4];
		}

		public static readonly int CLASS_ID = 861;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public ErrorType construct()
		{
			return ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// On success buffer is replaced by the writer's begin pointer and usedSize by its byte
		/// count; on any error both keep the caller's values.
		/// </summary>
		public ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
			{
				return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			ErrorType eRet = this.pack(ref destBuf, cutVer);
			if (ErrorType.TDR_NO_ERROR == eRet)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return eRet;
		}

		public ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			ErrorType iRet = ErrorType.TDR_NO_ERROR;

			// A cutVer of 0 or above CURRVERSION is clamped to CURRVERSION, so with both versions
			// at 1 a request for 0 or 5 packs as version 1.
			if ((cutVer == 0) || (cutVer > CURRVERSION)) 
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			/* pack iOpenCount*/   
			iRet = destBuf.writeInt32(this.iOpenCount);   
			if (ErrorType.TDR_NO_ERROR != iRet) 
			{   
				return iRet;   
			}
			/* pack iFlagCount*/   
			iRet = destBuf.writeInt32(this.iFlagCount);   
			if (ErrorType.TDR_NO_ERROR != iRet) 
			{   
				return iRet;   
			}
			// The count is range-checked only after it has been written, so on these errors
			// destBuf already holds the eight bytes of the two ints.
			if (0 > this.iFlagCount) 
			{ 
				return ErrorType.TDR_ERR_MINUS_REFER_VALUE; 
			} 
			if (4 < this.iFlagCount) 
			{ 
				return ErrorType.TDR_ERR_REFER_SURPASS_COUNT; 
			}

			// Stops a count from reading past the end of a FlagArray shorter than four, which a
			// caller may have assigned in place of the constructor's array.
			if (this.FlagArray.Length < this.iFlagCount)   
			{   
				return ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;   
			}

			if (this.iFlagCount > 0) 
			{ 
				// For iFlagCount 3 this copies the first 12 bytes of FlagArray, runs the library
				// byte-order conversion over 4-byte elements and writes those 12 bytes; with a
				// count of 0 nothing follows the two ints.
				int iRealCount = this.iFlagCount; 
				int iFlagArrayBytes = iRealCount*4; 
				byte[] tempBuff = new byte[iFlagArrayBytes]; 
				Buffer.BlockCopy(this.FlagArray,0,tempBuff, 0, iFlagArrayBytes); 
				TdrBufUtil.covertBytesOrder(tempBuff, 4); 
				iRet = destBuf.writeBytes(ref tempBuff, iFlagArrayBytes); 
				if (ErrorType.TDR_NO_ERROR != iRet) 
				{   
					return iRet;   
				} 
			} 
			return iRet;
		}

		public ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
			{
				return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			ErrorType eRet = this.unpack(ref srcBuf, cutVer);
			// usedSize is set even when unpack fails, so it shows how far the reader got.
			usedSize = srcBuf.getUsedSize();
			return eRet;
		}

		public ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			ErrorType iRet = ErrorType.TDR_NO_ERROR;

			if ((cutVer == 0) || (cutVer > CURRVERSION)) 
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			/* unpack iOpenCount*/   
			iRet = srcBuf.readInt32(ref this.iOpenCount);   
			if (ErrorType.TDR_NO_ERROR != iRet) 
			{   
				return iRet;   
			}
			/* unpack iFlagCount*/   
			iRet = srcBuf.readInt32(ref this.iFlagCount);   
			if (ErrorType.TDR_NO_ERROR != iRet) 
			{   
				return iRet;   
			}
			if (0 > this.iFlagCount) 
			{ 
				return ErrorType.TDR_ERR_MINUS_REFER_VALUE; 
			} 
			if (4 < this.iFlagCount) 
			{ 
				return ErrorType.TDR_ERR_REFER_SURPASS_COUNT; 
			}

			// Grows the array only when it is too small; given the 0 to 4 check above, the
			// constructor's four-slot array never needs replacing.
			if (FlagArray.Length < this.iFlagCount)   
			{   
				FlagArray = new int[this.iFlagCount];   
			} 
 
			if (this.iFlagCount > 0) 
			{ 
				int iRealCount = this.iFlagCount; 
				int iFlagArrayBytes = iRealCount*4; 
				byte[] tempBuff = new byte[iFlagArrayBytes]; 
				// Bytes are read into a temporary buffer first, so a short read returns before
				// FlagArray is touched.
				iRet = srcBuf.readBytes(ref tempBuff, iFlagArrayBytes); 
				if (ErrorType.TDR_NO_ERROR != iRet) 
				{   
					return iRet;   
				} 
				TdrBufUtil.covertBytesOrder(tempBuff, 4); 
				Buffer.BlockCopy(tempBuff,0,this.FlagArray, 0, iFlagArrayBytes); 
			} 
			return iRet;
		}

		public ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
			{
				return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			ErrorType eRet = this.load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return eRet;
		}

		public ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{

			// Unlike unpack, load applies no range rules: iFlagCount is stored as read, and
			// exactly four int32 flags follow whatever its value.
			srcBuf.disableEndian();

			ErrorType iRet = ErrorType.TDR_NO_ERROR;

			if ((cutVer == 0) || (cutVer > CURRVERSION)) 
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			/* unpack iOpenCount*/   
			iRet = srcBuf.readInt32(ref this.iOpenCount);   
			if (ErrorType.TDR_NO_ERROR != iRet) 
			{   
				return iRet;   
			}
			/* unpack iFlagCount*/   
			iRet = srcBuf.readInt32(ref this.iFlagCount);   
			if (ErrorType.TDR_NO_ERROR != iRet) 
			{   
				return iRet;   
			}
 
			if (FlagArray.Length < 4)   
			{   
				FlagArray = new int[4];   
			} 
			int FlagArraySize = 4;
			int iFlagArray = 0;
			for(iFlagArray = 0; iFlagArray < FlagArraySize; iFlagArray++)
			{
				iRet = srcBuf.readInt32(ref this.FlagArray[iFlagArray]);
				if (ErrorType.TDR_NO_ERROR != iRet) 
				{   
					return iRet;   
				}
			}

			return iRet;
		}

		public ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			ErrorType iRet = this.visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return iRet;
		}

		public ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			ErrorType iRet = ErrorType.TDR_NO_ERROR;

			/* visualize iOpenCount*/   
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[" + "iOpenCount" + "]","{0:d}", this.iOpenCount); 
			if (ErrorType.TDR_NO_ERROR != iRet) 
			{   
				return iRet;   
			}

			/* visualize iFlagCount*/   
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[" + "iFlagCount" + "]","{0:d}", this.iFlagCount); 
			if (ErrorType.TDR_NO_ERROR != iRet) 
			{   
				return iRet;   
			} 
			// The range errors are returned after both counts are printed but before the array, so
			// a bad count leaves partial text in destBuf.
			if (0 > this.iFlagCount) 
			{ 
				return ErrorType.TDR_ERR_MINUS_REFER_VALUE; 
			} 
			if (4 < this.iFlagCount) 
			{ 
				return ErrorType.TDR_ERR_REFER_SURPASS_COUNT; 
			}

			iRet = TdrBufUtil.printArray(ref destBuf,indent,separator,"[" + "FlagArray" + "]", this.iFlagCount);   
			if (ErrorType.TDR_NO_ERROR != iRet) 
			{   
				return iRet;   
			} 
			int iFlagArray = 0;
			// Only the first iFlagCount entries are printed, and a separator then closes the array
			// line.
			for(iFlagArray = 0; iFlagArray < this.iFlagCount; iFlagArray++)
			{
				iRet = destBuf.sprintf("{0:d}", this.FlagArray[iFlagArray]);
				if (ErrorType.TDR_NO_ERROR != iRet) 
				{   
					return iRet;   
				}
			}
			iRet = destBuf.sprintf("{0}", separator);
			if (ErrorType.TDR_NO_ERROR != iRet) 
			{   
				return iRet;   
			}


			return iRet;
		}

		public ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if ((0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
			{
				return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			ErrorType eRet = this.getSizeInfo(srcBuf, ref sizeInfo);
			return eRet;
		}

		/// <summary>
		/// Returns HAVE_NOT_SET_SIZEINFO without reading srcBuf, so sizeInfo is left unchanged; the
		/// byte[] overload only adds its buffer checks before calling this.
		/// </summary>
		public ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{

			return ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;

		}

		public override int getClassId()
		{
		   return CSHotItemBoxStatNtf.CLASS_ID;
		}

		/// <summary>
		/// Resets both counts so a reused object packs no flags; FlagArray keeps its array and its
		/// entries.
		/// </summary>
		protected override void onRelease()
		{
			iOpenCount = 0;
			iFlagCount = 0;
		}

		protected override void onUse()
		{
		}

	}

}
