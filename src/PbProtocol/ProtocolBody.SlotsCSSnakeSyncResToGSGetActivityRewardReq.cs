/*
 * Declares optional sub-message slots on ProtocolBody, each tied to a fixed field tag by
 * protobuf-net's ProtoMember attribute, so the body can be written to and read from the protobuf
 * wire format. Each slot is a private field behind a pass-through property: protobuf-net reads the
 * property when writing and sets it when reading. Only non-null slots go out, and after
 * deserialization only slots whose tags were in the payload are non-null. No member depends on
 * another, no call order is needed, and nothing stops several slots being filled at once.
 */
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol 
{
public partial class ProtocolBody : IExtensible
{
    /// <summary>
    /// Starts null, so a new ProtocolBody carries nothing in this slot until a caller assigns it,
    /// and serializing it then emits no bytes for tag 8023.
    /// </summary>
    private CSSnakeSyncRes _CSSnakeSyncRes = null;
    /// <summary>
    /// Tag 8023 is what goes on the wire; the Name string does not change the binary encoding, so
    /// renaming the property is wire-compatible but changing the tag is not.
    /// </summary>
    [ProtoMember(8023, IsRequired = false, Name = @"CSSnakeSyncRes", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public CSSnakeSyncRes CSSnakeSyncRes
    {
        // The getter returns the stored instance itself, so edits to the returned message change
        // what this body will later serialize.
        get { return _CSSnakeSyncRes; }
        // No validation or side effects: assigning null drops the field from the next
        // serialization, and assigning does not clear any other slot.
        set { _CSSnakeSyncRes = value; }
    }

    /// <summary>
    /// Declared before tags 8025 and 8026, but declaration order has no effect; protobuf-net orders
    /// fields by tag number, not by where members appear in the class.
    /// </summary>
    private MicroInfoNotify _MicroInfoNotify = null;
    /// <summary>
    /// DefaultValue(null) agrees with the field initializer, and protobuf-net omits a null
    /// reference member on write in any case, so a null slot never produces an empty entry.
    /// </summary>
    [DefaultValue(null)]
    [ProtoMember(8027, IsRequired = false, Name = @"MicroInfoNotify", DataFormat = DataFormat.Default)]
    public MicroInfoNotify MicroInfoNotify
    {
        get { return _MicroInfoNotify; }
        set { _MicroInfoNotify = value; }
    }
    /// <summary>
    /// A body decoded from a payload that lacks tag 8025 leaves this null, so readers must
    /// null-check rather than assume presence.
    /// </summary>
    private CSGetMicroReq _CSGetMicroReq = null;

    /// <summary>
    /// IsRequired = false lets deserialization succeed when the tag is absent; with true,
    /// protobuf-net would demand the field on write and reject payloads missing it.
    /// </summary>
    [ProtoMember(8025, IsRequired = false, Name = @"CSGetMicroReq", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public CSGetMicroReq CSGetMicroReq
    {
        get { return _CSGetMicroReq; }
        set { _CSGetMicroReq = value; }
    }

    /// <summary>
    /// Sits at tag 8026, one above the slot before it; the tags, not the names, are what both ends
    /// must agree on.
    /// </summary>
    private CSGetMicroRsp _CSGetMicroRsp = null;

    /// <summary>
    /// DataFormat.Default for a message-typed member makes protobuf-net write it as a
    /// length-delimited field (wire type 2); switching to Group would change the encoding.
    /// </summary>
    [DefaultValue(null)]
    [ProtoMember(8026, IsRequired = false, Name = @"CSGetMicroRsp", DataFormat = DataFormat.Default)]
    public CSGetMicroRsp CSGetMicroRsp
    {
        get { return _CSGetMicroRsp; }
        set { _CSGetMicroRsp = value; }
    }

    /// <summary>
    /// Tag 8028 continues the 8023 to 8028 run, with 8024 unused in this part of the class.
    /// </summary>
    private VoipAccessInfoNtf _VoipAccessInfoNtf = null;

    [DefaultValue(null)]
    [ProtoMember(8028, IsRequired = false, Name = @"VoipAccessInfoNtf", DataFormat = DataFormat.Default)]
    public VoipAccessInfoNtf VoipAccessInfoNtf
    {
        get { return _VoipAccessInfoNtf; }
        set { _VoipAccessInfoNtf = value; }
    }

    /// <summary>
    /// Tag 8049 breaks the local sequence, which runs 8028, then 8030; any member added elsewhere
    /// in ProtocolBody must avoid every tag already used here, or the type model will reject the
    /// clash.
    /// </summary>
    private SmallRoomVoipAccessInfoNtf _SmallRoomVoipAccessInfoNtf = null;
    [ProtoMember(8049, IsRequired = false, Name = @"SmallRoomVoipAccessInfoNtf", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public SmallRoomVoipAccessInfoNtf SmallRoomVoipAccessInfoNtf
    {
        get { return _SmallRoomVoipAccessInfoNtf; }
        set { _SmallRoomVoipAccessInfoNtf = value; }
    }

    /// <summary>
    /// Tags 8030 to 8036 follow consecutively through the next seven slots.
    /// </summary>
    private GSFollowReq _GSFollowReq = null;
    [ProtoMember(8030, IsRequired = false, Name = @"GSFollowReq", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSFollowReq GSFollowReq
    {
        get { return _GSFollowReq; }
        set { _GSFollowReq = value; }
    }

    /// <summary>
    /// If a payload contains tag 8031 more than once, standard protobuf rules merge the embedded
    /// message fields instead of keeping only the last copy.
    /// </summary>
    private GSFollowRes _GSFollowRes = null;
    [ProtoMember(8031, IsRequired = false, Name = @"GSFollowRes", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSFollowRes GSFollowRes
    {
        get { return _GSFollowRes; }
        set { _GSFollowRes = value; }
    }

    private GSGetFollowByTimeDescReq _GSGetFollowByTimeDescReq = null;
    [DefaultValue(null)]
    [ProtoMember(8032, IsRequired = false, Name = @"GSGetFollowByTimeDescReq", DataFormat = DataFormat.Default)]
    public GSGetFollowByTimeDescReq GSGetFollowByTimeDescReq
    {
        get { return _GSGetFollowByTimeDescReq; }
        set { _GSGetFollowByTimeDescReq = value; }
    }

    private GSGetFollowByTimeDescRes _GSGetFollowByTimeDescRes = null;
    [ProtoMember(8033, IsRequired = false, Name = @"GSGetFollowByTimeDescRes", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSGetFollowByTimeDescRes GSGetFollowByTimeDescRes
    {
        get { return _GSGetFollowByTimeDescRes; }
        set { _GSGetFollowByTimeDescRes = value; }
    }

    /// <summary>
    /// Holds its own instance independently of the 8032 and 8033 slots; setting one never affects
    /// another.
    /// </summary>
    private GSGetFansByTimeDescReq _GSGetFansByTimeDescReq = null;
    [DefaultValue(null)]
    [ProtoMember(8034, IsRequired = false, Name = @"GSGetFansByTimeDescReq", DataFormat = DataFormat.Default)]
    public GSGetFansByTimeDescReq GSGetFansByTimeDescReq
    {
        get { return _GSGetFansByTimeDescReq; }
        set { _GSGetFansByTimeDescReq = value; }
    }

    private GSGetFansByTimeDescRes _GSGetFansByTimeDescRes = null;
    [ProtoMember(8035, IsRequired = false, Name = @"GSGetFansByTimeDescRes", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSGetFansByTimeDescRes GSGetFansByTimeDescRes
    {
        get { return _GSGetFansByTimeDescRes; }
        set { _GSGetFansByTimeDescRes = value; }
    }

    /// <summary>
    /// Tag 8036 closes the consecutive run that began at 8030.
    /// </summary>
    private GSFollowInfoNtf _GSFollowInfoNtf = null;
    [DefaultValue(null)]
    [ProtoMember(8036, IsRequired = false, Name = @"GSFollowInfoNtf", DataFormat = DataFormat.Default)]
    public GSFollowInfoNtf GSFollowInfoNtf
    {
        get { return _GSFollowInfoNtf; }
        set { _GSFollowInfoNtf = value; }
    }

    /// <summary>
    /// Tag 28014 is far outside the 8000s range, yet still uses a three-byte key: (28014 &lt;&lt;
    /// 3) | 2 = 224114, which lies between 16384 and 2097151, so its varint takes three bytes, the
    /// same as 8023's key of 64186.
    /// </summary>
    private SSNewFansNtf _SSNewFansNtf = null;
    [DefaultValue(null)]
    [ProtoMember(28014, IsRequired = false, Name = @"SSNewFansNtf", DataFormat = DataFormat.Default)]
    public SSNewFansNtf SSNewFansNtf
    {
        get { return _SSNewFansNtf; }
        set { _SSNewFansNtf = value; }
    }

    /// <summary>
    /// Tag 8037; tags 8038 to 8041 are not used in this part of the class.
    /// </summary>
    private UIAction _UIAction = null;
    [ProtoMember(8037, IsRequired = false, Name = @"UIAction", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public UIAction UIAction
    {
        get { return _UIAction; }
        set { _UIAction = value; }
    }

    /// <summary>
    /// Tags 8042 to 8048 run consecutively over the next seven slots.
    /// </summary>
    private GSGetOnlineStateReq _GSGetOnlineStateReq = null;
    [DefaultValue(null)]
    [ProtoMember(8042, IsRequired = false, Name = @"GSGetOnlineStateReq", DataFormat = DataFormat.Default)]
    public GSGetOnlineStateReq GSGetOnlineStateReq
    {
        get { return _GSGetOnlineStateReq; }
        set { _GSGetOnlineStateReq = value; }
    }

    private GSGetOnlineStateRes _GSGetOnlineStateRes = null;
    [DefaultValue(null)]
    [ProtoMember(8043, IsRequired = false, Name = @"GSGetOnlineStateRes", DataFormat = DataFormat.Default)]
    public GSGetOnlineStateRes GSGetOnlineStateRes
    {
        get { return _GSGetOnlineStateRes; }
        set { _GSGetOnlineStateRes = value; }
    }

    private GSBackLobbyNtf _GSBackLobbyNtf = null;
    [DefaultValue(null)]
    [ProtoMember(8044, IsRequired = false, Name = @"GSBackLobbyNtf", DataFormat = DataFormat.Default)]
    public GSBackLobbyNtf GSBackLobbyNtf
    {
        get { return _GSBackLobbyNtf; }
        set { _GSBackLobbyNtf = value; }
    }

    private GSWatchRelMemberReq _GSWatchRelMemberReq = null;
    [ProtoMember(8045, IsRequired = false, Name = @"GSWatchRelMemberReq", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSWatchRelMemberReq GSWatchRelMemberReq
    {
        get { return _GSWatchRelMemberReq; }
        set { _GSWatchRelMemberReq = value; }
    }

    private GSWatchRelMemberRes _GSWatchRelMemberRes = null;
    [ProtoMember(8046, IsRequired = false, Name = @"GSWatchRelMemberRes", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSWatchRelMemberRes GSWatchRelMemberRes
    {
        get { return _GSWatchRelMemberRes; }
        set { _GSWatchRelMemberRes = value; }
    }

    private GSFlushFeedReq _GSFlushFeedReq = null;
    [ProtoMember(8047, IsRequired = false, Name = @"GSFlushFeedReq", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSFlushFeedReq GSFlushFeedReq
    {
        get { return _GSFlushFeedReq; }
        set { _GSFlushFeedReq = value; }
    }

    private GSFlushFeedRes _GSFlushFeedRes = null;
    [ProtoMember(8048, IsRequired = false, Name = @"GSFlushFeedRes", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSFlushFeedRes GSFlushFeedRes
    {
        get { return _GSFlushFeedRes; }
        set { _GSFlushFeedRes = value; }
    }

    /// <summary>
    /// Tag 129 yields key (129 &lt;&lt; 3) | 2 = 1034, which needs two varint bytes; tags from 16
    /// up to 2047 share that size, while 2048 and above need three.
    /// </summary>
    private GSGetShareConfReq _GSGetShareConfReq = null;
    [DefaultValue(null)]
    [ProtoMember(129, IsRequired = false, Name = @"GSGetShareConfReq", DataFormat = DataFormat.Default)]
    public GSGetShareConfReq GSGetShareConfReq
    {
        get { return _GSGetShareConfReq; }
        set { _GSGetShareConfReq = value; }
    }

    /// <summary>
    /// Tag 130, paired numerically with 129, is one of the few low-numbered tags in this part of
    /// the class alongside 162 to 166.
    /// </summary>
    private GSGetShareConfRes _GSGetShareConfRes = null;
    [DefaultValue(null)]
    [ProtoMember(130, IsRequired = false, Name = @"GSGetShareConfRes", DataFormat = DataFormat.Default)]
    public GSGetShareConfRes GSGetShareConfRes
    {
        get { return _GSGetShareConfRes; }
        set { _GSGetShareConfRes = value; }
    }

    /// <summary>
    /// Tags 8050 and 8051 fill the gap just above 8049.
    /// </summary>
    private GSSearchPlayerReq _GSSearchPlayerReq = null;
    [ProtoMember(8050, IsRequired = false, Name = @"GSSearchPlayerReq", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSSearchPlayerReq GSSearchPlayerReq
    {
        get { return _GSSearchPlayerReq; }
        set { _GSSearchPlayerReq = value; }
    }

    private GSSearchPlayerRes _GSSearchPlayerRes = null;
    [ProtoMember(8051, IsRequired = false, Name = @"GSSearchPlayerRes", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSSearchPlayerRes GSSearchPlayerRes
    {
        get { return _GSSearchPlayerRes; }
        set { _GSSearchPlayerRes = value; }
    }

    /// <summary>
    /// Tags 8061 to 8077 follow in unbroken sequence through the next seventeen slots.
    /// </summary>
    private GSInviteReq _GSInviteReq = null;
    [DefaultValue(null)]
    [ProtoMember(8061, IsRequired = false, Name = @"GSInviteReq", DataFormat = DataFormat.Default)]
    public GSInviteReq GSInviteReq
    {
        get { return _GSInviteReq; }
        set { _GSInviteReq = value; }
    }

    private GSInviteRes _GSInviteRes = null;
    [DefaultValue(null)]
    [ProtoMember(8062, IsRequired = false, Name = @"GSInviteRes", DataFormat = DataFormat.Default)]
    public GSInviteRes GSInviteRes
    {
        get { return _GSInviteRes; }
        set { _GSInviteRes = value; }
    }

    private GSNewTeamReq _GSNewTeamReq = null;
    [ProtoMember(8063, IsRequired = false, Name = @"GSNewTeamReq", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSNewTeamReq GSNewTeamReq
    {
        get { return _GSNewTeamReq; }
        set { _GSNewTeamReq = value; }
    }

    private GSNewTeamRes _GSNewTeamRes = null;
    [ProtoMember(8064, IsRequired = false, Name = @"GSNewTeamRes", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSNewTeamRes GSNewTeamRes
    {
        get { return _GSNewTeamRes; }
        set { _GSNewTeamRes = value; }
    }

    private GSLeaveTeamNtf _GSLeaveTeamNtf = null;
    [ProtoMember(8065, IsRequired = false, Name = @"GSLeaveTeamNtf", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSLeaveTeamNtf GSLeaveTeamNtf
    {
        get { return _GSLeaveTeamNtf; }
        set { _GSLeaveTeamNtf = value; }
    }

    /// <summary>
    /// Like every slot here, the payload class is opaque to ProtocolBody, which neither builds nor
    /// inspects it; it only stores and exposes the reference.
    /// </summary>
    private GSKickTeamNtf _GSKickTeamNtf = null;
    [DefaultValue(null)]
    [ProtoMember(8066, IsRequired = false, Name = @"GSKickTeamNtf", DataFormat = DataFormat.Default)]
    public GSKickTeamNtf GSKickTeamNtf
    {
        get { return _GSKickTeamNtf; }
        set { _GSKickTeamNtf = value; }
    }

    private GSJoinTeamNtf _GSJoinTeamNtf = null;
    [ProtoMember(8067, IsRequired = false, Name = @"GSJoinTeamNtf", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSJoinTeamNtf GSJoinTeamNtf
    {
        get { return _GSJoinTeamNtf; }
        set { _GSJoinTeamNtf = value; }
    }

    private GSFlushTeamReq _GSFlushTeamReq = null;
    [ProtoMember(8068, IsRequired = false, Name = @"GSFlushTeamReq", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSFlushTeamReq GSFlushTeamReq
    {
        get { return _GSFlushTeamReq; }
        set { _GSFlushTeamReq = value; }
    }

    private GSFlushTeamRes _GSFlushTeamRes = null;
    [ProtoMember(8069, IsRequired = false, Name = @"GSFlushTeamRes", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSFlushTeamRes GSFlushTeamRes
    {
        get { return _GSFlushTeamRes; }
        set { _GSFlushTeamRes = value; }
    }

    private GSInviteResultNtf _GSInviteResultNtf = null;
    [ProtoMember(8070, IsRequired = false, Name = @"GSInviteResultNtf", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSInviteResultNtf GSInviteResultNtf
    {
        get { return _GSInviteResultNtf; }
        set { _GSInviteResultNtf = value; }
    }

    private GSAcceptInviteReq _GSAcceptInviteReq = null;
    [ProtoMember(8071, IsRequired = false, Name = @"GSAcceptInviteReq", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSAcceptInviteReq GSAcceptInviteReq
    {
        get { return _GSAcceptInviteReq; }
        set { _GSAcceptInviteReq = value; }
    }

    private GSAcceptInviteRes _GSAcceptInviteRes = null;
    [ProtoMember(8072, IsRequired = false, Name = @"GSAcceptInviteRes", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSAcceptInviteRes GSAcceptInviteRes
    {
        get { return _GSAcceptInviteRes; }
        set { _GSAcceptInviteRes = value; }
    }

    private GSInviteNtf _GSInviteNtf = null;
    [ProtoMember(8073, IsRequired = false, Name = @"GSInviteNtf", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSInviteNtf GSInviteNtf
    {
        get { return _GSInviteNtf; }
        set { _GSInviteNtf = value; }
    }

    private GSKickMemberNtf _GSKickMemberNtf = null;
    [DefaultValue(null)]
    [ProtoMember(8074, IsRequired = false, Name = @"GSKickMemberNtf", DataFormat = DataFormat.Default)]
    public GSKickMemberNtf GSKickMemberNtf
    {
        get { return _GSKickMemberNtf; }
        set { _GSKickMemberNtf = value; }
    }

    /// <summary>
    /// A caller composing a body for tag 8075 assigns this property before serializing; the
    /// assignment is all that links the message into the body.
    /// </summary>
    private GSPrivateChatSendReq _GSPrivateChatSendReq = null;
    [ProtoMember(8075, IsRequired = false, Name = @"GSPrivateChatSendReq", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSPrivateChatSendReq GSPrivateChatSendReq
    {
        get { return _GSPrivateChatSendReq; }
        set { _GSPrivateChatSendReq = value; }
    }

    private GSPrivateChatSendRes _GSPrivateChatSendRes = null;
    [DefaultValue(null)]
    [ProtoMember(8076, IsRequired = false, Name = @"GSPrivateChatSendRes", DataFormat = DataFormat.Default)]
    public GSPrivateChatSendRes GSPrivateChatSendRes
    {
        get { return _GSPrivateChatSendRes; }
        set { _GSPrivateChatSendRes = value; }
    }

    private GSChatNtf _GSChatNtf = null;
    [ProtoMember(8077, IsRequired = false, Name = @"GSChatNtf", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSChatNtf GSChatNtf
    {
        get { return _GSChatNtf; }
        set { _GSChatNtf = value; }
    }

    /// <summary>
    /// Tag 8079 follows 8077; tag 8078 appears further down on a differently named slot, since
    /// declaration position and tag order need not match.
    /// </summary>
    private GSPrivateChatGetReq _GSPrivateChatGetReq = null;
    [ProtoMember(8079, IsRequired = false, Name = @"GSPrivateChatGetReq", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSPrivateChatGetReq GSPrivateChatGetReq
    {
        get { return _GSPrivateChatGetReq; }
        set { _GSPrivateChatGetReq = value; }
    }

    private GSPrivateChatGetRes _GSPrivateChatGetRes = null;
    [ProtoMember(8080, IsRequired = false, Name = @"GSPrivateChatGetRes", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSPrivateChatGetRes GSPrivateChatGetRes
    {
        get { return _GSPrivateChatGetRes; }
        set { _GSPrivateChatGetRes = value; }
    }

    private GSPrivateChatReadReq _GSPrivateChatReadReq = null;
    [ProtoMember(8081, IsRequired = false, Name = @"GSPrivateChatReadReq", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSPrivateChatReadReq GSPrivateChatReadReq
    {
        get { return _GSPrivateChatReadReq; }
        set { _GSPrivateChatReadReq = value; }
    }

    private GSPrivateChatReadRes _GSPrivateChatReadRes = null;
    [ProtoMember(8082, IsRequired = false, Name = @"GSPrivateChatReadRes", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSPrivateChatReadRes GSPrivateChatReadRes
    {
        get { return _GSPrivateChatReadRes; }
        set { _GSPrivateChatReadRes = value; }
    }

    /// <summary>
    /// Tag 8078 fills the gap between 8077 and 8079 even though it is declared after the 8079 to
    /// 8082 slots.
    /// </summary>
    private BattleTeamReadyNtf _BattleTeamReadyNtf = null;
    [DefaultValue(null)]
    [ProtoMember(8078, IsRequired = false, Name = @"BattleTeamReadyNtf", DataFormat = DataFormat.Default)]
    public BattleTeamReadyNtf BattleTeamReadyNtf
    {
        get { return _BattleTeamReadyNtf; }
        set { _BattleTeamReadyNtf = value; }
    }

    /// <summary>
    /// Tag 28018 shares the 28000s range with 28014 and 28022.
    /// </summary>
    private BattleTeamMemberReadyNtf _BattleTeamMemberReadyNtf = null;
    [ProtoMember(28018, IsRequired = false, Name = @"BattleTeamMemberReadyNtf", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public BattleTeamMemberReadyNtf BattleTeamMemberReadyNtf
    {
        get { return _BattleTeamMemberReadyNtf; }
        set { _BattleTeamMemberReadyNtf = value; }
    }

    /// <summary>
    /// Tags 8083 and 8084; tags 8085 and 8086 are assigned to two slots declared later.
    /// </summary>
    private GSGetRecentTeamMemberReq _GSGetRecentTeamMemberReq = null;
    [ProtoMember(8083, IsRequired = false, Name = @"GSGetRecentTeamMemberReq", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSGetRecentTeamMemberReq GSGetRecentTeamMemberReq
    {
        get { return _GSGetRecentTeamMemberReq; }
        set { _GSGetRecentTeamMemberReq = value; }
    }

    private GSGetRecentTeamMemberRes _GSGetRecentTeamMemberRes = null;
    [ProtoMember(8084, IsRequired = false, Name = @"GSGetRecentTeamMemberRes", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSGetRecentTeamMemberRes GSGetRecentTeamMemberRes
    {
        get { return _GSGetRecentTeamMemberRes; }
        set { _GSGetRecentTeamMemberRes = value; }
    }

    /// <summary>
    /// Tags 8087 to 8089 come next, and 8090 and 8091 are also declared later.
    /// </summary>
    private GSBoxNtf _GSBoxNtf = null;
    [ProtoMember(8087, IsRequired = false, Name = @"GSBoxNtf", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSBoxNtf GSBoxNtf
    {
        get { return _GSBoxNtf; }
        set { _GSBoxNtf = value; }
    }

    private GSGetBoxReq _GSGetBoxReq = null;
    [ProtoMember(8088, IsRequired = false, Name = @"GSGetBoxReq", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSGetBoxReq GSGetBoxReq
    {
        get { return _GSGetBoxReq; }
        set { _GSGetBoxReq = value; }
    }

    private GSGetBoxRes _GSGetBoxRes = null;
    [ProtoMember(8089, IsRequired = false, Name = @"GSGetBoxRes", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSGetBoxRes GSGetBoxRes
    {
        get { return _GSGetBoxRes; }
        set { _GSGetBoxRes = value; }
    }

    /// <summary>
    /// Tags 8152 to 8155 form a separate run for the next four slots.
    /// </summary>
    private GSStartTimeBoxReq _GSStartTimeBoxReq = null;
     [DefaultValue(null)]
    [ProtoMember(8152, IsRequired = false, Name = @"GSStartTimeBoxReq", DataFormat = DataFormat.Default)]
    public GSStartTimeBoxReq GSStartTimeBoxReq
    {
        get { return _GSStartTimeBoxReq; }
        set { _GSStartTimeBoxReq = value; }
    }

    private GSStartTimeBoxRes _GSStartTimeBoxRes = null;
    [ProtoMember(8153, IsRequired = false, Name = @"GSStartTimeBoxRes", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSStartTimeBoxRes GSStartTimeBoxRes
    {
        get { return _GSStartTimeBoxRes; }
        set { _GSStartTimeBoxRes = value; }
    }

    private GSOpenTimeBoxReq _GSOpenTimeBoxReq = null;
    [ProtoMember(8154, IsRequired = false, Name = @"GSOpenTimeBoxReq", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSOpenTimeBoxReq GSOpenTimeBoxReq
    {
        get { return _GSOpenTimeBoxReq; }
        set { _GSOpenTimeBoxReq = value; }
    }

    private GSOpenTimeBoxRes _GSOpenTimeBoxRes = null;
    [ProtoMember(8155, IsRequired = false, Name = @"GSOpenTimeBoxRes", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSOpenTimeBoxRes GSOpenTimeBoxRes
    {
        get { return _GSOpenTimeBoxRes; }
        set { _GSOpenTimeBoxRes = value; }
    }

    /// <summary>
    /// Reuses the same message type as the tag 8032 slot but under tag 8085, so a receiver tells
    /// the two apart only by which property is filled, not by the payload's type.
    /// </summary>
    private GSGetFollowByTimeDescReq _GSGetFollowForTeamMatchReq = null;
    [ProtoMember(8085, IsRequired = false, Name = @"GSGetFollowForTeamMatchReq", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSGetFollowByTimeDescReq GSGetFollowForTeamMatchReq
    {
        get { return _GSGetFollowForTeamMatchReq; }
        set { _GSGetFollowForTeamMatchReq = value; }
    }

    /// <summary>
    /// Same type as the tag 8033 slot, under tag 8086; both slots can hold different instances at
    /// once, and each is encoded under its own tag.
    /// </summary>
    private GSGetFollowByTimeDescRes _GSGetFollowForTeamMatchRes = null;
    [DefaultValue(null)]
    [ProtoMember(8086, IsRequired = false, Name = @"GSGetFollowForTeamMatchRes", DataFormat = DataFormat.Default)]
    public GSGetFollowByTimeDescRes GSGetFollowForTeamMatchRes
    {
        get { return _GSGetFollowForTeamMatchRes; }
        set { _GSGetFollowForTeamMatchRes = value; }
    }

    /// <summary>
    /// Tag 28022 continues the 28000s range.
    /// </summary>
    private SSInviteNtf _SSInviteNtf = null;
    [ProtoMember(28022, IsRequired = false, Name = @"SSInviteNtf", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public SSInviteNtf SSInviteNtf
    {
        get { return _SSInviteNtf; }
        set { _SSInviteNtf = value; }
    }

    /// <summary>
    /// Shares its message type with the tag 8034 slot but travels under tag 8090; code that
    /// dispatches on the populated property must check this one separately.
    /// </summary>
    private GSGetFansByTimeDescReq _GSGetFansForChatReq = null;
    [ProtoMember(8090, IsRequired = false, Name = @"GSGetFansForChatReq", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSGetFansByTimeDescReq GSGetFansForChatReq
    {
        get { return _GSGetFansForChatReq; }
        set { _GSGetFansForChatReq = value; }
    }

    /// <summary>
    /// Same type as the tag 8035 slot, carried under tag 8091.
    /// </summary>
    private GSGetFansByTimeDescRes _GSGetFansForChatRes = null;
    [ProtoMember(8091, IsRequired = false, Name = @"GSGetFansForChatRes", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSGetFansByTimeDescRes GSGetFansForChatRes
    {
        get { return _GSGetFansForChatRes; }
        set { _GSGetFansForChatRes = value; }
    }

    /// <summary>
    /// Tags 162 to 166 form a low-numbered run, interleaved below with slots in the 8339 to 8349
    /// range.
    /// </summary>
    private GSGetActivityInfoReq _GSGetActivityInfoReq = null;
    [ProtoMember(162, IsRequired = false, Name = @"GSGetActivityInfoReq", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSGetActivityInfoReq GSGetActivityInfoReq
    {
        get { return _GSGetActivityInfoReq; }
        set { _GSGetActivityInfoReq = value; }
    }

    private GSGetActivityInfoRes _GSGetActivityInfoRes = null;
    [ProtoMember(163, IsRequired = false, Name = @"GSGetActivityInfoRes", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSGetActivityInfoRes GSGetActivityInfoRes
    {
        get { return _GSGetActivityInfoRes; }
        set { _GSGetActivityInfoRes = value; }
    }

    private GSActivityInfoNtf _GSActivityInfoNtf = null;
    [ProtoMember(164, IsRequired = false, Name = @"GSActivityInfoNtf", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSActivityInfoNtf GSActivityInfoNtf
    {
        get { return _GSActivityInfoNtf; }
        set { _GSActivityInfoNtf = value; }
    }

    /// <summary>
    /// Tag 8339 sits between tags 164 and 165 in declaration order; on the wire it is still written
    /// after every lower-numbered field present.
    /// </summary>
    private GSNewPlayerCarnivalNtf _GSNewPlayerCarnivalNtf = null;
    [DefaultValue(null)]
    [ProtoMember(8339, IsRequired = false, Name = @"GSNewPlayerCarnivalNtf", DataFormat = DataFormat.Default)]
    public GSNewPlayerCarnivalNtf GSNewPlayerCarnivalNtf
    {
        get { return _GSNewPlayerCarnivalNtf; }
        set { _GSNewPlayerCarnivalNtf = value; }
    }

    /// <summary>
    /// Tag 165 resumes the low-numbered run after the 8339 slot.
    /// </summary>
    private GSSubActivityInfoNtf _GSSubActivityInfoNtf = null;
    [ProtoMember(165, IsRequired = false, Name = @"GSSubActivityInfoNtf", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSSubActivityInfoNtf GSSubActivityInfoNtf
    {
        get { return _GSSubActivityInfoNtf; }
        set { _GSSubActivityInfoNtf = value; }
    }

    private GSNewPlayerCarnivalSubNtf _GSNewPlayerCarnivalSubNtf = null;
    [DefaultValue(null)]
    [ProtoMember(8340, IsRequired = false, Name = @"GSNewPlayerCarnivalSubNtf", DataFormat = DataFormat.Default)]
    public GSNewPlayerCarnivalSubNtf GSNewPlayerCarnivalSubNtf
    {
        get { return _GSNewPlayerCarnivalSubNtf; }
        set { _GSNewPlayerCarnivalSubNtf = value; }
    }

    /// <summary>
    /// Tags 8345 to 8349 run consecutively over the next five slots; 8341 to 8344 are not used in
    /// this part of the class.
    /// </summary>
    private GSFirstTopUpNtf _GSFirstTopUpNtf = null;
    [DefaultValue(null)]
    [ProtoMember(8345, IsRequired = false, Name = @"GSFirstTopUpNtf", DataFormat = DataFormat.Default)]
    public GSFirstTopUpNtf GSFirstTopUpNtf
    {
        get { return _GSFirstTopUpNtf; }
        set { _GSFirstTopUpNtf = value; }
    }

    private GSFirstTopUpSubNtf _GSFirstTopUpSubNtf = null;
    [DefaultValue(null)]
    [ProtoMember(8346, IsRequired = false, Name = @"GSFirstTopUpSubNtf", DataFormat = DataFormat.Default)]
    public GSFirstTopUpSubNtf GSFirstTopUpSubNtf
    {
        get { return _GSFirstTopUpSubNtf; }
        set { _GSFirstTopUpSubNtf = value; }
    }

    private GSFirstTopUpDisplayNtf _GSFirstTopUpDisplayNtf = null;
    [DefaultValue(null)]
    [ProtoMember(8347, IsRequired = false, Name = @"GSFirstTopUpDisplayNtf", DataFormat = DataFormat.Default)]
    public GSFirstTopUpDisplayNtf GSFirstTopUpDisplayNtf
    {
        get { return _GSFirstTopUpDisplayNtf; }
        set { _GSFirstTopUpDisplayNtf = value; }
    }

    /// <summary>
    /// Like every slot, this one defaults to null and stays null on deserialization unless tag 8348
    /// is present.
    /// </summary>
    private GSFirstTopUpClickReq _GSFirstTopUpClickReq = null;
    [ProtoMember(8348, IsRequired = false, Name = @"GSFirstTopUpClickReq", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSFirstTopUpClickReq GSFirstTopUpClickReq
    {
        get { return _GSFirstTopUpClickReq; }
        set { _GSFirstTopUpClickReq = value; }
    }

    private GSFirstTopUpClickRsp _GSFirstTopUpClickRsp = null;
    [ProtoMember(8349, IsRequired = false, Name = @"GSFirstTopUpClickRsp", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSFirstTopUpClickRsp GSFirstTopUpClickRsp
    {
        get { return _GSFirstTopUpClickRsp; }
        set { _GSFirstTopUpClickRsp = value; }
    }

    /// <summary>
    /// Tag 166 ends the 162 to 166 run and is the last slot declared in this part of ProtocolBody.
    /// </summary>
    private GSGetActivityRewardReq _GSGetActivityRewardReq = null;
    [ProtoMember(166, IsRequired = false, Name = @"GSGetActivityRewardReq", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GSGetActivityRewardReq GSGetActivityRewardReq
    {
        get { return _GSGetActivityRewardReq; }
        set { _GSGetActivityRewardReq = value; }
    }
}
}
