/*
 * Holds a message with up to 16 GSSubActivityInfo records and converts it to and from TDR buffers,
 * with one count and one array. pack and unpack use iCount followed by exactly that many records.
 * load reads iCount and then all 16 record slots, with endian handling disabled on the buffer.
 * Records are taken from TPool.Get on demand and given back in onRelease, and visualize prints the
 * used ones as text.
 */
namespace Protocol
{
	using System;
	using tsf4g_tdr_csharp;
	public class GSSubActivityInfoNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public GSSubActivityInfoNtf ()
		{
			// Sized to the 16-entry maximum that pack and unpack enforce and that load always
			// reads. Slots stay null until they are filled.
			astSubInfos= new GSSubActivityInfo[16];
		}
 /// <summary>
 /// Releases each non-null record and nulls its slot, so the next use gets records from TPool
 /// again.
 /// </summary>
 protected override void onRelease()
{
	iCount = 0;
	if (astSubInfos!=null)
	{
		for (int i=0; i<astSubInfos.Length; i++)
		{
	if (astSubInfos[i] != null) 
	{
				astSubInfos[i].release();
				astSubInfos[i] = null;
	}
		}	
	}
}
		/// <summary>
		/// Number of leading astSubInfos entries that pack, unpack and visualize use, limited to 0
		/// through 16.
		/// </summary>
		public int iCount;
		public GSSubActivityInfo[] astSubInfos;

		public static readonly int CLASS_ID = 656;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 55;
		public static int usereflection = 0;
		protected override void onUse()
{
	

}
		/// <summary>
		/// Fills and constructs all 16 slots, not just iCount of them, and returns the first nested
		/// error it meets.
		/// </summary>
		public TdrError.ErrorType construct( )
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			iCount = 0;

			for( int i = 0;i < 16; i++)
			{
				if (astSubInfos[i] == null)
				{
					astSubInfos[i] = TPool.Get<GSSubActivityInfo>(GSSubActivityInfo.CLASS_ID);
				}
				ret = astSubInfos[i].construct( );
				if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
				{
					return ret;
				}
			}
			return ret;
		}
		/// <summary>
		/// buffer and usedSize are updated only when packing succeeds.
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
			// Example: cutVer 0 becomes 55, and cutVer 7 stays 7 and is handed to each nested
			// record.
			if ( cutVer == 0 || CURRVERSION < cutVer ) {
				cutVer = CURRVERSION;
			}

			if ( BASEVERSION > cutVer ) {
				return  TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;
			}

			// The count is written before it is validated, and then the first iCount records
			// follow.
			ret = destBuf.writeInt32(iCount);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret ) {
				return ret;
			}

			if ( 0 > iCount) {
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (16 < iCount) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			if (astSubInfos.Length < iCount) {
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			for( int i=0; i < iCount; i++)
			{
				// A null slot inside the count is filled from TPool and packed, not skipped.
				if (astSubInfos[i] == null)
				{
					astSubInfos[i] = TPool.Get<GSSubActivityInfo>(GSSubActivityInfo.CLASS_ID);
				}
				ret = astSubInfos[i].pack( ref destBuf, cutVer );
				if ( TdrError.ErrorType.TDR_NO_ERROR != ret ) {
					return ret;
				}
			}
			return ret;
		}
		/// <summary>
		/// usedSize is taken from the read buffer whether or not unpack succeeded.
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
			if (16 < iCount) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Since the constructor allocates 16 slots, this only runs if astSubInfos was replaced
			// by a shorter array. The replacement holds exactly iCount slots.
			if (astSubInfos.Length < iCount) {
				astSubInfos = new GSSubActivityInfo[iCount];
				for( int i=0; i < iCount; i++)
				{
					if (astSubInfos[i] == null)
					{
						astSubInfos[i] = TPool.Get<GSSubActivityInfo>(GSSubActivityInfo.CLASS_ID);
					}
				}
			}
			for( int i=0; i < iCount; i++)
			{
				if (astSubInfos[i] == null)
				{
					astSubInfos[i] = TPool.Get<GSSubActivityInfo>(GSSubActivityInfo.CLASS_ID);
				}
				ret = astSubInfos[i].unpack( ref srcBuf, cutVer );
				if ( TdrError.ErrorType.TDR_NO_ERROR != ret ) {
					return ret;
				}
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
		/// Fixed layout: iCount is read without a range check and all 16 records are loaded
		/// regardless of it.
		/// </summary>
		public TdrError.ErrorType load( ref TdrReadBuf srcBuf, uint cutVer)
		{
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
			// Guarantees 16 slots before the loop below indexes all of them.
			if (16 > astSubInfos.Length)
			{
				astSubInfos = new GSSubActivityInfo[16];
				for( int i=0; i < 16; i++)
				{
				if (astSubInfos[i] == null)
				{
					astSubInfos[i] = TPool.Get<GSSubActivityInfo>(GSSubActivityInfo.CLASS_ID);
				}
				}
			}
			for( int i=0; i < 16; i++)
			{
				if (astSubInfos[i] == null)
				{
					astSubInfos[i] = TPool.Get<GSSubActivityInfo>(GSSubActivityInfo.CLASS_ID);
				}
				ret = astSubInfos[i].load( ref srcBuf, cutVer );
				if ( TdrError.ErrorType.TDR_NO_ERROR != ret ) 
				{
					return ret;
				}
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
		/// Prints iCount and each non-null used record under its index. A negative indent is passed
		/// unchanged to nested records; otherwise it grows by one per level.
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

			if (16 < iCount) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			for( int i=0; i < iCount; i++)
			{
				if( astSubInfos[i] == null )
				{
					continue;
				}
				ret = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[astSubInfos]", i, true );
				if ( ret != TdrError.ErrorType.TDR_NO_ERROR ) 
				{
					return ret;
				}

				if (0 > indent) 
				{
					ret = astSubInfos[i].visualize( ref destBuf, indent, separator ); 
				}
				else 
				{
					ret = astSubInfos[i].visualize( ref destBuf, indent +1, separator );
				}
				if ( ret != TdrError.ErrorType.TDR_NO_ERROR ) 
				{
					return ret;
				}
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
		/// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without touching srcBuf or sizeInfo.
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
