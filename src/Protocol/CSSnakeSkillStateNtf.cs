/*
 * Moves a message of three fixed-size fields between objects and TDR buffers: a 64-bit uid, a
 * skill type and a skill state. Byte-array entry points validate the array, take a pooled buffer
 * and delegate to the buffer overloads. Those overloads clamp the cut version and then process the
 * fields in declaration order. pack and unpack mirror each other. load reads the same three fields
 * after switching off the buffer's endian handling. onRelease zeroes the fields for reuse.
 */
using tsf4g_tdr_csharp;

	namespace Protocol
	{
		public class CSSnakeSkillStateNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
		{
					/// <summary>
					/// Returned by getClassId, which identifies this type to the object pool.
					/// </summary>
					public static readonly int CLASS_ID = 317;
					public static readonly uint BASEVERSION = 1;
					public static readonly uint CURRVERSION = 1;
		        public ulong ullUid;
		        public int iSkillType;
		        public int iSkillState;
		        public static int usereflection;
				public CSSnakeSkillStateNtf()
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
					// A null or empty array, or a size larger than the array, fails at once; no
					// pooled buffer is taken then.
					if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
					{
						return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
					}

					TdrWriteBuf destBuf = TPool.TdrWriteBufGet( ref buffer, size );
					TdrError.ErrorType eErr = pack(
							ref destBuf,
							cutVer
							);

					// Only a successful pack replaces the caller's buffer and sets usedSize; on
					// error both keep their earlier values.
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
		
					// 0 selects the current version and larger requests are clamped to
					// CURRVERSION, so any input ends at 1 while both constants are 1.
					if ( cutVer == 0 || CURRVERSION < cutVer )
					{
						cutVer = CURRVERSION;
					}

					// Only rejects a clamped version still below BASEVERSION; a caller asking for
					// 0 or 2 gets version 1 and passes.
					if ( BASEVERSION > cutVer )
					{
						return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
					}
					
					//pack member ullUid 
					iRet = destBuf.writeUInt64(this.ullUid);  
					// Each write is checked right away, so a failure leaves later fields unwritten
					// and returns that write's error.
					if ( iRet != 0 )
					{
						return iRet;
					}

					//pack member iSkillType 
					iRet = destBuf.writeInt32(this.iSkillType);  
					if ( iRet != 0 )
					{
						return iRet;
					}

					//pack member iSkillState 
					iRet = destBuf.writeInt32(this.iSkillState);  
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

					// Filled in even when unpack returned an error, showing how many bytes were
					// read before it stopped.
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
					
					//unpack member ullUid
					iRet = srcBuf.readUInt64(ref this.ullUid);
					// The fields are read in the same order pack wrote them, uid first; changing
					// one order without the other would shift every later field.
					if ( iRet != 0 )
					{
						return iRet;
					}

					//unpack member iSkillType
					iRet = srcBuf.readInt32(ref this.iSkillType);
					if ( iRet != 0 )
					{
						return iRet;
					}

					//unpack member iSkillState
					iRet = srcBuf.readInt32(ref this.iSkillState);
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

					// Like unpack's wrapper, usedSize is reported regardless of the result of
					// load.
					usedSize = destBuf.getUsedSize();

					return eErr;
				}
		        public TdrError.ErrorType load(
					ref TdrReadBuf srcBuf,
					uint cutVer
					)
		        {
					// Set before the version check, so all three reads here use the buffer with
					// endian handling turned off.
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
					
					//load member ullUid
					iRet = srcBuf.readUInt64(ref this.ullUid);
					if ( iRet != 0 )
					{
						return iRet;
					}

					//load member iSkillType
					iRet = srcBuf.readInt32(ref this.iSkillType);
					if ( iRet != 0 )
					{
						return iRet;
					}

					//load member iSkillState
					iRet = srcBuf.readInt32(ref this.iSkillState);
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
					// A fresh visual buffer per call; its text replaces the caller's string even
					// when printing stopped on an error.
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
		
					//visualize member ullUid 
		            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUid]", "{0:d}", ullUid); 
		            // Each field is printed on its own entry with the same indent and separator;
		            // the first failing print ends the method with its error.
		            if (iRet != 0) 
		            { 
		                return iRet; 
		            } 

					//visualize member iSkillType 
		            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSkillType]", "{0:d}", iSkillType); 
		            if (iRet != 0) 
		            { 
		                return iRet; 
		            } 

					//visualize member iSkillState 
		            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSkillState]", "{0:d}", iSkillState); 
		            if (iRet != 0) 
		            { 
		                return iRet; 
		            } 

					return iRet;
		        }

				public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
				{
					// Checks only the array's length and size here, then asks the buffer overload,
					// which cannot give a size for this type.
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
		            // No size field exists in this layout, so this error is always returned and
		            // sizeInfo is not changed.
		            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO; 
		        }
		
        public override int getClassId()
        {
            return CLASS_ID;
        
        }
		        /// <summary>
		        /// Resets all three fields so a pooled instance is handed out again with zeros;
		        /// with no nested objects, onUse has nothing to do.
		        /// </summary>
		        protected override void onRelease() 
		        {
				    ullUid = 0;
				    iSkillType = 0;
				    iSkillState = 0;
		        }
		        protected override void onUse()
		        {
				}
		}
	}
