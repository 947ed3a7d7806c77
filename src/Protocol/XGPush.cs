/*
 * Defines three pooled wire records for push data: a summary entry holding a type code and an
 * Int64 value, a pair of on/off settings, and a container holding up to 8 summaries plus one
 * settings record. Each class offers the same calls. The byte-array pack, unpack and load wrappers
 * check the buffer, take a pooled TdrWriteBuf or TdrReadBuf and hand off to the buffer overloads,
 * which write or read fields in declaration order and stop at the first error code. The container
 * calls its children's buffer overloads with the same cutVer, so nested records sit one after
 * another on the wire. Objects come from TPool keyed by CLASS_ID; onRelease zeroes fields and
 * returns children, and onUse restores what the container needs before reuse.
 */
using tsf4g_tdr_csharp;	//对应#include "tdr/tdr.h"

namespace Protocol
{
	public  class XGPushSummary : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
		
		/// <summary>
		/// Returned by getClassId and passed to TPool.Get as the pool key for this type; the
		/// container uses XGPushSummary.CLASS_ID to obtain its entries.
		/// </summary>
		public static readonly int       CLASS_ID    = 34;	//本类的classid。与消息号隔开，防止冲突
		/// <summary>
		/// BASEVERSION and CURRVERSION bound the cutVer accepted by pack, unpack and load; with
		/// both at 1, every request is served as version 1.
		/// </summary>
		public static readonly uint      BASEVERSION = 1;
		public static readonly uint      CURRVERSION = 1;
		public int	iPushType;		/* 对应DR_XGPUSH_SUMMARY_TYPE_TITLE,DR_XGPUSH_SUMMARY_TYPE_TIP的宏定义 */
		public long	llTimeId;
		public static int usereflection = 0;
		public XGPushSummary()
		{
		}
				
		public TdrError.ErrorType construct () {
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// Rejects a null or empty array or a size larger than the array, then packs into a pooled
		/// write buffer over the first size bytes. buffer and usedSize are updated only on success;
		/// on failure usedSize keeps its old value.
		/// </summary>
		public TdrError.ErrorType pack (ref byte [] buffer, int size,ref int usedSize, uint cutVer) {
			if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0))) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrWriteBuf destBuf =  TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType ret =  pack(ref destBuf,cutVer);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
			return ret;
		}

		/// <summary>
		/// Writes iPushType as Int32 then llTimeId as Int64; unpack and load read them back in the
		/// same order, so both sides must change together. The first failing write aborts and its
		/// error is returned.
		/// </summary>
		public TdrError.ErrorType pack (ref TdrWriteBuf destBuf, uint cutVer) {
			
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0 means current, and anything above CURRVERSION is clamped down: 0
			// becomes 1, 7 becomes 1, and 1 stays 1. The BASEVERSION check then rejects versions
			// older than this type supports.
			if ((0 == cutVer) || (CURRVERSION < cutVer)) {
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer){
				return  TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			/* pack */
			iRet =destBuf.writeInt32(this.iPushType);
			if (iRet !=  TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			iRet =destBuf.writeInt64(this.llTimeId);
			if (iRet !=  TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			
			return iRet;
		}

		/// <summary>
		/// Unlike pack, usedSize is assigned from the read buffer whether or not unpacking
		/// succeeds.
		/// </summary>
		public TdrError.ErrorType unpack (ref byte [] buffer, int size,ref int  usedSize, uint cutVer) {
			if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0))) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf =  TPool.TdrReadBufGet(ref buffer,size);
			TdrError.ErrorType iRet =  this.unpack(ref srcBuf,cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}

		/// <summary>
		/// Uses the same cutVer clamping as pack, then reads iPushType and llTimeId into this
		/// object in place; if the second read fails, iPushType has already been overwritten.
		/// </summary>
		public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf, uint cutVer) {
			
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if ((0 == cutVer) || (CURRVERSION < cutVer)) {
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return  TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			/* unpack */
			iRet =srcBuf.readInt32(ref this.iPushType);
			if (iRet !=  TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			iRet =srcBuf.readInt64(ref this.llTimeId);
			if (iRet !=  TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			
			return iRet;
		}

		public TdrError.ErrorType load (ref byte [] buffer, int size,ref int  usedSize, uint cutVer) {
			if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0))) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf =  TPool.TdrReadBufGet(ref buffer,size);
			TdrError.ErrorType iRet =  this.load(ref srcBuf,cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}

		/// <summary>
		/// Same reads as unpack, but disableEndian is called first on the buffer passed by ref, so
		/// the caller's buffer keeps that setting afterwards, even when the version check then
		/// rejects the call.
		/// </summary>
		public TdrError.ErrorType load (ref TdrReadBuf srcBuf, uint cutVer) {
			
			srcBuf.disableEndian();	
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if ((0 == cutVer) || (CURRVERSION < cutVer)) {
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return  TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			/* unpack */
			iRet =srcBuf.readInt32(ref this.iPushType);
			if (iRet !=  TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			iRet =srcBuf.readInt64(ref this.llTimeId);
			if (iRet !=  TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
 
			return iRet;
		}

		/// <summary>
		/// Creates a fresh TdrVisualBuf, fills it through the buffer overload and returns its text
		/// in buffer; buffer is assigned even if printing stopped early with an error.
		/// </summary>
		public TdrError.ErrorType visualize ( ref string buffer, int indent, char separator) {
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return iRet;
		}

		/// <summary>
		/// Prints each field as a decimal line labeled with its name, using indent and separator as
		/// given; XGPushInfo calls this with its own indent plus one.
		/// </summary>
		public TdrError.ErrorType visualize (ref TdrVisualBuf destBuf, int indent, char separator) {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			/* printVariable */
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iPushType]","{0:d}", this.iPushType );
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[llTimeId]","{0:d}", this.llTimeId );
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
 
			return iRet;
		}

		/// <summary>
		/// Checks for an empty array or a size beyond its length, then hands off to the overload
		/// that always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO, so sizeInfo is never written.
		/// </summary>
		public TdrError.ErrorType getSizeInfo ( byte [] buffer, int size, ref uint sizeInfo) {
			if((0 == buffer.GetLength(0)) || (size >buffer.GetLength(0))){
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf =  TPool.TdrReadBufGet(ref buffer,size);
			TdrError.ErrorType iRet =  this.getSizeInfo(srcBuf,ref sizeInfo);
			
			return iRet;			

		}
	
		public TdrError.ErrorType getSizeInfo (TdrReadBuf srcBuf, ref uint sizeInfo) {
			return  TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		/* 返回类的实际classid。和消息号分两个定义，为了避免subclass机制可能的网络冲突 */
		public override int getClassId() {
			return CLASS_ID;
		}

		/* 清理内存 */
		protected override void onRelease() {
			// Zeroing here means an object taken again from TPool starts with both fields at 0;
			// onUse adds nothing more.
			iPushType = 0;
			llTimeId = 0;
		}
		
		/* 重新使用对象的初始化 */
		protected override void onUse() {
		}
	}


	/// <summary>
	/// Same call set as XGPushSummary but with two Int32 switches, iNoDisturb then iPushBox, which
	/// is the order pack writes them and unpack and load read them. XGPushInfo owns one instance
	/// and packs it after its summaries.
	/// </summary>
	public  class XGPushSetting : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
		
		public static readonly int       CLASS_ID    = 35;	//本类的classid。与消息号隔开，防止冲突
		public static readonly uint      BASEVERSION = 1;
		public static readonly uint      CURRVERSION = 1;
		public int	iNoDisturb;		/* 免打扰功能 0:不开启 1：开启 */
		public int	iPushBox;		/* 推送记录盒子开关 0:关闭  1：开启 */
		public static int usereflection = 0;
		public XGPushSetting()
		{
		}
				
		public TdrError.ErrorType construct () {
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType pack (ref byte [] buffer, int size,ref int usedSize, uint cutVer) {
			if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0))) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrWriteBuf destBuf =  TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType ret =  pack(ref destBuf,cutVer);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
			return ret;
		}

		public TdrError.ErrorType pack (ref TdrWriteBuf destBuf, uint cutVer) {
			
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if ((0 == cutVer) || (CURRVERSION < cutVer)) {
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer){
				return  TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			/* pack */
			iRet =destBuf.writeInt32(this.iNoDisturb);
			if (iRet !=  TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			// iPushBox follows iNoDisturb on the wire; since both are plain Int32, a reader that
			// swapped them would exchange the two switches without any error.
			iRet =destBuf.writeInt32(this.iPushBox);
			if (iRet !=  TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			
			return iRet;
		}

		public TdrError.ErrorType unpack (ref byte [] buffer, int size,ref int  usedSize, uint cutVer) {
			if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0))) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf =  TPool.TdrReadBufGet(ref buffer,size);
			TdrError.ErrorType iRet =  this.unpack(ref srcBuf,cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}

		public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf, uint cutVer) {
			
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if ((0 == cutVer) || (CURRVERSION < cutVer)) {
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return  TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			/* unpack */
			iRet =srcBuf.readInt32(ref this.iNoDisturb);
			if (iRet !=  TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			iRet =srcBuf.readInt32(ref this.iPushBox);
			if (iRet !=  TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			
			return iRet;
		}

		public TdrError.ErrorType load (ref byte [] buffer, int size,ref int  usedSize, uint cutVer) {
			if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0))) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf =  TPool.TdrReadBufGet(ref buffer,size);
			TdrError.ErrorType iRet =  this.load(ref srcBuf,cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}

		/// <summary>
		/// disableEndian runs before the version check, so a call rejected for its cutVer still
		/// leaves the buffer switched.
		/// </summary>
		public TdrError.ErrorType load (ref TdrReadBuf srcBuf, uint cutVer) {
			
			srcBuf.disableEndian();	
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if ((0 == cutVer) || (CURRVERSION < cutVer)) {
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return  TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			/* unpack */
			iRet =srcBuf.readInt32(ref this.iNoDisturb);
			if (iRet !=  TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			iRet =srcBuf.readInt32(ref this.iPushBox);
			if (iRet !=  TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
 
			return iRet;
		}

		public TdrError.ErrorType visualize ( ref string buffer, int indent, char separator) {
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return iRet;
		}

		public TdrError.ErrorType visualize (ref TdrVisualBuf destBuf, int indent, char separator) {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			/* printVariable */
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iNoDisturb]","{0:d}", this.iNoDisturb );
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iPushBox]","{0:d}", this.iPushBox );
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
 
			return iRet;
		}

		public TdrError.ErrorType getSizeInfo ( byte [] buffer, int size, ref uint sizeInfo) {
			if((0 == buffer.GetLength(0)) || (size >buffer.GetLength(0))){
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf =  TPool.TdrReadBufGet(ref buffer,size);
			TdrError.ErrorType iRet =  this.getSizeInfo(srcBuf,ref sizeInfo);
			
			return iRet;			

		}
	
		public TdrError.ErrorType getSizeInfo (TdrReadBuf srcBuf, ref uint sizeInfo) {
			return  TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		/* 返回类的实际classid。和消息号分两个定义，为了避免subclass机制可能的网络冲突 */
		public override int getClassId() {
			return CLASS_ID;
		}

		/* 清理内存 */
		protected override void onRelease() {
			// Both switches return to 0 on release, which the field comments give as the off state
			// for each.
			iNoDisturb = 0;
			iPushBox = 0;
		}
		
		/* 重新使用对象的初始化 */
		protected override void onUse() {
		}
	}


	/// <summary>
	/// Container record: a count, up to 8 XGPushSummary entries, then one XGPushSetting. pack and
	/// unpack move only iPushCount entries, while load always moves all 8 slots, so the two formats
	/// differ in length whenever the count is below 8.
	/// </summary>
	public  class XGPushInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
		
		public static readonly int       CLASS_ID    = 36;	//本类的classid。与消息号隔开，防止冲突
		public static readonly uint      BASEVERSION = 1;
		public static readonly uint      CURRVERSION = 1;
		/// <summary>
		/// Number of meaningful entries in astPushSummary; pack, unpack and visualize accept only 0
		/// to 8.
		/// </summary>
		public int	    iPushCount;
		/// <summary>
		/// Array of 8 slots created by the constructor; slots start null and are filled from TPool
		/// on first use in pack, unpack or load.
		/// </summary>
		public XGPushSummary[]	astPushSummary;
		/// <summary>
		/// Owned child: taken from TPool in the constructor and in onUse, released and set to null
		/// in onRelease.
		/// </summary>
		public XGPushSetting    stPushSetting = null;
		public static int usereflection = 0;
		public XGPushInfo()
		{
			// This 8 matches the bound tested in pack, unpack, visualize and load; changing one
			// without the others puts the range checks out of step with the array.
			astPushSummary = new XGPushSummary[8];
			if (null == stPushSetting) {
				stPushSetting =   TPool.Get<XGPushSetting>(XGPushSetting.CLASS_ID);
			}
		}
				
		public TdrError.ErrorType construct () {
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType pack (ref byte [] buffer, int size,ref int usedSize, uint cutVer) {
			if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0))) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrWriteBuf destBuf =  TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType ret =  pack(ref destBuf,cutVer);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
			return ret;
		}

		/// <summary>
		/// Writes an Int32 count, then each of the first iPushCount summaries, then the settings
		/// record. Example: with iPushCount 2, four-byte Int32 and eight-byte Int64, that is 4 +
		/// 2×12 + 8 = 36 bytes.
		/// </summary>
		public TdrError.ErrorType pack (ref TdrWriteBuf destBuf, uint cutVer) {
			
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if ((0 == cutVer) || (CURRVERSION < cutVer)) {
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer){
				return  TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			/* pack */
			iRet =destBuf.writeInt32(this.iPushCount);
			if (iRet !=  TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			// A negative count, a count above 8 and a count larger than the array length each
			// return their own error code.
			if( 0 > this.iPushCount){
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (8 < this.iPushCount) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			if (astPushSummary.Length < this.iPushCount) {
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
 
			for( int i=0;i<this.iPushCount;i++){
				// A null slot within the count is filled with a pooled entry before packing, so
				// pack changes the array as a side effect.
				if (astPushSummary[i] == null) {
					astPushSummary[i] =   TPool.Get<XGPushSummary>(XGPushSummary.CLASS_ID);
				}
				iRet = (this.astPushSummary[i]).pack(ref destBuf,cutVer);
				if (iRet !=  TdrError.ErrorType.TDR_NO_ERROR) {
					return iRet;
				}
			}
			
			// Requires stPushSetting to be set, which holds after the constructor or onUse but not
			// after onRelease.
			iRet = stPushSetting.pack(ref destBuf,cutVer);
			if (iRet !=  TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			
			return iRet;
		}

		public TdrError.ErrorType unpack (ref byte [] buffer, int size,ref int  usedSize, uint cutVer) {
			if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0))) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf =  TPool.TdrReadBufGet(ref buffer,size);
			TdrError.ErrorType iRet =  this.unpack(ref srcBuf,cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}

		public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf, uint cutVer) {
			
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if ((0 == cutVer) || (CURRVERSION < cutVer)) {
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return  TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			/* unpack */
			iRet =srcBuf.readInt32(ref this.iPushCount);
			if (iRet !=  TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			// The count read from the wire is stored in iPushCount before these checks, so a
			// rejected count remains in the object.
			if( 0 > this.iPushCount){
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (8 < this.iPushCount) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Reached only when the array has been replaced by a shorter one; a new array sized to
			// the count is made and every slot filled. Example: length 3 and count 5 gives a new
			// 5-slot array.
			if (astPushSummary.Length < this.iPushCount) {
				astPushSummary = new XGPushSummary[this.iPushCount];
				for( int i=0;i<this.iPushCount;i++){
				if (astPushSummary[i] == null) {
					astPushSummary[i] =   TPool.Get<XGPushSummary>(XGPushSummary.CLASS_ID);
				}
				}
			}
 
			// Entries are read in place into existing objects; slots at or beyond iPushCount keep
			// their previous contents.
			for (int i = 0; i < this.iPushCount; i++) {
				if (astPushSummary[i] == null) {
					astPushSummary[i] =   TPool.Get<XGPushSummary>(XGPushSummary.CLASS_ID);
				}
				iRet = (this.astPushSummary[i]).unpack(ref  srcBuf,cutVer);
				if (iRet !=  TdrError.ErrorType.TDR_NO_ERROR) {
					return iRet;
				}
			}

			// The settings record comes right after the last counted entry, so a wrong count
			// shifts the position it is read from.
			iRet = stPushSetting.unpack(ref srcBuf,cutVer);
			if (iRet !=  TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			
			return iRet;
		}

		public TdrError.ErrorType load (ref byte [] buffer, int size,ref int  usedSize, uint cutVer) {
			if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0))) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf =  TPool.TdrReadBufGet(ref buffer,size);
			TdrError.ErrorType iRet =  this.load(ref srcBuf,cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}

		/// <summary>
		/// Unlike unpack, load ignores the count when reading the array: it reads all 8 summaries
		/// whatever iPushCount holds and does not range-check the count. With the same sizes as
		/// pack, it consumes 4 + 8×12 + 8 = 108 bytes.
		/// </summary>
		public TdrError.ErrorType load (ref TdrReadBuf srcBuf, uint cutVer) {
			
			// The endian switch applied here stays on srcBuf for the child load calls, which each
			// apply it again.
			srcBuf.disableEndian();	
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if ((0 == cutVer) || (CURRVERSION < cutVer)) {
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return  TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			/* unpack */
			iRet =srcBuf.readInt32(ref this.iPushCount);
			if (iRet !=  TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			// Replaces an array shorter than 8 with a full one; the loop below fills any null
			// slots in an array that was already long enough.
			if (astPushSummary.Length < 8) {
				astPushSummary = new XGPushSummary[8];
				for( int i=0;i<8;i++){
				if (astPushSummary[i] == null) {
					astPushSummary[i] =   TPool.Get<XGPushSummary>(XGPushSummary.CLASS_ID);
				}
				}
			}
 
			for (int i = 0; i < 8; i++) {
				if (astPushSummary[i] == null) {
					astPushSummary[i] =   TPool.Get<XGPushSummary>(XGPushSummary.CLASS_ID);
				}
				iRet = (this.astPushSummary[i]).load(ref srcBuf,cutVer);
				if (iRet !=  TdrError.ErrorType.TDR_NO_ERROR) {
					return iRet;
				}
			}

			iRet = stPushSetting.load(ref srcBuf,cutVer);
			if (iRet !=  TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
 
			return iRet;
		}

		public TdrError.ErrorType visualize ( ref string buffer, int indent, char separator) {
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return iRet;
		}

		public TdrError.ErrorType visualize (ref TdrVisualBuf destBuf, int indent, char separator) {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			/* printVariable */
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iPushCount]","{0:d}", this.iPushCount );
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			if( 0 > this.iPushCount){
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (8 < this.iPushCount) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			for (int i = 0; i < this.iPushCount; i++) {
				if (astPushSummary[i] == null) {
					continue;
				}
				// Each non-null entry gets a header line with its index before its nested fields;
				// null entries within the count are skipped and print no line.
				iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[astPushSummary]", i, true);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
					return iRet;
				}
				// A negative indent passes to children unchanged, while a non-negative one grows
				// by one per nesting level; for example, indent 0 prints entries at indent 1.
				if (0 > indent) {
					iRet = this.astPushSummary[i].visualize(ref destBuf, indent, separator);
				}
				else {
					iRet = this.astPushSummary[i].visualize(ref destBuf, indent + 1, separator);
				}
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
					return iRet;
				}
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[stPushSetting]", true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			if (0 > indent) {
				iRet = this.stPushSetting.visualize(ref destBuf, indent, separator);
			}
			else {
				iRet = this.stPushSetting.visualize(ref destBuf, indent + 1, separator);
			}
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
 
			return iRet;
		}

		/// <summary>
		/// As in the other types, this ends in the overload that always returns
		/// TDR_ERR_HAVE_NOT_SET_SIZEINFO.
		/// </summary>
		public TdrError.ErrorType getSizeInfo ( byte [] buffer, int size, ref uint sizeInfo) {
			if((0 == buffer.GetLength(0)) || (size >buffer.GetLength(0))){
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf =  TPool.TdrReadBufGet(ref buffer,size);
			TdrError.ErrorType iRet =  this.getSizeInfo(srcBuf,ref sizeInfo);
			
			return iRet;			

		}
	
		public TdrError.ErrorType getSizeInfo (TdrReadBuf srcBuf, ref uint sizeInfo) {
			return  TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		/* 返回类的实际classid。和消息号分两个定义，为了避免subclass机制可能的网络冲突 */
		public override int getClassId() {
			return CLASS_ID;
		}

		/* 清理内存 */
		protected override void onRelease() {
			// Returns every non-null entry and the settings record to the pool and drops the
			// references, so the next user of this object shares none of them; the array itself is
			// kept.
			iPushCount = 0;
			if (null != astPushSummary) {
				for (int i = 0; i < astPushSummary.Length; i++) {
					if (astPushSummary[i] != null) {
						astPushSummary[i].release();
						astPushSummary[i] = null;
					}
				}
			}
			if (null != stPushSetting) {
				stPushSetting.release();
				stPushSetting = null;
			}
		}
		
		/* 重新使用对象的初始化 */
		protected override void onUse() {
			// Restores only the settings record; summary slots stay null until pack, unpack or
			// load fills them.
			if (null == stPushSetting) {
				stPushSetting = TPool.Get<XGPushSetting>(XGPushSetting.CLASS_ID);
			}
		}
	}


}
