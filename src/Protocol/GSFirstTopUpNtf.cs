/*
 * Holds a message with up to 32 GSActivityInfo records, up to 32 integer ids counted by iDelCount,
 * and an iIsFull value, and converts it to and from TDR buffers. pack and unpack use a
 * variable-length layout: each count as an int32, then only that many entries, then iIsFull. load
 * instead reads a fixed layout in which all 32 record slots and all 32 ids follow their counts,
 * with endian handling disabled on the buffer. Nested records come from TPool.Get and are given
 * back in onRelease. visualize prints the used entries as text, and getSizeInfo always reports an
 * error.
 */
namespace Protocol
{
	using System;
	using tsf4g_tdr_csharp;
	public class GSFirstTopUpNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public GSFirstTopUpNtf ()
		{
			// Both arrays are sized to the 32-entry maximum that pack and unpack check, and load
			// reads exactly 32 of each. Slots of astInfos stay null until construct, pack, unpack
			// or load fills them.
			astInfos= new GSActivityInfo[32];
			DelIds= new int[32];
		}
 /// <summary>
 /// Gives back every non-null nested record through release and nulls its slot, so a reused object
 /// gets fresh records. DelIds keeps its values; only the counts and iIsFull are zeroed.
 /// </summary>
 protected override void onRelease()
{
	iCount = 0;
	if (astInfos!=null)
	{
		for (int i=0; i<astInfos.Length; i++)
		{
	if (astInfos[i] != null) 
	{
				astInfos[i].release();
				astInfos[i] = null;
	}
		}	
	}
	iDelCount = 0;
	iIsFull = 0;
	

}
		/// <summary>
		/// Number of leading astInfos entries that pack, unpack and visualize use. They reject
		/// values below 0 or above 32.
		/// </summary>
		public int iCount;
		public GSActivityInfo[] astInfos;
		/// <summary>
		/// Number of leading DelIds entries that pack and unpack serialize, with the same 0 to 32
		/// range.
		/// </summary>
		public int iDelCount;
		public int[] DelIds;
		/// <summary>
		/// Written and read as a plain int32 after the ids in both layouts, with no range check.
		/// </summary>
		public int iIsFull;

		public static readonly int CLASS_ID = 655;
		/// <summary>
		/// Every serializer here treats a cutVer of 0, or one above CURRVERSION, as CURRVERSION.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 55;
		public static int usereflection = 0;
		protected override void onUse()
{
	

}
		/// <summary>
		/// Resets iCount and makes sure all 32 slots hold a constructed record, filling empty ones
		/// from TPool. It stops at the first nested error, and then iDelCount and iIsFull keep
		/// their old values.
		/// </summary>
		public TdrError.ErrorType construct( )
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			iCount = 0;

			for( int i = 0;i < 32; i++)
			{
				if (astInfos[i] == null)
				{
					astInfos[i] = TPool.Get<GSActivityInfo>(GSActivityInfo.CLASS_ID);
				}
				ret = astInfos[i].construct( );
				if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
				{
					return ret;
				}
			}
			iDelCount = 0;
			iIsFull = 0;
			return ret;
		}
		/// <summary>
		/// On success, buffer is set to the write buffer's start and usedSize to the bytes written.
		/// On error neither is updated.
		/// </summary>
		public TdrError.ErrorType pack( ref byte[] buffer, int size, ref Int32 usedSize, uint cutVer )
		{
			if ( null == buffer   || buffer.GetLength(0) == 0    || size > buffer.GetLength(0) ) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf destBuf = TPool.TdrWriteBufGet( ref buffer, size );
			TdrError.ErrorType ret = pack( ref destBuf, cutVer );
			if ( TdrError.ErrorType.TDR_NO_ERROR == ret ) {
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return ret;
		}
		public TdrError.ErrorType pack( ref TdrWriteBuf destBuf, uint cutVer )
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			// Example: cutVer 60 becomes 55, while cutVer 10 is kept and handed down to each
			// nested record's pack.
			if ( cutVer == 0 || CURRVERSION < cutVer ) {
				cutVer = CURRVERSION;
			}

			if ( BASEVERSION > cutVer ) {
				return  TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;
			}

			// The count goes out before the records so that a reader knows how many follow. It is
			// range-checked only after it has been written.
			ret = destBuf.writeInt32(iCount);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret ) {
				return ret;
			}

			if ( 0 > iCount) {
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (32 < iCount) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			if (astInfos.Length < iCount) {
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			for( int i=0; i < iCount; i++)
			{
				// A null slot within the count is filled with a pooled record and serialized
				// rather than skipped.
				if (astInfos[i] == null)
				{
					astInfos[i] = TPool.Get<GSActivityInfo>(GSActivityInfo.CLASS_ID);
				}
				ret = astInfos[i].pack( ref destBuf, cutVer );
				if ( TdrError.ErrorType.TDR_NO_ERROR != ret ) {
					return ret;
				}
			}

			ret = destBuf.writeInt32(iDelCount);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret ) {
				return ret;
			}

			if ( 0 > iDelCount) {
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (32 < iDelCount) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			if (DelIds.Length < iDelCount) {
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			// Ids are written as one block of iDelCount*4 bytes; for example, 3 ids give 12 bytes.
			// The block is copied out of the int array and passed through covertBytesOrder in
			// 4-byte units before writeBytes. Nothing is written when the count is 0.
			if ( 0 < iDelCount)
			{
			    int arrayLen = iDelCount* 4;
			    byte[] temp1 = new byte[arrayLen];
                System.Buffer.BlockCopy(this.DelIds, 0, temp1, 0, arrayLen);
				TdrBufUtil.covertBytesOrder(temp1, 4);
				ret = destBuf.writeBytes(ref temp1, arrayLen);
				if ( TdrError.ErrorType.TDR_NO_ERROR != ret ) {
					return ret;
				}
			}
			ret = destBuf.writeInt32(iIsFull);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret ) {
				return ret;
			}

			return ret;
		}
		/// <summary>
		/// usedSize is set from the read buffer even when unpack fails.
		/// </summary>
		public TdrError.ErrorType unpack( ref byte[] buffer, int size, ref Int32 usedSize, uint cutVer )
		{
			if ( null == buffer   || buffer.GetLength(0) == 0    || size > buffer.GetLength(0) ) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet( ref buffer, size );
			TdrError.ErrorType ret = unpack(ref srcBuf, cutVer );
			usedSize = srcBuf.getUsedSize();
			return ret;
		}
		public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, uint cutVer )
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if ( cutVer == 0 || CURRVERSION < cutVer ) {
				cutVer = CURRVERSION;
			}

			if ( BASEVERSION > cutVer ) {
				return  TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;
			}

			ret = srcBuf.readInt32(ref iCount);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret ) {
				return ret;
			}

			if ( 0 > iCount) {
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (32 < iCount) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// The constructor allocates 32 slots, so this regrow only happens if astInfos was
			// replaced by a shorter array. The new array is exactly iCount long.
			if (astInfos.Length < iCount) {
				astInfos = new GSActivityInfo[iCount];
				for( int i=0; i < iCount; i++)
				{
					if (astInfos[i] == null)
					{
						astInfos[i] = TPool.Get<GSActivityInfo>(GSActivityInfo.CLASS_ID);
					}
				}
			}
			for( int i=0; i < iCount; i++)
			{
				if (astInfos[i] == null)
				{
					astInfos[i] = TPool.Get<GSActivityInfo>(GSActivityInfo.CLASS_ID);
				}
				ret = astInfos[i].unpack( ref srcBuf, cutVer );
				if ( TdrError.ErrorType.TDR_NO_ERROR != ret ) {
					return ret;
				}
			}
			ret=srcBuf.readInt32(ref iDelCount);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret ) {
				return ret;
			}

			if ( 0 > iDelCount) {
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (32 < iDelCount) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// As with astInfos, DelIds is regrown to exactly iDelCount only if it was replaced by
			// a shorter array.
			if (DelIds.Length < iDelCount) {
				DelIds = new int[iDelCount];
			}
			if ( 0 < iDelCount)
			{
			    int arrayLen = iDelCount* 4;
			    byte[] temp1 = new byte[arrayLen];
				// The block is read first, then byte-order converted, then copied into DelIds,
				// reversing the steps of pack.
				ret = srcBuf.readBytes(ref temp1, arrayLen);
				if ( TdrError.ErrorType.TDR_NO_ERROR != ret ) {
					return ret;
				}
				TdrBufUtil.covertBytesOrder(temp1, 4);
				System.Buffer.BlockCopy(temp1, 0, this.DelIds, 0, arrayLen);
			}
			ret = srcBuf.readInt32(ref iIsFull);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret ) {
				return ret;
			}
			return ret;
		}
		public TdrError.ErrorType load( ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ( null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0) ) 
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet( ref buffer, size );
			TdrError.ErrorType ret = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;
		}
		/// <summary>
		/// Reads the fixed layout. Unlike unpack, iCount and iDelCount are read but not
		/// range-checked, and all 32 records and all 32 ids are consumed whatever the counts say,
		/// so the buffer must hold the full layout.
		/// </summary>
		public TdrError.ErrorType load( ref TdrReadBuf srcBuf, uint cutVer)
		{
			// Endian handling is turned off on srcBuf before any field is read, including those
			// read by the nested loads.
			srcBuf.disableEndian();
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if ( cutVer == 0 || CURRVERSION < cutVer ) 
			{
				cutVer = CURRVERSION;
			}
			if ( BASEVERSION > cutVer ) 
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;
			}
			ret = srcBuf.readInt32(ref iCount);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret ) 
			{
				return ret;
			}
			if (32 > astInfos.Length)
			{
				astInfos = new GSActivityInfo[32];
				for( int i=0; i < 32; i++)
				{
				if (astInfos[i] == null)
				{
					astInfos[i] = TPool.Get<GSActivityInfo>(GSActivityInfo.CLASS_ID);
				}
				}
			}
			for( int i=0; i < 32; i++)
			{
				if (astInfos[i] == null)
				{
					astInfos[i] = TPool.Get<GSActivityInfo>(GSActivityInfo.CLASS_ID);
				}
				ret = astInfos[i].load( ref srcBuf, cutVer );
				if ( TdrError.ErrorType.TDR_NO_ERROR != ret ) 
				{
					return ret;
				}
			}
			ret = srcBuf.readInt32(ref iDelCount);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret ) 
			{
				return ret;
			}
			if(32 > DelIds.Length)
			{
				DelIds = new int[32];
			}
			for( int i=0; i < 32; i++)
			{
				ret = srcBuf.readInt32(ref DelIds[i]);
				if ( TdrError.ErrorType.TDR_NO_ERROR != ret ) 
				{
					return ret;
				}
			}
			ret = srcBuf.readInt32(ref iIsFull);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret ) 
			{
				return ret;
			}
			return ret;
		}
		public TdrError.ErrorType visualize( ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
			buffer= destBuf.getVisualBuf();
			return ret;
		}
		/// <summary>
		/// Prints iCount, then each used record under its index, then iDelCount and the ids after a
		/// printArray header, a separator, and iIsFull. A negative indent is passed unchanged to
		/// nested records; otherwise it grows by one per level.
		/// </summary>
		public TdrError.ErrorType visualize( ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", iCount);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
			if (0 > iCount) {
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if (32 < iCount) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			for( int i=0; i < iCount; i++)
			{
				// Null slots within the count are skipped here, whereas pack fills them.
				if( astInfos[i] == null )
				{
					continue;
				}
				ret = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[astInfos]", i, true );
				if ( ret != TdrError.ErrorType.TDR_NO_ERROR ) 
				{
					return ret;
				}

				if (0 > indent) 
				{
					ret = astInfos[i].visualize( ref destBuf, indent, separator ); 
				}
				else 
				{
					ret = astInfos[i].visualize( ref destBuf, indent +1, separator );
				}
				if ( ret != TdrError.ErrorType.TDR_NO_ERROR ) 
				{
					return ret;
				}
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDelCount]", "{0:d}", iDelCount);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
			if (0 > iDelCount) {
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if (32 < iDelCount) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			ret = TdrBufUtil.printArray( ref destBuf, indent, separator, "[DelIds]", iDelCount );
			if ( ret != TdrError.ErrorType.TDR_NO_ERROR ) 
			{
				return ret;
			}
			for( int i=0; i < iDelCount; i++)
			{
				ret = destBuf.sprintf("{0:d}", DelIds[i]);
				if ( ret != TdrError.ErrorType.TDR_NO_ERROR ) 
				{
					return ret;
				}
			}
			ret = destBuf.sprintf( "{0}", separator );
			if ( ret != TdrError.ErrorType.TDR_NO_ERROR ) 
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iIsFull]", "{0:d}", iIsFull);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
			return ret;
		}
		public TdrError.ErrorType getSizeInfo( byte[] buffer, int size, ref uint sizeInfo )
		{
			if ( buffer.GetLength(0) == 0   || size > buffer.GetLength(0) ) 
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet( ref buffer, size );
			TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
			return ret;
		}
		/// <summary>
		/// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf, so the byte-array
		/// overload differs only by its buffer checks.
		/// </summary>
		public TdrError.ErrorType getSizeInfo( TdrReadBuf srcBuf, ref uint sizeInfo )
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
			
		}

		public override Int32 getClassId() 
		{
			return CLASS_ID;
		}
	}
}
