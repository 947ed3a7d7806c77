#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace PbProtocol {
    public partial class ProtocolBody : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Tag 167 is what goes on the wire, not the property name or the Name string. As an
        /// embedded message it uses wire type 2, so its key is 167*8+2 = 1338, which fits in a
        /// two-byte varint because keys up to 16383 do. Name only feeds schema output, so renaming
        /// the property keeps old payloads readable, but renumbering the tag does not.
        /// </summary>
        [global::ProtoBuf.ProtoMember(167, IsRequired = false, Name=@"GSGetActivityRewardRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSGetActivityRewardRes GSGetActivityRewardRes
        {
            // Returns null when tag 167 was absent from the decoded bytes and nothing assigned the
            // slot, so readers must test for null before touching its members.
            get { return _GSGetActivityRewardRes; }
            // Stores the given value without any check; assigning null makes the serializer skip
            // tag 167 entirely on the next write.
            set { _GSGetActivityRewardRes = value; }
        }
        /// <summary>
        /// Tag 168 follows 167, but the next declared tag is 189, so the numbering has gaps. A new
        /// member must pick a number unused in every partial declaration of ProtocolBody, because
        /// protobuf-net rejects duplicate field numbers when it builds the type model.
        /// </summary>
        [global::ProtoBuf.ProtoMember(168, IsRequired = false, Name=@"GSActivitySortNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSActivitySortNtf GSActivitySortNtf
        {
            // Reads the same field the setter writes, with no lazy creation, so a freshly
            // constructed ProtocolBody yields null here.
            get { return _GSActivitySortNtf; }
            set { _GSActivitySortNtf = value; }
        }
        /// <summary>
        /// Tag 189 has key 189*8+2 = 1514, still two bytes. Tags up to 2047 like this one therefore
        /// cost one byte less per occurrence than the four- and five-digit tags further down.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"GSAllActivitySortNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSAllActivitySortNtf GSAllActivitySortNtf
        {
            get { return _GSAllActivitySortNtf; }
            set { _GSAllActivitySortNtf = value; }
        }
        /// <summary>
        /// DefaultValue(null) matches what the getter yields when unset, which is why an unset slot
        /// adds no bytes. A non-null but empty instance is different: it still writes its key plus
        /// a zero length byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"GSActivityCanRewardNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSActivityCanRewardNtf GSActivityCanRewardNtf
        {
            // If tag 190 occurs more than once in one stream, protobuf merge rules fold the later
            // occurrence into the instance already held here rather than replacing it.
            get { return _GSActivityCanRewardNtf; }
            set { _GSActivityCanRewardNtf = value; }
        }
        /// <summary>
        /// Tag 8350 moves into the four-digit range. Its key 8350*8+2 = 66802 exceeds 16383 and so
        /// needs a three-byte varint, which means an empty non-null instance costs 3 + 1 = 4 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8350, IsRequired = false, Name=@"GSShopAdNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSShopAdNtf GSShopAdNtf
        {
            get { return _GSShopAdNtf; }
            // Assigning here does not clear any other slot, so several bodies can be populated on
            // one ProtocolBody, and every non-null one is written.
            set { _GSShopAdNtf = value; }
        }
        /// <summary>
        /// GSReqComposeAdorn at 8416 and GSRspComposeAdorn at 8417 sit on consecutive tags. Both
        /// are independent optional slots, so nothing links a value set in one to the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8416, IsRequired = false, Name=@"GSReqComposeAdorn", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSReqComposeAdorn GSReqComposeAdorn
        {
            get { return _GSReqComposeAdorn; }
            set { _GSReqComposeAdorn = value; }
        }
        /// <summary>
        /// Key 8417*8+2 = 67338 takes three bytes, as does every tag from 2048 up to 262143.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8417, IsRequired = false, Name=@"GSRspComposeAdorn", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSRspComposeAdorn GSRspComposeAdorn
        {
            get { return _GSRspComposeAdorn; }
            set { _GSRspComposeAdorn = value; }
        }
        /// <summary>
        /// The five-digit tags starting at 28023 belong to the same message as the three-digit
        /// ones. A protobuf reader accepts fields in any order, so source order need not follow tag
        /// order. The key 28023*8+2 = 224186 is still three bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28023, IsRequired = false, Name=@"SSPlayerReLoginToMatchsvrNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SSPlayerReLoginToMatchsvrNtf SSPlayerReLoginToMatchsvrNtf
        {
            get { return _SSPlayerReLoginToMatchsvrNtf; }
            set { _SSPlayerReLoginToMatchsvrNtf = value; }
        }
        /// <summary>
        /// Tag 28024 is the last of this run before 28100. Numbers 28025 to 28099 are not used in
        /// this declaration, but any of them could be used in another partial declaration, so check
        /// all of them before reusing one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28024, IsRequired = false, Name=@"SSSetTimeOffSetReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SSSetTimeOffSetReq SSSetTimeOffSetReq
        {
            get { return _SSSetTimeOffSetReq; }
            set { _SSSetTimeOffSetReq = value; }
        }
        /// <summary>
        /// Tags 28100 through 28109 alternate Req and Res types in even-odd pairs. Each is still a
        /// separate optional field, so serialization neither requires nor checks that both halves
        /// are present.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28100, IsRequired = false, Name=@"SSIsFollowReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SSIsFollowReq SSIsFollowReq
        {
            get { return _SSIsFollowReq; }
            set { _SSIsFollowReq = value; }
        }
        /// <summary>
        /// Reading this slot on a body that carried only tag 28100 returns null; the pairing is in
        /// the names alone, not in the code.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28101, IsRequired = false, Name=@"SSIsFollowRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SSIsFollowRes SSIsFollowRes
        {
            get { return _SSIsFollowRes; }
            set { _SSIsFollowRes = value; }
        }
        /// <summary>
        /// As with its neighbours, IsRequired = false means protobuf-net raises no error when tag
        /// 28102 is missing on decode. The slot simply keeps whatever value it already had, which
        /// is null on a new instance.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28102, IsRequired = false, Name=@"SSIsFansReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SSIsFansReq SSIsFansReq
        {
            get { return _SSIsFansReq; }
            set { _SSIsFansReq = value; }
        }
        /// <summary>
        /// Key 28103*8+2 = 224826, three bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28103, IsRequired = false, Name=@"SSIsFansRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SSIsFansRes SSIsFansRes
        {
            get { return _SSIsFansRes; }
            set { _SSIsFansRes = value; }
        }
        /// <summary>
        /// Tags 28104 and 28105 follow the same pair layout. Putting an unrelated class under the
        /// same tag would make bytes from older senders decode into the wrong shape.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28104, IsRequired = false, Name=@"SSIsFeedReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SSIsFeedReq SSIsFeedReq
        {
            get { return _SSIsFeedReq; }
            set { _SSIsFeedReq = value; }
        }
        [global::ProtoBuf.ProtoMember(28105, IsRequired = false, Name=@"SSIsFeedRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SSIsFeedRes SSIsFeedRes
        {
            get { return _SSIsFeedRes; }
            set { _SSIsFeedRes = value; }
        }
        /// <summary>
        /// DataFormat.Default gives the usual length-prefixed nested message under tag 28106.
        /// Switching it to Group would change the wire form to start and end group markers, which
        /// existing readers would not expect.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28106, IsRequired = false, Name=@"SSSetFollowReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SSSetFollowReq SSSetFollowReq
        {
            get { return _SSSetFollowReq; }
            set { _SSSetFollowReq = value; }
        }
        [global::ProtoBuf.ProtoMember(28107, IsRequired = false, Name=@"SSSetFollowRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SSSetFollowRes SSSetFollowRes
        {
            get { return _SSSetFollowRes; }
            set { _SSSetFollowRes = value; }
        }
        /// <summary>
        /// Tags 28108 and 28109 close this run of pairs. The next declared member uses 28118, while
        /// 28110 to 28112 appear further down and 28113 to 28117 are unused in this declaration.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28108, IsRequired = false, Name=@"SSGetFollowFansNumReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SSGetFollowFansNumReq SSGetFollowFansNumReq
        {
            get { return _SSGetFollowFansNumReq; }
            set { _SSGetFollowFansNumReq = value; }
        }
        [global::ProtoBuf.ProtoMember(28109, IsRequired = false, Name=@"SSGetFollowFansNumRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SSGetFollowFansNumRes SSGetFollowFansNumRes
        {
            get { return _SSGetFollowFansNumRes; }
            set { _SSGetFollowFansNumRes = value; }
        }
        /// <summary>
        /// MonitorStat at tag 28118 breaks the Req/Res pattern and is a lone optional slot. Its key
        /// 28118*8+2 = 224946 still encodes in three bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28118, IsRequired = false, Name=@"MonitorStat", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MonitorStat MonitorStat
        {
            get { return _MonitorStat; }
            set { _MonitorStat = value; }
        }
        /// <summary>
        /// Tag 8092 is declared after 28118 because member order in source is free. protobuf-net
        /// orders fields by number when writing, so rearranging these declarations does not change
        /// the bytes produced.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8092, IsRequired = false, Name=@"GSGetFollowByOnlineReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSGetFollowByOnlineReq GSGetFollowByOnlineReq
        {
            get { return _GSGetFollowByOnlineReq; }
            set { _GSGetFollowByOnlineReq = value; }
        }
        /// <summary>
        /// Key 8093*8+2 = 64746, three bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8093, IsRequired = false, Name=@"GSGetFollowByOnlineRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSGetFollowByOnlineRes GSGetFollowByOnlineRes
        {
            get { return _GSGetFollowByOnlineRes; }
            set { _GSGetFollowByOnlineRes = value; }
        }
        /// <summary>
        /// Tags 8094 and 8095 form another Req/Res pair, and neither slot is filled automatically
        /// when the other is.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8094, IsRequired = false, Name=@"GSGetFansByFansReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSGetFansByFansReq GSGetFansByFansReq
        {
            get { return _GSGetFansByFansReq; }
            set { _GSGetFansByFansReq = value; }
        }
        [global::ProtoBuf.ProtoMember(8095, IsRequired = false, Name=@"GSGetFansByFansRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSGetFansByFansRes GSGetFansByFansRes
        {
            get { return _GSGetFansByFansRes; }
            set { _GSGetFansByFansRes = value; }
        }
        /// <summary>
        /// Tags 8098 to 8101 form two adjacent pairs, and 8096 and 8097 are not used by any member
        /// in this declaration.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8098, IsRequired = false, Name=@"GSGetIosReviewReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSGetIosReviewReq GSGetIosReviewReq
        {
            get { return _GSGetIosReviewReq; }
            set { _GSGetIosReviewReq = value; }
        }
        [global::ProtoBuf.ProtoMember(8099, IsRequired = false, Name=@"GSGetIosReviewRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSGetIosReviewRes GSGetIosReviewRes
        {
            get { return _GSGetIosReviewRes; }
            set { _GSGetIosReviewRes = value; }
        }
        [global::ProtoBuf.ProtoMember(8100, IsRequired = false, Name=@"GSSendIosReviewReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSSendIosReviewReq GSSendIosReviewReq
        {
            get { return _GSSendIosReviewReq; }
            set { _GSSendIosReviewReq = value; }
        }
        [global::ProtoBuf.ProtoMember(8101, IsRequired = false, Name=@"GSSendIosReviewRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSSendIosReviewRes GSSendIosReviewRes
        {
            get { return _GSSendIosReviewRes; }
            set { _GSSendIosReviewRes = value; }
        }
        /// <summary>
        /// Tags 8102 and 8103 pair up; 8104 is skipped before the next member at 8105.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8102, IsRequired = false, Name=@"GSBtlControlInfoReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSBtlControlInfoReq GSBtlControlInfoReq
        {
            get { return _GSBtlControlInfoReq; }
            set { _GSBtlControlInfoReq = value; }
        }
        [global::ProtoBuf.ProtoMember(8103, IsRequired = false, Name=@"GSBtlControlInfoRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSBtlControlInfoRes GSBtlControlInfoRes
        {
            get { return _GSBtlControlInfoRes; }
            set { _GSBtlControlInfoRes = value; }
        }
        /// <summary>
        /// Tags 8105 to 8111 run without gaps. GSChatNotify at 8111 closes the run and has no Res
        /// slot of its own.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8105, IsRequired = false, Name=@"GSCreateChatRoomReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSCreateChatRoomReq GSCreateChatRoomReq
        {
            get { return _GSCreateChatRoomReq; }
            set { _GSCreateChatRoomReq = value; }
        }
        [global::ProtoBuf.ProtoMember(8106, IsRequired = false, Name=@"GSCreateChatRoomRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSCreateChatRoomRes GSCreateChatRoomRes
        {
            get { return _GSCreateChatRoomRes; }
            set { _GSCreateChatRoomRes = value; }
        }
        [global::ProtoBuf.ProtoMember(8107, IsRequired = false, Name=@"GSSendChatMsgReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSSendChatMsgReq GSSendChatMsgReq
        {
            get { return _GSSendChatMsgReq; }
            set { _GSSendChatMsgReq = value; }
        }
        [global::ProtoBuf.ProtoMember(8108, IsRequired = false, Name=@"GSSendChatMsgRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSSendChatMsgRes GSSendChatMsgRes
        {
            get { return _GSSendChatMsgRes; }
            set { _GSSendChatMsgRes = value; }
        }
        [global::ProtoBuf.ProtoMember(8109, IsRequired = false, Name=@"GSChatReadReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSChatReadReq GSChatReadReq
        {
            get { return _GSChatReadReq; }
            set { _GSChatReadReq = value; }
        }
        [global::ProtoBuf.ProtoMember(8110, IsRequired = false, Name=@"GSChatReadRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSChatReadRes GSChatReadRes
        {
            get { return _GSChatReadRes; }
            set { _GSChatReadRes = value; }
        }
        /// <summary>
        /// After 8111 the source continues with 8132, 8144 and 8147, then drops back to 8112. Only
        /// the numbers matter on the wire, so this order has no effect on encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8111, IsRequired = false, Name=@"GSChatNotify", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSChatNotify GSChatNotify
        {
            get { return _GSChatNotify; }
            set { _GSChatNotify = value; }
        }
        /// <summary>
        /// Tags 8132 to 8137 are three more consecutive pairs, each a separate nullable slot.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8132, IsRequired = false, Name=@"GSChatOnlineReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSChatOnlineReq GSChatOnlineReq
        {
            get { return _GSChatOnlineReq; }
            set { _GSChatOnlineReq = value; }
        }
        [global::ProtoBuf.ProtoMember(8133, IsRequired = false, Name=@"GSChatOnlineRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSChatOnlineRes GSChatOnlineRes
        {
            get { return _GSChatOnlineRes; }
            set { _GSChatOnlineRes = value; }
        }
        [global::ProtoBuf.ProtoMember(8134, IsRequired = false, Name=@"GSGetChatInfoReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSGetChatInfoReq GSGetChatInfoReq
        {
            get { return _GSGetChatInfoReq; }
            set { _GSGetChatInfoReq = value; }
        }
        [global::ProtoBuf.ProtoMember(8135, IsRequired = false, Name=@"GSGetChatInfoRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSGetChatInfoRes GSGetChatInfoRes
        {
            get { return _GSGetChatInfoRes; }
            set { _GSGetChatInfoRes = value; }
        }
        [global::ProtoBuf.ProtoMember(8136, IsRequired = false, Name=@"GSChatOpReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSChatOpReq GSChatOpReq
        {
            get { return _GSChatOpReq; }
            set { _GSChatOpReq = value; }
        }
        [global::ProtoBuf.ProtoMember(8137, IsRequired = false, Name=@"GSChatOpRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSChatOpRes GSChatOpRes
        {
            get { return _GSChatOpRes; }
            set { _GSChatOpRes = value; }
        }
        /// <summary>
        /// Tag 8146 is taken further down by GSEnterBattleOKNtf, between 8145 here and 8147 below,
        /// so a new member placed near these cannot use it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8144, IsRequired = false, Name=@"GSSetChatOptionReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSSetChatOptionReq GSSetChatOptionReq
        {
            get { return _GSSetChatOptionReq; }
            set { _GSSetChatOptionReq = value; }
        }
        [global::ProtoBuf.ProtoMember(8145, IsRequired = false, Name=@"GSSetChatOptionRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSSetChatOptionRes GSSetChatOptionRes
        {
            get { return _GSSetChatOptionRes; }
            set { _GSSetChatOptionRes = value; }
        }
        [global::ProtoBuf.ProtoMember(8147, IsRequired = false, Name=@"GSSetChatNameReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSSetChatNameReq GSSetChatNameReq
        {
            get { return _GSSetChatNameReq; }
            set { _GSSetChatNameReq = value; }
        }
        [global::ProtoBuf.ProtoMember(8148, IsRequired = false, Name=@"GSSetChatNameRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSSetChatNameRes GSSetChatNameRes
        {
            get { return _GSSetChatNameRes; }
            set { _GSSetChatNameRes = value; }
        }
        /// <summary>
        /// Tags 8112 and 8113 are declared after 8148 but are read correctly wherever they appear
        /// in a stream, because the reader dispatches on each key as it arrives.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8112, IsRequired = false, Name=@"GSSetLocationReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSSetLocationReq GSSetLocationReq
        {
            get { return _GSSetLocationReq; }
            set { _GSSetLocationReq = value; }
        }
        [global::ProtoBuf.ProtoMember(8113, IsRequired = false, Name=@"GSSetLocationRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSSetLocationRes GSSetLocationRes
        {
            get { return _GSSetLocationRes; }
            set { _GSSetLocationRes = value; }
        }
        /// <summary>
        /// Tags 28110 to 28112 fill part of the gap between 28109 and 28118 above.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28110, IsRequired = false, Name=@"SSGetFollowStReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SSGetFollowStReq SSGetFollowStReq
        {
            get { return _SSGetFollowStReq; }
            set { _SSGetFollowStReq = value; }
        }
        [global::ProtoBuf.ProtoMember(28111, IsRequired = false, Name=@"SSGetFollowStRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SSGetFollowStRes SSGetFollowStRes
        {
            get { return _SSGetFollowStRes; }
            set { _SSGetFollowStRes = value; }
        }
        /// <summary>
        /// SSDeleteOrAddItem at 28112 has no matching Res slot; it is serialized only when
        /// non-null, like every other member.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28112, IsRequired = false, Name=@"SSDeleteOrAddItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SSDeleteOrAddItem SSDeleteOrAddItem
        {
            get { return _SSDeleteOrAddItem; }
            set { _SSDeleteOrAddItem = value; }
        }
        /// <summary>
        /// CSGradeConfNtf takes 8114, sitting between 8113 above and 8116 below; tag 8115 is not
        /// used here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8114, IsRequired = false, Name=@"CSGradeConfNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSGradeConfNtf CSGradeConfNtf
        {
            get { return _CSGradeConfNtf; }
            set { _CSGradeConfNtf = value; }
        }
        /// <summary>
        /// Key 8310*8+2 = 66482, three bytes, the same cost as the neighbouring 8114.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8310, IsRequired = false, Name=@"CSGradeRewardPreviewNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSGradeRewardPreviewNtf CSGradeRewardPreviewNtf
        {
            get { return _CSGradeRewardPreviewNtf; }
            set { _CSGradeRewardPreviewNtf = value; }
        }
        /// <summary>
        /// Tags 8174 and 8175 sit next to each other, but each is decoded on its own, so either may
        /// arrive without the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8174, IsRequired = false, Name=@"CSSessionCalcuPreviewNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSSessionCalcuPreviewNtf CSSessionCalcuPreviewNtf
        {
            get { return _CSSessionCalcuPreviewNtf; }
            set { _CSSessionCalcuPreviewNtf = value; }
        }
        [global::ProtoBuf.ProtoMember(8175, IsRequired = false, Name=@"CSSessionCalcuNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSSessionCalcuNtf CSSessionCalcuNtf
        {
            get { return _CSSessionCalcuNtf; }
            set { _CSSessionCalcuNtf = value; }
        }
        /// <summary>
        /// Tags 8290 and 8291 follow the same rule: two adjacent numbers that are otherwise
        /// independent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8290, IsRequired = false, Name=@"CSLevelConfNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSLevelConfNtf CSLevelConfNtf
        {
            get { return _CSLevelConfNtf; }
            set { _CSLevelConfNtf = value; }
        }
        [global::ProtoBuf.ProtoMember(8291, IsRequired = false, Name=@"CSLevelUpNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSLevelUpNtf CSLevelUpNtf
        {
            get { return _CSLevelUpNtf; }
            set { _CSLevelUpNtf = value; }
        }
        /// <summary>
        /// Tags 8116, 8117 and 8118 form a Req, Res and Ntf triple. A body may carry any subset of
        /// the three.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8116, IsRequired = false, Name=@"GSTssReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSTssReq GSTssReq
        {
            get { return _GSTssReq; }
            set { _GSTssReq = value; }
        }
        [global::ProtoBuf.ProtoMember(8117, IsRequired = false, Name=@"GSTssRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSTssRes GSTssRes
        {
            get { return _GSTssRes; }
            set { _GSTssRes = value; }
        }
        [global::ProtoBuf.ProtoMember(8118, IsRequired = false, Name=@"GSTssNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSTssNtf GSTssNtf
        {
            get { return _GSTssNtf; }
            set { _GSTssNtf = value; }
        }
        /// <summary>
        /// Tags 28119 and 28120 continue directly after MonitorStat's 28118.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28119, IsRequired = false, Name=@"SSBattleNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SSBattleNtf SSBattleNtf
        {
            get { return _SSBattleNtf; }
            set { _SSBattleNtf = value; }
        }
        [global::ProtoBuf.ProtoMember(28120, IsRequired = false, Name=@"SSBattleLoadNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SSBattleLoadNtf SSBattleLoadNtf
        {
            get { return _SSBattleLoadNtf; }
            set { _SSBattleLoadNtf = value; }
        }
        /// <summary>
        /// Tag 8119 follows the 8118 used above. GSFollowListNtf is a different slot from
        /// GSFollowListReq at 8140, even though the names match.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8119, IsRequired = false, Name=@"GSFollowListNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSFollowListNtf GSFollowListNtf
        {
            get { return _GSFollowListNtf; }
            set { _GSFollowListNtf = value; }
        }
        [global::ProtoBuf.ProtoMember(8120, IsRequired = false, Name=@"GSDebuMsgNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSDebuMsgNtf GSDebuMsgNtf
        {
            get { return _GSDebuMsgNtf; }
            set { _GSDebuMsgNtf = value; }
        }
        /// <summary>
        /// Tags 8125 and 8126 pair up; 8121 to 8124 are not used in this declaration.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8125, IsRequired = false, Name=@"GSPlatformFriendsReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSPlatformFriendsReq GSPlatformFriendsReq
        {
            get { return _GSPlatformFriendsReq; }
            set { _GSPlatformFriendsReq = value; }
        }
        [global::ProtoBuf.ProtoMember(8126, IsRequired = false, Name=@"GSPlatformFriendsRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSPlatformFriendsRes GSPlatformFriendsRes
        {
            get { return _GSPlatformFriendsRes; }
            set { _GSPlatformFriendsRes = value; }
        }
        /// <summary>
        /// GSFollowListReq at 8140 has no Res slot in this declaration, so a decoded reply to it
        /// would come through some other tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8140, IsRequired = false, Name=@"GSFollowListReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSFollowListReq GSFollowListReq
        {
            get { return _GSFollowListReq; }
            set { _GSFollowListReq = value; }
        }
        /// <summary>
        /// This member takes 8146, the tag noted near the chat option slots.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8146, IsRequired = false, Name=@"GSEnterBattleOKNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSEnterBattleOKNtf GSEnterBattleOKNtf
        {
            get { return _GSEnterBattleOKNtf; }
            set { _GSEnterBattleOKNtf = value; }
        }
        /// <summary>
        /// Tags 8149 and 8150 pair up, and setting GSHiScoreReq leaves GSHiScoreRes as it was.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8149, IsRequired = false, Name=@"GSHiScoreReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSHiScoreReq GSHiScoreReq
        {
            get { return _GSHiScoreReq; }
            set { _GSHiScoreReq = value; }
        }
        [global::ProtoBuf.ProtoMember(8150, IsRequired = false, Name=@"GSHiScoreRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSHiScoreRes GSHiScoreRes
        {
            get { return _GSHiScoreRes; }
            set { _GSHiScoreRes = value; }
        }
        /// <summary>
        /// Tags 8209 to 8214 form three consecutive Req/Res pairs, the highest numbered run in the
        /// four-digit block apart from 8290, 8291, 8310, 8350, 8416 and 8417.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8209, IsRequired = false, Name=@"GSGetNewbieReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSGetNewbieReq GSGetNewbieReq
        {
            get { return _GSGetNewbieReq; }
            set { _GSGetNewbieReq = value; }
        }
        [global::ProtoBuf.ProtoMember(8210, IsRequired = false, Name=@"GSGetNewbieRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSGetNewbieRes GSGetNewbieRes
        {
            get { return _GSGetNewbieRes; }
            set { _GSGetNewbieRes = value; }
        }
        /// <summary>
        /// Key 8211*8+2 = 65690, three bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8211, IsRequired = false, Name=@"GSShopBuyBoxReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSShopBuyBoxReq GSShopBuyBoxReq
        {
            get { return _GSShopBuyBoxReq; }
            set { _GSShopBuyBoxReq = value; }
        }
        [global::ProtoBuf.ProtoMember(8212, IsRequired = false, Name=@"GSShopBuyBoxRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSShopBuyBoxRes GSShopBuyBoxRes
        {
            get { return _GSShopBuyBoxRes; }
            set { _GSShopBuyBoxRes = value; }
        }
        /// <summary>
        /// Tags 8213 and 8214 are the last declared. A new member added after them must still avoid
        /// every tag above, including the out-of-order ones, because position in source gives no
        /// protection against duplicates.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8213, IsRequired = false, Name=@"GSGetShopBoxStatusReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSGetShopBoxStatusReq GSGetShopBoxStatusReq
        {
            get { return _GSGetShopBoxStatusReq; }
            set { _GSGetShopBoxStatusReq = value; }
        }
        /// <summary>
        /// Key 8214*8+2 = 65714, three bytes, so an empty non-null instance costs four bytes on the
        /// wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8214, IsRequired = false, Name=@"GSGetShopBoxStatusRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSGetShopBoxStatusRes GSGetShopBoxStatusRes
        {
            // Returns null until assigned or decoded, like every slot above.
            get { return _GSGetShopBoxStatusRes; }
            // A plain assignment that leaves the other slots untouched; the value is written on
            // the next serialization only if it is non-null.
            set { _GSGetShopBoxStatusRes = value; }
        }
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
