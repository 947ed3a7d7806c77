/*
 * Holds a count and six attribute item slots and moves them between TDR buffers. pack and unpack
 * handle a four-byte count followed by only that many items, after checking that the count lies
 * between 0 and 6. load reads the count and then all six items regardless of its value. Null slots
 * are filled from TPool when a method needs them, onRelease hands each held item back through
 * release, and every item receives the same normalized cutVer.
 */
using System;

namespace Protocol
{
	using tsf4g_tdr_csharp;
	using CHAR = System.SByte;
	using INT = System.Int32;
	using UINT = System.UInt32;

	public class MailAttachmentUnit : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public INT iCount;
		public AttrItem[] astItems;

		public MailAttachmentUnit()
		{
			// All six slots start null; construct, pack, unpack and load fill them from the pool
			// on demand.
			astItems = new AttrItem[6];
			for (int i = 0; i < 6; i++)
			{
			}
		}

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// The count is reset, and then every slot is filled and constructed in order; the
			// first failing construct returns at once, leaving later slots as they were.
			iCount = 0;

			for (int i = 0; i < 6; i++)
			{

				// An empty slot is first filled with a pooled item, then each of the 6 slots is
				// constructed.
				if (astItems[i] == null)
				{
					astItems[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
				}
				if (TdrError.ErrorType.TDR_NO_ERROR != (iRet = astItems[i].construct()))
				{
					return iRet;
				}
			}

			return iRet;
		}

		public static readonly int CLASS_ID = 52;
		public static readonly UINT BASEVERSION = 1;
		public static readonly UINT CURRVERSION = 55;
        public static int usereflection = 0;

		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, UINT cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf bufObj = TPool.TdrWriteBufGet(ref buffer, size);

			TdrError.ErrorType iRet = pack(ref bufObj, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
			{
				buffer = bufObj.getBeginPtr();
				usedSize = bufObj.getUsedSize();
			}

			return iRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UINT cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// cutVer 0 or above 55 becomes 55, while a value from 1 to 55 is kept and handed
			// unchanged to each AttrItem call.
			if (cutVer == 0 || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}

			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}


			if (TdrError.ErrorType.TDR_NO_ERROR != (iRet = destBuf.writeInt32(iCount)))
			{
				return iRet;
			}




			// Only the first iCount items are packed: iCount 2 writes the count, then items 0 and
			// 1, and slots 2 to 5 are left out of the output.
			if (0 > iCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (6 < iCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// astItems is public and can hold fewer than six slots, so its length is checked as
			// well as the fixed bound of 6.
			if (astItems.Length < iCount)
			{
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			for (int i = 0; i < iCount; i++)
			{
				if (astItems[i] == null)
				{
					astItems[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
				}
				if (TdrError.ErrorType.TDR_NO_ERROR != (iRet = astItems[i].pack(ref destBuf, cutVer)))
				{
					return iRet;
				}
			}


			return iRet;
		}


		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, UINT cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf bufObj = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType iRet = unpack(ref bufObj, cutVer);

			usedSize = bufObj.getUsedSize();

			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UINT cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}

			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}



			if (TdrError.ErrorType.TDR_NO_ERROR != (iRet = srcBuf.readInt32(ref iCount)))
			{
				return iRet;
			}

			if (iCount < 0)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (iCount > 6)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// An array shorter than iCount is replaced by one exactly iCount long, with every slot
			// filled from the pool; an array of at least iCount is reused as it is.
			if (astItems.Length < iCount)
			{
				astItems = new AttrItem[iCount];
				for (int i = 0; i < iCount; i++)
				{
					if (astItems[i] == null)
					{
						astItems[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
					}
				}
			}
			// Slots past iCount are not touched, so reading a count of 2 into an instance that
			// held 4 items leaves items 2 and 3 as they were.
			for (int i = 0; i < iCount; i++)
			{
				if (astItems[i] == null)
				{
					astItems[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
				}

				if (TdrError.ErrorType.TDR_NO_ERROR != (iRet = astItems[i].unpack(ref srcBuf, cutVer)))
				{
					return iRet;
				}
			}


			return iRet;
		}

		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, UINT cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf bufObj = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType iRet = load(ref bufObj, cutVer);

			usedSize = bufObj.getUsedSize();

			return iRet;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UINT cutVer)
		{
			// Byte-order conversion is switched off on srcBuf. The count is read and stored
			// without any range check, because this layout always stores all six items after it.
			srcBuf.disableEndian();
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}

			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}



			if (TdrError.ErrorType.TDR_NO_ERROR != (iRet = srcBuf.readInt32(ref iCount)))
			{
				return iRet;
			}


			int astItems_count = 6;
			// When the array already has 6 slots, it is kept, and any null slot is filled in the
			// loop below.
			if (astItems.Length < astItems_count)
			{
				astItems = new AttrItem[6];
				for (int i = 0; i < astItems_count; i++)
				{
					if (astItems[i] == null)
					{
						astItems[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
					}
				}
			}
			// All six slots are loaded in order 0 to 5, and the first failing item stops the loop.
			for (int i = 0; i < astItems_count; i++)
			{

				if (astItems[i] == null)
				{
					astItems[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
				}
				if (TdrError.ErrorType.TDR_NO_ERROR != (iRet = astItems[i].load(ref srcBuf, cutVer)))
				{
					return iRet;
				}
			}

			return iRet;
		}

		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf bufObj = new TdrVisualBuf();

			TdrError.ErrorType iRet = visualize(ref bufObj, indent, separator);

			buffer = bufObj.getVisualBuf();

			return iRet;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// The count is printed before it is range-checked, so an out-of-range count still
			// appears in the output ahead of the error.
			if (TdrError.ErrorType.TDR_NO_ERROR != (iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", iCount)))
			{
				return iRet;
			}

			if (0 > iCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (6 < iCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			for (int i = 0; i < iCount; i++)
			{

				// Null slots among the first iCount are skipped without output; each printed item
				// gets an index header first.
				if (astItems[i] == null) continue;
				if (TdrError.ErrorType.TDR_NO_ERROR != (iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astItems]", i, true)))
				{
					return iRet;
				}
				// A negative indent is passed to the item unchanged; otherwise the item is printed
				// one level deeper than this object.
				if (0 > indent)
				{
					if (TdrError.ErrorType.TDR_NO_ERROR != (iRet = astItems[i].visualize(ref destBuf, indent, separator)))
					{
						return iRet;
					}
				}
				else
				{
					if (TdrError.ErrorType.TDR_NO_ERROR != (iRet = astItems[i].visualize(ref destBuf, indent + 1, separator)))
					{
						return iRet;
					}
				}

			}

			return iRet;
		}

		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref UINT sizeInfo)
		{
			// The reader overload returns TDR_ERR_HAVE_NOT_SET_SIZEINFO for every input, so
			// sizeInfo is never assigned here.
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf bufObj = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType iRet = getSizeInfo(bufObj, ref sizeInfo);

			return iRet;
		}

		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UINT sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}


		public override int getClassId()
		{
			return MailAttachmentUnit.CLASS_ID;
		}
		
		protected override void onRelease()
		{
			// Each held item is released and its slot set to null, so the next construct, pack,
			// unpack or load takes a new item from the pool rather than using a released one.
			iCount = 0;
			if (astItems != null)
			{
				for (int i = 0; i < astItems.Length; i++)
				{
					if (astItems[i] != null)
					{
						astItems[i].release();
						astItems[i] = null;
					}
				}
			}
		}
		protected override void onUse()
		{
		}
	}
}
