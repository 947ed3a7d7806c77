/*
 * Converts a record made of a 64-bit unsigned id, a color number, a nickname, two float energy
 * values, several counters and five nested TDR structures to and from byte buffers, and prints it
 * as indented text. pack and unpack use a nickname with a 4-byte length prefix and a zero
 * terminator. load reads a fixed 64-limit C string with no prefix, from a buffer whose endian
 * handling is turned off. All three walk the fields in one order and hand each nested structure to
 * its own method of the same kind, with the same cutVer. That cutVer picks a layout between 1 and
 * 62; stFaceFrame exists only from version 54, and older layouts reset it through construct. The
 * constructor and onUse get the nested objects from TPool, and onRelease releases them and sets
 * them to null, so onUse must run before a released instance is used again.
 */
namespace Protocol
{
	public class SnakeSimpleBaseInfo : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
	{
		/// <summary>
		/// Returned by getClassId; each nested type's own CLASS_ID plays the same role in the
		/// TPool.Get calls below.
		/// </summary>
		public static readonly int CLASS_ID = 249;
		/// <summary>
		/// Lower bound for cutVer: after the clamp to CURRVERSION, pack, unpack and load return
		/// TDR_ERR_CUTVER_TOO_SMALL for a cutVer below this.
		/// </summary>
		public static readonly uint BASEVERSION = 1u;
		/// <summary>
		/// A cutVer of 0 or above this value is replaced by it in pack, unpack and load, so 0 means
		/// "newest layout".
		/// </summary>
		public static readonly uint CURRVERSION = 62u;
		/// <summary>
		/// Version gate for stFaceFrame. With cutVer 53 the frame is neither written nor read, and
		/// unpack and load call its construct instead; with cutVer 54 or more it is serialized
		/// last.
		/// </summary>
		public static readonly uint VERSION_stFaceFrame = 54u;
		/// <summary>
		/// Upper bound that unpack checks the nickname length prefix against; pack and load pass
		/// the literal 64 for the same limit.
		/// </summary>
		public static readonly uint LENGTH_szNickname = 64u;
		/// <summary>
		/// pack, unpack and load all serialize the fields in this declaration order, and they must
		/// keep the same order for a packed record to decode correctly.
		/// </summary>
		public ulong ullUin;
		public ushort wColorId;
		/// <summary>
		/// Set to string.Empty by the constructor and by onRelease. After unpack it holds the
		/// decoded text without its trailing zero.
		/// </summary>
		public string szNickname;
		public float fEnergy;
		public float fMaxEnergy;
		public ushort wKillCnt;
		/// <summary>
		/// Like the other four nested structures, this object comes from TPool and is packed,
		/// unpacked, loaded, constructed and visualized by calling its own method of the same name.
		/// </summary>
		public AccountInfo stAccountInfo;
		public int iRank;
		public int iFollowFlag;
		public int iTeam;
		public int iDeadCnt;
		public SnakeAchivementInfoItem stAchivement;
		/// <summary>
		/// visualize prints this value in hex, using its two's-complement bits: -1 is shown as
		/// 0xff.
		/// </summary>
		public sbyte chFromPlatform;
		public PlayerGradeInfo stPlayerGradeInfo;
		public ZombieModeCalcuInfo stZombieModeCalcuInfo;
		public AvatarFrameData stFaceFrame;
		public static int usereflection;
		/// <summary>
		/// Starts with an empty nickname and takes each nested structure from TPool. The null
		/// checks match onUse, so a new instance and a reused one begin in the same shape.
		/// </summary>
		public SnakeSimpleBaseInfo()
		{
			this.szNickname = string.Empty;
			if (this.stAccountInfo == null)
			{
				this.stAccountInfo = tsf4g_tdr_csharp.TPool.Get<AccountInfo>(AccountInfo.CLASS_ID);
			}
			if (this.stAchivement == null)
			{
				this.stAchivement = tsf4g_tdr_csharp.TPool.Get<SnakeAchivementInfoItem>(SnakeAchivementInfoItem.CLASS_ID);
			}
			if (this.stPlayerGradeInfo == null)
			{
				this.stPlayerGradeInfo = tsf4g_tdr_csharp.TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
			}
			if (this.stZombieModeCalcuInfo == null)
			{
				this.stZombieModeCalcuInfo = tsf4g_tdr_csharp.TPool.Get<ZombieModeCalcuInfo>(ZombieModeCalcuInfo.CLASS_ID);
			}
			if (this.stFaceFrame == null)
			{
				this.stFaceFrame = tsf4g_tdr_csharp.TPool.Get<AvatarFrameData>(AvatarFrameData.CLASS_ID);
			}
		}
		/// <summary>
		/// Zeroes the numeric fields and calls construct on each nested structure in field order,
		/// returning the first error it meets. Fields after a failed structure keep their old
		/// values: if stAccountInfo.construct fails, iRank through iDeadCnt, chFromPlatform and the
		/// later structures stay unchanged. szNickname is not touched here.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType errorType = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			this.ullUin = 0uL;
			this.wColorId = 0;
			this.fEnergy = 0f;
			this.fMaxEnergy = 0f;
			this.wKillCnt = 0;
			// Nested structures are reset in field order, so a failure here stops the method
			// before any later field is zeroed.
			errorType = this.stAccountInfo.construct();
			tsf4g_tdr_csharp.TdrError.ErrorType result;
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				result = errorType;
			}
			else
			{
				this.iRank = 0;
				this.iFollowFlag = 0;
				this.iTeam = 0;
				this.iDeadCnt = 0;
				errorType = this.stAchivement.construct();
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					result = errorType;
				}
				else
				{
					this.chFromPlatform = 0;
					// Reached only when stAchivement reset without error; the remaining structures
					// follow one at a time in the same way.
					errorType = this.stPlayerGradeInfo.construct();
					if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						result = errorType;
					}
					else
					{
						errorType = this.stZombieModeCalcuInfo.construct();
						if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
						{
							result = errorType;
						}
						else
						{
							errorType = this.stFaceFrame.construct();
							if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
							{
								result = errorType;
							}
							else
							{
								result = errorType;
							}
						}
					}
				}
			}
			return result;
		}
		/// <summary>
		/// Checks the raw array, wraps it and size in a TdrWriteBuf from TPool, and delegates to
		/// the buffer overload. buffer and usedSize are written back only on success; on error the
		/// caller's array reference and usedSize keep their old values.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType result;
			// Rejects a null or empty array and a size larger than the array. A size of zero or
			// below passes this check and is left to the write buffer.
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			else
			{
				tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
				tsf4g_tdr_csharp.TdrError.ErrorType errorType = this.pack(ref destBuf, cutVer);
				if (errorType == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					// Assigns buffer from the write buffer's start, so the caller gets back
					// whatever array destBuf holds after writing.
					buffer = destBuf.getBeginPtr();
					usedSize = destBuf.getUsedSize();
				}
				result = errorType;
			}
			return result;
		}
		/// <summary>
		/// Writes the fields in declaration order and stops at the first failed write, returning
		/// its error; bytes already written stay in destBuf. Each nested structure packs itself
		/// into the same destBuf with the same cutVer.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType errorType = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// Example: cutVer 0 or 70 becomes 62, while cutVer 54 stays 54 and keeps the face
			// frame, and cutVer 40 stays 40 and drops it.
			if (cutVer == 0u || SnakeSimpleBaseInfo.CURRVERSION < cutVer)
			{
				cutVer = SnakeSimpleBaseInfo.CURRVERSION;
			}
			tsf4g_tdr_csharp.TdrError.ErrorType result;
			// After the clamp above, cutVer is at least 1, so while BASEVERSION is 1 this branch
			// is not taken.
			if (SnakeSimpleBaseInfo.BASEVERSION > cutVer)
			{
				result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			else
			{
				// The id goes first as 8 bytes, then the color as 2 bytes; unpack and load read
				// them back in the same order.
				errorType = destBuf.writeUInt64(this.ullUin);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					result = errorType;
				}
				else
				{
					errorType = destBuf.writeUInt16(this.wColorId);
					if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						result = errorType;
					}
					else
					{
						// Records the offset of the 4-byte length prefix, then reserves it so the
						// nickname can be written first and its length filled in afterwards.
						int usedSize = destBuf.getUsedSize();
						errorType = destBuf.reserve(4);
						if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
						{
							result = errorType;
						}
						else
						{
							// num is the offset where the nickname body starts, just after the
							// reserved prefix.
							int num = destBuf.getUsedSize();
							// Writes the nickname with 64 as its limit; the next step appends a
							// zero byte, so the terminator is counted in the prefix whatever
							// writeCString emits itself.
							errorType = destBuf.writeCString(ref this.szNickname, 64);
							if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
							{
								result = errorType;
							}
							else
							{
								errorType = destBuf.writeUInt8(0);
								if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
								{
									result = errorType;
								}
								else
								{
									// Body length is the number of bytes written since num,
									// terminator included. Example: if writeCString wrote 3 bytes
									// for "abc", num2 is 4, and 4 is stored at offset usedSize, in
									// the reserved slot.
									int num2 = destBuf.getUsedSize() - num;
									errorType = destBuf.writeUInt32((uint)num2, usedSize);
									if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
									{
										result = errorType;
									}
									else
									{
										// Fixed-size fields resume right after the nickname's
										// terminator.
										errorType = destBuf.writeFloat(this.fEnergy);
										if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
										{
											result = errorType;
										}
										else
										{
											errorType = destBuf.writeFloat(this.fMaxEnergy);
											if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
											{
												result = errorType;
											}
											else
											{
												errorType = destBuf.writeUInt16(this.wKillCnt);
												if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
												{
													result = errorType;
												}
												else
												{
													// The account info's bytes sit between wKillCnt and
													// iRank; how many depends on the nested type and
													// cutVer.
													errorType = this.stAccountInfo.pack(ref destBuf, cutVer);
													if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
													{
														result = errorType;
													}
													else
													{
														errorType = destBuf.writeInt32(this.iRank);
														if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
														{
															result = errorType;
														}
														else
														{
															errorType = destBuf.writeInt32(this.iFollowFlag);
															if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
															{
																result = errorType;
															}
															else
															{
																errorType = destBuf.writeInt32(this.iTeam);
																if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
																{
																	result = errorType;
																}
																else
																{
																	errorType = destBuf.writeInt32(this.iDeadCnt);
																	if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
																	{
																		result = errorType;
																	}
																	else
																	{
																		// stAchivement is followed by the one-byte
																		// chFromPlatform, then two more nested structures.
																		errorType = this.stAchivement.pack(ref destBuf, cutVer);
																		if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
																		{
																			result = errorType;
																		}
																		else
																		{
																			errorType = destBuf.writeInt8(this.chFromPlatform);
																			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
																			{
																				result = errorType;
																			}
																			else
																			{
																				errorType = this.stPlayerGradeInfo.pack(ref destBuf, cutVer);
																				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
																				{
																					result = errorType;
																				}
																				else
																				{
																					errorType = this.stZombieModeCalcuInfo.pack(ref destBuf, cutVer);
																					if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
																					{
																						result = errorType;
																					}
																					else
																					{
																						// For cutVer 1 to 53 the record ends after
																						// stZombieModeCalcuInfo. From 54 on the face frame
																						// is appended.
																						if (SnakeSimpleBaseInfo.VERSION_stFaceFrame <= cutVer)
																						{
																							errorType = this.stFaceFrame.pack(ref destBuf, cutVer);
																							if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
																							{
																								// A face-frame error returns at once. On success, or
																								// when the frame is skipped, errorType still holds
																								// TDR_NO_ERROR from the previous step.
																								return errorType;
																							}
																						}
																						result = errorType;
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			return result;
		}
		/// <summary>
		/// Same array checks as pack; wraps the array in a TdrReadBuf from TPool and delegates.
		/// Unlike pack, usedSize is set even when decoding fails, from whatever the read buffer
		/// reports at that point.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType result;
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			else
			{
				tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
				tsf4g_tdr_csharp.TdrError.ErrorType errorType = this.unpack(ref srcBuf, cutVer);
				usedSize = srcBuf.getUsedSize();
				result = errorType;
			}
			return result;
		}
		/// <summary>
		/// Reads the fields in the order pack writes them and returns the first error. Fields read
		/// before a failure keep their new values and later fields keep their old ones.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType errorType = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// Same clamp as pack, so both sides agree on the layout when they are given the same
			// cutVer.
			if (cutVer == 0u || SnakeSimpleBaseInfo.CURRVERSION < cutVer)
			{
				cutVer = SnakeSimpleBaseInfo.CURRVERSION;
			}
			tsf4g_tdr_csharp.TdrError.ErrorType result;
			if (SnakeSimpleBaseInfo.BASEVERSION > cutVer)
			{
				result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			else
			{
				errorType = srcBuf.readUInt64(ref this.ullUin);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					result = errorType;
				}
				else
				{
					errorType = srcBuf.readUInt16(ref this.wColorId);
					if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						result = errorType;
					}
					else
					{
						// num gets the length prefix that pack backfilled: nickname bytes plus the
						// terminator.
						uint num = 0u;
						errorType = srcBuf.readUInt32(ref num);
						if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
						{
							result = errorType;
						}
						else
						{
							// Remaining bytes are checked before the size limits, so a prefix of
							// 100 with 20 bytes left is reported as a short buffer, not as a
							// string that is too long.
							if (srcBuf.getLeftSize() < (long)((ulong)num))
							{
								result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
							}
							else
							{
								// Accepted prefixes run from 1 to 64: 65 fails here, and 0 fails
								// the too-small check next.
								if (num > SnakeSimpleBaseInfo.LENGTH_szNickname)
								{
									result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
								}
								else
								{
									if (1u > num)
									{
										result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
									}
									else
									{
										// Reads exactly num characters, the last of which must be
										// the terminator.
										errorType = srcBuf.readCString(ref this.szNickname, (int)num);
										if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
										{
											result = errorType;
										}
										else
										{
											// A prefix that does not end on a zero byte means the
											// length and the string disagree. Example: prefix 4
											// over the bytes a, b, c, 0 passes and gives "abc"
											// after the Remove below; prefix 3 over the same bytes
											// ends on 'c' and fails.
											if (this.szNickname[this.szNickname.Length - 1] != '\0')
											{
												result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
											}
											else
											{
												// Removes the terminator so the field holds only the
												// text.
												this.szNickname = this.szNickname.Remove(this.szNickname.Length - 1, 1);
												errorType = srcBuf.readFloat(ref this.fEnergy);
												if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
												{
													result = errorType;
												}
												else
												{
													errorType = srcBuf.readFloat(ref this.fMaxEnergy);
													if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
													{
														result = errorType;
													}
													else
													{
														errorType = srcBuf.readUInt16(ref this.wKillCnt);
														if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
														{
															result = errorType;
														}
														else
														{
															// Each nested structure decodes from the same srcBuf
															// with the same cutVer, continuing where the
															// previous field stopped.
															errorType = this.stAccountInfo.unpack(ref srcBuf, cutVer);
															if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
															{
																result = errorType;
															}
															else
															{
																errorType = srcBuf.readInt32(ref this.iRank);
																if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
																{
																	result = errorType;
																}
																else
																{
																	errorType = srcBuf.readInt32(ref this.iFollowFlag);
																	if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
																	{
																		result = errorType;
																	}
																	else
																	{
																		errorType = srcBuf.readInt32(ref this.iTeam);
																		if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
																		{
																			result = errorType;
																		}
																		else
																		{
																			errorType = srcBuf.readInt32(ref this.iDeadCnt);
																			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
																			{
																				result = errorType;
																			}
																			else
																			{
																				errorType = this.stAchivement.unpack(ref srcBuf, cutVer);
																				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
																				{
																					result = errorType;
																				}
																				else
																				{
																					errorType = srcBuf.readInt8(ref this.chFromPlatform);
																					if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
																					{
																						result = errorType;
																					}
																					else
																					{
																						errorType = this.stPlayerGradeInfo.unpack(ref srcBuf, cutVer);
																						if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
																						{
																							result = errorType;
																						}
																						else
																						{
																							errorType = this.stZombieModeCalcuInfo.unpack(ref srcBuf, cutVer);
																							if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
																							{
																								result = errorType;
																							}
																							else
																							{
																								// Layouts below version 54 carry no face frame, so
																								// the existing object is reset with construct rather
																								// than read, and no values left from before this
																								// call survive in it.
																								if (SnakeSimpleBaseInfo.VERSION_stFaceFrame <= cutVer)
																								{
																									errorType = this.stFaceFrame.unpack(ref srcBuf, cutVer);
																									if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
																									{
																										return errorType;
																									}
																								}
																								else
																								{
																									errorType = this.stFaceFrame.construct();
																									if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
																									{
																										return errorType;
																									}
																								}
																								result = errorType;
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			return result;
		}
		/// <summary>
		/// Same checks and wrapping as unpack but decodes with load; usedSize is set whatever the
		/// result.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType result;
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			else
			{
				tsf4g_tdr_csharp.TdrReadBuf tdrReadBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
				tsf4g_tdr_csharp.TdrError.ErrorType errorType = this.load(ref tdrReadBuf, cutVer);
				usedSize = tdrReadBuf.getUsedSize();
				result = errorType;
			}
			return result;
		}
		/// <summary>
		/// Decodes the same field order as unpack, except that the nickname has no length prefix:
		/// it is read as a C string limited to 64, with no terminator check or removal. Nested
		/// structures use their own load, so the whole tree follows this format, and buffers meant
		/// for load and for unpack are not interchangeable.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			// Called before the first read, so the setting covers every read below, including
			// those made by nested load calls on the same srcBuf.
			srcBuf.disableEndian();
			tsf4g_tdr_csharp.TdrError.ErrorType errorType = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// Version clamp and base check behave exactly as in pack and unpack.
			if (cutVer == 0u || SnakeSimpleBaseInfo.CURRVERSION < cutVer)
			{
				cutVer = SnakeSimpleBaseInfo.CURRVERSION;
			}
			tsf4g_tdr_csharp.TdrError.ErrorType result;
			if (SnakeSimpleBaseInfo.BASEVERSION > cutVer)
			{
				result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			else
			{
				errorType = srcBuf.readUInt64(ref this.ullUin);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					result = errorType;
				}
				else
				{
					errorType = srcBuf.readUInt16(ref this.wColorId);
					if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						result = errorType;
					}
					else
					{
						// The limit matches LENGTH_szNickname. No prefix is read here, so the
						// bytes that pack would put first as a length are not expected.
						int num = 64;
						errorType = srcBuf.readCString(ref this.szNickname, num);
						if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
						{
							result = errorType;
						}
						else
						{
							errorType = srcBuf.readFloat(ref this.fEnergy);
							if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
							{
								result = errorType;
							}
							else
							{
								errorType = srcBuf.readFloat(ref this.fMaxEnergy);
								if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
								{
									result = errorType;
								}
								else
								{
									errorType = srcBuf.readUInt16(ref this.wKillCnt);
									if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
									{
										result = errorType;
									}
									else
									{
										// Nested structures are read with load, not unpack, so
										// their nickname-style fields follow the same no-prefix
										// rule as this method.
										errorType = this.stAccountInfo.load(ref srcBuf, cutVer);
										if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
										{
											result = errorType;
										}
										else
										{
											errorType = srcBuf.readInt32(ref this.iRank);
											if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
											{
												result = errorType;
											}
											else
											{
												errorType = srcBuf.readInt32(ref this.iFollowFlag);
												if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
												{
													result = errorType;
												}
												else
												{
													errorType = srcBuf.readInt32(ref this.iTeam);
													if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
													{
														result = errorType;
													}
													else
													{
														errorType = srcBuf.readInt32(ref this.iDeadCnt);
														if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
														{
															result = errorType;
														}
														else
														{
															errorType = this.stAchivement.load(ref srcBuf, cutVer);
															if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
															{
																result = errorType;
															}
															else
															{
																errorType = srcBuf.readInt8(ref this.chFromPlatform);
																if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
																{
																	result = errorType;
																}
																else
																{
																	errorType = this.stPlayerGradeInfo.load(ref srcBuf, cutVer);
																	if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
																	{
																		result = errorType;
																	}
																	else
																	{
																		errorType = this.stZombieModeCalcuInfo.load(ref srcBuf, cutVer);
																		if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
																		{
																			result = errorType;
																		}
																		else
																		{
																			// Same version gate as unpack: from 54 the frame is
																			// loaded, and below it construct resets it.
																			if (SnakeSimpleBaseInfo.VERSION_stFaceFrame <= cutVer)
																			{
																				errorType = this.stFaceFrame.load(ref srcBuf, cutVer);
																				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
																				{
																					return errorType;
																				}
																			}
																			else
																			{
																				errorType = this.stFaceFrame.construct();
																				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
																				{
																					return errorType;
																				}
																			}
																			result = errorType;
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			return result;
		}
		/// <summary>
		/// Renders into a new TdrVisualBuf and copies its text into buffer even when an error
		/// occurs, so the caller sees the output up to the failing field.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrVisualBuf tdrVisualBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType result = this.visualize(ref tdrVisualBuf, indent, separator);
			buffer = tdrVisualBuf.getVisualBuf();
			return result;
		}
		/// <summary>
		/// Prints each field as a labeled line in declaration order and stops at the first error.
		/// Integers use {0:d}, floats {0:g}, and the nickname goes through printString. Each nested
		/// structure gets a header line and then prints itself.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType errorType = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUin]", "{0:d}", new object[]
			{
				this.ullUin
			});
			tsf4g_tdr_csharp.TdrError.ErrorType result;
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				result = errorType;
			}
			else
			{
				errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[wColorId]", "{0:d}", new object[]
				{
					this.wColorId
				});
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					result = errorType;
				}
				else
				{
					errorType = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szNickname]", ref this.szNickname);
					if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						result = errorType;
					}
					else
					{
						errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fEnergy]", "{0:g}", new object[]
						{
							this.fEnergy
						});
						if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
						{
							result = errorType;
						}
						else
						{
							errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fMaxEnergy]", "{0:g}", new object[]
							{
								this.fMaxEnergy
							});
							if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
							{
								result = errorType;
							}
							else
							{
								errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[wKillCnt]", "{0:d}", new object[]
								{
									this.wKillCnt
								});
								if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
								{
									result = errorType;
								}
								else
								{
									// Header line for the nested block; its fields are printed by
									// the call that follows.
									errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stAccountInfo]", true);
									if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
									{
										result = errorType;
									}
									else
									{
										// A negative indent is passed through unchanged; otherwise
										// the nested fields go one level deeper, so indent 2 gives
										// the account info indent 3. Each nested structure below
										// uses the same rule.
										if (0 > indent)
										{
											errorType = this.stAccountInfo.visualize(ref destBuf, indent, separator);
										}
										else
										{
											errorType = this.stAccountInfo.visualize(ref destBuf, indent + 1, separator);
										}
										if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
										{
											result = errorType;
										}
										else
										{
											errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRank]", "{0:d}", new object[]
											{
												this.iRank
											});
											if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
											{
												result = errorType;
											}
											else
											{
												errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFollowFlag]", "{0:d}", new object[]
												{
													this.iFollowFlag
												});
												if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
												{
													result = errorType;
												}
												else
												{
													errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTeam]", "{0:d}", new object[]
													{
														this.iTeam
													});
													if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
													{
														result = errorType;
													}
													else
													{
														errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDeadCnt]", "{0:d}", new object[]
														{
															this.iDeadCnt
														});
														if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
														{
															result = errorType;
														}
														else
														{
															errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stAchivement]", true);
															if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
															{
																result = errorType;
															}
															else
															{
																if (0 > indent)
																{
																	errorType = this.stAchivement.visualize(ref destBuf, indent, separator);
																}
																else
																{
																	errorType = this.stAchivement.visualize(ref destBuf, indent + 1, separator);
																}
																if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
																{
																	result = errorType;
																}
																else
																{
																	// Two hex digits of the sbyte's bit pattern: 5
																	// prints as 0x05 and -1 as 0xff.
																	errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chFromPlatform]", "0x{0:x2}", new object[]
																	{
																		this.chFromPlatform
																	});
																	if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
																	{
																		result = errorType;
																	}
																	else
																	{
																		errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stPlayerGradeInfo]", true);
																		if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
																		{
																			result = errorType;
																		}
																		else
																		{
																			if (0 > indent)
																			{
																				errorType = this.stPlayerGradeInfo.visualize(ref destBuf, indent, separator);
																			}
																			else
																			{
																				errorType = this.stPlayerGradeInfo.visualize(ref destBuf, indent + 1, separator);
																			}
																			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
																			{
																				result = errorType;
																			}
																			else
																			{
																				errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stZombieModeCalcuInfo]", true);
																				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
																				{
																					result = errorType;
																				}
																				else
																				{
																					if (0 > indent)
																					{
																						errorType = this.stZombieModeCalcuInfo.visualize(ref destBuf, indent, separator);
																					}
																					else
																					{
																						errorType = this.stZombieModeCalcuInfo.visualize(ref destBuf, indent + 1, separator);
																					}
																					if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
																					{
																						result = errorType;
																					}
																					else
																					{
																						// stFaceFrame is printed whatever version it was
																						// decoded with; after a decode below version 54 it
																						// shows the values construct set.
																						errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFaceFrame]", true);
																						if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
																						{
																							result = errorType;
																						}
																						else
																						{
																							if (0 > indent)
																							{
																								errorType = this.stFaceFrame.visualize(ref destBuf, indent, separator);
																							}
																							else
																							{
																								errorType = this.stFaceFrame.visualize(ref destBuf, indent + 1, separator);
																							}
																							if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
																							{
																								return errorType;
																							}
																							result = errorType;
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			return result;
		}
		/// <summary>
		/// Checks the array and size, then delegates. The overload below always returns
		/// TDR_ERR_HAVE_NOT_SET_SIZEINFO, so a call that passes the checks returns that error and
		/// leaves sizeInfo unchanged.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType result;
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			else
			{
				tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
				tsf4g_tdr_csharp.TdrError.ErrorType sizeInfo2 = this.getSizeInfo(srcBuf, ref sizeInfo);
				result = sizeInfo2;
			}
			return result;
		}
		/// <summary>
		/// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf or touching sizeInfo.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		public override int getClassId()
		{
			return SnakeSimpleBaseInfo.CLASS_ID;
		}
		/// <summary>
		/// Resets every scalar, empties the nickname, and for each nested structure calls release
		/// and then sets the field to null. Until onUse refills these fields, pack, unpack, load,
		/// construct and visualize would dereference null.
		/// </summary>
		protected override void onRelease()
		{
			this.ullUin = 0uL;
			this.wColorId = 0;
			this.szNickname = string.Empty;
			this.fEnergy = 0f;
			this.fMaxEnergy = 0f;
			this.wKillCnt = 0;
			// The null check lets onRelease run on an instance whose nested fields were already
			// cleared.
			if (this.stAccountInfo != null)
			{
				this.stAccountInfo.release();
				this.stAccountInfo = null;
			}
			this.iRank = 0;
			this.iFollowFlag = 0;
			this.iTeam = 0;
			this.iDeadCnt = 0;
			if (this.stAchivement != null)
			{
				this.stAchivement.release();
				this.stAchivement = null;
			}
			this.chFromPlatform = 0;
			if (this.stPlayerGradeInfo != null)
			{
				this.stPlayerGradeInfo.release();
				this.stPlayerGradeInfo = null;
			}
			if (this.stZombieModeCalcuInfo != null)
			{
				this.stZombieModeCalcuInfo.release();
				this.stZombieModeCalcuInfo = null;
			}
			if (this.stFaceFrame != null)
			{
				this.stFaceFrame.release();
				this.stFaceFrame = null;
			}
		}
		/// <summary>
		/// Refills from TPool any nested field that onRelease left null, restoring the shape the
		/// constructor produces; fields that are still set are kept.
		/// </summary>
		protected override void onUse()
		{
			if (this.stAccountInfo == null)
			{
				this.stAccountInfo = tsf4g_tdr_csharp.TPool.Get<AccountInfo>(AccountInfo.CLASS_ID);
			}
			if (this.stAchivement == null)
			{
				this.stAchivement = tsf4g_tdr_csharp.TPool.Get<SnakeAchivementInfoItem>(SnakeAchivementInfoItem.CLASS_ID);
			}
			if (this.stPlayerGradeInfo == null)
			{
				this.stPlayerGradeInfo = tsf4g_tdr_csharp.TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
			}
			if (this.stZombieModeCalcuInfo == null)
			{
				this.stZombieModeCalcuInfo = tsf4g_tdr_csharp.TPool.Get<ZombieModeCalcuInfo>(ZombieModeCalcuInfo.CLASS_ID);
			}
			if (this.stFaceFrame == null)
			{
				this.stFaceFrame = tsf4g_tdr_csharp.TPool.Get<AvatarFrameData>(AvatarFrameData.CLASS_ID);
			}
		}
	}
}
