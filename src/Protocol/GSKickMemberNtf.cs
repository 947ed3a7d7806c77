/*
 * Holds two unsigned 64-bit fields, ullUin then ullTeamId, and converts them to and from bytes
 * with the tsf4g TDR library. The byte-array overloads of pack, unpack and load check the array,
 * get a TDR buffer from TPool for it, and delegate to the buffer overloads. Those overloads write
 * or read the two fields in the same fixed order. visualize renders both fields as labelled text,
 * and onRelease zeroes them.
 */
namespace Protocol
{
	public class GSKickMemberNtf : tsf4g_tdr_csharp.WTdrObject,tsf4g_tdr_csharp.IPackable,tsf4g_tdr_csharp.IUnpackable,tsf4g_tdr_csharp.tsf4g_csharp_interface
	{
		public GSKickMemberNtf()
		{
		}
		/// <summary>
		/// Returned by getClassId; it differs from the 464 and 465 used by the two chat classes.
		/// </summary>
		public static readonly int CLASS_ID = 463;
		/// <summary>
		/// With both versions equal to 1, the cutVer clamping in pack, unpack and load always ends
		/// with cutVer at 1.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public ulong ullUin;
		public ulong ullTeamId;

		public static int usereflection = 0;
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// A null or empty array, or a size larger than the array, is rejected before any
			// buffer is taken from TPool, and usedSize keeps its old value.
			if (buffer==null||(buffer.GetLength(0)==0)||size>buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrWriteBuf destBuf=tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer,size);
			tsf4g_tdr_csharp.TdrError.ErrorType error=pack(ref destBuf,cutVer);
			// The caller's buffer and usedSize are reassigned only when packing succeeded; a
			// failed write leaves both ref arguments as they were.
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR==error)
			{
				buffer=destBuf.getBeginPtr();
				usedSize=destBuf.getUsedSize();
			}

			return error;
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			// A cutVer of 0 or anything above CURRVERSION selects the current version, so 0
			// becomes 1 and 5 becomes 1.
			if ((cutVer==0)||(CURRVERSION<cutVer))
			{
				cutVer=CURRVERSION;
			}

			if (cutVer<BASEVERSION)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// This order is the wire order, and unpack and load read in the same order, so
			// reordering any one side breaks the other two.
			ret=destBuf.writeUInt64(ullUin);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR!=ret)
			{
				return ret;
			}

			ret=destBuf.writeUInt64(ullTeamId);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR!=ret)
			{
				return ret;
			}

			return ret;
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer==null||(buffer.GetLength(0)==0)||size>buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf=tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer,size);
			tsf4g_tdr_csharp.TdrError.ErrorType error=unpack(ref srcBuf, cutVer);

			// usedSize is assigned even when unpack returned an error, so it then shows how far
			// reading got before the failure.
			usedSize=srcBuf.getUsedSize();
			return error;
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if ((cutVer==0)||(CURRVERSION<cutVer))
			{
				cutVer=CURRVERSION;
			}

			if (cutVer<BASEVERSION)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret=srcBuf.readUInt64(ref ullUin);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR!=ret)
			{
				return ret;
			}

			ret=srcBuf.readUInt64(ref ullTeamId);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR!=ret)
			{
				return ret;
			}

			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer==null||(buffer.GetLength(0)==0)||size>buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf=tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer,size);
			tsf4g_tdr_csharp.TdrError.ErrorType error=load(ref srcBuf,cutVer);

			usedSize=srcBuf.getUsedSize();
			return error;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			// This call is the only step in which load differs from unpack; the two fields are
			// read in the same order.
			srcBuf.disableEndian();
			tsf4g_tdr_csharp.TdrError.ErrorType ret=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if ((cutVer==0)||(CURRVERSION<cutVer))
			{
				cutVer=CURRVERSION;
			}

			if (cutVer<BASEVERSION)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret=srcBuf.readUInt64(ref ullUin);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR!=ret)
			{
				return ret;
			}

			ret=srcBuf.readUInt64(ref ullTeamId);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR!=ret)
			{
				return ret;
			}

			return ret;
		}


		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrVisualBuf destBuf=new tsf4g_tdr_csharp.TdrVisualBuf() ;
			tsf4g_tdr_csharp.TdrError.ErrorType ret =visualize(ref destBuf,indent,separator);
			// The text is handed back even when a field failed to print, and it then holds only
			// what was written before the failure.
			buffer=destBuf.getVisualBuf();

			return ret;
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			ret=tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,indent,separator,"[ullUin]","{0:d}",ullUin);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR!=ret)
			{
				return ret;
			}

			ret=tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,indent,separator,"[ullTeamId]","{0:d}",ullTeamId);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR!=ret)
			{
				return ret;
			}

			return ret;
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer,int size,ref uint sizeInfo)
		{
			if (buffer.GetLength(0)==0||(size>buffer.GetLength(0)))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf=tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer,size);
			tsf4g_tdr_csharp.TdrError.ErrorType error=getSizeInfo(srcBuf,ref sizeInfo);
			return error;
		}
		/// <summary>
		/// This always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and never touches sizeInfo, so this
		/// class cannot report a size.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf,ref uint sizeInfo)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			return CLASS_ID;
		}

		/// <summary>
		/// Zeroing both fields lets a reused instance start from the same state as a new one.
		/// </summary>
		protected override void onRelease()
		{
			ullUin = 0;
			ullTeamId = 0;
		}

		protected override void onUse()
		{
		}
	}
}
