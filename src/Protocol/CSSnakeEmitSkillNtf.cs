/*
 * Moves a message between objects and TDR buffers: a 64-bit uid, team, role, a name of up to 64
 * characters, a skill type and a nested FloatPoint position. Fields are written and read in
 * declaration order. The position comes last and is handled by its own pack, unpack, load and
 * visualize, which get the same buffer and cut version. pack and unpack frame the name with a
 * 4-byte length prefix and a trailing zero byte, while load reads the name with a fixed length of
 * 64 and no prefix, so the two read paths expect different layouts. stPosition is taken from the
 * pool in the constructor and in onUse, and is released in onRelease.
 */
using System;
using System.Collections.Generic;
using tsf4g_tdr_csharp;

	namespace Protocol
	{
		public class CSSnakeEmitSkillNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
		{
					public static readonly int CLASS_ID = 316;
					public static readonly uint BASEVERSION = 1;
					public static readonly uint CURRVERSION = 1;
		        public ulong ullUid;
		        public int iTeam;
		        public int iRole;
		        public string szName;
		        /// <summary>
		        /// Checked by unpack against the name's length prefix; pack and load use the same
		        /// bound as the literal 64.
		        /// </summary>
		        public static readonly uint LENGTH_szName = 64;
		        public int iSkillType;
		        /// <summary>
		        /// Taken from the pool rather than constructed; pack, unpack, load and visualize
		        /// all dereference it, so it must be set whenever they run.
		        /// </summary>
		        public FloatPoint stPosition;
		        public static int usereflection;
				public CSSnakeEmitSkillNtf()
				{
		            szName = System.String.Empty;
		            if (this.stPosition==null)
		            {
		                this.stPosition = TPool.Get<FloatPoint>(FloatPoint.CLASS_ID);
		            }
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
					// A null or empty array, or a size beyond the array, is refused before a
					// pooled write buffer is taken.
					if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
					{
						return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
					}

					TdrWriteBuf destBuf = TPool.TdrWriteBufGet( ref buffer, size );
					TdrError.ErrorType eErr = pack(
							ref destBuf,
							cutVer
							);

					// The caller's buffer and usedSize change only on success; on any error they
					// keep their previous values.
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
		
					// Clamps cutVer: 0 or anything above CURRVERSION becomes 1, and the same
					// clamped value is later passed to stPosition.pack.
					if ( cutVer == 0 || CURRVERSION < cutVer )
					{
						cutVer = CURRVERSION;
					}

					if ( BASEVERSION > cutVer )
					{
						return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
					}
					
					//pack member ullUid 
					iRet = destBuf.writeUInt64(this.ullUid);  
					if ( iRet != 0 )
					{
						return iRet;
					}

					//pack member iTeam 
					iRet = destBuf.writeInt32(this.iTeam);  
					if ( iRet != 0 )
					{
						return iRet;
					}

					//pack member iRole 
					iRet = destBuf.writeInt32(this.iRole);  
					if ( iRet != 0 )
					{
						return iRet;
					}

		            //pack member szName  meta size-info 			
		            int sizeInfo_ref0 = destBuf.getUsedSize();  		            
		            // Leaves room for the name's length prefix and keeps its offset in
		            // sizeInfo_ref0, because the length is known only after the string has been
		            // written.
		            iRet = destBuf.reserve(4); 
		            if (iRet != 0) 
		            { 
		                return iRet; 
		            } 
		            //pack member szName  meta next version indicator 			
		            int curOff_szName = destBuf.getUsedSize();  		            
					// curOff_szName, taken just before this call, marks where the counted bytes
					// begin, so the 4-byte prefix itself is not part of the length.
					iRet = destBuf.writeCString(ref this.szName ,64);
					if ( iRet != 0 )
					{
						return iRet;
					}

		            //pack member szName  meta  set zero-terminated-info 			
		            iRet = destBuf.writeUInt8(0);             
		            if (iRet != 0) 
		            { 
		                return iRet; 
		            } 
		            // Number of bytes written since curOff_szName; if the string bytes take 3, the
		            // prefix becomes 3 + 1 = 4.
		            int nextVersionIndicator_szName = destBuf.getUsedSize() - curOff_szName;  
		            //pack member szName  meta size-info 			
		            iRet = destBuf.writeUInt32((uint)nextVersionIndicator_szName, sizeInfo_ref0); 
		            if (iRet != 0) 
		            { 
		                return iRet; 
		            } 

					//pack member iSkillType 
					iRet = destBuf.writeInt32(this.iSkillType);  
					if ( iRet != 0 )
					{
						return iRet;
					}

				    // The position's fields follow iSkillType in the same buffer; a failure there
				    // fails the whole pack.
				    iRet = this.stPosition.pack(
				        ref destBuf,
				    	cutVer
				    	);
					if (iRet != 0)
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

					// Reports the bytes consumed even after an error, so the caller can see where
					// reading stopped.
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
					if ( iRet != 0 )
					{
						return iRet;
					}

					//unpack member iTeam
					iRet = srcBuf.readInt32(ref this.iTeam);
					if ( iRet != 0 )
					{
						return iRet;
					}

					//unpack member iRole
					iRet = srcBuf.readInt32(ref this.iRole);
					if ( iRet != 0 )
					{
						return iRet;
					}

                    // Receives the prefix written by pack: the name's byte count plus its trailing
                    // zero.
                    uint nextVersionIndicator_szName = 0;

		            //unpack member szName meta next-version-indicator 			 
		            iRet = srcBuf.readUInt32(ref nextVersionIndicator_szName);             
		            if (iRet != 0) 
		            { 
		                return iRet; 
		            } 
		            // The prefix must fit in what is left of the buffer, must not exceed
		            // LENGTH_szName (64) and must be at least 1 to leave room for the terminator.
		            // A prefix of 0 or 65 is rejected before any string byte is read.
		            if ( nextVersionIndicator_szName > srcBuf.getLeftSize()) 
		            { 
		                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; 
		            } 
                    if (nextVersionIndicator_szName > LENGTH_szName) 
                    { 
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; 
                    } 
                    if (1 > nextVersionIndicator_szName) 
                    { 
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; 
                    } 
                    //unpack member szName meta len-info 			
                    iRet = srcBuf.readCString(ref this.szName,(int)(nextVersionIndicator_szName)); 
		            // readCString was asked for exactly the prefixed count; the next check expects
		            // the result to end with the zero byte pack added.
		            if (iRet != 0) 
		            { 
		                return iRet; 
		            } 
		            // A last character other than zero means the prefix and the string disagree,
		            // and the message is refused as a length conflict.
		            if (this.szName[this.szName.Length - 1] != 0) 
		            {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
		            }
		            // Strips the terminator so the field holds only the name: "abc" followed by a
		            // zero becomes "abc".
		            this.szName = this.szName.Remove(this.szName.Length - 1, 1) ; 

					//unpack member iSkillType
					iRet = srcBuf.readInt32(ref this.iSkillType);
					if ( iRet != 0 )
					{
						return iRet;
					}

				    // The nested position is read from the same buffer with the clamped cutVer,
				    // right after iSkillType.
				    iRet = this.stPosition.unpack(          
				    	ref srcBuf,
				    	cutVer
				    	);
					if (iRet != 0)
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
					// Same argument checks as pack and unpack; usedSize below is then set whether
					// or not load succeeded.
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
					// Switched off before the version check, so every read in this method uses the
					// buffer with endian handling off.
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

					//load member iTeam
					iRet = srcBuf.readInt32(ref this.iTeam);
					if ( iRet != 0 )
					{
						return iRet;
					}

					//load member iRole
					iRet = srcBuf.readInt32(ref this.iRole);
					if ( iRet != 0 )
					{
						return iRet;
					}

                    // load has no length prefix and no terminator check: the name is read with the
                    // fixed length 64 straight after iRole, and whatever readCString yields is
                    // kept unchanged.
                    int lenInfo_szName_1 = 64; 
                    //load member szName  meta len-info 			
                    iRet = srcBuf.readCString(ref this.szName,lenInfo_szName_1); 
		            if (iRet != 0) 
		            { 
		                return iRet; 
		            } 

					//load member iSkillType
					iRet = srcBuf.readInt32(ref this.iSkillType);
					if ( iRet != 0 )
					{
						return iRet;
					}

				    // The position's load gets the same buffer and clamped cutVer, so its fields
				    // are read right after iSkillType.
				    iRet = this.stPosition.load(          
				    	ref srcBuf,
				    	cutVer
				    	);
					if (iRet != 0)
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
		
					//visualize member ullUid 
		            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUid]", "{0:d}", ullUid); 
		            if (iRet != 0) 
		            { 
		                return iRet; 
		            } 

					//visualize member iTeam 
		            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTeam]", "{0:d}", iTeam); 
		            if (iRet != 0) 
		            { 
		                return iRet; 
		            } 

					//visualize member iRole 
		            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRole]", "{0:d}", iRole); 
		            if (iRet != 0) 
		            { 
		                return iRet; 
		            } 

					//visualize member szName 
		            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szName]", ref szName); 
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

				    // Prints the [stPosition] label line before the nested fields are printed
				    // beneath it.
				    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stPosition]", true); 
				    if (iRet != 0) 
				    { 
				        return iRet; 
				    } 

			        // A negative indent is passed through unchanged; otherwise the nested fields
			        // go one level deeper, so indent 2 becomes 3 and indent -1 stays -1.
			        if (0 > indent) 
			        { 
					    iRet = this.stPosition.visualize(ref destBuf, indent, separator); 
			        } 
			        else 
			        { 
					    iRet = this.stPosition.visualize(ref destBuf, indent + 1, separator); 
					} 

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
		            // No size field exists in this layout, so this always fails with the not-set
		            // error and leaves sizeInfo as it was.
		            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO; 
		        }
		
        public override int getClassId()
        {
            return CLASS_ID;
        
        }
		        protected override void onRelease() 
		        {
				    ullUid = 0;
				    iTeam = 0;
				    iRole = 0;
		            szName = System.String.Empty;
				    iSkillType = 0;
		            // Returns the position to the pool and clears the reference, so the field
		            // stays null until onUse runs.
		            if (this.stPosition != null)
		            {
		                this.stPosition.release();
		                this.stPosition = null;
		            }
		        }
		        protected override void onUse()
		        {
					// Takes a fresh position from the pool after onRelease cleared it, so a reused
					// message has one again before any pack or unpack.
					if (this.stPosition == null)
			        {
			            this.stPosition = TPool.Get<FloatPoint>(FloatPoint.CLASS_ID);
			        }
				}
		}
	}
