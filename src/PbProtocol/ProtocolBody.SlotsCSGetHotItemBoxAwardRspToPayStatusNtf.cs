/*
 * Adds payload slots to the partial ProtocolBody contract. Each property is an optional,
 * length-delimited sub-message field under a fixed protobuf tag; it stays null when the field is
 * absent and is not written while null. The SS-prefixed properties, plus NewFansMailNtf, use tags
 * 28146 to 28159, and the rest use 8334 to 8433. Several SS slots reuse CS message types, so a
 * single class can travel under two or three tags. A field is identified on the wire only by its
 * tag number, so declaration order and C# property names can change without affecting the bytes,
 * but tags cannot.
 */
namespace PbProtocol
{
    public partial class ProtocolBody : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 8356 is declared first although it is not the lowest tag in this part; protobuf-net
        /// matches fields by tag, so member order has no wire effect. Its key varint is 8356
        /// &lt;&lt; 3 | 2 = 66850, which takes three bytes.
        /// </summary>
        private CSGetHotItemBoxAwardRsp _CSGetHotItemBoxAwardRsp = null;
        [global::ProtoBuf.ProtoMember(8356, IsRequired = false, Name=@"CSGetHotItemBoxAwardRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSGetHotItemBoxAwardRsp CSGetHotItemBoxAwardRsp
        {
            get { return _CSGetHotItemBoxAwardRsp; }
            set { _CSGetHotItemBoxAwardRsp = value; }
        }
        /// <summary>
        /// 8334 is the lowest tag in this part. When the incoming bytes have no field 8334, this
        /// property keeps its null default.
        /// </summary>
        private CSNoticeMessageNtf _CSNoticeMessageNtf = null;
        [global::ProtoBuf.ProtoMember(8334, IsRequired = false, Name=@"CSNoticeMessageNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSNoticeMessageNtf CSNoticeMessageNtf
        {
            get { return _CSNoticeMessageNtf; }
            set { _CSNoticeMessageNtf = value; }
        }
    
    
        /// <summary>
        /// First tag of the 28146–28159 block. These keys also fit in three varint bytes, since
        /// 28159 &lt;&lt; 3 | 2 = 225274 is below 2^21 = 2097152.
        /// </summary>
        private SSNoticeMessageNtf _SSNoticeMessageNtf = null;
        [global::ProtoBuf.ProtoMember(28146, IsRequired = false, Name=@"SSNoticeMessageNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SSNoticeMessageNtf SSNoticeMessageNtf
        {
            get { return _SSNoticeMessageNtf; }
            set { _SSNoticeMessageNtf = value; }
        }
    
    
        /// <summary>
        /// 8341 and 8342 hold the request and response side by side. A body can carry both at once,
        /// because no setter here clears any other slot.
        /// </summary>
        private CSTPayRefreshReq _CSTPayRefreshReq = null;
        [global::ProtoBuf.ProtoMember(8341, IsRequired = false, Name=@"CSTPayRefreshReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSTPayRefreshReq CSTPayRefreshReq
        {
            get { return _CSTPayRefreshReq; }
            set { _CSTPayRefreshReq = value; }
        }
    
        /// <summary>
        /// Setting this property to null leaves field 8342 out of the next serialization instead of
        /// writing an empty message.
        /// </summary>
        private CSTPayRefreshRsp _CSTPayRefreshRsp = null;
        [global::ProtoBuf.ProtoMember(8342, IsRequired = false, Name=@"CSTPayRefreshRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSTPayRefreshRsp CSTPayRefreshRsp
        {
            get { return _CSTPayRefreshRsp; }
            set { _CSTPayRefreshRsp = value; }
        }
    
        /// <summary>
        /// DataFormat.Default on a message-typed member means length-prefixed encoding (wire type
        /// 2), so a reader that lacks tag 8343 can skip the field by its length.
        /// </summary>
        private CSPointsShopConfNtf _CSPointsShopConfNtf = null;
        [global::ProtoBuf.ProtoMember(8343, IsRequired = false, Name=@"CSPointsShopConfNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSPointsShopConfNtf CSPointsShopConfNtf
        {
            get { return _CSPointsShopConfNtf; }
            set { _CSPointsShopConfNtf = value; }
        }
    
        /// <summary>
        /// Tags jump from 8344 to 8351 for this exchange pair. The numbers are only identifiers and
        /// need not be contiguous.
        /// </summary>
        private CSGameMoneyExchangeReq _CSGameMoneyExchangeReq = null;
        [global::ProtoBuf.ProtoMember(8351, IsRequired = false, Name=@"CSGameMoneyExchangeReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSGameMoneyExchangeReq CSGameMoneyExchangeReq
        {
            get { return _CSGameMoneyExchangeReq; }
            set { _CSGameMoneyExchangeReq = value; }
        }
    
        /// <summary>
        /// 8352 pairs with 8351. Changing either number makes bytes written before the change
        /// unreadable after it for this field, and the reverse.
        /// </summary>
        private CSGameMoneyExchangeRsp _CSGameMoneyExchangeRsp = null;
        [global::ProtoBuf.ProtoMember(8352, IsRequired = false, Name=@"CSGameMoneyExchangeRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSGameMoneyExchangeRsp CSGameMoneyExchangeRsp
        {
            get { return _CSGameMoneyExchangeRsp; }
            set { _CSGameMoneyExchangeRsp = value; }
        }
    
    
        /// <summary>
        /// 28147 holds an SS-named type that has no CS counterpart in this part.
        /// </summary>
        private SSPayForMonthlyCardSuccNtf _SSPayForMonthlyCardSuccNtf = null;
        [global::ProtoBuf.ProtoMember(28147, IsRequired = false, Name=@"SSPayForMonthlyCardSuccNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SSPayForMonthlyCardSuccNtf SSPayForMonthlyCardSuccNtf
        {
            get { return _SSPayForMonthlyCardSuccNtf; }
            set { _SSPayForMonthlyCardSuccNtf = value; }
        }
    
        /// <summary>
        /// The request is at 8335, and its Res response at 8336 is declared further down;
        /// declaration order here does not follow tag order.
        /// </summary>
        private CSRecvMonthlyCardDailyAwardReq _CSRecvMonthlyCardDailyAwardReq = null;
        [global::ProtoBuf.ProtoMember(8335, IsRequired = false, Name=@"CSRecvMonthlyCardDailyAwardReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSRecvMonthlyCardDailyAwardReq CSRecvMonthlyCardDailyAwardReq
        {
            get { return _CSRecvMonthlyCardDailyAwardReq; }
            set { _CSRecvMonthlyCardDailyAwardReq = value; }
        }
    
        /// <summary>
        /// 8337 request, answered by the 8338 slot. These pairs use the suffix Res rather than Rsp,
        /// so a search for Rsp misses them.
        /// </summary>
        private CSRecvMonthlyCardPayAwardReq _CSRecvMonthlyCardPayAwardReq = null;
        [global::ProtoBuf.ProtoMember(8337, IsRequired = false, Name=@"CSRecvMonthlyCardPayAwardReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSRecvMonthlyCardPayAwardReq CSRecvMonthlyCardPayAwardReq
        {
            get { return _CSRecvMonthlyCardPayAwardReq; }
            set { _CSRecvMonthlyCardPayAwardReq = value; }
        }
    
        /// <summary>
        /// Tag 8336 lies between 8335 and 8337 numerically, though it is declared after both.
        /// </summary>
        private CSRecvMonthlyCardDailyAwardRes _CSRecvMonthlyCardDailyAwardRes = null;
        [global::ProtoBuf.ProtoMember(8336, IsRequired = false, Name=@"CSRecvMonthlyCardDailyAwardRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSRecvMonthlyCardDailyAwardRes CSRecvMonthlyCardDailyAwardRes
        {
            get { return _CSRecvMonthlyCardDailyAwardRes; }
            set { _CSRecvMonthlyCardDailyAwardRes = value; }
        }
    
        /// <summary>
        /// Completes the 8335–8338 run shared by the two award request and response pairs.
        /// </summary>
        private CSRecvMonthlyCardPayAwardRes _CSRecvMonthlyCardPayAwardRes = null;
        [global::ProtoBuf.ProtoMember(8338, IsRequired = false, Name=@"CSRecvMonthlyCardPayAwardRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSRecvMonthlyCardPayAwardRes CSRecvMonthlyCardPayAwardRes
        {
            get { return _CSRecvMonthlyCardPayAwardRes; }
            set { _CSRecvMonthlyCardPayAwardRes = value; }
        }
    
        /// <summary>
        /// 8344 follows the 8343 points-shop notice numerically.
        /// </summary>
        private CSMonthlyCardAwardInfoNtf _CSMonthlyCardAwardInfoNtf = null;
        [global::ProtoBuf.ProtoMember(8344, IsRequired = false, Name=@"CSMonthlyCardAwardInfoNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSMonthlyCardAwardInfoNtf CSMonthlyCardAwardInfoNtf
        {
            get { return _CSMonthlyCardAwardInfoNtf; }
            set { _CSMonthlyCardAwardInfoNtf = value; }
        }
    
    
        /// <summary>
        /// 28148 is read only when the incoming bytes carry exactly this tag, like every slot here.
        /// </summary>
        private SSGameShareNtf _SSGameShareNtf = null;
        [global::ProtoBuf.ProtoMember(28148, IsRequired = false, Name=@"SSGameShareNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SSGameShareNtf SSGameShareNtf
        {
            get { return _SSGameShareNtf; }
            set { _SSGameShareNtf = value; }
        }
    
        /// <summary>
        /// Sits at 28149 inside the SS block although its name has neither an SS nor a CS prefix,
        /// so the prefix does not reliably tell which block a tag belongs to.
        /// </summary>
        private NewFansMailNtf _NewFansMailNtf = null;
        [global::ProtoBuf.ProtoMember(28149, IsRequired = false, Name=@"NewFansMailNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public NewFansMailNtf NewFansMailNtf
        {
            get { return _NewFansMailNtf; }
            set { _NewFansMailNtf = value; }
        }
    
        /// <summary>
        /// 8357 and 8358 form the report pair, continuing the CS range after 8356.
        /// </summary>
        private CSPlayerReportReq _CSPlayerReportReq = null;
        [global::ProtoBuf.ProtoMember(8357, IsRequired = false, Name=@"CSPlayerReportReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSPlayerReportReq CSPlayerReportReq
        {
            get { return _CSPlayerReportReq; }
            set { _CSPlayerReportReq = value; }
        }
    
        private CSPlayerReportRsp _CSPlayerReportRsp = null;
        [global::ProtoBuf.ProtoMember(8358, IsRequired = false, Name=@"CSPlayerReportRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSPlayerReportRsp CSPlayerReportRsp
        {
            get { return _CSPlayerReportRsp; }
            set { _CSPlayerReportRsp = value; }
        }
    
        /// <summary>
        /// CSGuildWishNtf is carried here under 8359 and again below as SSGuildWishNtf under 28150.
        /// The object encodes the same way in both places; only the field key differs.
        /// </summary>
        private CSGuildWishNtf _CSGuildWishNtf = null;
        [global::ProtoBuf.ProtoMember(8359, IsRequired = false, Name=@"CSGuildWishNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSGuildWishNtf CSGuildWishNtf
        {
            get { return _CSGuildWishNtf; }
            set { _CSGuildWishNtf = value; }
        }
        /// <summary>
        /// Tags 8360 to 8364 cover the wish send, read-donate and donate messages. Each of these
        /// types reappears under an SS tag further down.
        /// </summary>
        private CSSendGuildWishReq _CSSendGuildWishReq = null;
        [global::ProtoBuf.ProtoMember(8360, IsRequired = false, Name=@"CSSendGuildWishReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSSendGuildWishReq CSSendGuildWishReq
        {
            get { return _CSSendGuildWishReq; }
            set { _CSSendGuildWishReq = value; }
        }
    
        private CSSendGuildWishRsp _CSSendGuildWishRsp = null;
        [global::ProtoBuf.ProtoMember(8361, IsRequired = false, Name=@"CSSendGuildWishRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSSendGuildWishRsp CSSendGuildWishRsp
        {
            get { return _CSSendGuildWishRsp; }
            set { _CSSendGuildWishRsp = value; }
        }
    
        /// <summary>
        /// The same notice type is reused at 28153 as SSReadGuildDonateNtf.
        /// </summary>
        private CSReadGuildDonateNtf _CSReadGuildDonateNtf = null;
        [global::ProtoBuf.ProtoMember(8362, IsRequired = false, Name=@"CSReadGuildDonateNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSReadGuildDonateNtf CSReadGuildDonateNtf
        {
            get { return _CSReadGuildDonateNtf; }
            set { _CSReadGuildDonateNtf = value; }
        }
    
    
        /// <summary>
        /// 8363 request; the same type is stored under 28154 for SSDonateGuildWishReq.
        /// </summary>
        private CSDonateGuildWishReq _CSDonateGuildWishReq = null;
        [global::ProtoBuf.ProtoMember(8363, IsRequired = false, Name=@"CSDonateGuildWishReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSDonateGuildWishReq CSDonateGuildWishReq
        {
            get { return _CSDonateGuildWishReq; }
            set { _CSDonateGuildWishReq = value; }
        }
        /// <summary>
        /// CSDonateGuildWishRsp fills three slots in this part: 8364, 28155 and 28157. To tell them
        /// apart, a reader has to check which property is non-null, because the object's type is
        /// the same in all three.
        /// </summary>
        private CSDonateGuildWishRsp _CSDonateGuildWishRsp = null;
        [global::ProtoBuf.ProtoMember(8364, IsRequired = false, Name=@"CSDonateGuildWishRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSDonateGuildWishRsp CSDonateGuildWishRsp
        {
            get { return _CSDonateGuildWishRsp; }
            set { _CSDonateGuildWishRsp = value; }
        }
    
        /// <summary>
        /// 8365 has no SS twin in this part and is the last guild wish tag in the CS range.
        /// </summary>
        private CSGuildWishItemNtf _CSGuildWishItemNtf = null;
        [global::ProtoBuf.ProtoMember(8365, IsRequired = false, Name=@"CSGuildWishItemNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSGuildWishItemNtf CSGuildWishItemNtf
        {
            get { return _CSGuildWishItemNtf; }
            set { _CSGuildWishItemNtf = value; }
        }
    
        /// <summary>
        /// The type is the CS class, while the name and tag (28150) are on the SS side. If one
        /// instance is assigned to both this property and CSGuildWishNtf, it is serialized twice,
        /// once under each tag.
        /// </summary>
        private CSGuildWishNtf _SSGuildWishNtf = null;
        [global::ProtoBuf.ProtoMember(28150, IsRequired = false, Name=@"SSGuildWishNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSGuildWishNtf SSGuildWishNtf
        {
            get { return _SSGuildWishNtf; }
            set { _SSGuildWishNtf = value; }
        }
    
        /// <summary>
        /// 28151 carries the same request type as 8360.
        /// </summary>
        private CSSendGuildWishReq _SSSendGuildWishReq = null;
        [global::ProtoBuf.ProtoMember(28151, IsRequired = false, Name=@"SSSendGuildWishReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSSendGuildWishReq SSSendGuildWishReq
        {
            get { return _SSSendGuildWishReq; }
            set { _SSSendGuildWishReq = value; }
        }
    
        /// <summary>
        /// 28152 carries the same response type as 8361.
        /// </summary>
        private CSSendGuildWishRsp _SSSendGuildWishRsp = null;
        [global::ProtoBuf.ProtoMember(28152, IsRequired = false, Name=@"SSSendGuildWishRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSSendGuildWishRsp SSSendGuildWishRsp
        {
            get { return _SSSendGuildWishRsp; }
            set { _SSSendGuildWishRsp = value; }
        }
    
        private CSReadGuildDonateNtf _SSReadGuildDonateNtf = null;
        [global::ProtoBuf.ProtoMember(28153, IsRequired = false, Name=@"SSReadGuildDonateNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSReadGuildDonateNtf SSReadGuildDonateNtf
        {
            get { return _SSReadGuildDonateNtf; }
            set { _SSReadGuildDonateNtf = value; }
        }
    
        /// <summary>
        /// 28154 carries the same request type as 8363.
        /// </summary>
        private CSDonateGuildWishReq _SSDonateGuildWishReq = null;
        [global::ProtoBuf.ProtoMember(28154, IsRequired = false, Name=@"SSDonateGuildWishReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSDonateGuildWishReq SSDonateGuildWishReq
        {
            get { return _SSDonateGuildWishReq; }
            set { _SSDonateGuildWishReq = value; }
        }
    
        /// <summary>
        /// 28155 carries the same type as 8364; 28157 carries it as well, under another name.
        /// </summary>
        private CSDonateGuildWishRsp _SSDonateGuildWishRsp = null;
        [global::ProtoBuf.ProtoMember(28155, IsRequired = false, Name=@"SSDonateGuildWishRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSDonateGuildWishRsp SSDonateGuildWishRsp
        {
            get { return _SSDonateGuildWishRsp; }
            set { _SSDonateGuildWishRsp = value; }
        }
    
    
        /// <summary>
        /// 28156 breaks the mirrored run with its own SS-only type, between the two SS
        /// donate-response slots.
        /// </summary>
        private SSOnGuildActChgNtf _SSOnGuildActChgNtf = null;
        [global::ProtoBuf.ProtoMember(28156, IsRequired = false, Name=@"SSOnGuildActChgNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SSOnGuildActChgNtf SSOnGuildActChgNtf
        {
            get { return _SSOnGuildActChgNtf; }
            set { _SSOnGuildActChgNtf = value; }
        }
    
    
        /// <summary>
        /// Third slot for CSDonateGuildWishRsp. The name says receive and the type says donate
        /// response; on the wire only tag 28157 tells it apart.
        /// </summary>
        private CSDonateGuildWishRsp _SSReceiveGuildWishDonateRsp = null;
        [global::ProtoBuf.ProtoMember(28157, IsRequired = false, Name=@"SSReceiveGuildWishDonateRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSDonateGuildWishRsp SSReceiveGuildWishDonateRsp
        {
            get { return _SSReceiveGuildWishDonateRsp; }
            set { _SSReceiveGuildWishDonateRsp = value; }
        }
    
        /// <summary>
        /// 8366 request, answered by the 8367 slot with the Res suffix.
        /// </summary>
        private CSGetMCInfoReq _CSGetMCInfoReq = null;
        [global::ProtoBuf.ProtoMember(8366, IsRequired = false, Name=@"CSGetMCInfoReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSGetMCInfoReq CSGetMCInfoReq
        {
            get { return _CSGetMCInfoReq; }
            set { _CSGetMCInfoReq = value; }
        }
    
        private CSGetMCInfoRes _CSGetMCInfoRes = null;
        [global::ProtoBuf.ProtoMember(8367, IsRequired = false, Name=@"CSGetMCInfoRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSGetMCInfoRes CSGetMCInfoRes
        {
            get { return _CSGetMCInfoRes; }
            set { _CSGetMCInfoRes = value; }
        }
    
    
        /// <summary>
        /// 8370 configuration notice, followed by the 8372 and 8373 open request and response.
        /// </summary>
        private CSItemsPackageConfNtf _CSItemsPackageConfNtf = null;
        [global::ProtoBuf.ProtoMember(8370, IsRequired = false, Name=@"CSItemsPackageConfNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSItemsPackageConfNtf CSItemsPackageConfNtf
        {
            get { return _CSItemsPackageConfNtf; }
            set { _CSItemsPackageConfNtf = value; }
        }
    
    
        private CSOpenItemsPackageReq _CSOpenItemsPackageReq = null;
        [global::ProtoBuf.ProtoMember(8372, IsRequired = false, Name=@"CSOpenItemsPackageReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSOpenItemsPackageReq CSOpenItemsPackageReq
        {
            get { return _CSOpenItemsPackageReq; }
            set { _CSOpenItemsPackageReq = value; }
        }
    
        private CSOpenItemsPackageRsp _CSOpenItemsPackageRsp = null;
        [global::ProtoBuf.ProtoMember(8373, IsRequired = false, Name=@"CSOpenItemsPackageRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSOpenItemsPackageRsp CSOpenItemsPackageRsp
        {
            get { return _CSOpenItemsPackageRsp; }
            set { _CSOpenItemsPackageRsp = value; }
        }
    
        /// <summary>
        /// The property name has a CS prefix but its type, BattleItemConfNtf, does not. Encoding
        /// depends on the type and tag, so renaming the property would not change the bytes.
        /// </summary>
        private BattleItemConfNtf _CSBattleItemConfNtf = null;
        [global::ProtoBuf.ProtoMember(8410, IsRequired = false, Name=@"CSBattleItemConfNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BattleItemConfNtf CSBattleItemConfNtf
        {
            get { return _CSBattleItemConfNtf; }
            set { _CSBattleItemConfNtf = value; }
        }
    
        /// <summary>
        /// 8408 and 8409 are numbered below 8410 but declared after it. UseBattleItemReq and
        /// UseBattleItemRsp serve both these CS slots and the SS slots at 28158 and 28159.
        /// </summary>
        private UseBattleItemReq _CSUseBattleItemReq = null;
        [global::ProtoBuf.ProtoMember(8408, IsRequired = false, Name=@"CSUseBattleItemReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public UseBattleItemReq CSUseBattleItemReq
        {
            get { return _CSUseBattleItemReq; }
            set { _CSUseBattleItemReq = value; }
        }
    
        private UseBattleItemRsp _CSUseBattleItemRsp = null;
        [global::ProtoBuf.ProtoMember(8409, IsRequired = false, Name=@"CSUseBattleItemRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public UseBattleItemRsp CSUseBattleItemRsp
        {
            get { return _CSUseBattleItemRsp; }
            set { _CSUseBattleItemRsp = value; }
        }
    
    
        /// <summary>
        /// Same request type as 8408, under SS tag 28158.
        /// </summary>
        private UseBattleItemReq _SSUseBattleItemReq = null;
        [global::ProtoBuf.ProtoMember(28158, IsRequired = false, Name=@"SSUseBattleItemReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public UseBattleItemReq SSUseBattleItemReq
        {
            get { return _SSUseBattleItemReq; }
            set { _SSUseBattleItemReq = value; }
        }
    
        /// <summary>
        /// 28159 is the highest tag in this part.
        /// </summary>
        private UseBattleItemRsp _SSUseBattleItemRsp = null;
        [global::ProtoBuf.ProtoMember(28159, IsRequired = false, Name=@"SSUseBattleItemRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public UseBattleItemRsp SSUseBattleItemRsp
        {
            get { return _SSUseBattleItemRsp; }
            set { _SSUseBattleItemRsp = value; }
        }
    
    
    
    
    
        /// <summary>
        /// The 8411 and 8412 slice exchange pair continues the CS range after 8410.
        /// </summary>
        private CSExchangeSliceReq _CSExchangeSliceReq = null;
        [global::ProtoBuf.ProtoMember(8411, IsRequired = false, Name=@"CSExchangeSliceReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSExchangeSliceReq CSExchangeSliceReq
        {
            get { return _CSExchangeSliceReq; }
            set { _CSExchangeSliceReq = value; }
        }
    
        private CSExchangeSliceRsp _CSExchangeSliceRsp = null;
        [global::ProtoBuf.ProtoMember(8412, IsRequired = false, Name=@"CSExchangeSliceRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSExchangeSliceRsp CSExchangeSliceRsp
        {
            get { return _CSExchangeSliceRsp; }
            set { _CSExchangeSliceRsp = value; }
        }
    
        /// <summary>
        /// 8413 and 8414 hold the team invite push request and response.
        /// </summary>
        private CSTeamInvitePushReq _CSTeamInvitePushReq = null;
        [global::ProtoBuf.ProtoMember(8413, IsRequired = false, Name=@"CSTeamInvitePushReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSTeamInvitePushReq CSTeamInvitePushReq
        {
            get { return _CSTeamInvitePushReq; }
            set { _CSTeamInvitePushReq = value; }
        }
    
        private CSTeamInvitePushRsp _CSTeamInvitePushRsp = null;
        [global::ProtoBuf.ProtoMember(8414, IsRequired = false, Name=@"CSTeamInvitePushRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSTeamInvitePushRsp CSTeamInvitePushRsp
        {
            get { return _CSTeamInvitePushRsp; }
            set { _CSTeamInvitePushRsp = value; }
        }
    
        /// <summary>
        /// 8415: the property name has a CS prefix, while the type MonthCardCloseRewardNtf has
        /// none.
        /// </summary>
        private MonthCardCloseRewardNtf _CSMonthCardCloseRewardNtf = null;
        [global::ProtoBuf.ProtoMember(8415, IsRequired = false, Name=@"CSMonthCardCloseRewardNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MonthCardCloseRewardNtf CSMonthCardCloseRewardNtf
        {
            get { return _CSMonthCardCloseRewardNtf; }
            set { _CSMonthCardCloseRewardNtf = value; }
        }
    
        /// <summary>
        /// Tags 8418 through 8429 form six consecutive request and response pairs. Each request
        /// takes the even tag and its response the next odd one, for example 8418 and 8419 here.
        /// </summary>
        private CSReadPrivacyPolicyReq _CSReadPrivacyPolicyReq = null;
        [global::ProtoBuf.ProtoMember(8418, IsRequired = false, Name=@"CSReadPrivacyPolicyReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSReadPrivacyPolicyReq CSReadPrivacyPolicyReq
        {
            get { return _CSReadPrivacyPolicyReq; }
            set { _CSReadPrivacyPolicyReq = value; }
        }
    
        private CSReadPrivacyPolicyRsp _CSReadPrivacyPolicyRsp = null;
        [global::ProtoBuf.ProtoMember(8419, IsRequired = false, Name=@"CSReadPrivacyPolicyRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSReadPrivacyPolicyRsp CSReadPrivacyPolicyRsp
        {
            get { return _CSReadPrivacyPolicyRsp; }
            set { _CSReadPrivacyPolicyRsp = value; }
        }
    
        /// <summary>
        /// 8420 and 8421: parent notify pair.
        /// </summary>
        private CSReadParentNotifyReq _CSReadParentNotifyReq = null;
        [global::ProtoBuf.ProtoMember(8420, IsRequired = false, Name=@"CSReadParentNotifyReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSReadParentNotifyReq CSReadParentNotifyReq
        {
            get { return _CSReadParentNotifyReq; }
            set { _CSReadParentNotifyReq = value; }
        }
    
        private CSReadParentNotifyRsp _CSReadParentNotifyRsp = null;
        [global::ProtoBuf.ProtoMember(8421, IsRequired = false, Name=@"CSReadParentNotifyRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSReadParentNotifyRsp CSReadParentNotifyRsp
        {
            get { return _CSReadParentNotifyRsp; }
            set { _CSReadParentNotifyRsp = value; }
        }
    
        /// <summary>
        /// 8422 and 8423: privacy term pair.
        /// </summary>
        private CSReadPrivacyTermReq _CSReadPrivacyTermReq = null;
        [global::ProtoBuf.ProtoMember(8422, IsRequired = false, Name=@"CSReadPrivacyTermReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSReadPrivacyTermReq CSReadPrivacyTermReq
        {
            get { return _CSReadPrivacyTermReq; }
            set { _CSReadPrivacyTermReq = value; }
        }
    
        private CSReadPrivacyTermRsp _CSReadPrivacyTermRsp = null;
        [global::ProtoBuf.ProtoMember(8423, IsRequired = false, Name=@"CSReadPrivacyTermRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSReadPrivacyTermRsp CSReadPrivacyTermRsp
        {
            get { return _CSReadPrivacyTermRsp; }
            set { _CSReadPrivacyTermRsp = value; }
        }
    
        /// <summary>
        /// 8424 and 8425: advertising consent pair.
        /// </summary>
        private CSReadAdvertisingConsentReq _CSReadAdvertisingConsentReq = null;
        [global::ProtoBuf.ProtoMember(8424, IsRequired = false, Name=@"CSReadAdvertisingConsentReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSReadAdvertisingConsentReq CSReadAdvertisingConsentReq
        {
            get { return _CSReadAdvertisingConsentReq; }
            set { _CSReadAdvertisingConsentReq = value; }
        }
    
        private CSReadAdvertisingConsentRsp _CSReadAdvertisingConsentRsp = null;
        [global::ProtoBuf.ProtoMember(8425, IsRequired = false, Name=@"CSReadAdvertisingConsentRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSReadAdvertisingConsentRsp CSReadAdvertisingConsentRsp
        {
            get { return _CSReadAdvertisingConsentRsp; }
            set { _CSReadAdvertisingConsentRsp = value; }
        }
    
        /// <summary>
        /// 8426 and 8427: ad data report pair.
        /// </summary>
        private CSReportPlayerAdDataReq _CSReportPlayerAdDataReq = null;
        [global::ProtoBuf.ProtoMember(8426, IsRequired = false, Name=@"CSReportPlayerAdDataReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSReportPlayerAdDataReq CSReportPlayerAdDataReq
        {
            get { return _CSReportPlayerAdDataReq; }
            set { _CSReportPlayerAdDataReq = value; }
        }
    
        private CSReportPlayerAdDataRsp _CSReportPlayerAdDataRsp = null;
        [global::ProtoBuf.ProtoMember(8427, IsRequired = false, Name=@"CSReportPlayerAdDataRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSReportPlayerAdDataRsp CSReportPlayerAdDataRsp
        {
            get { return _CSReportPlayerAdDataRsp; }
            set { _CSReportPlayerAdDataRsp = value; }
        }
    
    
        /// <summary>
        /// Last of those pairs, 8428 and 8429. The spelling Vedio is part of both the type and
        /// property names, so any code that refers to them must use it exactly.
        /// </summary>
        private CSReceiveProgressiveVedioRewardReq _CSReceiveProgressiveVedioRewardReq = null;
        [global::ProtoBuf.ProtoMember(8428, IsRequired = false, Name=@"CSReceiveProgressiveVedioRewardReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSReceiveProgressiveVedioRewardReq CSReceiveProgressiveVedioRewardReq
        {
            get { return _CSReceiveProgressiveVedioRewardReq; }
            set { _CSReceiveProgressiveVedioRewardReq = value; }
        }
    
        private CSReceiveProgressiveVedioRewardRsp _CSReceiveProgressiveVedioRewardRsp = null;
        [global::ProtoBuf.ProtoMember(8429, IsRequired = false, Name=@"CSReceiveProgressiveVedioRewardRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSReceiveProgressiveVedioRewardRsp CSReceiveProgressiveVedioRewardRsp
        {
            get { return _CSReceiveProgressiveVedioRewardRsp; }
            set { _CSReceiveProgressiveVedioRewardRsp = value; }
        }
    
    
        /// <summary>
        /// From 8430 onward come notice slots whose property names have no CS prefix.
        /// </summary>
        private InterstitialConfNtf _InterstitialConfNtf = null;
        [global::ProtoBuf.ProtoMember(8430, IsRequired = false, Name=@"InterstitialConfNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public InterstitialConfNtf InterstitialConfNtf
        {
            get { return _InterstitialConfNtf; }
            set { _InterstitialConfNtf = value; }
        }
    
        /// <summary>
        /// 8431 notice; it shares its name stem with the 8428 and 8429 pair.
        /// </summary>
        private ProgressiveVedioRewardNtf _ProgressiveVedioRewardNtf = null;
        [global::ProtoBuf.ProtoMember(8431, IsRequired = false, Name=@"ProgressiveVedioRewardNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ProgressiveVedioRewardNtf ProgressiveVedioRewardNtf
        {
            get { return _ProgressiveVedioRewardNtf; }
            set { _ProgressiveVedioRewardNtf = value; }
        }
    
    
        /// <summary>
        /// 8432 configuration notice.
        /// </summary>
        private RebornPayConfNtf _RebornPayConfNtf = null;
        [global::ProtoBuf.ProtoMember(8432, IsRequired = false, Name=@"RebornPayConfNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RebornPayConfNtf RebornPayConfNtf
        {
            get { return _RebornPayConfNtf; }
            set { _RebornPayConfNtf = value; }
        }
    
    
        /// <summary>
        /// 8433 is the highest tag in the CS range here. Its key is 8433 &lt;&lt; 3 | 2 = 67466,
        /// still three varint bytes. A new slot needs a tag that no part of ProtocolBody already
        /// uses.
        /// </summary>
        private PayStatusNtf _PayStatusNtf = null;
        [global::ProtoBuf.ProtoMember(8433, IsRequired = false, Name=@"PayStatusNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PayStatusNtf PayStatusNtf
        {
            get { return _PayStatusNtf; }
            set { _PayStatusNtf = value; }
        }

    }
}
