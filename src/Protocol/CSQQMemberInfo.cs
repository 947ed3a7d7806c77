/*
 * Holds one message record with a one-byte type, a title, a body text and three nested reward
 * blocks, and converts it between objects and bytes in three ways: pack and unpack use a
 * length-prefixed wire form, load reads a fixed-width form, and visualize renders readable text.
 * Every byte-array entry point checks the array, wraps it in a buffer from TPool and hands off to
 * the buffer overload. Fields are processed in the same order every time: type, title, content,
 * then the fresh-bird, renewal and register rewards, stopping at the first error code. The three
 * reward objects come from TPool and are given back in onRelease, so onUse or the constructor must
 * run again before any method that dereferences them.
 */
using System.Collections.Generic;
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSQQMemberInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Starts both strings empty and takes each reward object from the pool only when its field
        /// is null, the same fill that onUse repeats after a release.
        /// </summary>
        public CSQQMemberInfo()
        {
            this.szTitle = string.Empty;

            this.szContent = string.Empty;

            if(this.stFreshBirdReward == null)
            {
                this.stFreshBirdReward = TPool.Get<CS_PlatformRewardInfo>(CS_PlatformRewardInfo.CLASS_ID);

            }

            if(this.stRenewalReward == null)
            {
                this.stRenewalReward = TPool.Get<CS_PlatformRewardInfo>(CS_PlatformRewardInfo.CLASS_ID);

            }

            if(this.stRegisterReward == null)
            {
                this.stRegisterReward = TPool.Get<CS_PlatformRewardInfo>(CS_PlatformRewardInfo.CLASS_ID);

            }

        }

        /// <summary>
        /// Pool key for this type, returned by getClassId; the version pair bounds the cutVer
        /// accepted by pack, unpack and load.
        /// </summary>
        public static readonly int CLASS_ID = 556;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 55;
        /// <summary>
        /// Upper bounds on the byte count unpack accepts for each string, terminating zero
        /// included; pack and load pass the matching literals 512 and 1024.
        /// </summary>
        public static readonly uint LENGTH_szTitle = 512;
        public static readonly uint LENGTH_szContent = 1024;

        public byte bType;

        public string szTitle;

        public string szContent;

        /// <summary>
        /// The reward blocks are owned by this object: onRelease releases and nulls them, and every
        /// serializer calls into them with no null check.
        /// </summary>
        public CS_PlatformRewardInfo stFreshBirdReward;

        public CS_PlatformRewardInfo stRenewalReward;

        public CS_PlatformRewardInfo stRegisterReward;
        public static int usereflection = 0;

        /// <summary>
        /// Resets bType to zero and calls construct on the three rewards in field order, returning
        /// the first error; the strings are left as they are, and all three reward fields must be
        /// non-null.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            this.bType = 0;

            ret = this.stFreshBirdReward.construct();
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
              return ret;
            }

            ret = this.stRenewalReward.construct();
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
              return ret;
            }

            ret = this.stRegisterReward.construct();
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
              return ret;
            }


            return ret;
        }

        /// <summary>
        /// Rejects a null or empty array or a size larger than the array, then packs through a
        /// pooled write buffer. buffer and usedSize are updated only on success, and buffer is
        /// replaced with the write buffer's begin pointer, so callers should read from the returned
        /// array.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer )
        {
            if(buffer == null || buffer.GetLength(0)==0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

            TdrError.ErrorType ret = pack(ref destBuf, cutVer);

            if(ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return ret;
        }


        /// <summary>
        /// Writes the wire form: one byte for bType, each string as a 4-byte length followed by its
        /// bytes and a zero byte, then the three rewards packed with the same cutVer.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above CURRVERSION means the current version: 0 and 70 both become
            // 55, while 30 stays 30 and is passed on to the nested rewards.
            if(cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = destBuf.writeUInt8(this.bType);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
              return ret;
            }

            // The length slot is reserved first and its position remembered, because the byte
            // count is only known after the string is written; it is filled in by position further
            // down.
            int szTitleSizeInfo_pos = destBuf.getUsedSize();
            ret = destBuf.reserve(sizeof(uint));
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            int iBeginPos = destBuf.getUsedSize();

            ret = destBuf.writeCString(ref this.szTitle, 512);

            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
              return ret;
            }

            // An explicit zero byte follows the string; unpack requires the last byte read to be
            // zero and strips it off.
            ret = destBuf.writeUInt8(0);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
              return ret;
            }

            // The stored count covers everything after the length slot, the zero byte included: if
            // writeCString emits 3 bytes for the title, 4 is stored.
            int szTitleCount = destBuf.getUsedSize() - iBeginPos;
            ret = destBuf.writeUInt32((uint)szTitleCount,szTitleSizeInfo_pos);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // The content goes through the same reserve, write, terminate and backfill sequence,
            // with 1024 as its limit.
            int szContentSizeInfo_pos = destBuf.getUsedSize();
            ret = destBuf.reserve(sizeof(uint));
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            int iBeginPos1 = destBuf.getUsedSize();

            ret = destBuf.writeCString(ref this.szContent, 1024);

            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
              return ret;
            }

            ret = destBuf.writeUInt8(0);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
              return ret;
            }

            int szContentCount = destBuf.getUsedSize() - iBeginPos1;
            ret = destBuf.writeUInt32((uint)szContentCount,szContentSizeInfo_pos);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // The rewards are packed in the fixed order fresh-bird, renewal, register; unpack and
            // load read them in the same order, so all three must change together.
            ret = this.stFreshBirdReward.pack(ref destBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
              return ret;
            }

            ret = this.stRenewalReward.pack(ref destBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
              return ret;
            }

            ret = this.stRegisterReward.pack(ref destBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
              return ret;
            }


            return ret;
        }

        /// <summary>
        /// Same buffer checks as pack. usedSize is set from the read buffer even when unpack fails,
        /// showing how far reading got.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer )
        {
            if(buffer == null || buffer.GetLength(0)==0 || size> buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return ret;
        }

        /// <summary>
        /// Reads the layout pack writes, checking each string's length prefix before reading its
        /// bytes.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readUInt8(ref this.bType);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
              return ret;
            }

            uint szTitle_byte_count=0;
            ret = srcBuf.readUInt32(ref szTitle_byte_count);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // The prefix must fit in the unread bytes, be at most LENGTH_szTitle and be at least
            // 1, since a valid string always carries its zero byte: a prefix of 4 with 10 bytes
            // left passes, while 600 fails as too big and 0 as too small.
            if((int)szTitle_byte_count > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if(szTitle_byte_count > LENGTH_szTitle)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if(1 > szTitle_byte_count)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref this.szTitle, (int)szTitle_byte_count);

            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
              return ret;
            }
            // The string read keeps the trailing zero as its last character; any other last
            // character means the prefix and the data disagree. The zero is then removed so the
            // field holds only the text.
            if(this.szTitle[this.szTitle.Length - 1 ] != 0 )
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            this.szTitle = this.szTitle.Remove(this.szTitle.Length - 1,1);

            // The content gets the same checks, against LENGTH_szContent.
            uint szContent_byte_count=0;
            ret = srcBuf.readUInt32(ref szContent_byte_count);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if((int)szContent_byte_count > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if(szContent_byte_count > LENGTH_szContent)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if(1 > szContent_byte_count)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref this.szContent, (int)szContent_byte_count);

            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
              return ret;
            }
            if(this.szContent[this.szContent.Length - 1 ] != 0 )
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            this.szContent = this.szContent.Remove(this.szContent.Length - 1,1);

            ret = this.stFreshBirdReward.unpack(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
              return ret;
            }

            ret = this.stRenewalReward.unpack(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
              return ret;
            }

            ret = this.stRegisterReward.unpack(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
              return ret;
            }


            return ret;
        }

        /// <summary>
        /// Same checks as unpack; usedSize reports the read position even on failure.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer )
        {
            if(buffer == null || buffer.GetLength(0)==0 || size> buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType ret = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return ret;
        }


        /// <summary>
        /// Reads the fixed-width form: there are no length prefixes, the title and content are read
        /// with fixed widths of 512 and 1024, then each reward reads itself through its own load.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // disableEndian is called before any field is read, so every value below, including
            // those read by the nested loads, is read with that setting.
            srcBuf.disableEndian();

            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readUInt8(ref this.bType);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
              return ret;
            }

            int szTitle_byte_count=512;
            ret =  srcBuf.readCString(ref this.szTitle,szTitle_byte_count);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            int szContent_byte_count=1024;
            ret =  srcBuf.readCString(ref this.szContent,szContent_byte_count);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = this.stFreshBirdReward.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
              return ret;
            }

            ret = this.stRenewalReward.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
              return ret;
            }

            ret = this.stRegisterReward.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
              return ret;
            }


            return ret;
        }


        /// <summary>
        /// Builds the text in a new TdrVisualBuf and returns its string even when an error stops
        /// rendering partway.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();

            TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);

            buffer = destBuf.getVisualBuf();

            return ret;
        }

        /// <summary>
        /// bType prints as two hex digits, so 5 shows as 0x05. Each reward prints a header at the
        /// current indent and its own fields one level deeper; a negative indent is passed through
        /// unchanged instead of being increased.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bType]", "0x{0:x2}", this.bType);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szTitle]", ref this.szTitle);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szContent]", ref this.szContent);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFreshBirdReward]", true);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if(0 > indent)
            {
              ret = stFreshBirdReward.visualize(ref destBuf, indent, separator);
            }
            else
            {
              ret = stFreshBirdReward.visualize(ref destBuf, indent+1, separator);
            }
            if( ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
              return ret;
            }

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stRenewalReward]", true);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if(0 > indent)
            {
              ret = stRenewalReward.visualize(ref destBuf, indent, separator);
            }
            else
            {
              ret = stRenewalReward.visualize(ref destBuf, indent+1, separator);
            }
            if( ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
              return ret;
            }

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stRegisterReward]", true);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if(0 > indent)
            {
              ret = stRegisterReward.visualize(ref destBuf, indent, separator);
            }
            else
            {
              ret = stRegisterReward.visualize(ref destBuf, indent+1, separator);
            }
            if( ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
              return ret;
            }


            return ret;
        }

        /// <summary>
        /// Checks the array and wraps it, but the result is always whatever the overload below
        /// returns.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer,  int size, ref uint sizeInfo)
        {
            if(buffer.GetLength(0)==0 || size> buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);

            return ret;
        }

        /// <summary>
        /// This type has no size-info field, so this always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO
        /// and leaves sizeInfo unchanged.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }


        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Runs when the object goes back to the pool: clears the type and strings, and releases
        /// each non-null reward block and nulls its field so this object keeps no reference to it.
        /// </summary>
        protected override void onRelease()
        {
            this.bType = 0;
            this.szTitle = string.Empty;
            this.szContent = string.Empty;
            if(this.stFreshBirdReward != null)
            {
                this.stFreshBirdReward.release();
                this.stFreshBirdReward = null;  
            }

            if(this.stRenewalReward != null)
            {
                this.stRenewalReward.release();
                this.stRenewalReward = null;  
            }

            if(this.stRegisterReward != null)
            {
                this.stRegisterReward.release();
                this.stRegisterReward = null;  
            }

        }

        /// <summary>
        /// Refills from the pool any reward field that onRelease emptied; the other fields keep
        /// their reset values.
        /// </summary>
        protected override void onUse()
        {
            if( this.stFreshBirdReward == null )
            {
              this.stFreshBirdReward = TPool.Get<CS_PlatformRewardInfo>(CS_PlatformRewardInfo.CLASS_ID);
            }
            if( this.stRenewalReward == null )
            {
              this.stRenewalReward = TPool.Get<CS_PlatformRewardInfo>(CS_PlatformRewardInfo.CLASS_ID);
            }
            if( this.stRegisterReward == null )
            {
              this.stRegisterReward = TPool.Get<CS_PlatformRewardInfo>(CS_PlatformRewardInfo.CLASS_ID);
            }
        }
    }
}
