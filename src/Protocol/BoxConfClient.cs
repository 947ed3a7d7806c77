/*
 * Holds a client-side time box configuration, made of speed-up rules, box types and a block of
 * constants, and copies it between this object and TDR byte buffers. Each byte[] entry point
 * checks the buffer, takes a pooled read or write buffer and hands off to the buffer-level
 * overload. That overload walks the fields in a fixed order: the speed-up count and its entries,
 * then the box-type count and its entries, then stConstConf. pack and unpack handle only as many
 * entries as the counts say, while load always reads 20 and 10 entries. Nested objects come from
 * TPool; onRelease returns them, and onUse takes a fresh stConstConf, which every serializer
 * dereferences.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
	public  class BoxConfClient : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		/// <summary>
		/// Number of leading astSpeedUpConf entries that pack, unpack and visualize handle; they
		/// accept values from 0 to 20.
		/// </summary>
		public int iSpeedUpCount;			//宝箱加速规则数量 计算出来的，无需配置在excel
		public TimeBoxSpeedUpConf[] astSpeedUpConf;			//宝箱加速时间规则
		/// <summary>
		/// Number of leading astTypeConf entries that pack, unpack and visualize handle; they
		/// accept values from 0 to 10.
		/// </summary>
		public int iBoxTypeCount;			//宝箱类型数量 计算出来的，无需配置在excel
		public TimeBoxTypeConf[] astTypeConf;			//宝箱类型
		public LivenessConstConf stConstConf;			//时间宝箱运营常量配置
		public static int usereflection;

		/// <summary>
		/// The arrays get the 20 and 10 maximum sizes but keep null slots, which the serializers
		/// fill from TPool when they reach them; stConstConf is taken from the pool here so the
		/// serializers can use it at once.
		/// </summary>
		public BoxConfClient()
		{
			astSpeedUpConf = new TimeBoxSpeedUpConf [20];
			for( int i=0; i < 20; ++i )
			{
			}
			astTypeConf = new TimeBoxTypeConf [10];
			for( int i=0; i < 10; ++i )
			{
			}
			if( stConstConf == null )
			{
				stConstConf = TPool.Get<LivenessConstConf>(LivenessConstConf.CLASS_ID);
			}
		}

		/// <summary>
		/// Returned by getClassId; both versions below are 1, so the version step in every
		/// serializer turns any cutVer into 1.
		/// </summary>
		public static readonly int CLASS_ID = 477;
		public static readonly uint BASEVERSION = 1U;
		public static readonly uint CURRVERSION = 1U;

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// Rejects a null or empty buffer, or a size larger than the array. On success, buffer
		/// becomes the write buffer's begin pointer and usedSize the bytes written; on failure both
		/// stay as passed in.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer,int size,ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType ret=pack(ref destBuf,cutVer);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR)
			{
				buffer=destBuf.getBeginPtr();
				usedSize=destBuf.getUsedSize();
			}
			return ret;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer)
		{
			TdrError.ErrorType error=TdrError.ErrorType.TDR_NO_ERROR;
		
			// Example: a cutVer of 0 or 5 becomes 1, and since BASEVERSION is also 1 the check
			// below passes.
			if ( cutVer == 0 || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
		
			if( BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
		
			// The count is written before its range is checked, so a rejected count has already
			// added its int32 to destBuf when the error returns.
			error = destBuf.writeInt32(this.iSpeedUpCount);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
			if( 0 > this.iSpeedUpCount )
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if( 20 < this.iSpeedUpCount )
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Fails only if astSpeedUpConf was replaced by a shorter array; the constructor's
			// 20-slot array passes for any count up to 20.
			if( astSpeedUpConf.Length < this.iSpeedUpCount )
			{
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			for( int i1=0; i1 < this.iSpeedUpCount; ++i1 )
			{
				// Empty slots inside the count are filled from the pool, so packing changes the
				// array and writes a pooled entry's contents for any slot never set.
				if ( astSpeedUpConf[i1] == null )
				{
					astSpeedUpConf[i1] = TPool.Get<TimeBoxSpeedUpConf>(TimeBoxSpeedUpConf.CLASS_ID);
				}
				error = astSpeedUpConf[i1].pack(ref destBuf,cutVer);
				if( TdrError.ErrorType.TDR_NO_ERROR != error )
				{
					return error;
				}
			}
		
			error = destBuf.writeInt32(this.iBoxTypeCount);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
			if( 0 > this.iBoxTypeCount )
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if( 10 < this.iBoxTypeCount )
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			if( astTypeConf.Length < this.iBoxTypeCount )
			{
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			for( int i2=0; i2 < this.iBoxTypeCount; ++i2 )
			{
				if ( astTypeConf[i2] == null )
				{
					astTypeConf[i2] = TPool.Get<TimeBoxTypeConf>(TimeBoxTypeConf.CLASS_ID);
				}
				error = astTypeConf[i2].pack(ref destBuf,cutVer);
				if( TdrError.ErrorType.TDR_NO_ERROR != error )
				{
					return error;
				}
			}
			// stConstConf is used without a null check, so it must have been set by the
			// constructor or by onUse.
			error = this.stConstConf.pack(ref destBuf,cutVer);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
			return error;
		}

		/// <summary>
		/// Unlike pack, usedSize is set even when decoding fails, showing how far reading got.
		/// </summary>
		public TdrError.ErrorType unpack(ref byte[] buffer,int size,ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
			TdrError.ErrorType ret=unpack(ref srcBuf,cutVer);
			usedSize=srcBuf.getUsedSize();
			return ret;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType error=TdrError.ErrorType.TDR_NO_ERROR;
		
			if ( cutVer == 0 || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
		
			if( BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
		
			// Values are read straight into this object, so a failure part way leaves the earlier
			// fields and entries already overwritten.
			error = srcBuf.readInt32(ref this.iSpeedUpCount);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
			if( 0 > this.iSpeedUpCount )
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if( 20 < this.iSpeedUpCount )
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// An array shorter than the count is replaced by one exactly count long, filled with
			// pooled entries.
			if( astSpeedUpConf.Length < this.iSpeedUpCount )
			{
				astSpeedUpConf = new TimeBoxSpeedUpConf [iSpeedUpCount];
				for( int i=0; i < iSpeedUpCount; ++i )
				{
					if ( astSpeedUpConf[i] == null )
					{
						astSpeedUpConf[i] = TPool.Get<TimeBoxSpeedUpConf>(TimeBoxSpeedUpConf.CLASS_ID);
					}
				}
			}
			for( int i3=0; i3 < this.iSpeedUpCount; ++i3 )
			{
				if ( astSpeedUpConf[i3] == null )
				{
					astSpeedUpConf[i3] = TPool.Get<TimeBoxSpeedUpConf>(TimeBoxSpeedUpConf.CLASS_ID);
				}
				error = astSpeedUpConf[i3].unpack(ref srcBuf,cutVer);
				if( TdrError.ErrorType.TDR_NO_ERROR != error )
				{
					return error;
				}
			}
		
			error = srcBuf.readInt32(ref this.iBoxTypeCount);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
			if( 0 > this.iBoxTypeCount )
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if( 10 < this.iBoxTypeCount )
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			if( astTypeConf.Length < this.iBoxTypeCount )
			{
				astTypeConf = new TimeBoxTypeConf [iBoxTypeCount];
				for( int i=0; i < iBoxTypeCount; ++i )
				{
					if ( astTypeConf[i] == null )
					{
						astTypeConf[i] = TPool.Get<TimeBoxTypeConf>(TimeBoxTypeConf.CLASS_ID);
					}
				}
			}
			for( int i4=0; i4 < this.iBoxTypeCount; ++i4 )
			{
				if ( astTypeConf[i4] == null )
				{
					astTypeConf[i4] = TPool.Get<TimeBoxTypeConf>(TimeBoxTypeConf.CLASS_ID);
				}
				error = astTypeConf[i4].unpack(ref srcBuf,cutVer);
				if( TdrError.ErrorType.TDR_NO_ERROR != error )
				{
					return error;
				}
			}
			error = this.stConstConf.unpack(ref srcBuf,cutVer);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
			return error;
		}

		public TdrError.ErrorType load(ref byte[] buffer,int size,ref int usedSize,uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType ret=load(ref srcBuf,cutVer);
			usedSize=srcBuf.getUsedSize();
			return ret;
		}

		/// <summary>
		/// Reads a fixed-size layout. Each count is read but not range-checked, and all 20 speed-up
		/// entries and all 10 type entries are loaded whatever the counts hold, so this layout
		/// differs from pack output.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf,uint cutVer)
		{
			// Called on the read buffer before any read, so the nested load calls below read with
			// the same setting.
			srcBuf.disableEndian();
			TdrError.ErrorType error=TdrError.ErrorType.TDR_NO_ERROR;
		
			if ( cutVer == 0 || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
		
			if( BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
		
			error = srcBuf.readInt32(ref this.iSpeedUpCount);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
			// Grows the array to 20 pooled slots when it is shorter, because the loop below
			// touches all 20 regardless of iSpeedUpCount.
			if( astSpeedUpConf.Length < 20 )
			{
				astSpeedUpConf = new TimeBoxSpeedUpConf [20];
				for( int i=0; i < 20; ++i )
				{
					if ( astSpeedUpConf[i] == null )
					{
						astSpeedUpConf[i] = TPool.Get<TimeBoxSpeedUpConf>(TimeBoxSpeedUpConf.CLASS_ID);
					}
				}
			}
			for( int i5=0; i5 < 20; ++i5 )
			{
				if ( astSpeedUpConf[i5] == null )
				{
					astSpeedUpConf[i5] = TPool.Get<TimeBoxSpeedUpConf>(TimeBoxSpeedUpConf.CLASS_ID);
				}
				error = astSpeedUpConf[i5].load(ref srcBuf,cutVer);
				if( TdrError.ErrorType.TDR_NO_ERROR != error )
				{
					return error;
				}
			}
		
			error = srcBuf.readInt32(ref this.iBoxTypeCount);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
			// Same as above for box types: the loop below always visits 10 slots.
			if( astTypeConf.Length < 10 )
			{
				astTypeConf = new TimeBoxTypeConf [10];
				for( int i=0; i < 10; ++i )
				{
					if ( astTypeConf[i] == null )
					{
						astTypeConf[i] = TPool.Get<TimeBoxTypeConf>(TimeBoxTypeConf.CLASS_ID);
					}
				}
			}
			for( int i6=0; i6 < 10; ++i6 )
			{
				if ( astTypeConf[i6] == null )
				{
					astTypeConf[i6] = TPool.Get<TimeBoxTypeConf>(TimeBoxTypeConf.CLASS_ID);
				}
				error = astTypeConf[i6].load(ref srcBuf,cutVer);
				if( TdrError.ErrorType.TDR_NO_ERROR != error )
				{
					return error;
				}
			}
			error = this.stConstConf.load(ref srcBuf,cutVer);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
			return error;
		}

		/// <summary>
		/// Each call builds a fresh TdrVisualBuf, and buffer receives its text even when an error
		/// stops printing early.
		/// </summary>
		public TdrError.ErrorType visualize(ref string buffer, int indent,char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType ret=visualize(ref destBuf,indent,separator);
			buffer=destBuf.getVisualBuf();
			return ret;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent,char separator)
		{
			TdrError.ErrorType error=TdrError.ErrorType.TDR_NO_ERROR;
		
			error = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iSpeedUpCount]","{0:d}",this.iSpeedUpCount);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
			// The count is printed before its range check, so an out-of-range value still appears
			// in the text before the error.
			if( 0 > this.iSpeedUpCount )
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if( 20 < this.iSpeedUpCount )
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for( int i1=0; i1 < this.iSpeedUpCount; ++i1 )
			{
				// Null entries within the count are skipped rather than taken from the pool, so
				// visualize leaves the arrays unchanged.
				if( astSpeedUpConf[i1] == null )
				{
					continue;
				}
				error = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[astSpeedUpConf]",i1,true);
				if( TdrError.ErrorType.TDR_NO_ERROR != error )
				{
					return error;
				}
				// A negative indent passes unchanged to nested objects; otherwise nesting goes one
				// level deeper, so indent 2 prints entries at 3.
				if (0 > indent)
				{
					error = astSpeedUpConf[i1].visualize(ref destBuf, indent, separator);
				}
				else
				{
					error = astSpeedUpConf[i1].visualize(ref destBuf, indent + 1, separator);
				}
				if( TdrError.ErrorType.TDR_NO_ERROR != error )
				{
					return error;
				}
			}
		
			error = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iBoxTypeCount]","{0:d}",this.iBoxTypeCount);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
			if( 0 > this.iBoxTypeCount )
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if( 10 < this.iBoxTypeCount )
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for( int i2=0; i2 < this.iBoxTypeCount; ++i2 )
			{
				if( astTypeConf[i2] == null )
				{
					continue;
				}
				error = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[astTypeConf]",i2,true);
				if( TdrError.ErrorType.TDR_NO_ERROR != error )
				{
					return error;
				}
				if (0 > indent)
				{
					error = astTypeConf[i2].visualize(ref destBuf, indent, separator);
				}
				else
				{
					error = astTypeConf[i2].visualize(ref destBuf, indent + 1, separator);
				}
				if( TdrError.ErrorType.TDR_NO_ERROR != error )
				{
					return error;
				}
			}
		
			// The constant block gets a header line and is then printed one indent level deeper,
			// under the same negative-indent rule.
			error = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[stConstConf]",true);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
			if (0 > indent)
			{
				error = this.stConstConf.visualize(ref destBuf, indent, separator);
			}
			else
			{
				error = this.stConstConf.visualize(ref destBuf, indent + 1, separator);
			}
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
			return error;
		}

		/// <summary>
		/// Once the length checks pass, the result is always TDR_ERR_HAVE_NOT_SET_SIZEINFO, because
		/// the reader overload below returns nothing else.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer,int size,ref uint sizeInfo)
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
			TdrError.ErrorType ret=getSizeInfo(srcBuf,ref sizeInfo);
			return ret;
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
		/// Zeroes both counts and releases and nulls every non-null entry across the full array
		/// length, keeping the arrays themselves; it then releases stConstConf and sets it to null.
		/// </summary>
		protected override void onRelease()
		{
			this.iSpeedUpCount = 0;
			if (this.astSpeedUpConf != null )
			{
				for(int i1=0; i1<this.astSpeedUpConf.Length;++i1)
				{
					if(this.astSpeedUpConf[i1]!=null)
					{
						this.astSpeedUpConf[i1].release();
						this.astSpeedUpConf[i1]=null;
					}
				}
			}
			this.iBoxTypeCount = 0;
			if (this.astTypeConf != null )
			{
				for(int i2=0; i2<this.astTypeConf.Length;++i2)
				{
					if(this.astTypeConf[i2]!=null)
					{
						this.astTypeConf[i2].release();
						this.astTypeConf[i2]=null;
					}
				}
			}
			if( this.stConstConf != null )
			{
				this.stConstConf.release();
				this.stConstConf = null;
			}
		}

		/// <summary>
		/// Restores stConstConf after onRelease has cleared it; the entry slots are refilled later
		/// by the serializers as they reach them.
		/// </summary>
		protected override void onUse()
		{
			if( this.stConstConf == null )
			{
				this.stConstConf = TPool.Get<LivenessConstConf>(LivenessConstConf.CLASS_ID);
			}
		}
	}
}
