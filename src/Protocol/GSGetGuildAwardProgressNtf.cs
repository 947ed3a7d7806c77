/*
 * Holds five progress counters, a 64-bit time value and a nested AttrItemArray, and converts them
 * to and from TDR buffers. pack, unpack and load all walk the fields in one fixed order: five
 * 32-bit integers, one 64-bit integer, then stAward. stAward is handled by its own method of the
 * same kind, given the normalized cutVer. The byte-array overloads validate the array and delegate
 * to the buffer overloads. The nested stAward is taken from TPool in the constructor and in onUse
 * and given back in onRelease, so the instance owns it between those calls.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class GSGetGuildAwardProgressNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
		public static readonly int CLASS_ID = 768;
		// Base version of the current MDU
		public static readonly uint BASEVERSION = 1;
		// Current version of the current MDU
		public static readonly uint CURRVERSION = 55;

		public int iActPt;
		public int iActPtTotal;
		public int iTotal;
		public int iCur;
		public int iBox;
		public long llSeasonFinishTime;
		/// <summary>
		/// Pooled nested array. It is null after onRelease until onUse fetches a new one, and
		/// construct, pack, unpack, load and visualize all dereference it.
		/// </summary>
		public AttrItemArray stAward;

		public static int usereflection = 0;
		public GSGetGuildAwardProgressNtf()
		{
			// stAward has no initializer, so the constructor always takes one from the pool.
			if ( this.stAward == null )
			{
				this.stAward = TPool.Get<AttrItemArray>(AttrItemArray.CLASS_ID);
			}
		}


		/// <summary>
		/// Zeros the scalar fields and resets the nested array through its own construct, returning
		/// that call's error if it fails.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			this.iActPt = 0;
			this.iActPtTotal = 0;
			this.iTotal = 0;
			this.iCur = 0;
			this.iBox = 0;
			this.llSeasonFinishTime = 0;

			ret = this.stAward.construct();
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// On success, buffer is reassigned to the write buffer's start array and usedSize to the
		/// bytes written; on failure both are left as they were.
		/// </summary>
		public TdrError.ErrorType pack( ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if( buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType ret = this.pack( ref destBuf, cutVer);
			if( ret == TdrError.ErrorType.TDR_NO_ERROR )
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return ret;
		}

		public TdrError.ErrorType pack (ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			// A cutVer of 0, or any value above CURRVERSION, means the current version, 55. The
			// normalized value is also what stAward.pack receives.
			if( 0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			else if( BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Scalars are written with no length prefix: 4 bytes for each of the five ints and 8
			// for the time value. stAward therefore starts 28 bytes after the start of this field.
			ret = destBuf.writeInt32(this.iActPt);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = destBuf.writeInt32(this.iActPtTotal);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = destBuf.writeInt32(this.iTotal);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = destBuf.writeInt32(this.iCur);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = destBuf.writeInt32(this.iBox);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = destBuf.writeInt64(this.llSeasonFinishTime);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			// stAward serializes itself into the same buffer. An error from it aborts packing with
			// the buffer partly written.
			ret = this.stAward.pack( ref destBuf, cutVer);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			return ret;
		}

		public TdrError.ErrorType unpack( ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if( buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType ret = this.unpack( ref srcBuf, cutVer);
			// usedSize reports the bytes consumed even when unpacking stops on an error.
			usedSize = srcBuf.getUsedSize();
			return ret;
		}

		/// <summary>
		/// Reads the fields in exactly the order pack wrote them; any change to that order on one
		/// side would shift every later field.
		/// </summary>
		public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if( 0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			else if( BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readInt32( ref this.iActPt);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = srcBuf.readInt32( ref this.iActPtTotal);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = srcBuf.readInt32( ref this.iTotal);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = srcBuf.readInt32( ref this.iCur);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = srcBuf.readInt32( ref this.iBox);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = srcBuf.readInt64( ref this.llSeasonFinishTime);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = this.stAward.unpack( ref srcBuf, cutVer);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			return ret;
		}

		public TdrError.ErrorType load( ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if( buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType ret = this.load( ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;
		}

		/// <summary>
		/// Disables endian handling on the buffer, reads the same field sequence as unpack, and
		/// delegates stAward to its own load with the normalized cutVer.
		/// </summary>
		public TdrError.ErrorType load( ref TdrReadBuf srcBuf, uint cutVer)
		{
			srcBuf.disableEndian();
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if( 0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			else if( BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readInt32( ref this.iActPt);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = srcBuf.readInt32( ref this.iActPtTotal);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = srcBuf.readInt32( ref this.iTotal);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = srcBuf.readInt32( ref this.iCur);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = srcBuf.readInt32( ref this.iBox);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = srcBuf.readInt64( ref this.llSeasonFinishTime);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = this.stAward.load( ref srcBuf, cutVer);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			return ret;
		}

		public TdrError.ErrorType visualize( ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType ret = this.visualize( ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return ret;
		}

		public TdrError.ErrorType visualize( ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			ret = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[iActPt]", "{0:d}", this.iActPt);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[iActPtTotal]", "{0:d}", this.iActPtTotal);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[iTotal]", "{0:d}", this.iTotal);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[iCur]", "{0:d}", this.iCur);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[iBox]", "{0:d}", this.iBox);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[llSeasonFinishTime]", "{0:d}", this.llSeasonFinishTime);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[stAward]", true);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			// A negative indent is passed to the nested dump unchanged. Otherwise it is deepened
			// by one, so stAward's fields print one level in.
			if( 0 > indent)
			{
				ret = this.stAward.visualize( ref destBuf, indent, separator);
			}
			else
			{
				ret = this.stAward.visualize( ref destBuf, indent + 1, separator);
			}
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			return ret;
		}

		public TdrError.ErrorType getSizeInfo(Byte[] buffer, int size, ref UInt32 sizeInfo )
		{
			if( buffer.GetLength(0) == 0 || size > buffer.GetLength(0) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);
			return ret;
		}

		/// <summary>
		/// Size information is not defined for this type; this overload always returns
		/// TDR_ERR_HAVE_NOT_SET_SIZEINFO.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			return CLASS_ID;
		}

		/// <summary>
		/// Zeros the scalars and gives stAward back to the pool. The reference is set to null so a
		/// later onUse fetches a fresh array instead of reusing the released one.
		/// </summary>
		protected override void onRelease()
		{
			this.iActPt = 0;
			this.iActPtTotal = 0;
			this.iTotal = 0;
			this.iCur = 0;
			this.iBox = 0;
			this.llSeasonFinishTime = 0;

			if( this.stAward != null )
			{
				this.stAward.release();
				this.stAward = null;
			}

		}

		/// <summary>
		/// Restores stAward after a release. The null check keeps an existing array when the
		/// instance was never released.
		/// </summary>
		protected override void onUse()
		{
			if( this.stAward == null )
			{
				this.stAward = TPool.Get<AttrItemArray>(AttrItemArray.CLASS_ID);
			}

		}
	}
}
