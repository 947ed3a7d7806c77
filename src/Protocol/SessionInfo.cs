/*
 * Carries two strings, a session id and a session type, and converts them to and from TDR binary
 * buffers and an indented text dump. pack writes each string as a 4-byte length followed by the
 * string and a zero byte, and it fills in the length only after the string is written. unpack
 * reads that layout back: it checks each length against the remaining buffer and the 128 limit,
 * then strips the trailing zero. load reads a different layout, in which each string is taken as a
 * fixed 128-size block with no prefix. onRelease returns both strings to empty.
 */
using System.Collections.Generic;
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class SessionInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{

		public static readonly int CLASS_ID = 102;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Largest length prefix unpack accepts for szSessionId; the count includes the trailing
		/// zero that pack appends.
		/// </summary>
		public static readonly uint LENGTH_szSessionId = 128;
		public static readonly uint LENGTH_szSessionType = 128;
        public string szSessionId = string.Empty;
        public string szSessionType = string.Empty;
        public static int usereflection = 0;

        /// <summary>
        /// Both strings start empty rather than null, which the field initializers also ensure.
        /// </summary>
        public SessionInfo()
        {
            this.szSessionId = string.Empty;
            this.szSessionType = string.Empty;
        }

		public TdrError.ErrorType construct()
		{
            return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ( (buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR == iRet)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}

			return iRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if ( (cutVer == 0) || (CURRVERSION < cutVer) )
			{
				cutVer = CURRVERSION;
			}

			// With BASEVERSION and CURRVERSION both 1, the clamp above always leaves cutVer at 1.
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}


                        // Pos1 marks a 4-byte slot reserved for the length, which is known only
                        // after the string has been written.
                        int Pos1 = destBuf.getUsedSize();
			iRet = destBuf.reserve(4);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

                        // Pos2 is where the string body starts, and the length is measured from
                        // here.
                        int Pos2 = destBuf.getUsedSize();
			iRet = destBuf.writeCString(ref szSessionId, 128);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

                        // A zero byte always follows the string, and unpack requires it as the
                        // last character it reads.
                        iRet = destBuf.writeUInt8( 0);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

                        // The length covers the string plus that zero; if the string took 3 bytes,
                        // 4 is stored back into the slot at Pos1.
                        int szSessionIdRealSize = destBuf.getUsedSize() - Pos2;
			iRet = destBuf.writeUInt32((uint)szSessionIdRealSize, Pos1);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}



                        // szSessionType goes through the same steps (reserve, write, add the zero,
                        // fill in the length), so the record is two length-prefixed strings back
                        // to back.
                        int Pos3 = destBuf.getUsedSize();
			iRet = destBuf.reserve(4);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

                        int Pos4 = destBuf.getUsedSize();
			iRet = destBuf.writeCString(ref szSessionType, 128);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

                        iRet = destBuf.writeUInt8( 0);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

                        int szSessionTypeRealSize = destBuf.getUsedSize() - Pos4;
			iRet = destBuf.writeUInt32((uint)szSessionTypeRealSize, Pos3);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

            return iRet;
		}



		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ( (buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();

			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if ( (cutVer == 0) || (CURRVERSION < cutVer) )
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}


                        // Each string is preceded by the 4-byte length that pack filled in.
                        uint uLenWithOutSzSessionId = 0;
			iRet = srcBuf.readUInt32(ref uLenWithOutSzSessionId);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
                        // The prefix may not claim more bytes than are left in the buffer.
                        if ((int)uLenWithOutSzSessionId > srcBuf.getLeftSize())
                        {
                            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                        }

                        // The length is compared as a uint, so a value above int.MaxValue is
                        // rejected by this check.
                        if (uLenWithOutSzSessionId > LENGTH_szSessionId)
                        {
                            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                        }

                        // A length of 0 is refused, because the trailing zero alone needs one.
                        if (1 > uLenWithOutSzSessionId)
                        {
                            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                        }

			// Reads exactly the number of bytes the prefix gives, so the read position ends up at
			// the next prefix.
			iRet = srcBuf.readCString(ref szSessionId, (int)uLenWithOutSzSessionId);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
                        // The last character read must be the zero that pack appended; for
                        // example, a prefix of 4 over "abc" followed by a zero passes this check
                        // and yields "abc" after the Remove below.
                        if (this.szSessionId[this.szSessionId.Length-1] != 0)
                        {
                            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                        }
                        // Strips the zero, so the field holds only the text that pack was given.
                        this.szSessionId = this.szSessionId.Remove(this.szSessionId.Length-1, 1);


                        // The second string gets the same checks; if any of them fails,
                        // szSessionId has already been replaced.
                        uint uLenWithOutSzSessionType = 0;
			iRet = srcBuf.readUInt32(ref uLenWithOutSzSessionType);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
                        if ((int)uLenWithOutSzSessionType > srcBuf.getLeftSize())
                        {
                            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                        }

                        if (uLenWithOutSzSessionType > LENGTH_szSessionType)
                        {
                            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                        }

                        if (1 > uLenWithOutSzSessionType)
                        {
                            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                        }

			iRet = srcBuf.readCString(ref szSessionType, (int)uLenWithOutSzSessionType);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
                        if (this.szSessionType[this.szSessionType.Length-1] != 0)
                        {
                            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                        }
                        this.szSessionType = this.szSessionType.Remove(this.szSessionType.Length-1, 1);

            return iRet;
		}


        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // After disableEndian, load reads each string as a fixed 128-size block with no length
            // prefix, and no trailing zero is checked or removed.
            srcBuf.disableEndian();

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // 128 here matches LENGTH_szSessionId but is written out as a literal.
            int szSessionId_Size = 128;
            iRet = srcBuf.readCString(ref szSessionId, szSessionId_Size);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int szSessionType_Size = 128;
            iRet = srcBuf.readCString(ref szSessionType, szSessionType_Size);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }




		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destVBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = visualize(ref destVBuf, indent, separator);
			buffer = destVBuf.getVisualBuf();

			return iRet;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// Each string is printed under its bracketed name; the method stops at the first
			// error.
			iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szSessionId]", ref szSessionId);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szSessionType]", ref szSessionType);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

            return iRet;
		}

		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
			return iRet;
		}

		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
            // No size-info field is configured, so both getSizeInfo overloads end here once the
            // array passes its checks.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}


        public override int getClassId()
        {
            return SessionInfo.CLASS_ID;
        }

        protected override void onRelease()
        {
            // Resets to empty strings, the same starting state that the constructor sets.
            this.szSessionId = string.Empty;
            this.szSessionType = string.Empty;
        }
        protected override void onUse()
        {
        }

	}
}
