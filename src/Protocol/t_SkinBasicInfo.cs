/*
 * Converts a skin record between its fields and TDR byte buffers in three forms. pack writes a
 * compact stream with length-prefixed strings and count-limited arrays, unpack reads that same
 * stream back, and load reads a fixed-width layout after turning endian handling off on the read
 * buffer. Each byte[] overload checks the buffer, takes a pooled read or write buffer from TPool
 * and hands off to the stream overload. The stream overload walks the fields in one fixed order
 * and stops at the first error code. The nested SkillInfo is handled inline through its own pack,
 * unpack, load and visualize. The object is pooled: onRelease resets fields and drops SkillInfo,
 * and onUse gets a new one, so onUse must run before the object is used again.
 */
namespace Protocol
{
    using System.Collections.Generic;
    using tsf4g_tdr_csharp;


/// <summary>
/// The field order in pack, unpack, load and visualize must stay the same, because the wire format
/// has no field tags and each reader trusts position alone. Adding, removing or moving a field
/// means changing all four methods together, along with any peer that reads or writes these bytes.
/// </summary>
public  class t_SkinBasicInfo: WTdrObject,  IPackable, IUnpackable,tsf4g_csharp_interface
{
    public  int iId;    //      皮肤ID
    public  string szName;  //皮肤名称
    public  int iRareInfo;  //珍贵度配置ID
    public  int iQuality;   //品质
    public  int iStarLevel;
    public  int iMoneyType;     //出售货币类型
    public  int iPrice;     //出售价格
    public  string szContent;   // 皮肤描述
    /// <summary>
    /// Besides its own value, this is the element count for ArtId and IconId in pack, unpack and
    /// visualize, where it must lie in 0..10. A value above 10 makes all three fail with
    /// TDR_ERR_REFER_SURPASS_COUNT.
    /// </summary>
    public  int iMaxLevel;      // 等级上限
    public  int iComposeSliceCount;     // 碎片所需数量
    public  int iComposeMoneyType;     // 碎片出售货币类型
    public  int iComposePrice;      // 碎片出售价格
    public  int iObtainType;      // 获取类型
    public  int iBuyType;      // 购买类型
    public  int iSliceId;       //           皮肤碎片id
    public  int iRobotAccess;
    public  ulong ullOpenTime; // 开放时间
    public  ulong ullCloseTime; // 关闭时间
    /// <summary>
    /// Element count for SkillArray in pack, unpack and visualize, where it must lie in 0..4. load
    /// reads it but never range-checks it.
    /// </summary>
    public  int iSkillCount;    // 皮肤技能数量
    /// <summary>
    /// The constructor allocates 4 entries. pack and unpack touch only the first iSkillCount
    /// entries, while load always fills all 4.
    /// </summary>
    public  int[] SkillArray;  // 技能ID
    /// <summary>
    /// The constructor allocates 10 entries. pack and unpack use the first iMaxLevel entries, while
    /// load always fills all 10.
    /// </summary>
    public  int[] ArtId;
    public  int iPurchaseLimit;     //          限购数量
    public  int iLabel;         //皮肤标签
    public  int iAccEffectId;
    public  string szGetPath;   // 皮肤获取途径
    public  ulong ullValidPeriod;      //有效期限
    public  int iBoxLevel;
    public  int iLevel;      //皮肤等级
    public  int iCurLevel;
    public  int iComposeSkinSliceNeed;     // 合成皮肤需要的碎片数量
    /// <summary>
    /// Obtained from TPool, not with new. It must be non-null whenever pack, unpack, load or
    /// visualize runs, because each of them calls into it without a null check.
    /// </summary>
    public  SkillInfo stSkillInfo;
    public  int iAllUseSliceId;
    public  string szAttrNote;
    /// <summary>
    /// Same sizing as ArtId, and the same iMaxLevel count governs it, so in pack and unpack both
    /// arrays carry the same number of entries.
    /// </summary>
    public  int[] IconId;  // 皮肤对应的图标
    public static int usereflection;

 
    /// <summary>
    /// Arrays are created at the largest counts the serializers accept (4, 10, 10), so pack's
    /// array-length checks pass for any legal count without resizing. Strings start empty rather
    /// than null, so pack and visualize can pass them by ref straight away.
    /// </summary>
    public t_SkinBasicInfo()
    {
        this.szName = string.Empty;
        this.szContent = string.Empty;
        this.SkillArray = new int[4];
        this.ArtId = new int[10];
        this.szGetPath = string.Empty;
        if (this.stSkillInfo == null) {
            // Pooled allocation here and in onUse keeps SkillInfo instances under TPool's control,
            // matching the release call in onRelease.
            this.stSkillInfo = TPool.Get<SkillInfo>(SkillInfo.CLASS_ID);
        }
        this.szAttrNote = string.Empty;
        this.IconId = new int[10];
        return ;
    }

    public static readonly int CLASS_ID = 495;
    /// <summary>
    /// BASEVERSION and CURRVERSION are both 1, so after the cutVer normalization in pack, unpack
    /// and load every call works at version 1.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    /// <summary>
    /// unpack checks these limits against the length prefix, which counts the trailing 0 byte. pack
    /// and load use the same numbers as literals (128 and 256), so changing a limit means editing
    /// those literals as well.
    /// </summary>
    public static readonly uint LENGTH_szName = 128;
    public static readonly uint LENGTH_szContent = 256;
    public static readonly uint LENGTH_szGetPath = 256;
    public static readonly uint LENGTH_szAttrNote = 256;

    /// <summary>
    /// Does nothing and always reports success, because the constructor already sets every field to
    /// its starting value.
    /// </summary>
    public TdrError.ErrorType construct(){
        return TdrError.ErrorType.TDR_NO_ERROR;
    }

    /// <summary>
    /// Rejects a null or empty array, or a size larger than the array. On success it replaces
    /// buffer with the write buffer's start and sets usedSize to the bytes written. On any error
    /// both ref parameters are left as they were.
    /// </summary>
    public TdrError.ErrorType pack(ref byte[] buffer, int size , ref int usedSize, uint cutVer){

        if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)){
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

        TdrError.ErrorType _error = this.pack(ref destBuf, cutVer);

        if (_error == TdrError.ErrorType.TDR_NO_ERROR){
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }
        return _error;
    }

    /// <summary>
    /// Writes fields in declaration order. Strings carry a 4-byte length prefix, and variable
    /// arrays are preceded somewhere earlier by their count field. The first failing write or check
    /// ends the method and returns its code, leaving destBuf holding only the fields written up to
    /// that point.
    /// </summary>
    public TdrError.ErrorType pack( ref TdrWriteBuf destBuf, uint cutVer){

        TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

        // A cutVer of 0 means "current", and anything newer is clamped down. For example, cutVer 5
        // becomes 1. The normalized value is also the one passed on to stSkillInfo.pack.
        if (0 == cutVer || CURRVERSION < cutVer){
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer){
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        _error = destBuf.writeInt32(this.iId);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }

           // String layout: remember the offset, reserve a 4-byte slot, write the text, append a 0
           // byte, then back-patch the slot with the byte count after it. If writeCString emits 3
           // bytes for "abc", the prefix becomes 3 + 1 = 4 and the field takes 8 bytes in total.
           int szName_begin = destBuf.getUsedSize();
        _error = destBuf.reserve(sizeof(uint));
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        int szName_Content = destBuf.getUsedSize();
        _error = destBuf.writeCString(ref this.szName, 128);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        // This explicit 0 byte is the terminator that unpack requires at the end of the string it
        // reads and then strips. Dropping it would make unpack fail with TDR_ERR_STR_LEN_CONFLICT.
        _error = destBuf.writeUInt8(0);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        // The count is measured from szName_Content (just after the slot), not from szName_begin,
        // so the prefix excludes its own 4 bytes.
        int szName_usedSize=destBuf.getUsedSize()-szName_Content;
        // The two-argument writeUInt32 writes at szName_begin, the offset saved before reserve,
        // and fills the slot that was left empty.
        _error = destBuf.writeUInt32((uint)(szName_usedSize),szName_begin);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = destBuf.writeInt32(this.iRareInfo);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = destBuf.writeInt32(this.iQuality);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = destBuf.writeInt32(this.iStarLevel);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = destBuf.writeInt32(this.iMoneyType);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = destBuf.writeInt32(this.iPrice);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }

           // Same prefix, text, terminator and back-patch pattern as szName, with a 256-byte text
           // limit.
           int szContent_begin = destBuf.getUsedSize();
        _error = destBuf.reserve(sizeof(uint));
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        int szContent_Content = destBuf.getUsedSize();
        _error = destBuf.writeCString(ref this.szContent, 256);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = destBuf.writeUInt8(0);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        int szContent_usedSize=destBuf.getUsedSize()-szContent_Content;
        _error = destBuf.writeUInt32((uint)(szContent_usedSize),szContent_begin);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = destBuf.writeInt32(this.iMaxLevel);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = destBuf.writeInt32(this.iComposeSliceCount);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = destBuf.writeInt32(this.iComposeMoneyType);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = destBuf.writeInt32(this.iComposePrice);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = destBuf.writeInt32(this.iObtainType);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = destBuf.writeInt32(this.iBuyType);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = destBuf.writeInt32(this.iSliceId);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = destBuf.writeInt32(this.iRobotAccess);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = destBuf.writeUInt64(this.ullOpenTime);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = destBuf.writeUInt64(this.ullCloseTime);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        // The count goes out before the range checks below, so on a range error destBuf already
        // holds this count with no array after it.
        _error = destBuf.writeInt32(this.iSkillCount);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }

        // Three guards run in order: the count must not be negative, must not exceed 4, and
        // SkillArray must hold at least that many ints. Each returns its own error code.
        if (0 > this.iSkillCount) {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }

        if (4 < this.iSkillCount) {
               return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        if (this.SkillArray.Length<this.iSkillCount ){
            return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
        }

        if (this.iSkillCount > 0) 
        {
            // Byte size is count × 4. For example, 3 skills become 12 bytes. BlockCopy copies the
            // ints in memory layout, then covertBytesOrder is applied in 4-byte units before
            // writing; unpack runs the same two steps in reverse order.
            int szSkillArray = this.iSkillCount * 4;
            byte[] pszSkillArray = new byte[szSkillArray];
            System.Buffer.BlockCopy(SkillArray, 0, pszSkillArray, 0, szSkillArray);
            TdrBufUtil.covertBytesOrder(pszSkillArray, 4);
            _error = destBuf.writeBytes(ref pszSkillArray, szSkillArray);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR){
                return _error;
            }
        }

        // ArtId uses iMaxLevel, which was written near the top of the stream. unpack reads
        // iMaxLevel long before it reaches this array, so moving iMaxLevel after the array in
        // either method would break decoding.
        if (0 > this.iMaxLevel) {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }

        if (10 < this.iMaxLevel) {
               return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        if (this.ArtId.Length<this.iMaxLevel ){
            return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
        }

        if (this.iMaxLevel > 0) 
        {
            int szArtId = this.iMaxLevel * 4;
            byte[] pszArtId = new byte[szArtId];
            System.Buffer.BlockCopy(ArtId, 0, pszArtId, 0, szArtId);
            TdrBufUtil.covertBytesOrder(pszArtId, 4);
            _error = destBuf.writeBytes(ref pszArtId, szArtId);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR){
                return _error;
            }
        }
        _error = destBuf.writeInt32(this.iPurchaseLimit);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = destBuf.writeInt32(this.iLabel);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = destBuf.writeInt32(this.iAccEffectId);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }

           // Same length-prefixed string pattern as szName, with a 256-byte text limit.
           int szGetPath_begin = destBuf.getUsedSize();
        _error = destBuf.reserve(sizeof(uint));
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        int szGetPath_Content = destBuf.getUsedSize();
        _error = destBuf.writeCString(ref this.szGetPath, 256);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = destBuf.writeUInt8(0);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        int szGetPath_usedSize=destBuf.getUsedSize()-szGetPath_Content;
        _error = destBuf.writeUInt32((uint)(szGetPath_usedSize),szGetPath_begin);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = destBuf.writeUInt64(this.ullValidPeriod);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = destBuf.writeInt32(this.iBoxLevel);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = destBuf.writeInt32(this.iLevel);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = destBuf.writeInt32(this.iCurLevel);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = destBuf.writeInt32(this.iComposeSkinSliceNeed);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }

        // The nested struct is written inline at this position with the same normalized cutVer.
        // Its bytes sit between iComposeSkinSliceNeed and iAllUseSliceId.
        _error = this.stSkillInfo.pack(ref destBuf, cutVer);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = destBuf.writeInt32(this.iAllUseSliceId);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }

           // Same length-prefixed string pattern as szName, with a 256-byte text limit.
           int szAttrNote_begin = destBuf.getUsedSize();
        _error = destBuf.reserve(sizeof(uint));
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        int szAttrNote_Content = destBuf.getUsedSize();
        _error = destBuf.writeCString(ref this.szAttrNote, 256);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = destBuf.writeUInt8(0);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        int szAttrNote_usedSize=destBuf.getUsedSize()-szAttrNote_Content;
        _error = destBuf.writeUInt32((uint)(szAttrNote_usedSize),szAttrNote_begin);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }

        // IconId is also counted by iMaxLevel. It is checked against IconId's own length, and the
        // entries are written after szAttrNote.
        if (0 > this.iMaxLevel) {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }

        if (10 < this.iMaxLevel) {
               return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        if (this.IconId.Length<this.iMaxLevel ){
            return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
        }

        if (this.iMaxLevel > 0) 
        {
            int szIconId = this.iMaxLevel * 4;
            byte[] pszIconId = new byte[szIconId];
            System.Buffer.BlockCopy(IconId, 0, pszIconId, 0, szIconId);
            TdrBufUtil.covertBytesOrder(pszIconId, 4);
            _error = destBuf.writeBytes(ref pszIconId, szIconId);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR){
                return _error;
            }
        }

        return _error;

    }

    /// <summary>
    /// Applies the same buffer checks as pack. Unlike pack, usedSize is set even when decoding
    /// fails, so the caller can see how many bytes were consumed before the error.
    /// </summary>
    public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer){

        if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)){
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

        TdrError.ErrorType _error = this.unpack(ref srcBuf, cutVer);

        usedSize = srcBuf.getUsedSize();

        return _error;
    }

    /// <summary>
    /// Reads the pack layout back in the same order, overwriting fields as it goes. On an error the
    /// fields read so far keep their new values, and the rest keep whatever they held before.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer){

        TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

        // The cutVer normalization matches pack, so both sides settle on version 1 and pass that
        // same value to stSkillInfo.unpack.
        if (0 == cutVer || CURRVERSION < cutVer){
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer){
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        _error = srcBuf.readInt32(ref this.iId);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }

            // Prefix checks run in this order: enough bytes left in the buffer, no more than
            // LENGTH_szName, and at least 1 for the terminator. A prefix of 4 with 10 bytes left
            // passes. A prefix of 200 fails with TDR_ERR_STR_LEN_TOO_BIG here, though it would be
            // accepted for a 256-limit field.
            uint szszName = 0;
        _error = srcBuf.readUInt32(ref szszName);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        if (szszName>srcBuf.getLeftSize()){
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if (szszName > LENGTH_szName){
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (szszName<1){
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        // The prefix length already includes the trailing 0 that pack appended, so the whole
        // field, terminator included, is read into szName.
        _error = srcBuf.readCString(ref this.szName,(int)szszName);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        // The last character must be the 0 written by pack. It is then removed, so "abc" plus its
        // terminator becomes "abc". A prefix that is 1 too long fails here.
        if (szName[szName.Length - 1] != 0){
           return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        szName = szName.Remove(szName.Length - 1, 1);
        _error = srcBuf.readInt32(ref this.iRareInfo);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iQuality);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iStarLevel);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iMoneyType);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iPrice);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }

            // Same prefix validation as szName, checked against LENGTH_szContent (256).
            uint szszContent = 0;
        _error = srcBuf.readUInt32(ref szszContent);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        if (szszContent>srcBuf.getLeftSize()){
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if (szszContent > LENGTH_szContent){
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (szszContent<1){
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        _error = srcBuf.readCString(ref this.szContent,(int)szszContent);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        if (szContent[szContent.Length - 1] != 0){
           return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        szContent = szContent.Remove(szContent.Length - 1, 1);
        _error = srcBuf.readInt32(ref this.iMaxLevel);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iComposeSliceCount);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iComposeMoneyType);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iComposePrice);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iObtainType);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iBuyType);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iSliceId);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iRobotAccess);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readUInt64(ref this.ullOpenTime);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readUInt64(ref this.ullCloseTime);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        // The count is stored before it is validated, so after a range error iSkillCount keeps the
        // rejected value.
        _error = srcBuf.readInt32(ref this.iSkillCount);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        if (0 > this.iSkillCount) {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }

        if (4 < this.iSkillCount) {
               return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        // The array is reallocated only when too short, and then to exactly the count. A longer
        // array is reused, so with length 4 and count 2, entries 2 and 3 keep their earlier
        // values.
        if (this.SkillArray.Length<this.iSkillCount ){
            this.SkillArray = new int[this.iSkillCount];
        }

        // The step order mirrors pack: read count × 4 raw bytes, apply covertBytesOrder in 4-byte
        // units, then BlockCopy into the int array.
        if (this.iSkillCount > 0) {
            int szSkillArray = this.iSkillCount * 4;
            byte[] pszSkillArray = new byte[szSkillArray];
            _error = srcBuf.readBytes(ref pszSkillArray, szSkillArray);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR){
                return _error;
            }
            TdrBufUtil.covertBytesOrder(pszSkillArray, 4);
            System.Buffer.BlockCopy(pszSkillArray, 0, SkillArray, 0, szSkillArray);
        }

        // The ArtId count is the iMaxLevel read near the top of the stream, checked against the
        // same 0..10 range pack enforces.
        if (0 > this.iMaxLevel) {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }

        if (10 < this.iMaxLevel) {
               return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        // Same grow-only rule as SkillArray. Entries past iMaxLevel in a longer array are left
        // untouched.
        if (this.ArtId.Length<this.iMaxLevel ){
            this.ArtId = new int[this.iMaxLevel];
        }

        if (this.iMaxLevel > 0) {
            int szArtId = this.iMaxLevel * 4;
            byte[] pszArtId = new byte[szArtId];
            _error = srcBuf.readBytes(ref pszArtId, szArtId);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR){
                return _error;
            }
            TdrBufUtil.covertBytesOrder(pszArtId, 4);
            System.Buffer.BlockCopy(pszArtId, 0, ArtId, 0, szArtId);
        }
        _error = srcBuf.readInt32(ref this.iPurchaseLimit);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iLabel);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iAccEffectId);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }

            // Same prefix validation as szName, checked against LENGTH_szGetPath (256).
            uint szszGetPath = 0;
        _error = srcBuf.readUInt32(ref szszGetPath);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        if (szszGetPath>srcBuf.getLeftSize()){
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if (szszGetPath > LENGTH_szGetPath){
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (szszGetPath<1){
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        _error = srcBuf.readCString(ref this.szGetPath,(int)szszGetPath);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        if (szGetPath[szGetPath.Length - 1] != 0){
           return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        szGetPath = szGetPath.Remove(szGetPath.Length - 1, 1);
        _error = srcBuf.readUInt64(ref this.ullValidPeriod);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iBoxLevel);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iLevel);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iCurLevel);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iComposeSkinSliceNeed);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }

        // Decodes the nested struct from the same buffer position pack used, with the normalized
        // cutVer.
        _error = this.stSkillInfo.unpack(ref srcBuf, cutVer);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iAllUseSliceId);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }

            // Same prefix validation as szName, checked against LENGTH_szAttrNote (256).
            uint szszAttrNote = 0;
        _error = srcBuf.readUInt32(ref szszAttrNote);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        if (szszAttrNote>srcBuf.getLeftSize()){
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if (szszAttrNote > LENGTH_szAttrNote){
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (szszAttrNote<1){
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        _error = srcBuf.readCString(ref this.szAttrNote,(int)szszAttrNote);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        if (szAttrNote[szAttrNote.Length - 1] != 0){
           return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        szAttrNote = szAttrNote.Remove(szAttrNote.Length - 1, 1);

        // The IconId count again comes from iMaxLevel. It is re-checked here because IconId is a
        // separate array with its own grow-only reallocation.
        if (0 > this.iMaxLevel) {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }

        if (10 < this.iMaxLevel) {
               return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        if (this.IconId.Length<this.iMaxLevel ){
            this.IconId = new int[this.iMaxLevel];
        }

        if (this.iMaxLevel > 0) {
            int szIconId = this.iMaxLevel * 4;
            byte[] pszIconId = new byte[szIconId];
            _error = srcBuf.readBytes(ref pszIconId, szIconId);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR){
                return _error;
            }
            TdrBufUtil.covertBytesOrder(pszIconId, 4);
            System.Buffer.BlockCopy(pszIconId, 0, IconId, 0, szIconId);
        }

        return _error;

    }
    /// <summary>
    /// Has the same shape as the unpack wrapper, including setting usedSize even when an error is
    /// returned, but it drives the fixed-width load reader.
    /// </summary>
    public TdrError.ErrorType load(ref  byte[] buffer, int size, ref int usedSize,uint cutVer){
        if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)){
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBuf=TPool.TdrReadBufGet(ref buffer,size);

        TdrError.ErrorType _error=this.load(ref srcBuf,cutVer);

        usedSize = srcBuf.getUsedSize();

        return _error;
    }

    /// <summary>
    /// Reads a fixed-width layout with no length prefixes and no count-limited arrays. Strings use
    /// full fixed widths, and all three arrays are read at full capacity. The result is the same
    /// fields as unpack but from a different byte layout, so a buffer from pack cannot be fed to
    /// load.
    /// </summary>
    public TdrError.ErrorType load(ref TdrReadBuf srcBuf,uint cutVer){

        // disableEndian is called on srcBuf before any read. It is the one call that sets load's
        // reads apart from unpack's on the same kind of buffer.
        srcBuf.disableEndian();  

        TdrError.ErrorType _error=TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer){
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer){
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        _error = srcBuf.readInt32(ref this.iId);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }

        // Reads szName over a fixed width of 128. No prefix is read and no trailing 0 is checked
        // or stripped here, unlike unpack.
        int varName=128;
        _error = srcBuf.readCString(ref this.szName,varName);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iRareInfo);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iQuality);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iStarLevel);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iMoneyType);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iPrice);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }

        int varContent=256;
        _error = srcBuf.readCString(ref this.szContent,varContent);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iMaxLevel);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iComposeSliceCount);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iComposeMoneyType);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iComposePrice);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iObtainType);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iBuyType);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iSliceId);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iRobotAccess);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readUInt64(ref this.ullOpenTime);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readUInt64(ref this.ullCloseTime);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        // iSkillCount is stored with no range check. The array read below always takes 4 entries
        // whatever this value is, so load accepts counts that unpack would reject.
        _error = srcBuf.readInt32(ref this.iSkillCount);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        // The array is grown to 4 if shorter, then exactly 4 ints are read. A read error partway
        // through leaves the earlier entries updated.
        if (this.SkillArray.Length<4 ){
            this.SkillArray = new int[4];
        }
        for (int i=0;i<4;i++){
            _error = srcBuf.readInt32(ref this.SkillArray[i]);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR){
                return _error;
            }
        }
        // ArtId always takes 10 ints here, independent of iMaxLevel, growing the array to 10 first
        // if needed.
        if (this.ArtId.Length<10 ){
            this.ArtId = new int[10];
        }
        for (int i=0;i<10;i++){
            _error = srcBuf.readInt32(ref this.ArtId[i]);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR){
                return _error;
            }
        }
        _error = srcBuf.readInt32(ref this.iPurchaseLimit);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iLabel);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iAccEffectId);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }

        // Reads szGetPath over a fixed width of 256, with no prefix and no terminator check.
        int varGetPath=256;
        _error = srcBuf.readCString(ref this.szGetPath,varGetPath);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readUInt64(ref this.ullValidPeriod);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iBoxLevel);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iLevel);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iCurLevel);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iComposeSkinSliceNeed);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }

        // The nested struct's fixed-width layout is read inline with the same normalized cutVer.
        _error = this.stSkillInfo.load(ref srcBuf, cutVer);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = srcBuf.readInt32(ref this.iAllUseSliceId);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }

        // Reads szAttrNote over a fixed width of 256, with no prefix and no terminator check.
        int varAttrNote=256;
        _error = srcBuf.readCString(ref this.szAttrNote,varAttrNote);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        // IconId always takes 10 ints regardless of iMaxLevel, matching the ArtId handling above.
        if (this.IconId.Length<10 ){
            this.IconId = new int[10];
        }
        for (int i=0;i<10;i++){
            _error = srcBuf.readInt32(ref this.IconId[i]);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR){
                return _error;
            }
        }
        return _error;
    }

    /// <summary>
    /// Builds text into a new TdrVisualBuf each call and copies it to buffer even on error, so a
    /// failed call still returns the text produced up to that point.
    /// </summary>
    public TdrError.ErrorType visualize(ref string buffer, int indent, char separator){
        TdrVisualBuf destBuf = new TdrVisualBuf();
        TdrError.ErrorType _error = this.visualize(ref destBuf, indent, separator);
        buffer = destBuf.getVisualBuf();
        return _error;
    }

    /// <summary>
    /// Prints each field as a labelled line in serialization order. indent and separator are passed
    /// straight to TdrBufUtil, so the output format comes from that helper.
    /// </summary>
    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator){

        TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

        _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", iId);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = TdrBufUtil.printString(ref destBuf, indent, separator, "[szName]", ref szName);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRareInfo]", "{0:d}", iRareInfo);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iQuality]", "{0:d}", iQuality);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iStarLevel]", "{0:d}", iStarLevel);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMoneyType]", "{0:d}", iMoneyType);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPrice]", "{0:d}", iPrice);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = TdrBufUtil.printString(ref destBuf, indent, separator, "[szContent]", ref szContent);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMaxLevel]", "{0:d}", iMaxLevel);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iComposeSliceCount]", "{0:d}", iComposeSliceCount);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iComposeMoneyType]", "{0:d}", iComposeMoneyType);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iComposePrice]", "{0:d}", iComposePrice);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iObtainType]", "{0:d}", iObtainType);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBuyType]", "{0:d}", iBuyType);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSliceId]", "{0:d}", iSliceId);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRobotAccess]", "{0:d}", iRobotAccess);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullOpenTime]", "{0:d}", ullOpenTime);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullCloseTime]", "{0:d}", ullCloseTime);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSkillCount]", "{0:d}", iSkillCount);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }

        // These are the same count ranges pack enforces. Out-of-range counts stop printing with
        // the matching error, leaving partial text.
        if (0 > this.iSkillCount) {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }

        if (4 < this.iSkillCount) {
               return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        // Arrays print as a header carrying the count, then one entry per element, then a closing
        // separator. With a count of 0, only the header and separator appear.
        _error = TdrBufUtil.printArray(ref destBuf, indent, separator, "[SkillArray]", this.iSkillCount);
        if( _error != TdrError.ErrorType.TDR_NO_ERROR ){
            return _error;
        }

        for (int i = 0; i < this.iSkillCount; i++){
            _error = destBuf.sprintf("{0:d}", this.SkillArray[i]);
            if( _error != TdrError.ErrorType.TDR_NO_ERROR ){
                return _error;
            }
        }

        _error = destBuf.sprintf("{0}", separator);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }

        if (0 > this.iMaxLevel) {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }

        if (10 < this.iMaxLevel) {
               return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        // ArtId prints iMaxLevel entries, the same count pack writes for it.
        _error = TdrBufUtil.printArray(ref destBuf, indent, separator, "[ArtId]", this.iMaxLevel);
        if( _error != TdrError.ErrorType.TDR_NO_ERROR ){
            return _error;
        }

        for (int i = 0; i < this.iMaxLevel; i++){
            _error = destBuf.sprintf("{0:d}", this.ArtId[i]);
            if( _error != TdrError.ErrorType.TDR_NO_ERROR ){
                return _error;
            }
        }

        _error = destBuf.sprintf("{0}", separator);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPurchaseLimit]", "{0:d}", iPurchaseLimit);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLabel]", "{0:d}", iLabel);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAccEffectId]", "{0:d}", iAccEffectId);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = TdrBufUtil.printString(ref destBuf, indent, separator, "[szGetPath]", ref szGetPath);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullValidPeriod]", "{0:d}", ullValidPeriod);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBoxLevel]", "{0:d}", iBoxLevel);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLevel]", "{0:d}", iLevel);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCurLevel]", "{0:d}", iCurLevel);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iComposeSkinSliceNeed]", "{0:d}", iComposeSkinSliceNeed);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }

        // A header line for the nested struct comes first, then its own fields.
        _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSkillInfo]", true);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        // A negative indent is passed unchanged. Otherwise the nested fields go one level deeper,
        // so an indent of 2 prints them at 3.
        if (indent < 0)
        {
            _error = this.stSkillInfo.visualize(ref destBuf, indent, separator);
        }
        else
        {
            _error = this.stSkillInfo.visualize(ref destBuf, indent + 1, separator);
        }
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }

        _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAllUseSliceId]", "{0:d}", iAllUseSliceId);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }
        _error = TdrBufUtil.printString(ref destBuf, indent, separator, "[szAttrNote]", ref szAttrNote);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }

        if (0 > this.iMaxLevel) {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }

        if (10 < this.iMaxLevel) {
               return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        // IconId prints iMaxLevel entries, the same count as ArtId.
        _error = TdrBufUtil.printArray(ref destBuf, indent, separator, "[IconId]", this.iMaxLevel);
        if( _error != TdrError.ErrorType.TDR_NO_ERROR ){
            return _error;
        }

        for (int i = 0; i < this.iMaxLevel; i++){
            _error = destBuf.sprintf("{0:d}", this.IconId[i]);
            if( _error != TdrError.ErrorType.TDR_NO_ERROR ){
                return _error;
            }
        }

        _error = destBuf.sprintf("{0}", separator);
        if (_error != TdrError.ErrorType.TDR_NO_ERROR){
            return _error;
        }


        return _error;
    }

    /// <summary>
    /// Checks only emptiness and size against the array length before taking a pooled read buffer.
    /// The stream overload it calls always reports TDR_ERR_HAVE_NOT_SET_SIZEINFO, so that is the
    /// result whenever the buffer check passes.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo){
        if (0 == buffer.GetLength(0) || size > buffer.GetLength(0)){
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

        TdrError.ErrorType _error = this.getSizeInfo(srcBuf, ref sizeInfo);
        return _error;
    }

    /// <summary>
    /// This type defines no size-info field, so the method returns TDR_ERR_HAVE_NOT_SET_SIZEINFO
    /// without reading srcBuf.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf,ref uint sizeInfo){

        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }

	/// <summary>
	/// Returns CLASS_ID (495).
	/// </summary>
	public override int  getClassId(){
		return CLASS_ID;
	}

    /**
     * @brief 释放成员变量使用的资源
     * @return void.
     */
    protected override void onRelease()
    {
        // Scalars go back to 0 and strings to empty. SkillArray, ArtId and IconId are not touched,
        // so a reused instance keeps their old lengths and contents until unpack or load writes
        // over them.
        this.iId = 0;
        this.szName = string.Empty;
        this.iRareInfo = 0;
        this.iQuality = 0;
        this.iStarLevel = 0;
        this.iMoneyType = 0;
        this.iPrice = 0;
        this.szContent = string.Empty;
        this.iMaxLevel = 0;
        this.iComposeSliceCount = 0;
        this.iComposeMoneyType = 0;
        this.iComposePrice = 0;
        this.iObtainType = 0;
        this.iBuyType = 0;
        this.iSliceId = 0;
        this.iRobotAccess = 0;
        this.ullOpenTime = 0;
        this.ullCloseTime = 0;
        this.iSkillCount = 0;
        this.iPurchaseLimit = 0;
        this.iLabel = 0;
        this.iAccEffectId = 0;
        this.szGetPath = string.Empty;
        this.ullValidPeriod = 0;
        this.iBoxLevel = 0;
        this.iLevel = 0;
        this.iCurLevel = 0;
        this.iComposeSkinSliceNeed = 0;
        // The nested struct is released and the field nulled. Until onUse runs again, pack,
        // unpack, load and visualize would reach a null stSkillInfo.
        if (this.stSkillInfo != null) {
            this.stSkillInfo.release();
            this.stSkillInfo = null;
        }
        this.iAllUseSliceId = 0;
        this.szAttrNote = string.Empty;
    }


    /// <summary>
    /// Restores the invariant the serializers rely on, a non-null stSkillInfo. It is taken from
    /// TPool the same way the constructor does, and only when onRelease has cleared it.
    /// </summary>
    protected override void onUse()
    {
        if (this.stSkillInfo == null) {
            this.stSkillInfo = TPool.Get<SkillInfo>(SkillInfo.CLASS_ID);
        }
    }
} // end of class t_SkinBasicInfo
} // end of namespace Protocol
