/*
 * Defines three fixed-layout messages: a request carrying ullUin and chType, a response adding
 * chWatch and iResult, and a request holding only iDummy. Each class can write its fields to a
 * byte array or TdrWriteBuf (pack) and read them back (unpack, or load, which first calls
 * disableEndian on the reader). It can also render its fields as indented text (visualize) and
 * reset them through onRelease. Every entry point first folds cutVer into the range BASEVERSION to
 * CURRVERSION. Then it handles the fields in one fixed order, stopping at the first library error
 * and returning it.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
	/// <summary>
	/// With 1 byte per sbyte and 8 per ulong, the encoding is 9 bytes: ullUin first, then chType,
	/// with no length prefix or tag. pack, unpack and load must keep the same field order.
	/// </summary>
	public class GSWatchRelMemberReq : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface 
	{
		public ulong ullUin;
		public sbyte chType;
		public static int usereflection = 0;
		public GSWatchRelMemberReq() {
		}
		/// <summary>
		/// Returned by getClassId, so each message type reports its own id through the shared
		/// WTdrObject override.
		/// </summary>
		public static readonly int CLASS_ID = 427;

		public static readonly uint BASEVERSION = 1;

		/// <summary>
		/// With both BASEVERSION and CURRVERSION at 1, every cutVer ends up as 1 after
		/// normalisation: 0 becomes 1, 5 becomes 1.
		/// </summary>
		public static readonly uint CURRVERSION = 1;


		public TdrError.ErrorType construct() 
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

        /// <summary>
        /// Array-based entry point: validates the array, wraps it in a pooled write buffer and
        /// delegates to the buffer overload. A null or empty array, or a size larger than its
        /// length, yields TDR_ERR_INVALID_BUFFER_PARAMETER before anything is written.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = pack(ref destBuf, cutVer);

            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // Output parameters are set only on success; on a write error the caller's buffer
            // reference and usedSize keep their previous values.
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// A cutVer of 0 or anything above CURRVERSION means "use the current layout"; the
			// field writes below do not consult cutVer further.
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

		   	// Each write's result is checked before the next, so a failure such as a full buffer
		   	// leaves later fields unwritten and returns that error unchanged.
		   	iRet = destBuf.writeUInt64(ullUin);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

		   	iRet = destBuf.writeInt8(chType);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}



			return iRet;
		}

        /// <summary>
        /// Reading counterpart of the array pack: same validation, then a pooled read buffer over
        /// the first size bytes.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);

            // usedSize is copied even when unpack failed, so after an error it reports how many
            // bytes were consumed before the failing read.
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }

        /// <summary>
        /// Reads fields in exactly the order pack wrote them; reading into ullUin and chType
        /// overwrites the current values in place, so a failure midway leaves earlier fields
        /// updated and later ones unchanged.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
            
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

		    
			iRet = srcBuf.readUInt64(ref ullUin);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		    
			iRet = srcBuf.readInt8(ref chType);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}


			return iRet;
		}

        /// <summary>
        /// Same validation and usedSize handling as the array unpack, but routes to load instead.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType iRet = load(ref srcBuf, cutVer);

            usedSize = srcBuf.getUsedSize();
            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
            // This call is the only difference between load and unpack; the reads that follow are
            // identical in order and error handling.
            srcBuf.disableEndian();
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

		    
			iRet = srcBuf.readUInt64(ref ullUin);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		    
			iRet = srcBuf.readInt8(ref chType);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}


			return iRet;
		}

        /// <summary>
        /// Builds a fresh TdrVisualBuf, fills it through the overload below and hands back its text
        /// even when a field failed to print, so the string may be partial.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();

			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);

			buffer = destBuf.getVisualBuf();
			return iRet;
		}


		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUin]", "{0:d}", ullUin); 
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			// The "0x{0:x2}" pattern shows chType as two hex digits, so a value of 10 renders as
			// 0x0a, while ullUin uses plain decimal.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chType]", "0x{0:x2}", chType); 
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}


			return iRet;
		}

        /// <summary>
        /// Checks only the length and size bounds before delegating; the result is either the
        /// invalid-buffer error or whatever the overload below returns.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }
        /// <summary>
        /// Always reports TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo untouched, since the
        /// message carries no size field.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			return CLASS_ID;
		}


		/// <summary>
		/// Zeroes every instance field so a reused object starts without data from its previous
		/// use; a field added later needs a matching reset here.
		/// </summary>
		protected override void onRelease()
		{
			ullUin = 0;
			chType = 0;
		}

		/// <summary>
		/// No per-use setup is needed because onRelease already leaves all fields at zero.
		/// </summary>
		protected override void onUse()
		{
		}
	};

	/// <summary>
	/// Response layout is ullUin (8 bytes), chType (1), chWatch (1), iResult (4), 14 bytes in
	/// total; pack, unpack, load, visualize and onRelease all follow this order.
	/// </summary>
	public class GSWatchRelMemberRes : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface 
	{
		public ulong ullUin;
		public sbyte chType;
		public sbyte chWatch;
		public int iResult;
		public static int usereflection = 0;
		public GSWatchRelMemberRes() {
		}
		public static readonly int CLASS_ID = 428;

		public static readonly uint BASEVERSION = 1;

		public static readonly uint CURRVERSION = 1;


		public TdrError.ErrorType construct() 
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = pack(ref destBuf, cutVer);

            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // As in the request class, the caller's buffer and usedSize change only when every
            // field was written.
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// Normalisation is identical to the request class: 0 or any value above CURRVERSION
			// becomes CURRVERSION.
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

		   	iRet = destBuf.writeUInt64(ullUin);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

		   	iRet = destBuf.writeInt8(chType);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

		   	iRet = destBuf.writeInt8(chWatch);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

		   	// iResult is written last, so a buffer that fits only the first 10 bytes fails here
		   	// after ullUin, chType and chWatch are already in it.
		   	iRet = destBuf.writeInt32(iResult);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}



			return iRet;
		}

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);

            // Set regardless of outcome, giving the byte offset reached when reading stopped.
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }

        /// <summary>
        /// Reads the four fields back in write order; an error partway leaves earlier fields
        /// holding new values and later fields holding old ones.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
            
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

		    
			iRet = srcBuf.readUInt64(ref ullUin);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		    
			iRet = srcBuf.readInt8(ref chType);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		    
			iRet = srcBuf.readInt8(ref chWatch);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		    
			iRet = srcBuf.readInt32(ref iResult);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}


			return iRet;
		}

        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType iRet = load(ref srcBuf, cutVer);

            usedSize = srcBuf.getUsedSize();
            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
            // Disables the endian handling on the reader before the same four reads that unpack
            // performs.
            srcBuf.disableEndian();
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

		    
			iRet = srcBuf.readUInt64(ref ullUin);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		    
			iRet = srcBuf.readInt8(ref chType);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		    
			iRet = srcBuf.readInt8(ref chWatch);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		    
			iRet = srcBuf.readInt32(ref iResult);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}


			return iRet;
		}

        /// <summary>
        /// Returns whatever text was produced, even if printing stopped at a failing field.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();

			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);

			buffer = destBuf.getVisualBuf();
			return iRet;
		}


		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUin]", "{0:d}", ullUin); 
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chType]", "0x{0:x2}", chType); 
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			// chWatch uses the same two-digit hex pattern as chType, while iResult prints in
			// decimal, so an iResult of -1 shows as -1.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chWatch]", "0x{0:x2}", chWatch); 
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iResult]", "{0:d}", iResult); 
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}


			return iRet;
		}

        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }
        /// <summary>
        /// Like the request, this type has no size field, so size information is never available.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			return CLASS_ID;
		}


		/// <summary>
		/// Clears all four fields, including iResult, so a reused response does not carry over a
		/// previous result code.
		/// </summary>
		protected override void onRelease()
		{
			ullUin = 0;
			chType = 0;
			chWatch = 0;
			iResult = 0;
		}

		protected override void onUse()
		{
		}
	};

	/// <summary>
	/// Carries a single int, iDummy, encoded as 4 bytes; the class otherwise follows the same pack,
	/// unpack, load and visualize pattern as the two classes above.
	/// </summary>
	public class GSFlushFeedReq : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface 
	{
		public int iDummy;
		public static int usereflection = 0;
		public GSFlushFeedReq() {
		}
		public static readonly int CLASS_ID = 429;

		public static readonly uint BASEVERSION = 1;

		public static readonly uint CURRVERSION = 1;


		public TdrError.ErrorType construct() 
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = pack(ref destBuf, cutVer);

            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // Updates the caller's buffer reference and usedSize only after iDummy was written
            // without error.
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// Any cutVer of 0 or above 1 is treated as 1 here too, because both version constants
			// are 1.
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

		   	// The single write means the output is either exactly iDummy's 4 bytes or an error
		   	// with nothing reported to the caller.
		   	iRet = destBuf.writeInt32(iDummy);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}



			return iRet;
		}

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);

            // Reports bytes consumed even on failure, which is 0 if the one read did not complete.
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
            
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

		    
			// Reading the one field is the whole decode; a buffer shorter than 4 bytes fails here
			// and returns the reader's error.
			iRet = srcBuf.readInt32(ref iDummy);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}


			return iRet;
		}

        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType iRet = load(ref srcBuf, cutVer);

            usedSize = srcBuf.getUsedSize();
            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
            // Only this line distinguishes load from unpack for this message.
            srcBuf.disableEndian();
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

		    
			iRet = srcBuf.readInt32(ref iDummy);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}


			return iRet;
		}

        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();

			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);

			buffer = destBuf.getVisualBuf();
			return iRet;
		}


		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// Prints iDummy in decimal under the label [iDummy] at the given indent.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDummy]", "{0:d}", iDummy); 
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}


			return iRet;
		}

        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }
        /// <summary>
        /// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO, matching the other two message types.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			return CLASS_ID;
		}


		/// <summary>
		/// Zeroes the one field so a reused instance starts with iDummy at 0.
		/// </summary>
		protected override void onRelease()
		{
			iDummy = 0;
		}

		protected override void onUse()
		{
		}
	};

}
