/*
 * Pairs a PlayerGradeInfo with an AttrItemArray and serialises them as one TDR record with no
 * fields of its own. construct, pack, unpack, load and visualize each handle stGrade first and
 * stReward second, stopping at the first child error. The byte-array overloads check the buffer,
 * wrap it in a pooled read or write buffer and call the buffer overloads. Both children come from
 * TPool when the object is created or reused, and go back to it on release.
 */
namespace Protocol
{
	using tsf4g_tdr_csharp;

	public class GradeRewardPreview : WTdrObject , IPackable , IUnpackable, tsf4g_csharp_interface
	{
		public static readonly int CLASS_ID = 738;

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 55;

		public PlayerGradeInfo stGrade;
		public AttrItemArray stReward;
			
		public static int usereflection = 0;

		/// <summary>
		/// Children are taken from TPool here, so a new instance can be packed or unpacked without
		/// going through onUse first.
		/// </summary>
		public GradeRewardPreview()
		{
				if (stGrade == null)
				{
					stGrade = TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
				}
				if (stReward == null)
				{
					stReward = TPool.Get<AttrItemArray>(AttrItemArray.CLASS_ID);
				}
		}

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			ret = stGrade.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = stReward.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// On success buffer is set to the write buffer's begin pointer and usedSize to the bytes
		/// written; on failure both are left unchanged.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) 
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER; 
			}
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType ret = pack(ref destBuf, cutVer);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return ret;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			// A cutVer of 0 or above 55 is clamped to 55. The resulting value is passed unchanged
			// to both children, so each child cuts its own fields at the same version.
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// On the wire the packed grade is directly followed by the packed reward, so unpack
			// and load must read them in this order.
			ret = stGrade.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = stReward.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// usedSize is updated even when unpack fails, from how far the read buffer advanced.
		/// </summary>
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) 
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER; 
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = stGrade.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = stReward.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}

		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) 
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER; 
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType ret = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;
		}

		/// <summary>
		/// disableEndian is called on the buffer before either child loads, and that same buffer
		/// then carries through both children.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			srcBuf.disableEndian();
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = stGrade.load(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = stReward.load(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}

		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf srcBuf = new TdrVisualBuf();
			TdrError.ErrorType ret = visualize(ref srcBuf, indent, separator);
			buffer = srcBuf.getVisualBuf();
			return ret;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// Each child gets a header line, then its fields one indent level deeper unless indent
			// is negative. Indent 0 prints the children's fields at 1, and indent -1 keeps them at
			// -1.
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGrade]", true);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			if (0 > indent)
			{
				ret = stGrade.visualize(ref destBuf, indent, separator);
			}
			else
			{
				ret = stGrade.visualize(ref destBuf, indent + 1, separator);
			}
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stReward]", true);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			if (0 > indent)
			{
				ret = stReward.visualize(ref destBuf, indent, separator);
			}
			else
			{
				ret = stReward.visualize(ref destBuf, indent + 1, separator);
			}
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}

		/// <summary>
		/// The overload it calls always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without touching
		/// sizeInfo.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
			return ret;
		}
		
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}		

		public override int getClassId()
		{
			return CLASS_ID;
		}

		/// <summary>
		/// Returns both children to TPool and nulls the fields. Only onUse or the constructor
		/// fetches them again, so after release the object needs onUse before it is packed,
		/// unpacked or constructed.
		/// </summary>
		protected override void onRelease()
		{
			if (stGrade != null)
			{
				stGrade.release();
				stGrade = null;
			}
			if (stReward != null)
			{
				stReward.release();
				stReward = null;
			}
		}

		/// <summary>
		/// Refills only the fields that are null, so an object that still holds its children keeps
		/// them.
		/// </summary>
		protected override void onUse()
		{
			if (stGrade == null)
			{
				stGrade = TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
			}
			if (stReward == null)
			{
				stReward = TPool.Get<AttrItemArray>(AttrItemArray.CLASS_ID);
			}
		}
	}
}
