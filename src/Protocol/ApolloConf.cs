/*
 * Holds one configuration record and converts it between public fields and byte buffers through
 * the tsf4g_tdr_csharp TDR library. pack writes the fields in declaration order into a
 * TdrWriteBuf, and gives every string a 4-byte length prefix that is filled in after the string
 * and its zero terminator are written. unpack reads that layout back and validates each prefix.
 * load reads the same field order from a TdrReadBuf after disableEndian, with no length prefixes
 * and without the count checks. visualize prints the fields as text, and onRelease resets the
 * object for reuse. The byte[] overloads wrap the buffer-object overloads, and the five
 * SessionInfo children are fetched from TPool on demand and then packed, unpacked, loaded and
 * released along with this record.
 */
namespace Protocol
{
  using System;
  using tsf4g_tdr_csharp;

  /// <summary>
  /// Fields are public and are read or written directly by the serializers. Each string field has a
  /// LENGTH_ constant, and unpack uses it as the largest length prefix it accepts, with the zero
  /// terminator counted in that prefix.
  /// </summary>
  public class ApolloConf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
  {
    /// <summary>
    /// Class id 103, returned by getClassId. SessionInfo children are fetched from TPool by their
    /// own CLASS_ID.
    /// </summary>
    public static readonly int CLASS_ID = 103;

    /// <summary>
    /// BASEVERSION and CURRVERSION are both 1, so the cutVer normalization in pack, unpack and load
    /// turns any requested version into 1. A cutVer of 0 or 7 becomes 1, and the BASEVERSION check
    /// then passes.
    /// </summary>
    public static readonly uint BASEVERSION = 1;

    public static readonly uint CURRVERSION = 1;

    public uint dwBusinessID;

    public string szBusinessKey;

    /// <summary>
    /// unpack rejects a szBusinessKey prefix above 64. Because the terminator is counted, the key
    /// can carry at most 63 bytes of text.
    /// </summary>
    public static readonly uint LENGTH_szBusinessKey = 64;

    public uint dwTimeout;

    /// <summary>
    /// Number of aszDirUrls entries that pack, unpack and visualize handle. Those three reject a
    /// value below 0 or above 2, while load stores whatever it reads.
    /// </summary>
    public int iDirNum;

    /// <summary>
    /// Created with 2 slots. pack and unpack serialize only the first iDirNum entries, but load
    /// always reads both.
    /// </summary>
    public string[] aszDirUrls;

    /// <summary>
    /// Largest prefix unpack accepts for each aszDirUrls entry, terminator included.
    /// </summary>
    public static readonly uint LENGTH_aszDirUrls = 128;

    public string szPayZoneID;

    public static readonly uint LENGTH_szPayZoneID = 32;

    public string szPFKey;

    public static readonly uint LENGTH_szPFKey = 128;

    public string szMidasIdIos;

    public static readonly uint LENGTH_szMidasIdIos = 128;

    public string szMidasIdAndroid;

    public static readonly uint LENGTH_szMidasIdAndroid = 128;

    /// <summary>
    /// pack, unpack, load and visualize each loop over exactly 5 slots. The slots start null, and
    /// pack, unpack and load fill any null slot from TPool before using it, so even packing writes
    /// new children into this array.
    /// </summary>
    public SessionInfo[] astSessionInfo;

    public string szPresentActivityIDIos;

    public static readonly uint LENGTH_szPresentActivityIDIos = 128;

    public string szPresentGiftIDIos;

    public static readonly uint LENGTH_szPresentGiftIDIos = 128;

    public string szPresentActivityIDAndroid;

    public static readonly uint LENGTH_szPresentActivityIDAndroid = 128;

    public string szPresentGiftIDAndroid;

    public static readonly uint LENGTH_szPresentGiftIDAndroid = 128;

    /// <summary>
    /// Serialized as exactly 4 ints, which is 16 bytes. pack and unpack copy 16 bytes with
    /// Buffer.BlockCopy, which throws ArgumentException if the array has fewer than 4 elements.
    /// </summary>
    public int[] ApolloApiTestConfig;

    /// <summary>
    /// Sets every string to empty and sizes the arrays to the counts the serializers use: 2 URLs, 5
    /// session slots and 4 ints. Numeric fields keep their default of 0.
    /// </summary>
    public ApolloConf () 
    {
      szBusinessKey = System.String.Empty;
      aszDirUrls = new string[2];
      {
        int i;
        for (i = 0; i < 2; i++)
        {
          aszDirUrls[i] = System.String.Empty;
        }
      }
      szPayZoneID = System.String.Empty;
      szPFKey = System.String.Empty;
      szMidasIdIos = System.String.Empty;
      szMidasIdAndroid = System.String.Empty;
      // The loop below has an empty body, so all 5 session slots stay null until a serializer
      // fills them from TPool.
      astSessionInfo = new SessionInfo[5];
      {
        int i;
        for (i = 0; i < 5; i++)
        {
        }
      }
      szPresentActivityIDIos = System.String.Empty;
      szPresentGiftIDIos = System.String.Empty;
      szPresentActivityIDAndroid = System.String.Empty;
      szPresentGiftIDAndroid = System.String.Empty;
      ApolloApiTestConfig = new int[4];
    }

    /// <summary>
    /// Does nothing and reports success; all setup happens in the constructor.
    /// </summary>
    public TdrError.ErrorType construct()
    {
      return TdrError.ErrorType.TDR_NO_ERROR;
    }

    /// <summary>
    /// Rejects a null or empty array, or a size larger than the array, and then gets a pooled
    /// TdrWriteBuf over the array for size bytes. buffer and usedSize are updated only when the
    /// inner pack succeeds. On failure, usedSize keeps the caller's value.
    /// </summary>
    public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) 
    {
      if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
      {
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
      }

      TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

      TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
      if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
      {
        // buffer is reassigned from the write buffer's start pointer, and usedSize receives the
        // total number of bytes written by the inner pack.
        buffer = destBuf.getBeginPtr();
        usedSize = destBuf.getUsedSize();
      }


      return iRet;
    }

    /// <summary>
    /// Writes dwBusinessID, prefixed szBusinessKey, dwTimeout, iDirNum, the first iDirNum URLs,
    /// prefixed szPayZoneID, szPFKey, szMidasIdIos and szMidasIdAndroid, the 5 SessionInfo
    /// children, the four prefixed present strings, and finally the 16-byte ApolloApiTestConfig
    /// block. unpack reads this exact order back. Any failing write returns its error at once, and
    /// bytes already written remain in destBuf.
    /// </summary>
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) 
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

      // 0 stands for the current version, and a request newer than CURRVERSION is capped to it.
      // The BASEVERSION test below rejects whatever is still too old after that.
      if (0 == cutVer || CURRVERSION < cutVer)
      {
        cutVer = CURRVERSION;
      }

      if (BASEVERSION > cutVer)
      {
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
      }

      iRet = destBuf.writeUInt32(dwBusinessID);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      // Length-prefix pattern used for every string. It records the prefix offset, reserves 4
      // bytes, records where the string begins, and writes the string plus a 0 byte. It then
      // writes the byte count back at the recorded offset. For a key that encodes to 3 bytes, the
      // prefix becomes 4.
      int iBussIDKeySrcUsedSize;
      int iBussIDKeyDestUsedSize;
      int iBussIDKeyconvertsz;
      iBussIDKeySrcUsedSize = destBuf.getUsedSize();
      iRet = destBuf.reserve(4);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      iBussIDKeyconvertsz = destBuf.getUsedSize();
      // writeCString receives 64, the szBusinessKey size. The terminator is appended by the next
      // write, and unpack requires it as the last character.
      iRet = destBuf.writeCString(ref szBusinessKey, 64);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      iRet = destBuf.writeUInt8(0);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }

      // The count is measured from after the reserved 4 bytes. It therefore covers the string
      // bytes plus the terminator, but not the prefix itself.
      iBussIDKeyDestUsedSize = destBuf.getUsedSize() - iBussIDKeyconvertsz;
      // The two-argument writeUInt32 targets the recorded offset, filling the reserved prefix slot
      // instead of appending.
      iRet = destBuf.writeUInt32((uint)iBussIDKeyDestUsedSize, iBussIDKeySrcUsedSize);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      iRet = destBuf.writeUInt32(dwTimeout);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      // iDirNum is written before it is range-checked, so a rejected count still leaves its 4
      // bytes in destBuf.
      iRet = destBuf.writeInt32(iDirNum);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      // The allowed range is 0 to 2: a value of 3 returns TDR_ERR_REFER_SURPASS_COUNT, and -1
      // returns TDR_ERR_MINUS_REFER_VALUE. The third check catches an aszDirUrls array that was
      // replaced by one shorter than iDirNum.
      if (0 > iDirNum)
      {
        return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
      } 
      if (2 < iDirNum)
      {
        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
      } 
      if (aszDirUrls.Length < iDirNum)
      {
        return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
      } 
      {
        int i;
        // Only the first iDirNum URLs are written, each with the same prefix pattern and a limit
        // of 128. With iDirNum 0 no URL bytes are written, and unpack then reads none.
        for (i = 0; i < iDirNum; i++)
        {
          int iStrMAXLenSrcUsedSize;
          int iStrMAXLenDestUsedSize;
          int iStrMAXLenconvertsz;
          iStrMAXLenSrcUsedSize = destBuf.getUsedSize();
          iRet = destBuf.reserve(4);
          if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
          {
            return iRet;
          }
          iStrMAXLenconvertsz = destBuf.getUsedSize();
          iRet = destBuf.writeCString(ref aszDirUrls[i], 128);
          if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
          {
            return iRet;
          }
          iRet = destBuf.writeUInt8(0);
          if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
          {
            return iRet;
          }

          iStrMAXLenDestUsedSize = destBuf.getUsedSize() - iStrMAXLenconvertsz;
          iRet = destBuf.writeUInt32((uint)iStrMAXLenDestUsedSize, iStrMAXLenSrcUsedSize);
          if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
          {
            return iRet;
          }
        }
      }
      // szPayZoneID uses the same prefix pattern with a limit of 32, the smallest of the string
      // limits.
      int iSrcUsedSize;
      int iDestUsedSize;
      int iPayZoneIDconvertsz;
      iSrcUsedSize = destBuf.getUsedSize();
      iRet = destBuf.reserve(4);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      iPayZoneIDconvertsz = destBuf.getUsedSize();
      iRet = destBuf.writeCString(ref szPayZoneID, 32);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      iRet = destBuf.writeUInt8(0);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }

      iDestUsedSize = destBuf.getUsedSize() - iPayZoneIDconvertsz;
      iRet = destBuf.writeUInt32((uint)iDestUsedSize, iSrcUsedSize);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      int iPFKeySrcUsedSize;
      int iPFKeyDestUsedSize;
      int iPFKeyconvertsz;
      iPFKeySrcUsedSize = destBuf.getUsedSize();
      iRet = destBuf.reserve(4);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      iPFKeyconvertsz = destBuf.getUsedSize();
      iRet = destBuf.writeCString(ref szPFKey, 128);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      iRet = destBuf.writeUInt8(0);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }

      iPFKeyDestUsedSize = destBuf.getUsedSize() - iPFKeyconvertsz;
      iRet = destBuf.writeUInt32((uint)iPFKeyDestUsedSize, iPFKeySrcUsedSize);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      int iMidasIIosSrcUsedSize;
      int iMidasIIosDestUsedSize;
      int iMidasIIosconvertsz;
      iMidasIIosSrcUsedSize = destBuf.getUsedSize();
      iRet = destBuf.reserve(4);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      iMidasIIosconvertsz = destBuf.getUsedSize();
      iRet = destBuf.writeCString(ref szMidasIdIos, 128);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      iRet = destBuf.writeUInt8(0);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }

      iMidasIIosDestUsedSize = destBuf.getUsedSize() - iMidasIIosconvertsz;
      iRet = destBuf.writeUInt32((uint)iMidasIIosDestUsedSize, iMidasIIosSrcUsedSize);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      int iMidasIdAndroidSrcUsedSize;
      int iMidasIdAndroidDestUsedSize;
      int iMidasIdAndroidconvertsz;
      iMidasIdAndroidSrcUsedSize = destBuf.getUsedSize();
      iRet = destBuf.reserve(4);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      iMidasIdAndroidconvertsz = destBuf.getUsedSize();
      iRet = destBuf.writeCString(ref szMidasIdAndroid, 128);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      iRet = destBuf.writeUInt8(0);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }

      iMidasIdAndroidDestUsedSize = destBuf.getUsedSize() - iMidasIdAndroidconvertsz;
      iRet = destBuf.writeUInt32((uint)iMidasIdAndroidDestUsedSize, iMidasIdAndroidSrcUsedSize);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      {
        int i;
        // The 5 slots are packed in order. A null slot is first filled with a pooled SessionInfo,
        // so it is serialized as whatever TPool.Get returns, and packing changes this array.
        for (i = 0; i < 5; i++)
        {
          if (null == astSessionInfo[i])
          {
            astSessionInfo[i] = TPool.Get<SessionInfo>(SessionInfo.CLASS_ID);
          }
          // Children receive the cutVer that was already normalized above.
          iRet = astSessionInfo[i].pack(ref destBuf, cutVer);
          if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
          {
            return iRet;
          }
        }
      }
      int iszPresentActivityIDIosSrcUsedSize;
      int iszPresentActivityIDIosDestUsedSize;
      int iszPresentActivityIDIosconvertsz;
      iszPresentActivityIDIosSrcUsedSize = destBuf.getUsedSize();
      iRet = destBuf.reserve(4);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      iszPresentActivityIDIosconvertsz = destBuf.getUsedSize();
      iRet = destBuf.writeCString(ref szPresentActivityIDIos, 128);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      iRet = destBuf.writeUInt8(0);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }

      iszPresentActivityIDIosDestUsedSize = destBuf.getUsedSize() - iszPresentActivityIDIosconvertsz;
      iRet = destBuf.writeUInt32((uint)iszPresentActivityIDIosDestUsedSize, iszPresentActivityIDIosSrcUsedSize);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      int iszPresentGiftIDIosSrcUsedSize;
      int iszPresentGiftIDIosDestUsedSize;
      int iszPresentGiftIDIosconvertsz;
      iszPresentGiftIDIosSrcUsedSize = destBuf.getUsedSize();
      iRet = destBuf.reserve(4);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      iszPresentGiftIDIosconvertsz = destBuf.getUsedSize();
      iRet = destBuf.writeCString(ref szPresentGiftIDIos, 128);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      iRet = destBuf.writeUInt8(0);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }

      iszPresentGiftIDIosDestUsedSize = destBuf.getUsedSize() - iszPresentGiftIDIosconvertsz;
      iRet = destBuf.writeUInt32((uint)iszPresentGiftIDIosDestUsedSize, iszPresentGiftIDIosSrcUsedSize);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      int iszPresentActivityIDAndroidSrcUsedSize;
      int iszPresentActivityIDAndroidDestUsedSize;
      int iszPresentActivityIDAndroidconvertsz;
      iszPresentActivityIDAndroidSrcUsedSize = destBuf.getUsedSize();
      iRet = destBuf.reserve(4);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      iszPresentActivityIDAndroidconvertsz = destBuf.getUsedSize();
      iRet = destBuf.writeCString(ref szPresentActivityIDAndroid, 128);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      iRet = destBuf.writeUInt8(0);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }

      iszPresentActivityIDAndroidDestUsedSize = destBuf.getUsedSize() - iszPresentActivityIDAndroidconvertsz;
      iRet = destBuf.writeUInt32((uint)iszPresentActivityIDAndroidDestUsedSize, iszPresentActivityIDAndroidSrcUsedSize);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      int iszPresentGiftIDAndroidSrcUsedSize;
      int iszPresentGiftIDAndroidDestUsedSize;
      int iszPresentGiftIDAndroidconvertsz;
      iszPresentGiftIDAndroidSrcUsedSize = destBuf.getUsedSize();
      iRet = destBuf.reserve(4);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      iszPresentGiftIDAndroidconvertsz = destBuf.getUsedSize();
      iRet = destBuf.writeCString(ref szPresentGiftIDAndroid, 128);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      iRet = destBuf.writeUInt8(0);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }

      iszPresentGiftIDAndroidDestUsedSize = destBuf.getUsedSize() - iszPresentGiftIDAndroidconvertsz;
      iRet = destBuf.writeUInt32((uint)iszPresentGiftIDAndroidDestUsedSize, iszPresentGiftIDAndroidSrcUsedSize);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      // 16 is 4 ints of 4 bytes each. The ints are copied as raw memory bytes, passed to
      // TdrBufUtil.covertBytesOrder with a unit of 4, and written as one block. load instead reads
      // them one at a time with readInt32.
      int iLen = 16;
      byte[] destBytes = new byte[iLen];
      Buffer.BlockCopy(ApolloApiTestConfig, 0, destBytes, 0, iLen);
      TdrBufUtil.covertBytesOrder(destBytes, 4);
      iRet = destBuf.writeBytes(ref destBytes, iLen);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      return iRet;
    }

    /// <summary>
    /// Performs the same argument checks as pack, then reads through a pooled TdrReadBuf. usedSize
    /// is set to the bytes consumed even when unpack fails, so after an error it shows how far
    /// reading got.
    /// </summary>
    public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) 
    {
      if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
      {
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
      }

      TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

      TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
      usedSize = srcBuf.getUsedSize();
      return iRet;
    }

    /// <summary>
    /// Reads the layout that pack writes, in the same field order. Before each string is read, its
    /// prefix must be no larger than the bytes left, no larger than its LENGTH_ constant, and at
    /// least 1. After reading, the last character must be 0, and it is then removed. A prefix of 4
    /// followed by abc and a 0 byte yields abc.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) 
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

      if (0 == cutVer || CURRVERSION < cutVer)
      {
        cutVer = CURRVERSION;
      }

      if (BASEVERSION > cutVer)
      {
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
      }

      iRet = srcBuf.readUInt32(ref dwBusinessID);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }

      uint iBussIDKeyDestUsedSize = 0;
      iRet = srcBuf.readUInt32(ref iBussIDKeyDestUsedSize);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }

      // The checks run in this order, so a truncated buffer reports TDR_ERR_SHORT_BUF_FOR_READ
      // before any length limit. A prefix of 0 fails with TDR_ERR_STR_LEN_TOO_SMALL because even
      // an empty string carries its terminator.
      if (iBussIDKeyDestUsedSize > srcBuf.getLeftSize())
      {
        return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
      }

      if (iBussIDKeyDestUsedSize > LENGTH_szBusinessKey)
      {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
      }

      if (1 > iBussIDKeyDestUsedSize)
      {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
      }

      iRet = srcBuf.readCString(ref szBusinessKey, (int)iBussIDKeyDestUsedSize);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      // A string that does not end in the 0 byte written by pack yields TDR_ERR_STR_LEN_CONFLICT.
      // The Remove then drops the terminator so the field holds only the text.
      if (0 != szBusinessKey[szBusinessKey.Length - 1])
      {   
        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
      }
      szBusinessKey = szBusinessKey.Remove(szBusinessKey.Length - 1, 1);
      iRet = srcBuf.readUInt32(ref dwTimeout);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      iRet = srcBuf.readInt32(ref iDirNum);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      // Same 0 to 2 range as pack. Fields read before a failure here keep their newly read values.
      if (0 > iDirNum)
      {
        return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
      } 
      if (2 < iDirNum)
      {
        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
      } 
      // Unlike pack, unpack does not reject an aszDirUrls array shorter than iDirNum. It replaces
      // it with a new array of exactly iDirNum empty strings.
      if (aszDirUrls.Length < iDirNum)
      {
        aszDirUrls = new string[iDirNum];
        {
          int i;
          for (i = 0; i < iDirNum; i++)
          {
            aszDirUrls[i] = System.String.Empty;
          }
        }
      } 
      {
        int i;
        // Entries beyond iDirNum are left unchanged. A record with iDirNum 1 updates only
        // aszDirUrls[0] and leaves the previous aszDirUrls[1] in place.
        for (i = 0; i < iDirNum; i++)
        {
          uint iStrMAXLenDestUsedSize = 0;
          iRet = srcBuf.readUInt32(ref iStrMAXLenDestUsedSize);
          if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
          {
            return iRet;
          }

          if (iStrMAXLenDestUsedSize > srcBuf.getLeftSize())
          {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
          }

          // A URL prefix may be at most 128, which allows at most 127 bytes of text per entry.
          if (iStrMAXLenDestUsedSize > LENGTH_aszDirUrls)
          {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
          }

          if (1 > iStrMAXLenDestUsedSize)
          {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
          }

          iRet = srcBuf.readCString(ref aszDirUrls[i], (int)iStrMAXLenDestUsedSize);
          if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
          {
            return iRet;
          }
          if (0 != aszDirUrls[i][aszDirUrls[i].Length - 1])
          {   
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
          }
          aszDirUrls[i] = aszDirUrls[i].Remove(aszDirUrls[i].Length - 1, 1);
        }
      }
      uint iDestUsedSize = 0;
      iRet = srcBuf.readUInt32(ref iDestUsedSize);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }

      if (iDestUsedSize > srcBuf.getLeftSize())
      {
        return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
      }

      // The szPayZoneID prefix limit is 32, which allows up to 31 bytes of text.
      if (iDestUsedSize > LENGTH_szPayZoneID)
      {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
      }

      if (1 > iDestUsedSize)
      {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
      }

      iRet = srcBuf.readCString(ref szPayZoneID, (int)iDestUsedSize);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      if (0 != szPayZoneID[szPayZoneID.Length - 1])
      {   
        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
      }
      szPayZoneID = szPayZoneID.Remove(szPayZoneID.Length - 1, 1);
      uint iPFKeyDestUsedSize = 0;
      iRet = srcBuf.readUInt32(ref iPFKeyDestUsedSize);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }

      if (iPFKeyDestUsedSize > srcBuf.getLeftSize())
      {
        return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
      }

      if (iPFKeyDestUsedSize > LENGTH_szPFKey)
      {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
      }

      if (1 > iPFKeyDestUsedSize)
      {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
      }

      iRet = srcBuf.readCString(ref szPFKey, (int)iPFKeyDestUsedSize);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      if (0 != szPFKey[szPFKey.Length - 1])
      {   
        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
      }
      szPFKey = szPFKey.Remove(szPFKey.Length - 1, 1);
      uint iMidasIIosDestUsedSize = 0;
      iRet = srcBuf.readUInt32(ref iMidasIIosDestUsedSize);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }

      if (iMidasIIosDestUsedSize > srcBuf.getLeftSize())
      {
        return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
      }

      if (iMidasIIosDestUsedSize > LENGTH_szMidasIdIos)
      {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
      }

      if (1 > iMidasIIosDestUsedSize)
      {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
      }

      iRet = srcBuf.readCString(ref szMidasIdIos, (int)iMidasIIosDestUsedSize);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      if (0 != szMidasIdIos[szMidasIdIos.Length - 1])
      {   
        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
      }
      szMidasIdIos = szMidasIdIos.Remove(szMidasIdIos.Length - 1, 1);
      uint iMidasIdAndroidDestUsedSize = 0;
      iRet = srcBuf.readUInt32(ref iMidasIdAndroidDestUsedSize);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }

      if (iMidasIdAndroidDestUsedSize > srcBuf.getLeftSize())
      {
        return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
      }

      if (iMidasIdAndroidDestUsedSize > LENGTH_szMidasIdAndroid)
      {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
      }

      if (1 > iMidasIdAndroidDestUsedSize)
      {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
      }

      iRet = srcBuf.readCString(ref szMidasIdAndroid, (int)iMidasIdAndroidDestUsedSize);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      if (0 != szMidasIdAndroid[szMidasIdAndroid.Length - 1])
      {   
        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
      }
      szMidasIdAndroid = szMidasIdAndroid.Remove(szMidasIdAndroid.Length - 1, 1);
      {
        int i;
        // Children are unpacked in slot order with the normalized cutVer. As in pack, null slots
        // are filled from TPool first.
        for (i = 0; i < 5; i++)
        {
          if (null == astSessionInfo[i])
          {
            astSessionInfo[i] = TPool.Get<SessionInfo>(SessionInfo.CLASS_ID);
          }
          iRet = astSessionInfo[i].unpack(ref srcBuf, cutVer);
          if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
          {
            return iRet;
          }
        }
      }
      uint iszPresentActivityIDIosDestUsedSize = 0;
      iRet = srcBuf.readUInt32(ref iszPresentActivityIDIosDestUsedSize);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }

      if (iszPresentActivityIDIosDestUsedSize > srcBuf.getLeftSize())
      {
        return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
      }

      if (iszPresentActivityIDIosDestUsedSize > LENGTH_szPresentActivityIDIos)
      {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
      }

      if (1 > iszPresentActivityIDIosDestUsedSize)
      {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
      }

      iRet = srcBuf.readCString(ref szPresentActivityIDIos, (int)iszPresentActivityIDIosDestUsedSize);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      if (0 != szPresentActivityIDIos[szPresentActivityIDIos.Length - 1])
      {   
        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
      }
      szPresentActivityIDIos = szPresentActivityIDIos.Remove(szPresentActivityIDIos.Length - 1, 1);
      uint iszPresentGiftIDIosDestUsedSize = 0;
      iRet = srcBuf.readUInt32(ref iszPresentGiftIDIosDestUsedSize);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }

      if (iszPresentGiftIDIosDestUsedSize > srcBuf.getLeftSize())
      {
        return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
      }

      if (iszPresentGiftIDIosDestUsedSize > LENGTH_szPresentGiftIDIos)
      {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
      }

      if (1 > iszPresentGiftIDIosDestUsedSize)
      {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
      }

      iRet = srcBuf.readCString(ref szPresentGiftIDIos, (int)iszPresentGiftIDIosDestUsedSize);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      if (0 != szPresentGiftIDIos[szPresentGiftIDIos.Length - 1])
      {   
        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
      }
      szPresentGiftIDIos = szPresentGiftIDIos.Remove(szPresentGiftIDIos.Length - 1, 1);
      uint iszPresentActivityIDAndroidDestUsedSize = 0;
      iRet = srcBuf.readUInt32(ref iszPresentActivityIDAndroidDestUsedSize);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }

      if (iszPresentActivityIDAndroidDestUsedSize > srcBuf.getLeftSize())
      {
        return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
      }

      if (iszPresentActivityIDAndroidDestUsedSize > LENGTH_szPresentActivityIDAndroid)
      {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
      }

      if (1 > iszPresentActivityIDAndroidDestUsedSize)
      {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
      }

      iRet = srcBuf.readCString(ref szPresentActivityIDAndroid, (int)iszPresentActivityIDAndroidDestUsedSize);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      if (0 != szPresentActivityIDAndroid[szPresentActivityIDAndroid.Length - 1])
      {   
        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
      }
      szPresentActivityIDAndroid = szPresentActivityIDAndroid.Remove(szPresentActivityIDAndroid.Length - 1, 1);
      uint iszPresentGiftIDAndroidDestUsedSize = 0;
      iRet = srcBuf.readUInt32(ref iszPresentGiftIDAndroidDestUsedSize);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }

      if (iszPresentGiftIDAndroidDestUsedSize > srcBuf.getLeftSize())
      {
        return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
      }

      if (iszPresentGiftIDAndroidDestUsedSize > LENGTH_szPresentGiftIDAndroid)
      {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
      }

      if (1 > iszPresentGiftIDAndroidDestUsedSize)
      {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
      }

      iRet = srcBuf.readCString(ref szPresentGiftIDAndroid, (int)iszPresentGiftIDAndroidDestUsedSize);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      if (0 != szPresentGiftIDAndroid[szPresentGiftIDAndroid.Length - 1])
      {   
        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
      }
      szPresentGiftIDAndroid = szPresentGiftIDAndroid.Remove(szPresentGiftIDAndroid.Length - 1, 1);
      // Reads the 16-byte block that pack wrote and applies covertBytesOrder with the same unit of
      // 4. It then copies the bytes into the existing 4 ints, which still need to be present or
      // Buffer.BlockCopy throws.
      int iLen = 16;
      byte[] srcBytes = new byte[iLen];
      iRet = srcBuf.readBytes(ref srcBytes, iLen);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }

      TdrBufUtil.covertBytesOrder(srcBytes, 4);
      Buffer.BlockCopy(srcBytes, 0, ApolloApiTestConfig, 0, iLen);
      return iRet;
    }

    /// <summary>
    /// Same wrapper as the byte[] unpack, but it calls load. usedSize is set even when load fails.
    /// </summary>
    public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) 
    {
      if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
      {
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
      }

      TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

      TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
      usedSize = srcBuf.getUsedSize();
      return iRet;
    }

    /// <summary>
    /// Uses the same field order with a different layout. Strings are read with their maximum sizes
    /// (64, 128 or 32) passed straight to readCString rather than a prefix taken from the data,
    /// with no terminator check or Remove. iDirNum is not range-checked, both URL slots are always
    /// read, and the 4 ints are read one by one. disableEndian is called on srcBuf before any read.
    /// </summary>
    public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) 
    {
      srcBuf.disableEndian();
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

      if (0 == cutVer || CURRVERSION < cutVer)
      {
        cutVer = CURRVERSION;
      }

      if (BASEVERSION > cutVer)
      {
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
      }

      iRet = srcBuf.readUInt32(ref dwBusinessID);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      int iszBusinessKeyTDRMAXLen = 64;
      iRet = srcBuf.readCString(ref szBusinessKey, iszBusinessKeyTDRMAXLen);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }

      iRet = srcBuf.readUInt32(ref dwTimeout);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      // iDirNum is stored as read, even if it is negative or above 2. pack and visualize reject
      // such a value later.
      iRet = srcBuf.readInt32(ref iDirNum);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }

      // Ensures there are 2 slots, because the loop below always reads both regardless of iDirNum.
      if (aszDirUrls.Length < 2)
      {
        aszDirUrls = new string[2];
        {
          int i;
          for (i = 0; i < 2; i++)
          {
            aszDirUrls[i] = System.String.Empty;
          }
        }
      } 
      {
        int i;
        for (i = 0; i < 2; i++)
        {
          int iStrMAXLen = 128;
          iRet = srcBuf.readCString(ref aszDirUrls[i], iStrMAXLen);
          if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
          {
            return iRet;
          }
        }
      }

      int iszPayZoneIDTDRMAXLen = 32;
      iRet = srcBuf.readCString(ref szPayZoneID, iszPayZoneIDTDRMAXLen);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }

      int iszPFKeyTDRMAXLen = 128;
      iRet = srcBuf.readCString(ref szPFKey, iszPFKeyTDRMAXLen);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }

      int iszMidasIdIosTDRMAXLen = 128;
      iRet = srcBuf.readCString(ref szMidasIdIos, iszMidasIdIosTDRMAXLen);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }

      int iszMidasIdAndroidTDRMAXLen = 128;
      iRet = srcBuf.readCString(ref szMidasIdAndroid, iszMidasIdAndroidTDRMAXLen);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }

      {
        int i;
        // Children use their own load, with null slots filled from TPool first.
        for (i = 0; i < 5; i++)
        {
          if (null == astSessionInfo[i])
          {
            astSessionInfo[i] = TPool.Get<SessionInfo>(SessionInfo.CLASS_ID);
          }
          iRet = astSessionInfo[i].load(ref srcBuf, cutVer);
          if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
          {
            return iRet;
          }
        }
      }

      int iszPresentActivityIDIosTDRMAXLen = 128;
      iRet = srcBuf.readCString(ref szPresentActivityIDIos, iszPresentActivityIDIosTDRMAXLen);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }

      int iszPresentGiftIDIosTDRMAXLen = 128;
      iRet = srcBuf.readCString(ref szPresentGiftIDIos, iszPresentGiftIDIosTDRMAXLen);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }

      int iszPresentActivityIDAndroidTDRMAXLen = 128;
      iRet = srcBuf.readCString(ref szPresentActivityIDAndroid, iszPresentActivityIDAndroidTDRMAXLen);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }

      int iszPresentGiftIDAndroidTDRMAXLen = 128;
      iRet = srcBuf.readCString(ref szPresentGiftIDAndroid, iszPresentGiftIDAndroidTDRMAXLen);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      {
        int i;
        // Reads one int at a time into the existing array, so ApolloApiTestConfig needs at least 4
        // elements or indexing throws IndexOutOfRangeException.
        for (i = 0; i < 4; i++)
        {
          iRet = srcBuf.readInt32(ref ApolloApiTestConfig[i]);
          if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
          {
            return iRet;
          }
        }
      }
      return iRet;
    }

    /// <summary>
    /// Renders into a new TdrVisualBuf and returns its text in buffer. The text is assigned even if
    /// the inner call fails partway, so it then holds the fields printed before the error.
    /// </summary>
    public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) 
    {
      TdrVisualBuf destBuf = new TdrVisualBuf();
      TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
      buffer = destBuf.getVisualBuf();
      return iRet;
    }

    /// <summary>
    /// Prints each field under its bracketed name, in serialization order, using indent and
    /// separator. iDirNum gets the same 0 to 2 check as pack, and a failed check ends the output
    /// right after the iDirNum line.
    /// </summary>
    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) 
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwBusinessID]", "{0:d}", dwBusinessID);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szBusinessKey]", ref szBusinessKey);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }

      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwTimeout]", "{0:d}", dwTimeout);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDirNum]", "{0:d}", iDirNum);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      if (0 > iDirNum)
      {
        return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
      } 
      if (2 < iDirNum)
      {
        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
      } 
      {
        int i;
        for (i = 0; i < iDirNum; i++)
        {
          iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[aszDirUrls]", i, ref aszDirUrls[i]);
          if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
          {
            return iRet;
          }
        }
      }

      iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szPayZoneID]", ref szPayZoneID);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }

      iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szPFKey]", ref szPFKey);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }

      iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szMidasIdIos]", ref szMidasIdIos);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }

      iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szMidasIdAndroid]", ref szMidasIdAndroid);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      {
        int i;
        for (i = 0; i < 5; i++)
        {
          // Null session slots are skipped rather than filled, so visualize leaves the array
          // unchanged.
          if (null == astSessionInfo[i])
          {
            continue;
          }
          iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astSessionInfo]", i, true);
          if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
          {
            return iRet;
          }
          // A negative indent is passed to the child unchanged. Otherwise the child is printed one
          // level deeper, so indent 2 becomes 3.
          if (0 > indent)
          {
            iRet = astSessionInfo[i].visualize(ref destBuf, indent, separator);
          }
          else
          {
            iRet = astSessionInfo[i].visualize(ref destBuf, indent + 1, separator);
          }
          if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
          {
            return iRet;
          }
        }
      }

      iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szPresentActivityIDIos]", ref szPresentActivityIDIos);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }

      iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szPresentGiftIDIos]", ref szPresentGiftIDIos);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }

      iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szPresentActivityIDAndroid]", ref szPresentActivityIDAndroid);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }

      iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szPresentGiftIDAndroid]", ref szPresentGiftIDAndroid);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      // printArray writes a header for a count of 4, and the loop appends each value after a
      // space. One separator then ends the whole entry.
      iRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[ApolloApiTestConfig]", 4);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      {
        int i;
        for (i = 0; i < 4; i++)
        {
          iRet = destBuf.sprintf(" {0:d}", ApolloApiTestConfig[i]);
          if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
          {
            return iRet;
          }
        }
      }
      iRet = destBuf.sprintf("{0}", separator);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      return iRet;
    }

    /// <summary>
    /// Checks the size against the array and gets a pooled read buffer, but the inner overload does
    /// not use that buffer.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) 
    {
      if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
      {
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
      }

      TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

      TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
      return iRet;
    }

    /// <summary>
    /// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged, so no size can
    /// be obtained from this type.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) 
    {
      return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }

    /// <summary>
    /// Resets scalars and strings to their constructor values. It releases each non-null
    /// SessionInfo and nulls its slot, so the next pack, unpack or load fetches new children from
    /// TPool. aszDirUrls and ApolloApiTestConfig keep their contents.
    /// </summary>
    protected override void onRelease()
    {
      dwBusinessID = 0;
      szBusinessKey = System.String.Empty;
      dwTimeout = 0;
      iDirNum = 0;
      szPayZoneID = System.String.Empty;
      szPFKey = System.String.Empty;
      szMidasIdIos = System.String.Empty;
      szMidasIdAndroid = System.String.Empty;
      if (null != astSessionInfo)
      {
        int i;
        for (i = 0; i < astSessionInfo.Length; i++)
        {
          if (null != astSessionInfo[i])
          {
            astSessionInfo[i].release();
            astSessionInfo[i] = null;
          }
        }
      }
      szPresentActivityIDIos = System.String.Empty;
      szPresentGiftIDIos = System.String.Empty;
      szPresentActivityIDAndroid = System.String.Empty;
      szPresentGiftIDAndroid = System.String.Empty;
    }

    /// <summary>
    /// Returns CLASS_ID, which is 103.
    /// </summary>
    public override int getClassId()
    {
      return CLASS_ID;
    }

    /// <summary>
    /// Empty; all resetting happens in onRelease.
    /// </summary>
    protected override void onUse()
    {
    }

    public static int usereflection = 0;
  }
}
