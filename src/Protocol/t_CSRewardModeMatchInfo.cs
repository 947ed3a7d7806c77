/*
 * Serializes and restores one reward-mode match record between this object's fields and a TDR byte
 * stream. pack writes the two strings as a 4-byte count followed by the text and a NUL, then the
 * fixed-width numbers, the nested frame and the skin level; unpack reads the same order back and
 * checks each string count before trusting it. load reads a different, fixed-width layout,
 * visualize renders the fields as indented text, and the byte-array overloads wrap a pooled buffer
 * around the caller's array before delegating. Instances are pooled: onRelease clears every field
 * and hands the nested frame back, and onUse takes a frame again before reuse.
 */
namespace Protocol {
    /// <summary>
    /// Match record for a reward mode. The two strings are packed with length prefixes, followed by
    /// fixed-width numbers, a nested frame record and the skin level, in that order.
    /// </summary>
    public class t_CSRewardModeMatchInfo : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface {
        
        /// <summary>
        /// Unpack accepts a count of at most 64 for this string, NUL included, so at most 63
        /// characters survive once the NUL is stripped.
        /// </summary>
        public string szNickName;
        
        public string szPicURL;
        
        /// <summary>
        /// Written and read as 8 bytes and printed in decimal by visualize.
        /// </summary>
        public ulong ullUid;
        
        /// <summary>
        /// One unsigned byte on the wire; visualize prints it as two hex digits, so 10 shows as
        /// 0x0a.
        /// </summary>
        public byte bMode;
        
        public ulong ullRoomId;
        
        public sbyte chGender;
        
        public int iSkinId;
        
        /// <summary>
        /// Null only between onRelease and onUse; pack, unpack, load and visualize all dereference
        /// it, so none of them may run in that gap.
        /// </summary>
        public AvatarFrameData stFaceFrame;
        
        public int iSkinLevel;

        public static int usereflection;

        /// <summary>
        /// The nested frame is taken from the pool at construction. onUse takes it again after
        /// onRelease has returned it and set it to null.
        /// </summary>
        public t_CSRewardModeMatchInfo() {
            szNickName = string.Empty;
            szPicURL = string.Empty;
            if ((this.stFaceFrame == null)) {
                this.stFaceFrame = tsf4g_tdr_csharp.TPool.Get<AvatarFrameData>(AvatarFrameData.CLASS_ID);
            }
        }

        /// <summary>
        /// getClassId returns this value; the nested frame is fetched from TPool by
        /// AvatarFrameData's own CLASS_ID, not this one.
        /// </summary>
        public static readonly int CLASS_ID = 518;

        /// <summary>
        /// BASEVERSION and CURRVERSION bound the cutVer every entry point accepts; with both at 1
        /// the clamped value is always 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;

        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// Limits on the string byte counts, including the trailing NUL, that unpack accepts; these
        /// match the widths pack and load use.
        /// </summary>
        public static readonly uint LENGTH_szNickName = 64;

        /// <summary>
        /// Also the width load reads for the picture string.
        /// </summary>
        public static readonly uint LENGTH_szPicURL = 256;

        /// <summary>
        /// Does no setup of its own; the constructor already fills the strings and takes the nested
        /// frame.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Wraps the caller's array in a pooled write buffer limited to size bytes. buffer and
        /// usedSize are only updated on success, so after an error the caller's usedSize still
        /// holds its old value.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
            // Rejects a null or empty array, or a size larger than the array; a size smaller than
            // the array is allowed and caps how much may be written.
            if ((((buffer == null) 
                        || (buffer.GetLength(0) == 0)) 
                        || (size > buffer.GetLength(0)))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
            if ((ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return ret;
        }

        /// <summary>
        /// Writes the fields in a fixed order that unpack mirrors exactly; reordering any step here
        /// without the same change in unpack breaks decoding. An error at any step returns at once,
        /// leaving the bytes written so far in the buffer.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer) {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Clamps the requested version: 0 means current, and anything above CURRVERSION is
            // lowered to it, so cutVer 0 and 5 both become 1.
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer))) {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Each string gets a 4-byte slot reserved first. Once the string and its NUL
            // terminator are written, the byte count is filled into that slot. For example, "abc"
            // becomes the count 4 followed by 'a' 'b' 'c' 0.
            int __Count = 0;
            // __Pos0 is where the count will go; it is taken before reserve so the later
            // writeUInt32 lands on the reserved slot.
            int __Pos0 = 0;
            __Pos0 = destBuf.getUsedSize();
            ret = destBuf.reserve(4);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            // __Pos1 marks the first text byte, just after the reserved slot.
            int __Pos1 = destBuf.getUsedSize();
            // The 64 passed here is the same field limit that unpack enforces on the count.
            ret = destBuf.writeCString(ref this.szNickName, 64);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            // Writes the explicit NUL terminator; unpack rejects a string whose last character is
            // not 0.
            ret = destBuf.writeUInt8(0);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            // The count covers only the string bytes and the NUL, not the 4-byte prefix itself,
            // which is why it is measured from __Pos1.
            __Count = (destBuf.getUsedSize() - __Pos1);
            // Writes the count back at the reserved position rather than at the end, so the write
            // position itself does not move.
            ret = destBuf.writeUInt32(((uint)(__Count)), __Pos0);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            // Same reserve, write, terminate and back-fill steps for the picture string, using
            // __Pos2 for the slot and __Pos3 for the text start.
            int __Pos2 = 0;
            __Pos2 = destBuf.getUsedSize();
            ret = destBuf.reserve(4);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            int __Pos3 = destBuf.getUsedSize();
            // 256 here matches LENGTH_szPicURL, the cap unpack checks.
            ret = destBuf.writeCString(ref this.szPicURL, 256);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            ret = destBuf.writeUInt8(0);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            __Count = (destBuf.getUsedSize() - __Pos3);
            ret = destBuf.writeUInt32(((uint)(__Count)), __Pos2);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            // The fixed fields that follow take 8 + 1 + 8 + 1 + 4 = 22 bytes between the second
            // string and the nested frame, and iSkinLevel adds 4 after the frame.
            ret = destBuf.writeUInt64(this.ullUid);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            ret = destBuf.writeUInt8(this.bMode);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            ret = destBuf.writeUInt64(this.ullRoomId);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            ret = destBuf.writeInt8(this.chGender);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            ret = destBuf.writeInt32(this.iSkinId);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            // The nested frame is packed with the same clamped cutVer, so it follows this record's
            // version limits.
            ret = this.stFaceFrame.pack(ref destBuf, cutVer);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            ret = destBuf.writeInt32(this.iSkinLevel);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            // Every failing step has already returned, so this is always TDR_NO_ERROR.
            return ret;
        }

        /// <summary>
        /// Unlike pack, usedSize is written even when unpack fails, so it reports how far reading
        /// got before the error.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
            if ((((buffer == null) 
                        || (buffer.GetLength(0) == 0)) 
                        || (size > buffer.GetLength(0)))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            // The pooled read buffer is limited to size bytes, so the string checks below compare
            // counts against what is left inside that limit, not the whole array.
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }

        /// <summary>
        /// Reads fields straight into this object as it goes; an error partway through leaves the
        /// earlier fields overwritten and the later ones with their previous values.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer))) {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The count read here includes the NUL, so a valid value is between 1 and 64 for this
            // string.
            uint __Count = 0;
            ret = srcBuf.readUInt32(ref __Count);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            // Checks in this order: the count must fit the remaining input, must not exceed the
            // field limit, and must be at least 1 so the NUL check below has a character to index.
            if ((((int)(__Count)) > srcBuf.getLeftSize())) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((((int)(__Count)) > LENGTH_szNickName)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if ((1 > __Count)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            // Reads exactly __Count bytes, the NUL included, so the buffer is left at the start of
            // the next length prefix.
            ret = srcBuf.readCString(ref this.szNickName, ((int)(__Count)));
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            // The last character read must be the NUL that pack writes; otherwise the length
            // prefix and the content disagree.
            if ((this.szNickName[(this.szNickName.Length - 1)] != 0)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Strips the NUL so the field holds only the visible text.
            this.szNickName = this.szNickName.Remove((this.szNickName.Length - 1), 1);
            // Reset before reading the second prefix so no value from the first string can remain
            // if the read fails.
            __Count = 0;
            ret = srcBuf.readUInt32(ref __Count);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            // Same three checks for the picture string, this time capped at 256.
            if ((((int)(__Count)) > srcBuf.getLeftSize())) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((((int)(__Count)) > LENGTH_szPicURL)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if ((1 > __Count)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            // As with the nickname, a picture count of 1 yields an empty string after the NUL is
            // removed.
            ret = srcBuf.readCString(ref this.szPicURL, ((int)(__Count)));
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            if ((this.szPicURL[(this.szPicURL.Length - 1)] != 0)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            this.szPicURL = this.szPicURL.Remove((this.szPicURL.Length - 1), 1);
            // Remaining fields are read in the same order and widths that pack wrote them.
            ret = srcBuf.readUInt64(ref this.ullUid);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            ret = srcBuf.readUInt8(ref this.bMode);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            ret = srcBuf.readUInt64(ref this.ullRoomId);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            ret = srcBuf.readInt8(ref this.chGender);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            ret = srcBuf.readInt32(ref this.iSkinId);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            // The nested frame consumes its own bytes from the same buffer, so iSkinLevel is read
            // right after wherever the frame ends.
            ret = this.stFaceFrame.unpack(ref srcBuf, cutVer);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            ret = srcBuf.readInt32(ref this.iSkinLevel);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// Same wrapper shape as the byte-array unpack, including setting usedSize after a failure.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
            if ((((buffer == null) 
                        || (buffer.GetLength(0) == 0)) 
                        || (size > buffer.GetLength(0)))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }

        /// <summary>
        /// load reads a fixed layout in raw byte order. Each string takes exactly 64 or 256 bytes
        /// with no length prefix, which does not match the layout unpack expects.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
            // Called before the version check, so the buffer is switched even when load then
            // returns an error.
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer))) {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The fixed widths here match LENGTH_szNickName and LENGTH_szPicURL.
            int __CurrOff = 64;
            ret = srcBuf.readCString(ref this.szNickName, __CurrOff);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            __CurrOff = 256;
            ret = srcBuf.readCString(ref this.szPicURL, __CurrOff);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            ret = srcBuf.readUInt64(ref this.ullUid);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            ret = srcBuf.readUInt8(ref this.bMode);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            ret = srcBuf.readUInt64(ref this.ullRoomId);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            ret = srcBuf.readInt8(ref this.chGender);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            ret = srcBuf.readInt32(ref this.iSkinId);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            // The frame is read with its own load, keeping the whole record in the fixed-width
            // form.
            ret = this.stFaceFrame.load(ref srcBuf, cutVer);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            // Last field, matching its position in pack and unpack.
            ret = srcBuf.readInt32(ref this.iSkinLevel);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// Uses a fresh visual buffer on each call rather than a pooled one; buffer is assigned
        /// even after an error, so it may hold partial text.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return ret;
        }

        /// <summary>
        /// Prints one entry per field in wire order, each at the given indent with the given
        /// separator; the first failing print ends the output.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator) {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            ret = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szNickName]", ref this.szNickName);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            ret = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szPicURL]", ref this.szPicURL);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            // {0:d} prints plain decimal, while the two single-byte fields use two hex digits.
            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUid]", "{0:d}", this.ullUid);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bMode]", "0x{0:x2}", this.bMode);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullRoomId]", "{0:d}", this.ullRoomId);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chGender]", "0x{0:x2}", this.chGender);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSkinId]", "{0:d}", this.iSkinId);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            // Prints a header line for the nested record, then its fields.
            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFaceFrame]", true);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            // A negative indent is passed through unchanged. Otherwise the nested record is
            // printed one level deeper.
            if ((0 > indent)) {
                ret = this.stFaceFrame.visualize(ref destBuf, indent, separator);
            }
            else {
                ret = this.stFaceFrame.visualize(ref destBuf, (indent + 1), separator);
            }
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            // Printed at the caller's indent again, back at this record's level after the nested
            // frame.
            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSkinLevel]", "{0:d}", this.iSkinLevel);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// Checks the array and wraps it like the other entry points, but the result comes only
        /// from the overload below.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
            if (((buffer.GetLength(0) == 0) 
                        || (size > buffer.GetLength(0)))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);
            return ret;
        }

        /// <summary>
        /// Always reports TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo as it was, since no
        /// size field is defined for this record.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo) {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
            return ret;
        }

        /// <summary>
        /// Returns this record's own id, 518.
        /// </summary>
        public override int getClassId() {
            return CLASS_ID;
        }

        /// <summary>
        /// Returns the nested frame to the pool and sets the reference to null, so a later release
        /// cannot free it twice. onUse supplies a fresh frame before the object is used again.
        /// </summary>
        protected override void onRelease() {
            // Puts every scalar and string back to the constructor's values so a reused instance
            // carries nothing over from its last use.
            this.szNickName = string.Empty;
            this.szPicURL = string.Empty;
            this.ullUid = 0;
            this.bMode = 0;
            this.ullRoomId = 0;
            this.chGender = 0;
            this.iSkinId = 0;
            if ((this.stFaceFrame != null)) {
                this.stFaceFrame.release();
                this.stFaceFrame = null;
            }
            this.iSkinLevel = 0;
        }

        /// <summary>
        /// Only acquires a frame when onRelease has cleared it; a frame still held from the
        /// constructor is kept as is.
        /// </summary>
        protected override void onUse() {
            if ((this.stFaceFrame == null)) {
                this.stFaceFrame = tsf4g_tdr_csharp.TPool.Get<AvatarFrameData>(AvatarFrameData.CLASS_ID);
            }
        }
    }
}
