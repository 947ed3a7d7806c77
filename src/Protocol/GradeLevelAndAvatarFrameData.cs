/*
 * Three record types (GradeInfo, LevelInfo, AvatarFrameData) write their fields in a fixed order
 * into a TdrWriteBuf and read them back from a TdrReadBuf. A version number, cutVer, decides
 * whether the newer trailing fields are on the wire. Each byte-array overload checks its
 * arguments, takes a buffer wrapper from TPool, passes the work to the buffer-level overload of
 * the same name, and reports how many bytes were used. load differs from unpack only in calling
 * disableEndian on the read buffer before any field is read. visualize turns each field into a
 * labelled text line, and getSizeInfo returns an error code.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol
{
	/// <summary>
	/// Wire layout is iScore then iSession as Int32 values, followed by iBestScore only when the
	/// effective cutVer is at least VERSION_iBestScore. So a version-50 record takes 8 bytes and a
	/// version-51 record takes 12.
	/// </summary>
	public class GradeInfo : WTdrObject, IPackable,IUnpackable,tsf4g_csharp_interface
	{
		public int iScore;
		public int iSession;
		public int iBestScore;
		public static int usereflection = 0;
		/// <summary>
		/// getClassId returns this value, so each of the three classes in this namespace reports a
		/// different number (157, 158, 159).
		/// </summary>
		public static readonly int CLASS_ID = 157;
		public static readonly UInt32 BASEVERSION = 1;
		/// <summary>
		/// CURRVERSION is the highest version this class reads or writes. VERSION_iBestScore is the
		/// first version whose layout includes iBestScore, and here the two are equal.
		/// </summary>
		public static readonly UInt32 CURRVERSION = 51;
		public static readonly UInt32 VERSION_iBestScore = 51;
		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// Returns TDR_ERR_INVALID_BUFFER_PARAMETER for a null or empty array, or when size exceeds
		/// the array length. buffer and usedSize are replaced only when packing succeeds, so on any
		/// failure the caller's values stay as they were.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
		{
			if (null == buffer 
			    || 0 == buffer.GetLength(0)
			    || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			// The wrapper covers the first size bytes of buffer and tracks the write position that
			// getUsedSize reports afterwards.
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer,size);
			
			ret = pack(ref destBuf,cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR == ret)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			
			return ret;
		}
		
		
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			// Normalises the requested version. Zero means "current", and anything above
			// CURRVERSION is clamped down to it. For example, cutVer 0 or 60 both become 51, while
			// cutVer 50 stays 50.
			if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Fields go out in declaration order, and the reader must consume them in the same
			// order. On the first failing write the method returns, and bytes already written stay
			// in the buffer.
			ret = destBuf.writeInt32(iScore);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
			ret = destBuf.writeInt32(iSession);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
			// With cutVer 50 this block is skipped and the record ends after iSession. With cutVer
			// 51 the third Int32 is appended.
			if(VERSION_iBestScore <= cutVer)
			{
				ret = destBuf.writeInt32(iBestScore);
				if(ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			
			return ret;
		}

		/// <summary>
		/// Same argument checks as pack. usedSize is assigned even when the inner unpack fails, so
		/// it tells how far reading got before the error.
		/// </summary>
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
		{
			if (null == buffer 
			    || 0 == buffer.GetLength(0)
			    || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
			
			// Fields are filled in place, so on a mid-record failure the earlier fields hold new
			// values and the later ones keep their old values.
			ret = unpack(ref srcBuf,cutVer);
			
			usedSize = srcBuf.getUsedSize();
			return ret;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Reads must follow the exact order pack used; swapping them would put iSession's
			// bytes into iScore.
			ret = srcBuf.readInt32(ref iScore);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
			ret = srcBuf.readInt32(ref iSession);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
			// For versions below 51 the wire holds no iBestScore. The field is set to 0 so that a
			// value from an earlier read of this object does not carry over.
			if(VERSION_iBestScore <= cutVer)
			{
				ret = srcBuf.readInt32(ref iBestScore);
				if(ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
				iBestScore = 0;
			}
			
			return ret;
		}

		/// <summary>
		/// Wrapper with the same checks and usedSize reporting as the byte-array unpack, but it
		/// routes to load.
		/// </summary>
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
		{
			if (null == buffer 
			    || 0 == buffer.GetLength(0)
			    || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
			
			ret = load(ref srcBuf,cutVer);
			
			usedSize = srcBuf.getUsedSize();
			return ret;
		}
		
		public TdrError.ErrorType load(ref  TdrReadBuf srcBuf,UInt32 cutVer)
		{
			// Called before any read; this call is the only difference between load and unpack.
			srcBuf.disableEndian();
			
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readInt32(ref iScore);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
			ret = srcBuf.readInt32(ref iSession);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
			if(VERSION_iBestScore <= cutVer)
			{
				ret = srcBuf.readInt32(ref iBestScore);
				if(ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
				iBestScore = 0;
			}
				
			return ret;
		}

		/// <summary>
		/// A fresh TdrVisualBuf is used each call. buffer receives its text even when printing
		/// fails part-way, holding the lines printed up to the failure.
		/// </summary>
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType ret = visualize(ref destBuf,indent,separator);
			
			buffer = destBuf.getVisualBuf();
			return ret;
		}
		
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			// Each field becomes one labelled line formatted as a decimal. All three fields are
			// printed whatever version the object was read with.
			ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iScore]","{0:d}",iScore);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


			
			ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iSession]","{0:d}",iSession);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


			
			ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iBestScore]","{0:d}",iBestScore);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


			return ret;
		}

		/// <summary>
		/// Checks the array length and size against each other, then delegates to the buffer-level
		/// overload for the result.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref UInt32 sizeInfo)
		{
			if (0 == buffer.GetLength(0) 
			    || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
			
			ret = getSizeInfo(srcBuf,ref sizeInfo);
			return ret;
		}

		
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
		{
			// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without touching sizeInfo, so callers
			// cannot get a size prefix from this type.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId() 
		{
			return GradeInfo.CLASS_ID;
		}

		/// <summary>
		/// Resets every field to 0; onUse below does nothing.
		/// </summary>
		protected override void onRelease()
		{
			iScore = 0;
			iSession = 0;
			iBestScore = 0;
		}

		protected override void onUse()
		{
		}
	}


	/// <summary>
	/// Same pack/unpack/load/visualize pattern as GradeInfo. Here iLevel and iTotalExp are always
	/// present and iLevelExp appears only from version 55, so a version-54 record takes 8 bytes and
	/// a version-55 record takes 12.
	/// </summary>
	public class LevelInfo : WTdrObject, IPackable,IUnpackable,tsf4g_csharp_interface
	{
		public int iLevel;
		public int iTotalExp;
		public int iLevelExp;
		public static int usereflection = 0;
		public static readonly int CLASS_ID = 158;
		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 55;
		public static readonly UInt32 VERSION_iLevelExp = 55;
		/// <summary>
		/// Unlike the other fields, iLevelExp starts at -1. Reads of versions below 55 use the same
		/// -1.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			iLevel = 0;
			iTotalExp = 0;
			iLevelExp = -1;
			return ret;
		}

		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
		{
			if (null == buffer 
			    || 0 == buffer.GetLength(0)
			    || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer,size);
			
			ret = pack(ref destBuf,cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR == ret)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			
			return ret;
		}
		
		
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			// cutVer 0 or anything above 55 becomes 55, which means a full three-field record.
			if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = destBuf.writeInt32(iLevel);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
			ret = destBuf.writeInt32(iTotalExp);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
			// With cutVer 54, for example, only iLevel and iTotalExp are written.
			if(VERSION_iLevelExp <= cutVer)
			{
				ret = destBuf.writeInt32(iLevelExp);
				if(ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			
			return ret;
		}

		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
		{
			if (null == buffer 
			    || 0 == buffer.GetLength(0)
			    || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
			
			ret = unpack(ref srcBuf,cutVer);
			
			usedSize = srcBuf.getUsedSize();
			return ret;
		}
		/// <summary>
		/// Reads the layout pack produces for the same cutVer. Mixing versions between writer and
		/// reader would misread or leave bytes unread.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readInt32(ref iLevel);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
			ret = srcBuf.readInt32(ref iTotalExp);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
			// For older versions iLevelExp is not on the wire and is set to -1, matching the value
			// construct gives.
			if(VERSION_iLevelExp <= cutVer)
			{
				ret = srcBuf.readInt32(ref iLevelExp);
				if(ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
				iLevelExp = -1;
			}
			
			return ret;
		}

		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
		{
			if (null == buffer 
			    || 0 == buffer.GetLength(0)
			    || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
			
			ret = load(ref srcBuf,cutVer);
			
			usedSize = srcBuf.getUsedSize();
			return ret;
		}
		
		/// <summary>
		/// Same field sequence as unpack, after disableEndian is applied to the read buffer.
		/// </summary>
		public TdrError.ErrorType load(ref  TdrReadBuf srcBuf,UInt32 cutVer)
		{
			srcBuf.disableEndian();
			
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readInt32(ref iLevel);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
			ret = srcBuf.readInt32(ref iTotalExp);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
			// Below version 55 the method stops after iTotalExp and sets iLevelExp to -1.
			if(VERSION_iLevelExp <= cutVer)
			{
				ret = srcBuf.readInt32(ref iLevelExp);
				if(ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
				iLevelExp = -1;
			}
				
			return ret;
		}

		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType ret = visualize(ref destBuf,indent,separator);
			
			buffer = destBuf.getVisualBuf();
			return ret;
		}
		
		/// <summary>
		/// Prints iLevel, iTotalExp and iLevelExp in wire order, stopping at the first print error.
		/// </summary>
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iLevel]","{0:d}",iLevel);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


			
			ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iTotalExp]","{0:d}",iTotalExp);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


			
			ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iLevelExp]","{0:d}",iLevelExp);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


			return ret;
		}

		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref UInt32 sizeInfo)
		{
			if (0 == buffer.GetLength(0) 
			    || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
			
			ret = getSizeInfo(srcBuf,ref sizeInfo);
			return ret;
		}

		
		/// <summary>
		/// Always reports TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId() 
		{
			return LevelInfo.CLASS_ID;
		}

		/// <summary>
		/// All three fields go to 0 here, including iLevelExp, whereas construct and old-version
		/// reads set iLevelExp to -1.
		/// </summary>
		protected override void onRelease()
		{
			iLevel = 0;
			iTotalExp = 0;
			iLevelExp = 0;
		}

		protected override void onUse()
		{
		}
	}


	/// <summary>
	/// Fixed layout of iId as Int32 followed by ullExpireTime as UInt64, 12 bytes in all. Both
	/// versions are 1, so no field is version-gated.
	/// </summary>
	public class AvatarFrameData : WTdrObject, IPackable,IUnpackable,tsf4g_csharp_interface
	{
		public int iId;
		public ulong ullExpireTime;
		public static int usereflection = 0;
		public static readonly int CLASS_ID = 159;
		public static readonly UInt32 BASEVERSION = 1;
		/// <summary>
		/// With BASEVERSION and CURRVERSION both 1, every accepted cutVer ends up as 1.
		/// </summary>
		public static readonly UInt32 CURRVERSION = 1;
		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// Same argument checks as the other pack overloads. buffer and usedSize change only on
		/// success.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
		{
			if (null == buffer 
			    || 0 == buffer.GetLength(0)
			    || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer,size);
			
			ret = pack(ref destBuf,cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR == ret)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			
			return ret;
		}
		
		
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			// Zero and any value above 1 both become 1, so every call writes the same two fields.
			if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = destBuf.writeInt32(iId);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
			// The expiry field is 8 bytes wide, unlike the other fields in this namespace, which
			// are all Int32.
			ret = destBuf.writeUInt64(ullExpireTime);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
			return ret;
		}

		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
		{
			if (null == buffer 
			    || 0 == buffer.GetLength(0)
			    || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
			
			ret = unpack(ref srcBuf,cutVer);
			
			usedSize = srcBuf.getUsedSize();
			return ret;
		}
		/// <summary>
		/// Reads iId then ullExpireTime. A failure on the second read leaves iId already updated.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readInt32(ref iId);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
			ret = srcBuf.readUInt64(ref ullExpireTime);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
			return ret;
		}

		/// <summary>
		/// Wrapper that checks arguments, runs load on a pooled read buffer, and reports usedSize
		/// even on failure.
		/// </summary>
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
		{
			if (null == buffer 
			    || 0 == buffer.GetLength(0)
			    || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
			
			ret = load(ref srcBuf,cutVer);
			
			usedSize = srcBuf.getUsedSize();
			return ret;
		}
		
		public TdrError.ErrorType load(ref  TdrReadBuf srcBuf,UInt32 cutVer)
		{
			// disableEndian is applied before the two reads, matching the other load methods.
			srcBuf.disableEndian();
			
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readInt32(ref iId);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
			// Reads the full 8-byte value in the same position pack writes it.
			ret = srcBuf.readUInt64(ref ullExpireTime);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
				
			return ret;
		}

		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType ret = visualize(ref destBuf,indent,separator);
			
			buffer = destBuf.getVisualBuf();
			return ret;
		}
		
		/// <summary>
		/// Prints iId and then ullExpireTime, each as one labelled line.
		/// </summary>
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iId]","{0:d}",iId);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


			
			// The unsigned 64-bit value is formatted with the same "{0:d}" pattern as the Int32
			// fields.
			ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[ullExpireTime]","{0:d}",ullExpireTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


			return ret;
		}

		/// <summary>
		/// Checks buffer length against size, then delegates to the overload below for the result.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref UInt32 sizeInfo)
		{
			if (0 == buffer.GetLength(0) 
			    || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
			
			ret = getSizeInfo(srcBuf,ref sizeInfo);
			return ret;
		}

		
		/// <summary>
		/// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO, leaving sizeInfo as the caller passed it.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId() 
		{
			return AvatarFrameData.CLASS_ID;
		}

		/// <summary>
		/// Zeroes both fields; onUse below leaves the object unchanged.
		/// </summary>
		protected override void onRelease()
		{
			iId = 0;
			ullExpireTime = 0;
		}

		protected override void onUse()
		{
		}
	}
}
