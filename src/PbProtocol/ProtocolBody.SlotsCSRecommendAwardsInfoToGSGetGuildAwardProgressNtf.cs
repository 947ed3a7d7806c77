#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace PbProtocol {
  public partial class ProtocolBody : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Tag 200 is this slot's wire identity. The key written before it is (200 &lt;&lt; 3) | 2 =
    /// 1602, which encodes as the two varint bytes 0xC2 0x0C. Renumbering the tag breaks decoding
    /// by any peer that uses the old number, while the property can be renamed freely.
    /// </summary>
    [global::ProtoBuf.ProtoMember(200, IsRequired = false, Name = @"CSRecommendAwardsInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSRecommendAwardsInfo CSRecommendAwardsInfo {
      // Returns the stored reference unchanged. Null means the slot was not present in the decoded
      // bytes, or was never set.
      get { return _CSRecommendAwardsInfo; }
      // Stores the caller's reference with no copy and no check. Changes made to that object
      // afterwards are what gets written. Assigning null drops field 200 from the next
      // serialization.
      set { _CSRecommendAwardsInfo = value; }
    }

    /// <summary>
    /// Tag 203 is declared before 201 and 202. Declaration order has no effect on meaning, because
    /// each field is found by its number, so moving these properties is harmless but changing a
    /// number is not.
    /// </summary>
    [global::ProtoBuf.ProtoMember(203, IsRequired = false, Name = @"CSRecommendAwardsInfoReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSRecommendAwardsInfoReq CSRecommendAwardsInfoReq {
      get { return _CSRecommendAwardsInfoReq; }
      set { _CSRecommendAwardsInfoReq = value; }
    }

    /// <summary>
    /// IsRequired = false lets a message leave this slot out. If tag 201 is absent when decoding,
    /// protobuf-net raises no error and the property stays null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(201, IsRequired = false, Name = @"CSActiveRecommendCodeReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSActiveRecommendCodeReq CSActiveRecommendCodeReq {
      get { return _CSActiveRecommendCodeReq; }
      set { _CSActiveRecommendCodeReq = value; }
    }

    /// <summary>
    /// DataFormat.Default on a message-typed member means a length-prefixed nested message: the
    /// key, then a varint byte count, then the fields of the CSActiveRecommendCodeRsp instance.
    /// </summary>
    [global::ProtoBuf.ProtoMember(202, IsRequired = false, Name = @"CSActiveRecommendCodeRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSActiveRecommendCodeRsp CSActiveRecommendCodeRsp {
      get { return _CSActiveRecommendCodeRsp; }
      set { _CSActiveRecommendCodeRsp = value; }
    }

    /// <summary>
    /// Tags 213 to 216 pair each request with a reply at the next number. When adding messages,
    /// pick numbers that no other member of ProtocolBody uses, because protobuf-net rejects a type
    /// whose members share a field number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(213, IsRequired = false, Name = @"GetLevelAwardsReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetLevelAwardsReq GetLevelAwardsReq {
      get { return _GetLevelAwardsReq; }
      set { _GetLevelAwardsReq = value; }
    }

    /// <summary>
    /// DefaultValue(null) declares null as the default. A null reference is not written in any
    /// case, so this attribute does not change the bytes produced for these members.
    /// </summary>
    [global::ProtoBuf.ProtoMember(214, IsRequired = false, Name = @"GetLevelAwardsRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetLevelAwardsRsp GetLevelAwardsRsp {
      get { return _GetLevelAwardsRsp; }
      set { _GetLevelAwardsRsp = value; }
    }

    /// <summary>
    /// If tag 215 occurs twice in one stream, the second occurrence is merged into the object
    /// already in this slot rather than replacing it. This follows the protobuf rule for embedded
    /// messages.
    /// </summary>
    [global::ProtoBuf.ProtoMember(215, IsRequired = false, Name = @"QueryAllLevelAwardsReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public QueryAllLevelAwardsReq QueryAllLevelAwardsReq {
      get { return _QueryAllLevelAwardsReq; }
      set { _QueryAllLevelAwardsReq = value; }
    }

    /// <summary>
    /// The Name argument labels the field in generated schemas. The binary encoding uses only the
    /// number 216, so the label and the property name can differ without any effect on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(216, IsRequired = false, Name = @"QueryAllLevelAwardsRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public QueryAllLevelAwardsRsp QueryAllLevelAwardsRsp {
      get { return _QueryAllLevelAwardsRsp; }
      set { _QueryAllLevelAwardsRsp = value; }
    }

    /// <summary>
    /// The guild block starts at 8160, and from here on the keys take three bytes. For example,
    /// (8160 &lt;&lt; 3) | 2 = 65282, which is above 16383, the largest value two varint bytes can
    /// hold.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8160, IsRequired = false, Name = @"CSGuildCreateReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildCreateReq CSGuildCreateReq {
      get { return _CSGuildCreateReq; }
      set { _CSGuildCreateReq = value; }
    }

    /// <summary>
    /// Both Res and Rsp suffixes appear in this class. Only the tag, here 8161, decides which field
    /// a reply occupies, so match messages by number or type, not by suffix.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8161, IsRequired = false, Name = @"CSGuildCreateRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildCreateRes CSGuildCreateRes {
      get { return _CSGuildCreateRes; }
      set { _CSGuildCreateRes = value; }
    }

    /// <summary>
    /// Like every accessor pair here, these do nothing but store and return. Any check on an icon
    /// change has to happen where the message is built or handled.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8162, IsRequired = false, Name = @"CSGuildIconModifyReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildIconModifyReq CSGuildIconModifyReq {
      get { return _CSGuildIconModifyReq; }
      set { _CSGuildIconModifyReq = value; }
    }

    [global::ProtoBuf.ProtoMember(8163, IsRequired = false, Name = @"CSGuildIconModifyRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildIconModifyRes CSGuildIconModifyRes {
      get { return _CSGuildIconModifyRes; }
      set { _CSGuildIconModifyRes = value; }
    }

    /// <summary>
    /// CSGuildRecommendReq and CSGuildRecommendRes can both be non-null in the same body. Setting
    /// one leaves the other untouched, so code that reuses a body should null out slots it no
    /// longer wants sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8164, IsRequired = false, Name = @"CSGuildRecommendReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildRecommendReq CSGuildRecommendReq {
      get { return _CSGuildRecommendReq; }
      set { _CSGuildRecommendReq = value; }
    }

    [global::ProtoBuf.ProtoMember(8165, IsRequired = false, Name = @"CSGuildRecommendRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildRecommendRes CSGuildRecommendRes {
      get { return _CSGuildRecommendRes; }
      set { _CSGuildRecommendRes = value; }
    }

    /// <summary>
    /// The key for tag 8166 is 8166 * 8 + 2 = 65330. It is still a three-byte varint, like every
    /// guild tag up to 262143.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8166, IsRequired = false, Name = @"CSGuildSearchReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildSearchReq CSGuildSearchReq {
      get { return _CSGuildSearchReq; }
      set { _CSGuildSearchReq = value; }
    }

    [global::ProtoBuf.ProtoMember(8167, IsRequired = false, Name = @"CSGuildSearchRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildSearchRes CSGuildSearchRes {
      get { return _CSGuildSearchRes; }
      set { _CSGuildSearchRes = value; }
    }

    /// <summary>
    /// Decoding assigns this slot through the setter below. Any object placed here earlier is
    /// therefore replaced by the decoded one, unless a second occurrence merges into it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8168, IsRequired = false, Name = @"CSGuildGetDetailReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildGetDetailReq CSGuildGetDetailReq {
      get { return _CSGuildGetDetailReq; }
      set { _CSGuildGetDetailReq = value; }
    }

    [global::ProtoBuf.ProtoMember(8169, IsRequired = false, Name = @"CSGuildGetDetailRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildGetDetailRes CSGuildGetDetailRes {
      get { return _CSGuildGetDetailRes; }
      set { _CSGuildGetDetailRes = value; }
    }

    /// <summary>
    /// Tags 8170 and 8171 follow the same pairing of request and reply at consecutive numbers as
    /// the block above.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8170, IsRequired = false, Name = @"CSGuildApplyJoinReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildApplyJoinReq CSGuildApplyJoinReq {
      get { return _CSGuildApplyJoinReq; }
      set { _CSGuildApplyJoinReq = value; }
    }

    [global::ProtoBuf.ProtoMember(8171, IsRequired = false, Name = @"CSGuildApplyJoinRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildApplyJoinRes CSGuildApplyJoinRes {
      get { return _CSGuildApplyJoinRes; }
      set { _CSGuildApplyJoinRes = value; }
    }

    /// <summary>
    /// The getter gives back the same instance every time until the setter runs. Edits made through
    /// one reference are seen by all holders of this body.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8172, IsRequired = false, Name = @"CSGuildFollowReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildFollowReq CSGuildFollowReq {
      get { return _CSGuildFollowReq; }
      set { _CSGuildFollowReq = value; }
    }

    [global::ProtoBuf.ProtoMember(8173, IsRequired = false, Name = @"CSGuildFollowRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildFollowRes CSGuildFollowRes {
      get { return _CSGuildFollowRes; }
      set { _CSGuildFollowRes = value; }
    }

    /// <summary>
    /// The numbering jumps from 8173 to 8176 here. The key for 8176 is 8176 * 8 + 2 = 65410.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8176, IsRequired = false, Name = @"CSGuildMemberReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildMemberReq CSGuildMemberReq {
      get { return _CSGuildMemberReq; }
      set { _CSGuildMemberReq = value; }
    }

    [global::ProtoBuf.ProtoMember(8177, IsRequired = false, Name = @"CSGuildMemberRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildMemberRes CSGuildMemberRes {
      get { return _CSGuildMemberRes; }
      set { _CSGuildMemberRes = value; }
    }

    /// <summary>
    /// Tags 8178 and 8179 form a pair. Tag 8180, the next number, belongs to CSNewPlayerJoinTipsNtf
    /// further down, not to this pair.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8178, IsRequired = false, Name = @"CSGuildQuickJoinReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildQuickJoinReq CSGuildQuickJoinReq {
      get { return _CSGuildQuickJoinReq; }
      set { _CSGuildQuickJoinReq = value; }
    }

    [global::ProtoBuf.ProtoMember(8179, IsRequired = false, Name = @"CSGuildQuickJoinRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildQuickJoinRes CSGuildQuickJoinRes {
      get { return _CSGuildQuickJoinRes; }
      set { _CSGuildQuickJoinRes = value; }
    }

    /// <summary>
    /// The key for tag 8181 is 8181 * 8 + 2 = 65450. Decoding matches that key to this slot
    /// regardless of where the property sits in the source.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8181, IsRequired = false, Name = @"CSGuildQuitReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildQuitReq CSGuildQuitReq {
      get { return _CSGuildQuitReq; }
      set { _CSGuildQuitReq = value; }
    }

    [global::ProtoBuf.ProtoMember(8182, IsRequired = false, Name = @"CSGuildQuitRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildQuitRes CSGuildQuitRes {
      get { return _CSGuildQuitRes; }
      set { _CSGuildQuitRes = value; }
    }

    /// <summary>
    /// CSGuildGetLogReq at 8183 pairs with CSGuildGetLogRes at 8184. Each is a separate nested
    /// message, so an empty request still costs its key plus a zero length byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8183, IsRequired = false, Name = @"CSGuildGetLogReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildGetLogReq CSGuildGetLogReq {
      get { return _CSGuildGetLogReq; }
      set { _CSGuildGetLogReq = value; }
    }

    [global::ProtoBuf.ProtoMember(8184, IsRequired = false, Name = @"CSGuildGetLogRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildGetLogRes CSGuildGetLogRes {
      get { return _CSGuildGetLogRes; }
      set { _CSGuildGetLogRes = value; }
    }

    /// <summary>
    /// Tags 8185 and 8186 form the kick pair. Tag 8187 is not used by any property in this class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8185, IsRequired = false, Name = @"CSGuildKickReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildKickReq CSGuildKickReq {
      get { return _CSGuildKickReq; }
      set { _CSGuildKickReq = value; }
    }

    [global::ProtoBuf.ProtoMember(8186, IsRequired = false, Name = @"CSGuildKickRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildKickRes CSGuildKickRes {
      get { return _CSGuildKickRes; }
      set { _CSGuildKickRes = value; }
    }

    /// <summary>
    /// The invite request and reply take 8188 and 8189. The accept and reject pairs for invites
    /// continue at 8191 to 8194.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8188, IsRequired = false, Name = @"CSGuildInviteReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildInviteReq CSGuildInviteReq {
      get { return _CSGuildInviteReq; }
      set { _CSGuildInviteReq = value; }
    }

    [global::ProtoBuf.ProtoMember(8189, IsRequired = false, Name = @"CSGuildInviteRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildInviteRes CSGuildInviteRes {
      get { return _CSGuildInviteRes; }
      set { _CSGuildInviteRes = value; }
    }

    [global::ProtoBuf.ProtoMember(8191, IsRequired = false, Name = @"CSGuildInviteAcceptReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildInviteAcceptReq CSGuildInviteAcceptReq {
      get { return _CSGuildInviteAcceptReq; }
      set { _CSGuildInviteAcceptReq = value; }
    }

    [global::ProtoBuf.ProtoMember(8192, IsRequired = false, Name = @"CSGuildInviteAcceptRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildInviteAcceptRes CSGuildInviteAcceptRes {
      get { return _CSGuildInviteAcceptRes; }
      set { _CSGuildInviteAcceptRes = value; }
    }

    /// <summary>
    /// An empty CSGuildInviteRejectReq is still written when non-null: the three key bytes for 8193
    /// followed by a length of zero. Only null leaves the slot out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8193, IsRequired = false, Name = @"CSGuildInviteRejectReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildInviteRejectReq CSGuildInviteRejectReq {
      get { return _CSGuildInviteRejectReq; }
      set { _CSGuildInviteRejectReq = value; }
    }

    [global::ProtoBuf.ProtoMember(8194, IsRequired = false, Name = @"CSGuildInviteRejectRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildInviteRejectRes CSGuildInviteRejectRes {
      get { return _CSGuildInviteRejectRes; }
      set { _CSGuildInviteRejectRes = value; }
    }

    /// <summary>
    /// Tags 8195 to 8198 hold two more request and reply pairs, in the same style as the invite
    /// pairs just above.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8195, IsRequired = false, Name = @"CSGuildRejectReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildRejectReq CSGuildRejectReq {
      get { return _CSGuildRejectReq; }
      set { _CSGuildRejectReq = value; }
    }

    [global::ProtoBuf.ProtoMember(8196, IsRequired = false, Name = @"CSGuildRejectRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildRejectRes CSGuildRejectRes {
      get { return _CSGuildRejectRes; }
      set { _CSGuildRejectRes = value; }
    }

    [global::ProtoBuf.ProtoMember(8197, IsRequired = false, Name = @"CSGuildAcceptReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildAcceptReq CSGuildAcceptReq {
      get { return _CSGuildAcceptReq; }
      set { _CSGuildAcceptReq = value; }
    }

    [global::ProtoBuf.ProtoMember(8198, IsRequired = false, Name = @"CSGuildAcceptRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildAcceptRes CSGuildAcceptRes {
      get { return _CSGuildAcceptRes; }
      set { _CSGuildAcceptRes = value; }
    }

    /// <summary>
    /// CSGuildNtf at 8199 has no request or reply with a neighbouring number in this class. It
    /// stands alone in the numbering.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8199, IsRequired = false, Name = @"CSGuildNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildNtf CSGuildNtf {
      get { return _CSGuildNtf; }
      set { _CSGuildNtf = value; }
    }

    /// <summary>
    /// Tags 8200 and 8201 form the apply-list pair.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8200, IsRequired = false, Name = @"CSGuildGetApplyListReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildGetApplyListReq CSGuildGetApplyListReq {
      get { return _CSGuildGetApplyListReq; }
      set { _CSGuildGetApplyListReq = value; }
    }

    [global::ProtoBuf.ProtoMember(8201, IsRequired = false, Name = @"CSGuildGetApplyListRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildGetApplyListRes CSGuildGetApplyListRes {
      get { return _CSGuildGetApplyListRes; }
      set { _CSGuildGetApplyListRes = value; }
    }

    /// <summary>
    /// SSGuildLogin at 8202 sits between two CS pairs. The prefixes are part of the type names only
    /// and do not change how protobuf-net encodes the slot.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8202, IsRequired = false, Name = @"SSGuildLogin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SSGuildLogin SSGuildLogin {
      get { return _SSGuildLogin; }
      set { _SSGuildLogin = value; }
    }

    [global::ProtoBuf.ProtoMember(8203, IsRequired = false, Name = @"CSGuildGetInviteListReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildGetInviteListReq CSGuildGetInviteListReq {
      get { return _CSGuildGetInviteListReq; }
      set { _CSGuildGetInviteListReq = value; }
    }

    [global::ProtoBuf.ProtoMember(8204, IsRequired = false, Name = @"CSGuildGetInviteListRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildGetInviteListRes CSGuildGetInviteListRes {
      get { return _CSGuildGetInviteListRes; }
      set { _CSGuildGetInviteListRes = value; }
    }

    /// <summary>
    /// SSGuildMemberReport uses 8215. The key is 8215 * 8 + 2 = 65722, three varint bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8215, IsRequired = false, Name = @"SSGuildMemberReport", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SSGuildMemberReport SSGuildMemberReport {
      get { return _SSGuildMemberReport; }
      set { _SSGuildMemberReport = value; }
    }

    /// <summary>
    /// Tags 8217 and 8219 are notifications, and each is its own nested message. The tags between
    /// them, 8216 and 8218, belong to CSTeammatePositionNtf and CSSessionNameNtf declared below.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8217, IsRequired = false, Name = @"CSGuildActiveConfNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildActiveConfNtf CSGuildActiveConfNtf {
      get { return _CSGuildActiveConfNtf; }
      set { _CSGuildActiveConfNtf = value; }
    }

    [global::ProtoBuf.ProtoMember(8219, IsRequired = false, Name = @"CSGuildRedPointNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSGuildRedPointNtf CSGuildRedPointNtf {
      get { return _CSGuildRedPointNtf; }
      set { _CSGuildRedPointNtf = value; }
    }

    /// <summary>
    /// Tags 207 to 212 use two-byte keys again. For example, (207 &lt;&lt; 3) | 2 = 1658, which is
    /// below 16384.
    /// </summary>
    [global::ProtoBuf.ProtoMember(207, IsRequired = false, Name = @"AchiveInfoReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AchiveInfoReq AchiveInfoReq {
      get { return _AchiveInfoReq; }
      set { _AchiveInfoReq = value; }
    }

    [global::ProtoBuf.ProtoMember(209, IsRequired = false, Name = @"AchiveDetailInfoReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AchiveDetailInfoReq AchiveDetailInfoReq {
      get { return _AchiveDetailInfoReq; }
      set { _AchiveDetailInfoReq = value; }
    }

    /// <summary>
    /// AllAchiveSimpleInfoRsp takes tag 208, so it sits next to the request at 207 by number, even
    /// though AchiveDetailInfoReq at 209 is declared between them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(208, IsRequired = false, Name = @"AllAchiveSimpleInfoRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AllAchiveSimpleInfoRsp AllAchiveSimpleInfoRsp {
      get { return _AllAchiveSimpleInfoRsp; }
      set { _AllAchiveSimpleInfoRsp = value; }
    }

    [global::ProtoBuf.ProtoMember(210, IsRequired = false, Name = @"AchiveDetailInfoRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AchiveDetailInfoRsp AchiveDetailInfoRsp {
      get { return _AchiveDetailInfoRsp; }
      set { _AchiveDetailInfoRsp = value; }
    }

    /// <summary>
    /// Tags 211 and 212 are notifications with no request partner. As with every slot here, a null
    /// value means the notification is not carried in this body.
    /// </summary>
    [global::ProtoBuf.ProtoMember(211, IsRequired = false, Name = @"GetNewAchivementNotify", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetNewAchivementNotify GetNewAchivementNotify {
      get { return _GetNewAchivementNotify; }
      set { _GetNewAchivementNotify = value; }
    }

    [global::ProtoBuf.ProtoMember(212, IsRequired = false, Name = @"GetNewAchiveLevelNotify", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GetNewAchiveLevelNotify GetNewAchiveLevelNotify {
      get { return _GetNewAchiveLevelNotify; }
      set { _GetNewAchiveLevelNotify = value; }
    }

    /// <summary>
    /// Tag 8180 is the number between CSGuildQuickJoinRes at 8179 and CSGuildQuitReq at 8181.
    /// Giving it to any other member would clash with this slot.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8180, IsRequired = false, Name = @"CSNewPlayerJoinTipsNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSNewPlayerJoinTipsNtf CSNewPlayerJoinTipsNtf {
      get { return _CSNewPlayerJoinTipsNtf; }
      set { _CSNewPlayerJoinTipsNtf = value; }
    }

    [global::ProtoBuf.ProtoMember(8216, IsRequired = false, Name = @"CSTeammatePositionNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSTeammatePositionNtf CSTeammatePositionNtf {
      get { return _CSTeammatePositionNtf; }
      set { _CSTeammatePositionNtf = value; }
    }

    [global::ProtoBuf.ProtoMember(8218, IsRequired = false, Name = @"CSSessionNameNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CSSessionNameNtf CSSessionNameNtf {
      get { return _CSSessionNameNtf; }
      set { _CSSessionNameNtf = value; }
    }

    /// <summary>
    /// 28121 starts the highest range in this class. Its key, 28121 * 8 + 2 = 224970, still fits in
    /// three varint bytes because it is below 2097152.
    /// </summary>
    [global::ProtoBuf.ProtoMember(28121, IsRequired = false, Name = @"SSGuildMemberNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SSGuildMemberNtf SSGuildMemberNtf {
      get { return _SSGuildMemberNtf; }
      set { _SSGuildMemberNtf = value; }
    }

    /// <summary>
    /// Tags 221 and 222 return to the low range, with two-byte keys such as 221 * 8 + 2 = 1770.
    /// </summary>
    [global::ProtoBuf.ProtoMember(221, IsRequired = false, Name = @"ClearNewAchiveRedPoint", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ClearNewAchiveRedPoint ClearNewAchiveRedPoint {
      get { return _ClearNewAchiveRedPoint; }
      set { _ClearNewAchiveRedPoint = value; }
    }

    [global::ProtoBuf.ProtoMember(222, IsRequired = false, Name = @"ClearNewAchiveRedPointRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ClearNewAchiveRedPointRsp ClearNewAchiveRedPointRsp {
      get { return _ClearNewAchiveRedPointRsp; }
      set { _ClearNewAchiveRedPointRsp = value; }
    }

    /// <summary>
    /// SSGetFollowByTimeDescRes at 28122 has no request partner with a neighbouring number in this
    /// class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(28122, IsRequired = false, Name = @"SSGetFollowByTimeDescRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SSGetFollowByTimeDescRes SSGetFollowByTimeDescRes {
      get { return _SSGetFollowByTimeDescRes; }
      set { _SSGetFollowByTimeDescRes = value; }
    }

    /// <summary>
    /// Tags 28123 to 28126 hold two request and reply pairs in the SS range.
    /// </summary>
    [global::ProtoBuf.ProtoMember(28123, IsRequired = false, Name = @"SSModGuildActReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SSModGuildActReq SSModGuildActReq {
      get { return _SSModGuildActReq; }
      set { _SSModGuildActReq = value; }
    }

    [global::ProtoBuf.ProtoMember(28124, IsRequired = false, Name = @"SSModGuildActRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SSModGuildActRes SSModGuildActRes {
      get { return _SSModGuildActRes; }
      set { _SSModGuildActRes = value; }
    }

    [global::ProtoBuf.ProtoMember(28125, IsRequired = false, Name = @"SSModGuildMemActReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SSModGuildMemActReq SSModGuildMemActReq {
      get { return _SSModGuildMemActReq; }
      set { _SSModGuildMemActReq = value; }
    }

    [global::ProtoBuf.ProtoMember(28126, IsRequired = false, Name = @"SSModGuildMemActRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SSModGuildMemActRes SSModGuildMemActRes {
      get { return _SSModGuildMemActRes; }
      set { _SSModGuildMemActRes = value; }
    }

    /// <summary>
    /// Tags 8225, 8226 and 8227 form a request, reply and notification triple for the same settings
    /// message family.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8225, IsRequired = false, Name = @"GSPushSettingReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GSPushSettingReq GSPushSettingReq {
      get { return _GSPushSettingReq; }
      set { _GSPushSettingReq = value; }
    }

    [global::ProtoBuf.ProtoMember(8226, IsRequired = false, Name = @"GSPushSettingRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GSPushSettingRes GSPushSettingRes {
      get { return _GSPushSettingRes; }
      set { _GSPushSettingRes = value; }
    }

    [global::ProtoBuf.ProtoMember(8227, IsRequired = false, Name = @"GSPushSettingNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GSPushSettingNtf GSPushSettingNtf {
      get { return _GSPushSettingNtf; }
      set { _GSPushSettingNtf = value; }
    }

    /// <summary>
    /// GSGetGuildAwardReq at 8228 and GSGetGuildAwardRes at 8229 follow the usual pattern of
    /// consecutive numbers.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8228, IsRequired = false, Name = @"GSGetGuildAwardReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GSGetGuildAwardReq GSGetGuildAwardReq {
      get { return _GSGetGuildAwardReq; }
      set { _GSGetGuildAwardReq = value; }
    }

    [global::ProtoBuf.ProtoMember(8229, IsRequired = false, Name = @"GSGetGuildAwardRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GSGetGuildAwardRes GSGetGuildAwardRes {
      get { return _GSGetGuildAwardRes; }
      set { _GSGetGuildAwardRes = value; }
    }

    /// <summary>
    /// 8292 is the highest tag in the guild range here. Its key, 8292 * 8 + 2 = 66338, encodes as
    /// the three varint bytes 0xA2 0x86 0x04.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8292, IsRequired = false, Name = @"GSGetGuildAwardProgressNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GSGetGuildAwardProgressNtf GSGetGuildAwardProgressNtf {
      // Returns the object last assigned or decoded into this slot. Code that reacts to this
      // notification should test for null first, since any slot may be absent.
      get { return _GSGetGuildAwardProgressNtf; }
      // Overwrites any earlier progress object held in this slot. It does not affect
      // GSGetGuildAwardReq, GSGetGuildAwardRes or any other slot in the same body.
      set { _GSGetGuildAwardProgressNtf = value; }
    }
  }

}

#pragma warning restore 1591, 0612, 3021
#endregion
