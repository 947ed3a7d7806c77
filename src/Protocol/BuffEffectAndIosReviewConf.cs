/*
 * Defines two fixed-layout records, BuffEffect and IosReviewConf, that the tsf4g TDR runtime can
 * pack to bytes, read back, and render as text. Every scalar field is a 32-bit int and is written
 * and read in declaration order, so the byte layout depends on that order. Each byte[] entry point
 * checks the buffer, takes a pooled TdrWriteBuf or TdrReadBuf from TPool, and delegates to the
 * overload that walks the fields. Each field step returns the first non-success error code at
 * once, so a failed call can leave the object partly filled. The pool hooks onRelease and onUse
 * reset scalar fields when an object is reused.
 */
using System;
using Protocol;

//下面这个放到 Protocol 命名空间下，让Tdr打包的类和枚举能够直接访问

namespace Protocol {
	//非稀疏
	public class BuffEffect : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface    
	{
		//BuffEffect
		public static readonly int CLASS_ID = 127;

	    /// <summary>
	    /// Both versions are 1, so the only accepted cut version after clamping is 1; a caller's
	    /// cutVer of 0 or anything above 1 is treated as 1.
	    /// </summary>
	    public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		/// <summary>
		/// The layout pack writes is iId, iSkillCnt, iSkillCnt ints of Skill, iDeadResume, iTrans.
		/// With iSkillCnt = 2 that is 4 + 4 + 8 + 4 + 4 = 24 bytes.
		/// </summary>
		public int iId;   
		public int iSkillCnt;
		/// <summary>
		/// Holds up to three entries; only the first iSkillCnt are meaningful to pack, unpack and
		/// visualize, while load always fills all three.
		/// </summary>
		public int[] Skill = new int[3];   
		public int iDeadResume;
		public int iTrans;
		public static int usereflection;

		/// <summary>
		/// Needs no setup because every field has a usable default, so it reports success without
		/// touching state.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}

		//
		//这是公共的接口, 但是用户也可以直接调用到下面定义的 pack()
		//
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// Rejects a null or empty array, or a size larger than the array, before any pool
			// buffer is taken; in that case buffer and usedSize are left untouched.
			if( null == buffer || buffer.GetLength(0)==0 || size > buffer.GetLength(0)) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

			// The write buffer is drawn from the shared TPool and wraps the caller's array limited
			// to size bytes, so writing past size fails inside the write calls rather than growing
			// the array.
			tsf4g_tdr_csharp.TdrWriteBuf writeBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
            
			tsf4g_tdr_csharp.TdrError.ErrorType eRetCode  = pack(ref writeBuf, cutVer);

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == eRetCode)
			{
				// Only on success are buffer and usedSize updated; on failure the caller keeps its
				// old usedSize and must not trust partial bytes in the array.
				buffer    = writeBuf.getBeginPtr();
				usedSize  = writeBuf.getUsedSize();
			}

			return eRetCode;
		}


		//
		//这是包内用到的接口, 用户可以直接调用, 但是不推荐
		//
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType eRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			// sanity check
			if ((0 == cutVer) || (cutVer > CURRVERSION)) cutVer = CURRVERSION;
			// After the clamp above, cutVer is at least 1, so with both constants at 1 this
			// returns the error only if BASEVERSION is raised later.
			if ( BASEVERSION > cutVer ) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

			eRet = destBuf.writeInt32(iId);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			// The count is written before it is range-checked, so an out-of-range count leaves
			// four extra bytes in the buffer when the error code comes back.
			eRet = destBuf.writeInt32(iSkillCnt);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			// The count must lie in 0 to 3 and must not exceed the array length; for example
			// iSkillCnt = 4 returns TDR_ERR_REFER_SURPASS_COUNT and nothing more is written.
			if (iSkillCnt < 0) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			if (iSkillCnt > 3) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			if ( (Skill.Length) < (iSkillCnt)) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			if (iSkillCnt > 0)
			{
				// Copies the first iSkillCnt ints into a byte array in one block; with iSkillCnt =
				// 3, size is 12 and Skill[0..2] are copied.
				int size = iSkillCnt * (sizeof(int));
				byte[] tempSkill = new byte[size];
                Buffer.BlockCopy(Skill, 0, tempSkill, 0, size);
				// The copied bytes pass through covertBytesOrder with an element width of 4 so
				// each int is handled as one unit, and the whole block goes out in a single
				// writeBytes call.
				tsf4g_tdr_csharp.TdrBufUtil.covertBytesOrder(tempSkill, sizeof(int));
				eRet = destBuf.writeBytes(ref tempSkill, size);
			   	if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;
			}

			// A zero count skips the array entirely, so the next field follows the count directly.
			eRet = destBuf.writeInt32(iDeadResume);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = destBuf.writeInt32(iTrans);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			return eRet;
		}

		//
		//这是公共的接口, 但是用户也可以直接调用到下面定义的 unpack()
		//
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// Same buffer checks as pack; a failure here happens before usedSize is assigned.
			if( null == buffer || buffer.GetLength(0)==0 || size > buffer.GetLength(0)) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

			tsf4g_tdr_csharp.TdrReadBuf readBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

			tsf4g_tdr_csharp.TdrError.ErrorType eRetCode = unpack(ref readBuf, cutVer);
            // usedSize is set even when unpacking fails, so it then reports how far reading got
            // rather than a complete record.
            usedSize  = readBuf.getUsedSize(); //传小了也会失败
            return eRetCode;
		}

		//
		//这是包内用到的接口, 用户可以直接调用, 但是不推荐
		//
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType eRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			// sanity check
			if ((0 == cutVer) || (cutVer > CURRVERSION)) cutVer = CURRVERSION;
			if ( BASEVERSION > cutVer ) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

			eRet = srcBuf.readInt32(ref iId);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			// The count is read and stored in the field before its range check, so a bad count
			// stays in iSkillCnt after the error return.
			eRet = srcBuf.readInt32(ref iSkillCnt);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;
			// Mirrors the checks in pack so a stream holding a count outside 0 to 3 is rejected
			// before any array bytes are read.
			if (iSkillCnt < 0) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			if (iSkillCnt > 3) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			// Grows Skill only when a shorter array was assigned from outside; Skill entries at
			// index iSkillCnt and above keep whatever values they held before.
			if (Skill.Length  < iSkillCnt)
			{
				Skill = new int [iSkillCnt];
			}
			if (iSkillCnt > 0)
			{
				int size = iSkillCnt * (sizeof(int));
				byte[] tempSkill = new byte[size];
				// Reads exactly iSkillCnt * 4 bytes, runs covertBytesOrder with width 4, and
				// copies them back over Skill from index 0, reversing the steps in pack.
				eRet = srcBuf.readBytes(ref tempSkill, size);
				if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;
				tsf4g_tdr_csharp.TdrBufUtil.covertBytesOrder(tempSkill, sizeof(int));
                Buffer.BlockCopy(tempSkill, 0, Skill, 0, size);
			}

			eRet = srcBuf.readInt32(ref iDeadResume);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = srcBuf.readInt32(ref iTrans);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			return eRet;
		}

		//
		//这是公共的接口, 但是用户也可以直接调用到下面定义的 load()
		//
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if( null == buffer || buffer.GetLength(0)==0 || size > buffer.GetLength(0)) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

			tsf4g_tdr_csharp.TdrReadBuf readBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

			tsf4g_tdr_csharp.TdrError.ErrorType eRetCode = load(ref readBuf, cutVer);

            // usedSize is assigned whether or not load succeeded, as in unpack.
            usedSize  = readBuf.getUsedSize();

			return eRetCode;
		}
		//
		//这是包内用到的接口, 用户可以直接调用, 但是不推荐
		//
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{           
			// Called on the read buffer before any read, so the ints are read in the manner
			// disableEndian sets for this buffer, which can differ from unpack on the same bytes.
			srcBuf.disableEndian();
			tsf4g_tdr_csharp.TdrError.ErrorType eRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			// sanity check
			if ((0 == cutVer) || (cutVer > CURRVERSION)) cutVer = CURRVERSION;
			if ( BASEVERSION > cutVer ) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

			eRet = srcBuf.readInt32(ref iId);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = srcBuf.readInt32(ref iSkillCnt);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;
			// Unlike unpack, load neither range-checks iSkillCnt nor uses it for the array; the
			// layout is fixed at seven ints, 28 bytes, with all three Skill slots always present.
			if (Skill.Length  < 3)
			{
				Skill = new int [3];
			}
			// Each slot is read on its own with readInt32, so a short buffer fails at the first
			// slot it cannot fill and leaves earlier slots already updated.
			for (int i=0; i<3 ; ++i)
			{
				eRet = srcBuf.readInt32(ref Skill[i]);
				if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;
			}

			eRet = srcBuf.readInt32(ref iDeadResume);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = srcBuf.readInt32(ref iTrans);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			return eRet;
		}

		//
		// 可视化
		//
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize (ref string buffer, int indent, char separator)
		{
			// A fresh TdrVisualBuf collects the text; buffer receives its contents even when an
			// error stops printing partway.
			tsf4g_tdr_csharp.TdrVisualBuf visualBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType eRetCode = visualize(ref visualBuf, indent, separator);
			buffer = visualBuf.getVisualBuf();

			return eRetCode;
		}

		//
		// 这是公共的接口, 但是用户也可以直接调用到下面定义的 visualize()
		//
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType eRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			// Each scalar is printed with printVariable using its bracketed name and a decimal
			// format, in declaration order.
			eRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", iId);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator,  "[iSkillCnt]", "{0:d}", iSkillCnt);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			// The count is checked again here so printing never indexes Skill with a count that
			// pack would have refused.
			if (iSkillCnt < 0) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			if (iSkillCnt > 3) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			// printArray emits the array label with the count, then each element is appended with
			// sprintf; with iSkillCnt = 0 only the label is printed.
			eRet = tsf4g_tdr_csharp.TdrBufUtil.printArray(ref destBuf, indent, separator, "[Skill]", iSkillCnt);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;
			for (int i=0; i<iSkillCnt ; ++i)
			{
				eRet = destBuf.sprintf("{0:d}", Skill[i]);
				if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;
			}
			// A separator is appended after the elements to close the array line before the next
			// field.
			eRet = destBuf.sprintf("{0}", separator);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;
			eRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDeadResume]", "{0:d}", iDeadResume);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTrans]", "{0:d}", iTrans);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			return eRet;
		}

		//
		// 获取打包数据大小
		//
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size,  ref uint sizeInfo)
		{
			// Invalid buffers give TDR_ERR_INVALID_BUFFER_PARAMETER; any valid buffer reaches the
			// overload below.
			if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

			tsf4g_tdr_csharp.TdrReadBuf readBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

			tsf4g_tdr_csharp.TdrError.ErrorType eRetCode = getSizeInfo(readBuf, ref sizeInfo);

			return eRetCode;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			// Ignores the buffer and always reports TDR_ERR_HAVE_NOT_SET_SIZEINFO, so sizeInfo is
			// never written by this class.
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			// Returns 127, the value the pool and runtime see through the WTdrObject override.
			return CLASS_ID;
		}

	    // clearup members
	    protected override void onRelease()
		{
  				   	  	// Zeroes the four scalar fields when the pooled object is released; Skill
  				   	  	// is not touched, so its old values survive into the next use.
  				   	  	iId = 0;
				   	  		   	  	iSkillCnt = 0;
				   	  	iDeadResume = 0;
				   	  	iTrans = 0;
			  	}

	    /// <summary>
	    /// Nothing is needed on reuse because onRelease has already reset the scalars.
	    /// </summary>
	    protected override void onUse()
		{

		}
	}
	//非稀疏
	public class IosReviewConf : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface    
	{
		//IosReviewConf
		public static readonly int CLASS_ID = 128;

	    /// <summary>
	    /// As in BuffEffect, both are 1, so any cutVer of 0 or above 1 is clamped to 1 and the
	    /// too-small check cannot fire with these values.
	    /// </summary>
	    public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		/// <summary>
		/// Eleven ints with no arrays, so pack, unpack and load all use the same fixed 44-byte
		/// layout in this declaration order.
		/// </summary>
		public int iID;   
		public int iSwitchOn;   
		public int iMinTotalRoundCnt;   
		public int iPassiveRoundCnt;   
		public int iPassiveFreeRank;   
		public int iPassiveTeamRank;   
		public int iPassiveActiveDays;   
		public int iCDTime;   
		public int iHideIconDays;   
		public int iPopupFreeRank;   
		public int iPopupKillCnt;
		public static int usereflection;

		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}

		//
		//这是公共的接口, 但是用户也可以直接调用到下面定义的 pack()
		//
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// Buffer rules match BuffEffect.pack: null, empty, or a size larger than the array
			// fail before a pool buffer is taken.
			if( null == buffer || buffer.GetLength(0)==0 || size > buffer.GetLength(0)) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

			tsf4g_tdr_csharp.TdrWriteBuf writeBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
            
			tsf4g_tdr_csharp.TdrError.ErrorType eRetCode  = pack(ref writeBuf, cutVer);

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == eRetCode)
			{
				// buffer and usedSize change only on success; after a full pack, usedSize is 44.
				buffer    = writeBuf.getBeginPtr();
				usedSize  = writeBuf.getUsedSize();
			}

			return eRetCode;
		}


		//
		//这是包内用到的接口, 用户可以直接调用, 但是不推荐
		//
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType eRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			// sanity check
			if ((0 == cutVer) || (cutVer > CURRVERSION)) cutVer = CURRVERSION;
			if ( BASEVERSION > cutVer ) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

			// Fields go out one readInt32-sized value at a time, and the first failing write ends
			// the call, leaving earlier fields already in the buffer.
			eRet = destBuf.writeInt32(iID);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = destBuf.writeInt32(iSwitchOn);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = destBuf.writeInt32(iMinTotalRoundCnt);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = destBuf.writeInt32(iPassiveRoundCnt);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = destBuf.writeInt32(iPassiveFreeRank);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = destBuf.writeInt32(iPassiveTeamRank);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = destBuf.writeInt32(iPassiveActiveDays);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = destBuf.writeInt32(iCDTime);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = destBuf.writeInt32(iHideIconDays);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = destBuf.writeInt32(iPopupFreeRank);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = destBuf.writeInt32(iPopupKillCnt);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			return eRet;
		}

		//
		//这是公共的接口, 但是用户也可以直接调用到下面定义的 unpack()
		//
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if( null == buffer || buffer.GetLength(0)==0 || size > buffer.GetLength(0)) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

			tsf4g_tdr_csharp.TdrReadBuf readBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

			tsf4g_tdr_csharp.TdrError.ErrorType eRetCode = unpack(ref readBuf, cutVer);
                   // usedSize reflects bytes read even on failure, so a 40-byte input stops at
                   // iPopupKillCnt with usedSize of 40 or less.
                   usedSize  = readBuf.getUsedSize(); //传小了也会失败

            return eRetCode;
		}

		//
		//这是包内用到的接口, 用户可以直接调用, 但是不推荐
		//
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType eRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			// sanity check
			if ((0 == cutVer) || (cutVer > CURRVERSION)) cutVer = CURRVERSION;
			if ( BASEVERSION > cutVer ) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

			// Fields are read into the object in place; an error partway leaves earlier fields
			// replaced and later ones unchanged.
			eRet = srcBuf.readInt32(ref iID);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = srcBuf.readInt32(ref iSwitchOn);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = srcBuf.readInt32(ref iMinTotalRoundCnt);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = srcBuf.readInt32(ref iPassiveRoundCnt);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = srcBuf.readInt32(ref iPassiveFreeRank);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = srcBuf.readInt32(ref iPassiveTeamRank);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = srcBuf.readInt32(ref iPassiveActiveDays);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = srcBuf.readInt32(ref iCDTime);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = srcBuf.readInt32(ref iHideIconDays);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = srcBuf.readInt32(ref iPopupFreeRank);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = srcBuf.readInt32(ref iPopupKillCnt);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			return eRet;
		}

		//
		//这是公共的接口, 但是用户也可以直接调用到下面定义的 load()
		//
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if( null == buffer || buffer.GetLength(0)==0 || size > buffer.GetLength(0)) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

			tsf4g_tdr_csharp.TdrReadBuf readBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

			tsf4g_tdr_csharp.TdrError.ErrorType eRetCode = load(ref readBuf, cutVer);

            usedSize  = readBuf.getUsedSize();

			return eRetCode;
		}
		//
		//这是包内用到的接口, 用户可以直接调用, 但是不推荐
		//
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{           
			// The read buffer's endian handling is disabled before reading, matching
			// BuffEffect.load; otherwise the order and count are the same as unpack.
			srcBuf.disableEndian();
			tsf4g_tdr_csharp.TdrError.ErrorType eRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			// sanity check
			if ((0 == cutVer) || (cutVer > CURRVERSION)) cutVer = CURRVERSION;
			if ( BASEVERSION > cutVer ) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

			// The read order must stay identical to pack and unpack, since no field tags or
			// lengths are stored.
			eRet = srcBuf.readInt32(ref iID);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = srcBuf.readInt32(ref iSwitchOn);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = srcBuf.readInt32(ref iMinTotalRoundCnt);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = srcBuf.readInt32(ref iPassiveRoundCnt);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = srcBuf.readInt32(ref iPassiveFreeRank);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = srcBuf.readInt32(ref iPassiveTeamRank);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = srcBuf.readInt32(ref iPassiveActiveDays);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = srcBuf.readInt32(ref iCDTime);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = srcBuf.readInt32(ref iHideIconDays);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = srcBuf.readInt32(ref iPopupFreeRank);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = srcBuf.readInt32(ref iPopupKillCnt);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			return eRet;
		}

		//
		// 可视化
		//
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize (ref string buffer, int indent, char separator)
		{
			// Text is gathered in a new visual buffer and copied to the string even if printing
			// stopped early.
			tsf4g_tdr_csharp.TdrVisualBuf visualBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType eRetCode = visualize(ref visualBuf, indent, separator);
			buffer = visualBuf.getVisualBuf();

			return eRetCode;
		}

		//
		// 这是公共的接口, 但是用户也可以直接调用到下面定义的 visualize()
		//
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType eRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			// Prints each field as a bracketed name and decimal value in declaration order,
			// stopping at the first error.
			eRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iID]", "{0:d}", iID);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSwitchOn]", "{0:d}", iSwitchOn);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMinTotalRoundCnt]", "{0:d}", iMinTotalRoundCnt);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPassiveRoundCnt]", "{0:d}", iPassiveRoundCnt);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPassiveFreeRank]", "{0:d}", iPassiveFreeRank);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPassiveTeamRank]", "{0:d}", iPassiveTeamRank);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPassiveActiveDays]", "{0:d}", iPassiveActiveDays);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCDTime]", "{0:d}", iCDTime);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iHideIconDays]", "{0:d}", iHideIconDays);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPopupFreeRank]", "{0:d}", iPopupFreeRank);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			eRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPopupKillCnt]", "{0:d}", iPopupKillCnt);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet) return eRet;

			return eRet;
		}

		//
		// 获取打包数据大小
		//
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size,  ref uint sizeInfo)
		{
			// Only the buffer check can produce a different result; otherwise the call always ends
			// in the size-info error below.
			if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

			tsf4g_tdr_csharp.TdrReadBuf readBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

			tsf4g_tdr_csharp.TdrError.ErrorType eRetCode = getSizeInfo(readBuf, ref sizeInfo);

			return eRetCode;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			// No size field is defined for this record, so this always returns
			// TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			// Returns 128, distinguishing this record from BuffEffect at 127.
			return CLASS_ID;
		}

	    // clearup members
	    protected override void onRelease()
		{
  				   	  	// Resets all eleven fields to zero on release so a reused pooled object
  				   	  	// starts from the same state as a new one.
  				   	  	iID = 0;
				   	  	  			   	  	iSwitchOn = 0;
				   	  	  			   	  	iMinTotalRoundCnt = 0;
				   	  	  			   	  	iPassiveRoundCnt = 0;
				   	  	  			   	  	iPassiveFreeRank = 0;
				   	  	  			   	  	iPassiveTeamRank = 0;
				   	  	  			   	  	iPassiveActiveDays = 0;
				   	  	  			   	  	iCDTime = 0;
				   	  	  			   	  	iHideIconDays = 0;
				   	  	  			   	  	iPopupFreeRank = 0;
				   	  	  			   	  	iPopupKillCnt = 0;
			  	}

	    /// <summary>
	    /// Left empty because onRelease already restores every field.
	    /// </summary>
	    protected override void onUse()
		{

		}
	}
}
