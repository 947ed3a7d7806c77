/*
 * Holds seven numeric fields and moves them between an object and a byte stream. Each of pack,
 * unpack and load has a byte-array overload that checks the array, takes a buffer from TPool and
 * calls the buffer overload. That overload clamps cutVer, then handles ullUpdate_time and the six
 * Int32 fields in declaration order and stops at the first error. visualize prints the same fields
 * in the same order, and onRelease zeroes them all. pack, unpack and load share one field order,
 * so a reordered or added field has to be changed in all three for written data to read back.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class IosReviews : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public static readonly int CLASS_ID = 61;
		/// <summary>
		/// BASEVERSION and CURRVERSION bound the cutVer that the pack and read methods accept; with
		/// both at 1, every cutVer ends up as 1 after clamping.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		
		public UInt64 ullUpdate_time;
		public Int32 iVersion;
		public Int32 iInvite_cnt;
		public Int32 iRound_cnt;
		public Int32 iActive_days;
		public Int32 iCd_time;
		public Int32 iTotal_round_cnt;
		public static int usereflection;
		public IosReviews()
		{
		}
		
		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// Rejects a null or empty array, or a size larger than the array, before any buffer is
			// taken from the pool.
			if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
	
			TdrError.ErrorType error = pack(ref destBuf, cutVer);
			
			// buffer and usedSize are written back only on success, so after a failure the
			// caller's array reference and usedSize keep their earlier values.
			if (TdrError.ErrorType.TDR_NO_ERROR == error)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return error;
		}
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
		
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			// A cutVer of 0, or one above CURRVERSION, is clamped to CURRVERSION: here 0 becomes 1
			// and 7 becomes 1.
			if ((cutVer == 0) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
			
			// BASEVERSION equals CURRVERSION, so the clamped value is always 1 and this return is
			// never taken in this class.
			if(BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// Written layout is the 8-byte ullUpdate_time followed by six 4-byte Int32 fields, 8 +
			// 6 × 4 = 32 bytes when each is written at its natural width; unpack and load read in
			// exactly this order.
			error = destBuf.writeUInt64(ullUpdate_time);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			error = destBuf.writeInt32(iVersion);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			error = destBuf.writeInt32(iInvite_cnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			error = destBuf.writeInt32(iRound_cnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			error = destBuf.writeInt32(iActive_days);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			error = destBuf.writeInt32(iCd_time);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			error = destBuf.writeInt32(iTotal_round_cnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			return error;
		}
		
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
				
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			
			TdrError.ErrorType error = unpack(ref srcBuf, cutVer);
			// usedSize is set even when unpack failed, so it shows how far the read got before the
			// error.
			usedSize = srcBuf.getUsedSize();
			return error;
		}
		
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,  uint cutVer)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			if ((cutVer == 0) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
			
			if(BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
		
			// Fields read before a failing read keep their new values and later fields keep what
			// they held, so a failed unpack can leave the object partly updated.
			error = srcBuf.readUInt64(ref ullUpdate_time);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			error = srcBuf.readInt32(ref iVersion);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			error = srcBuf.readInt32(ref iInvite_cnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			error = srcBuf.readInt32(ref iRound_cnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			error = srcBuf.readInt32(ref iActive_days);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			error = srcBuf.readInt32(ref iCd_time);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			error = srcBuf.readInt32(ref iTotal_round_cnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			return error;
		}
		
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			
			TdrError.ErrorType error = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			
			return error;
		}
		
		public  TdrError.ErrorType load(ref TdrReadBuf srcBuf,  uint cutVer)
		{
		
			// This call is the only thing that sets load apart from unpack: disableEndian runs on
			// the read buffer before any field is read, and the field order is the same.
			srcBuf.disableEndian();
			
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			if ((cutVer == 0) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
			
			if(BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
		
			error = srcBuf.readUInt64(ref ullUpdate_time);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			error = srcBuf.readInt32(ref iVersion);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			error = srcBuf.readInt32(ref iInvite_cnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			error = srcBuf.readInt32(ref iRound_cnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			error = srcBuf.readInt32(ref iActive_days);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			error = srcBuf.readInt32(ref iCd_time);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			error = srcBuf.readInt32(ref iTotal_round_cnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			return error;
			
		}
		public  TdrError.ErrorType visualize(ref string buffer,  int indent,  char separator)
		{
			// A new TdrVisualBuf is made for each call, and its text is copied into buffer even if
			// a field failed to print, so buffer may hold a partial dump.
			TdrVisualBuf destBuf = new TdrVisualBuf();
			
			TdrError.ErrorType error = visualize(ref destBuf, indent, separator);
			
			buffer = destBuf.getVisualBuf();
			
			return error;
		}
		
		public  TdrError.ErrorType visualize(ref TdrVisualBuf destBuf,  int indent,  char separator)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			// Each field is printed with its bracketed name and the "{0:d}" format, in wire-layout
			// order, and printing stops at the first error.
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUpdate_time]", "{0:d}", ullUpdate_time );
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
	 		}
			
			
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iVersion]", "{0:d}", iVersion );
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
	 		}
			
			
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iInvite_cnt]", "{0:d}", iInvite_cnt );
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
	 		}
			
			
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRound_cnt]", "{0:d}", iRound_cnt );
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
	 		}
			
			
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iActive_days]", "{0:d}", iActive_days );
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
	 		}
			
			
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCd_time]", "{0:d}", iCd_time );
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
	 		}
			
			
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTotal_round_cnt]", "{0:d}", iTotal_round_cnt );
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
	 		}
			
			
			
			return error;
		}
		
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			// Rejects an empty array or a size over its length, then delegates; the delegate
			// reports TDR_ERR_HAVE_NOT_SET_SIZEINFO whatever the buffer holds.
			if ((0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf  = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType error = getSizeInfo(srcBuf, ref sizeInfo);
			return error;
		}
		
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			// Always reports TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		
		public override int getClassId()
		{
			return CLASS_ID;
		}
		
		protected override void onRelease()
		{
		
			// Zeroes every serialized field, giving the same values a newly constructed instance
			// has; onUse has nothing to restore.
			ullUpdate_time = 0;
			iVersion = 0;
			iInvite_cnt = 0;
			iRound_cnt = 0;
			iActive_days = 0;
			iCd_time = 0;
			iTotal_round_cnt = 0;
		}
		protected override void onUse()
		{
		}
	}
}
