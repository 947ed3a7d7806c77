/*
 * Moves a message made of one 32-bit integer, iId, between objects and the TDR buffers used by the
 * protocol classes. Each byte-array entry point checks the array, wraps it in a pooled buffer and
 * hands off to the overload that works on that buffer. That overload clamps the cut version and
 * then reads or writes the field. pack and unpack are counterparts, while load reads the same
 * field after turning off the buffer's endian handling. onRelease and onUse run when a pooled
 * instance is returned to the pool and taken again.
 */
using tsf4g_tdr_csharp;

	namespace Protocol
	{
		public class CSBatLostNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
		{
					/// <summary>
					/// Returned by getClassId; TPool.Get is keyed by such an id when it hands out
					/// pooled instances, as the FloatPoint lookups in this namespace show.
					/// </summary>
					public static readonly int CLASS_ID = 318;
					public static readonly uint BASEVERSION = 1;
					public static readonly uint CURRVERSION = 1;
		        public int iId;
		        public static int usereflection;
				public CSBatLostNtf()
				{
				}
		
		        public TdrError.ErrorType construct()
		        {
		            return TdrError.ErrorType.TDR_NO_ERROR;
		        }

				public TdrError.ErrorType pack(
					ref byte[] buffer, 
					int size,
					ref int usedSize,
					uint cutVer
					)
				{
					// Rejects a null or empty array, or a size larger than the array, before any
					// pooled buffer is taken; nothing is written in that case.
					if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
					{
						return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
					}

					TdrWriteBuf destBuf = TPool.TdrWriteBufGet( ref buffer, size );
					TdrError.ErrorType eErr = pack(
							ref destBuf,
							cutVer
							);

					// buffer and usedSize are written back only when packing succeeded; after an
					// error the caller keeps its own values.
					if ( eErr == 0 )
					{
						buffer = destBuf.getBeginPtr();
						usedSize = destBuf.getUsedSize();
					}

					return eErr;
				}
		        public TdrError.ErrorType pack(
					ref TdrWriteBuf destBuf,
					uint cutVer
					)
		        {
					TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
					// A cutVer of 0 means the current version, and anything above CURRVERSION is
					// clamped down to it, so 0 and 7 both become 1; the BASEVERSION check below
					// only rejects what is still lower after that.
					if ( cutVer == 0 || CURRVERSION < cutVer )
					{
						cutVer = CURRVERSION;
					}

					if ( BASEVERSION > cutVer )
					{
						return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
					}
					
					//pack member iId 
					iRet = destBuf.writeInt32(this.iId);  
					if ( iRet != 0 )
					{
						return iRet;
					}

					return iRet;
		        }

				public TdrError.ErrorType unpack(
					ref byte[] buffer,
					int size, 
					ref int usedSize,
					uint cutVer
					)
				{
					if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
					{
						return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
					}

					TdrReadBuf srcBuf = TPool.TdrReadBufGet( ref buffer, size );

					TdrError.ErrorType eErr = unpack(
							ref srcBuf,
							cutVer
							);

					// Set even when unpacking failed, so the caller learns how far the read got
					// before the error.
					usedSize = srcBuf.getUsedSize();

					return eErr;
				}
		        public TdrError.ErrorType unpack(
					ref TdrReadBuf srcBuf,
					uint cutVer
					)
		        {
					TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
					if ( cutVer == 0 || CURRVERSION < cutVer )
					{
						cutVer = CURRVERSION;
					}

					if ( BASEVERSION > cutVer )
					{
						return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
					}
					
					//unpack member iId
					iRet = srcBuf.readInt32(ref this.iId);
					if ( iRet != 0 )
					{
						return iRet;
					}

					return iRet;
		        }

				public TdrError.ErrorType load(
					ref byte[] buffer, 
					int size,
					ref int usedSize,
					uint cutVer
					)
				{
					if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
					{
						return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
					}

					TdrReadBuf destBuf = TPool.TdrReadBufGet( ref buffer, size );
					TdrError.ErrorType eErr = load(
							ref destBuf,
							cutVer
							);

					usedSize = destBuf.getUsedSize();

					return eErr;
				}
		        public TdrError.ErrorType load(
					ref TdrReadBuf srcBuf,
					uint cutVer
					)
		        {
					// Called before the version check and the read, so iId is taken with the
					// buffer's endian handling switched off, unlike in unpack.
					srcBuf.disableEndian();
		            
					TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
					if ( cutVer == 0 || CURRVERSION < cutVer )
					{
						cutVer = CURRVERSION;
					}

					if ( BASEVERSION > cutVer )
					{
						return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
					}
					
					//load member iId
					iRet = srcBuf.readInt32(ref this.iId);
					if ( iRet != 0 )
					{
						return iRet;
					}

					return iRet;
		        }

				public TdrError.ErrorType visualize(
					ref string buffer,
					int indent, 
					char separator
					)
				{
					TdrVisualBuf destBuf = new TdrVisualBuf();

					TdrError.ErrorType eErr = visualize(
							ref destBuf,
							indent,
							separator
							);

					buffer=destBuf.getVisualBuf();

					return eErr;
				}

		        public TdrError.ErrorType visualize(
					ref TdrVisualBuf destBuf,
					int indent, 
					char separator
					)
		        {
					TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
					//visualize member iId 
		            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", iId); 
		            if (iRet != 0) 
		            { 
		                return iRet; 
		            } 

					return iRet;
		        }

				public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
				{
					if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
					{
						return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
					}

					TdrReadBuf destBuf = TPool.TdrReadBufGet( ref buffer, size );
					TdrError.ErrorType eErr = getSizeInfo(destBuf, ref sizeInfo);

					return eErr;
				}
		        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		        {
		            // This layout has no size field, so the error is always returned and sizeInfo
		            // is left untouched.
		            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO; 
		        }
		
        public override int getClassId()
        {
            return CLASS_ID;
        
        }
		        protected override void onRelease() 
		        {
				    // Zeroes the field when the instance goes back to the pool, so a reused object
				    // starts from zero; onUse has nothing to restore.
				    iId = 0;
		        }
		        protected override void onUse()
		        {
				}
		}
	}
