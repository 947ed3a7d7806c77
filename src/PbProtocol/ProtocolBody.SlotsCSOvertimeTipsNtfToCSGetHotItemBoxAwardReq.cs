/*
 * Declares part of a protobuf-net message container in which every member holds one optional
 * nested payload, identified on the wire by the numeric tag in its ProtoMember attribute. Each
 * member pairs a private field that starts at null with a property that reads and writes that
 * field directly, and protobuf-net uses the attributes to map tags to properties in both
 * directions. When encoding, a member left null is omitted. When decoding, a member is filled only
 * if its tag appears in the input. Several server-side members reuse the payload type of a
 * client-side member under a different tag, so the tag alone tells them apart. Nothing here links
 * members or enforces an order of calls.
 */
namespace PbProtocol
{
	public partial class ProtocolBody : global::ProtoBuf.IExtensible
	{

        			
		/// <summary>
		/// The null initializer means a new ProtocolBody encodes nothing for tag 8293 until a
		/// payload is assigned. Assigning null afterwards returns the member to that absent state.
		/// </summary>
		private PbProtocol.CSOvertimeTipsNtf _CSOvertimeTipsNtf = null;
		/// <summary>
		/// Only tag 8293 identifies this member on the wire. Name labels it for schema output, and
		/// DataFormat.Default writes the nested message length-prefixed. Worked key size: (8293
		/// &lt;&lt; 3) | 2 = 66346, which is above 16383, so the key takes three varint bytes
		/// before the length and body.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8293, IsRequired = false, Name=@"CSOvertimeTipsNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSOvertimeTipsNtf CSOvertimeTipsNtf
		{
			// Returns the stored reference itself, not a copy, so edits made to the returned
			// object change what this body will encode next.
			get { return _CSOvertimeTipsNtf; }
			// There is no validation: any instance or null is stored as given. The same instance
			// may also sit in several members or bodies at once, so mutating it affects each of
			// them.
			set { _CSOvertimeTipsNtf = value; }
		}
				
		/// <summary>
		/// Tag 8294 belongs to the contiguous run 8293 to 8298 used by the first six members. Each
		/// member is independent, so setting this one leaves the others unchanged.
		/// </summary>
		private PbProtocol.CSGameItemsIconConfNtf _CSGameItemsIconConfNtf = null;
		[global::ProtoBuf.ProtoMember(8294, IsRequired = false, Name=@"CSGameItemsIconConfNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSGameItemsIconConfNtf CSGameItemsIconConfNtf
		{
			get { return _CSGameItemsIconConfNtf; }
			set { _CSGameItemsIconConfNtf = value; }
		}
				
		/// <summary>
		/// The field is declared with the unqualified name CSTeamGotoPosReq and the property with
		/// PbProtocol.CSTeamGotoPosReq. Inside namespace PbProtocol both resolve to the same type,
		/// so the setter's assignment compiles without conversion.
		/// </summary>
		private CSTeamGotoPosReq _CSTeamGotoPosReq = null;
		[global::ProtoBuf.ProtoMember(8295, IsRequired = false, Name=@"CSTeamGotoPosReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSTeamGotoPosReq CSTeamGotoPosReq
		{
			get { return _CSTeamGotoPosReq; }
			set { _CSTeamGotoPosReq = value; }
		}
				
		/// <summary>
		/// Paired by name with the request above under the next tag, 8296. The two are separate
		/// members, so a body can carry the request, the response, both, or neither.
		/// </summary>
		private PbProtocol.CSTeamGotoPosRes _CSTeamGotoPosRes = null;
		[global::ProtoBuf.ProtoMember(8296, IsRequired = false, Name=@"CSTeamGotoPosRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSTeamGotoPosRes CSTeamGotoPosRes
		{
			get { return _CSTeamGotoPosRes; }
			set { _CSTeamGotoPosRes = value; }
		}
				
		/// <summary>
		/// The field and property are typed GSFlushTeamRes, while the member and tag name say Ntf.
		/// Only tag 8297 travels on the wire, so whatever arrives under that tag is decoded as
		/// GSFlushTeamRes and exposed through GSFlushTeamNtf.
		/// </summary>
		private GSFlushTeamRes _GSFlushTeamNtf = null;
		[global::ProtoBuf.ProtoMember(8297, IsRequired = false, Name=@"GSFlushTeamNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.GSFlushTeamRes GSFlushTeamNtf
		{
			get { return _GSFlushTeamNtf; }
			set { _GSFlushTeamNtf = value; }
		}
				
		/// <summary>
		/// Tag 8298 closes the first contiguous block. Because decoding fills only the tags it
		/// meets, a received body that lacks this tag leaves the property null, and readers must
		/// check for that.
		/// </summary>
		private PbProtocol.CSSkillDebugInfoNtf _CSSkillDebugInfoNtf = null;
		[global::ProtoBuf.ProtoMember(8298, IsRequired = false, Name=@"CSSkillDebugInfoNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSSkillDebugInfoNtf CSSkillDebugInfoNtf
		{
			get { return _CSSkillDebugInfoNtf; }
			set { _CSSkillDebugInfoNtf = value; }
		}
				
		/// <summary>
		/// Tag 28127 begins the 28xxx range. Its key (28127 &lt;&lt; 3) | 2 = 225018 still fits in
		/// three varint bytes, because three bytes hold keys up to 2097151.
		/// </summary>
		private PbProtocol.SSGetFollowEachReq _SSGetFollowEachReq = null;
		[global::ProtoBuf.ProtoMember(28127, IsRequired = false, Name=@"SSGetFollowEachReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.SSGetFollowEachReq SSGetFollowEachReq
		{
			get { return _SSGetFollowEachReq; }
			set { _SSGetFollowEachReq = value; }
		}
				
		/// <summary>
		/// Response partner of tag 28127 at 28128. The adjacent tags are just numbers to
		/// protobuf-net, which matches each incoming tag to exactly one member regardless of
		/// declaration order.
		/// </summary>
		private PbProtocol.SSGetFollowEachRes _SSGetFollowEachRes = null;
		[global::ProtoBuf.ProtoMember(28128, IsRequired = false, Name=@"SSGetFollowEachRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.SSGetFollowEachRes SSGetFollowEachRes
		{
			get { return _SSGetFollowEachRes; }
			set { _SSGetFollowEachRes = value; }
		}
				
		/// <summary>
		/// Tags 229 to 235 sit far below the 8xxx block. Worked key size: (229 &lt;&lt; 3) | 2 =
		/// 1834 fits in two varint bytes, one byte fewer than the key for tag 8293.
		/// </summary>
		private GetForceGuideFinishAwdsReq _GetForceGuideFinishAwdsReq = null;
		[global::ProtoBuf.ProtoMember(229, IsRequired = false, Name=@"GetForceGuideFinishAwdsReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.GetForceGuideFinishAwdsReq GetForceGuideFinishAwdsReq
		{
			get { return _GetForceGuideFinishAwdsReq; }
			set { _GetForceGuideFinishAwdsReq = value; }
		}
				
		/// <summary>
		/// The type is written unqualified in the field and qualified in the property. Both name
		/// PbProtocol.GetForceGuideFinishAwdsRsp, so the property returns the field unchanged.
		/// </summary>
		private GetForceGuideFinishAwdsRsp _GetForceGuideFinishAwdsRsp = null;
		[global::ProtoBuf.ProtoMember(230, IsRequired = false, Name=@"GetForceGuideFinishAwdsRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.GetForceGuideFinishAwdsRsp GetForceGuideFinishAwdsRsp
		{
			get { return _GetForceGuideFinishAwdsRsp; }
			set { _GetForceGuideFinishAwdsRsp = value; }
		}
				
		/// <summary>
		/// Tag 231 follows the 229/230 pair. Standard protobuf merge rules apply if the same tag
		/// appears twice in one input: the second occurrence is merged into the already decoded
		/// object rather than replacing it.
		/// </summary>
		private NewerGuideNotify _NewerGuideNotify = null;
		[global::ProtoBuf.ProtoMember(231, IsRequired = false, Name=@"NewerGuideNotify", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.NewerGuideNotify NewerGuideNotify
		{
			get { return _NewerGuideNotify; }
			set { _NewerGuideNotify = value; }
		}
				
		/// <summary>
		/// Uses tag 232. Like every member here, a null value writes no bytes, so an otherwise
		/// empty body encodes to zero bytes.
		/// </summary>
		private BanFoucusRecommendGuideTodayTips _BanFoucusRecommendGuideTodayTips = null;
		[global::ProtoBuf.ProtoMember(232, IsRequired = false, Name=@"BanFoucusRecommendGuideTodayTips", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.BanFoucusRecommendGuideTodayTips BanFoucusRecommendGuideTodayTips
		{
			get { return _BanFoucusRecommendGuideTodayTips; }
			set { _BanFoucusRecommendGuideTodayTips = value; }
		}
				
		/// <summary>
		/// Tag 233 follows. The identifier spellings in the property, field and Name string must
		/// stay as they are, because Name is what protobuf-net puts into generated schema text.
		/// </summary>
		private FoucusRecommendGuideNotify _FoucusRecommendGuideNotify = null;
		[global::ProtoBuf.ProtoMember(233, IsRequired = false, Name=@"FoucusRecommendGuideNotify", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.FoucusRecommendGuideNotify FoucusRecommendGuideNotify
		{
			get { return _FoucusRecommendGuideNotify; }
			set { _FoucusRecommendGuideNotify = value; }
		}
				
		/// <summary>
		/// Request member at tag 234, written as a length-prefixed nested message when set.
		/// </summary>
		private PbProtocol.FocusAllTeamFriendsReq _FocusAllTeamFriendsReq = null;
		[global::ProtoBuf.ProtoMember(234, IsRequired = false, Name=@"FocusAllTeamFriendsReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.FocusAllTeamFriendsReq FocusAllTeamFriendsReq
		{
			get { return _FocusAllTeamFriendsReq; }
			set { _FocusAllTeamFriendsReq = value; }
		}
				
		/// <summary>
		/// Response member at tag 235, the last of the 229 to 235 run.
		/// </summary>
		private PbProtocol.FocusAllTeamFriendsRsp _FocusAllTeamFriendsRsp = null;
		[global::ProtoBuf.ProtoMember(235, IsRequired = false, Name=@"FocusAllTeamFriendsRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.FocusAllTeamFriendsRsp FocusAllTeamFriendsRsp
		{
			get { return _FocusAllTeamFriendsRsp; }
			set { _FocusAllTeamFriendsRsp = value; }
		}
				
		/// <summary>
		/// Tag 240 starts a short group whose response follows at 241. Key size: (240 &lt;&lt; 3) |
		/// 2 = 1922, two varint bytes.
		/// </summary>
		private PbProtocol.EggClickReq _EggClickReq = null;
		[global::ProtoBuf.ProtoMember(240, IsRequired = false, Name=@"EggClickReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.EggClickReq EggClickReq
		{
			get { return _EggClickReq; }
			set { _EggClickReq = value; }
		}
				
		/// <summary>
		/// Set independently of the request at 240. Nothing here clears one member when another is
		/// assigned, so a sender controls exactly which tags are emitted.
		/// </summary>
		private PbProtocol.EggClickRsp _EggClickRsp = null;
		[global::ProtoBuf.ProtoMember(241, IsRequired = false, Name=@"EggClickRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.EggClickRsp EggClickRsp
		{
			get { return _EggClickRsp; }
			set { _EggClickRsp = value; }
		}
				
		/// <summary>
		/// Declared between the members tagged 241 and 243 but uses tag 28129. File order has no
		/// bearing on wire identity, because protobuf-net identifies members only by tag.
		/// </summary>
		private PbProtocol.EggCheck _EggCheck = null;
		[global::ProtoBuf.ProtoMember(28129, IsRequired = false, Name=@"EggCheck", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.EggCheck EggCheck
		{
			get { return _EggCheck; }
			set { _EggCheck = value; }
		}
				
		/// <summary>
		/// Tag 243 resumes the low range next to 240 and 241.
		/// </summary>
		private PbProtocol.EggInfoNtf _EggInfoNtf = null;
		[global::ProtoBuf.ProtoMember(243, IsRequired = false, Name=@"EggInfoNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.EggInfoNtf EggInfoNtf
		{
			get { return _EggInfoNtf; }
			set { _EggInfoNtf = value; }
		}
				
		/// <summary>
		/// Tags 249 to 256 and 272 to 274 make up this group, apart from one member tagged 8311
		/// further down. Each member is still encoded only when non-null.
		/// </summary>
		private PbProtocol.FlowerSendReq _FlowerSendReq = null;
		[global::ProtoBuf.ProtoMember(249, IsRequired = false, Name=@"FlowerSendReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.FlowerSendReq FlowerSendReq
		{
			get { return _FlowerSendReq; }
			set { _FlowerSendReq = value; }
		}
				
		/// <summary>
		/// Response member at tag 250. Its key, (250 &lt;&lt; 3) | 2 = 2002, fits in two varint
		/// bytes.
		/// </summary>
		private PbProtocol.FlowerSendRsp _FlowerSendRsp = null;
		[global::ProtoBuf.ProtoMember(250, IsRequired = false, Name=@"FlowerSendRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.FlowerSendRsp FlowerSendRsp
		{
			get { return _FlowerSendRsp; }
			set { _FlowerSendRsp = value; }
		}
				
		/// <summary>
		/// Request member at tag 251, independent of the send pair at 249 and 250.
		/// </summary>
		private PbProtocol.FlowerRoleDataReq _FlowerRoleDataReq = null;
		[global::ProtoBuf.ProtoMember(251, IsRequired = false, Name=@"FlowerRoleDataReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.FlowerRoleDataReq FlowerRoleDataReq
		{
			get { return _FlowerRoleDataReq; }
			set { _FlowerRoleDataReq = value; }
		}
				
		/// <summary>
		/// Response member at tag 252, pairing by name with the request at 251.
		/// </summary>
		private PbProtocol.FlowerRoleDataRsp _FlowerRoleDataRsp = null;
		[global::ProtoBuf.ProtoMember(252, IsRequired = false, Name=@"FlowerRoleDataRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.FlowerRoleDataRsp FlowerRoleDataRsp
		{
			get { return _FlowerRoleDataRsp; }
			set { _FlowerRoleDataRsp = value; }
		}
				
		/// <summary>
		/// Request member at tag 253.
		/// </summary>
		private PbProtocol.FlowerLogReq _FlowerLogReq = null;
		[global::ProtoBuf.ProtoMember(253, IsRequired = false, Name=@"FlowerLogReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.FlowerLogReq FlowerLogReq
		{
			get { return _FlowerLogReq; }
			set { _FlowerLogReq = value; }
		}
				
		/// <summary>
		/// Response member at tag 254.
		/// </summary>
		private PbProtocol.FlowerLogRsp _FlowerLogRsp = null;
		[global::ProtoBuf.ProtoMember(254, IsRequired = false, Name=@"FlowerLogRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.FlowerLogRsp FlowerLogRsp
		{
			get { return _FlowerLogRsp; }
			set { _FlowerLogRsp = value; }
		}
				
		/// <summary>
		/// Placed inside the low-numbered group but tagged 8311, so its key, (8311 &lt;&lt; 3) | 2
		/// = 66490, takes three bytes. Moving the declaration changes nothing on the wire, while
		/// changing the number would break decoding by peers built with 8311.
		/// </summary>
		private PbProtocol.GSSendFlowerMailNtf _GSSendFlowerMailNtf = null;
		[global::ProtoBuf.ProtoMember(8311, IsRequired = false, Name=@"GSSendFlowerMailNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.GSSendFlowerMailNtf GSSendFlowerMailNtf
		{
			get { return _GSSendFlowerMailNtf; }
			set { _GSSendFlowerMailNtf = value; }
		}
				
		/// <summary>
		/// Tag 255 gives key (255 &lt;&lt; 3) | 2 = 2042, still two varint bytes, since two bytes
		/// hold keys up to 16383.
		/// </summary>
		private PbProtocol.FlowerConfNtf _FlowerConfNtf = null;
		[global::ProtoBuf.ProtoMember(255, IsRequired = false, Name=@"FlowerConfNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.FlowerConfNtf FlowerConfNtf
		{
			get { return _FlowerConfNtf; }
			set { _FlowerConfNtf = value; }
		}
				
		/// <summary>
		/// Tag 256. Notification members decode the same way as requests and responses: only the
		/// tag decides which property is filled.
		/// </summary>
		private PbProtocol.FlowerRoleDataNtf _FlowerRoleDataNtf = null;
		[global::ProtoBuf.ProtoMember(256, IsRequired = false, Name=@"FlowerRoleDataNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.FlowerRoleDataNtf FlowerRoleDataNtf
		{
			get { return _FlowerRoleDataNtf; }
			set { _FlowerRoleDataNtf = value; }
		}
				
		/// <summary>
		/// Tag 272 starts the last low-range triple, 272 to 274. Its key, (272 &lt;&lt; 3) | 2 =
		/// 2178, fits in two bytes.
		/// </summary>
		private PbProtocol.FlowerFeedbackReq _FlowerFeedbackReq = null;
		[global::ProtoBuf.ProtoMember(272, IsRequired = false, Name=@"FlowerFeedbackReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.FlowerFeedbackReq FlowerFeedbackReq
		{
			get { return _FlowerFeedbackReq; }
			set { _FlowerFeedbackReq = value; }
		}
				
		/// <summary>
		/// Response member at tag 273.
		/// </summary>
		private PbProtocol.FlowerFeedbackRsp _FlowerFeedbackRsp = null;
		[global::ProtoBuf.ProtoMember(273, IsRequired = false, Name=@"FlowerFeedbackRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.FlowerFeedbackRsp FlowerFeedbackRsp
		{
			get { return _FlowerFeedbackRsp; }
			set { _FlowerFeedbackRsp = value; }
		}
				
		/// <summary>
		/// Notification member at tag 274, the highest tag in the low range here.
		/// </summary>
		private PbProtocol.FlowerFeedbackNtf _FlowerFeedbackNtf = null;
		[global::ProtoBuf.ProtoMember(274, IsRequired = false, Name=@"FlowerFeedbackNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.FlowerFeedbackNtf FlowerFeedbackNtf
		{
			get { return _FlowerFeedbackNtf; }
			set { _FlowerFeedbackNtf = value; }
		}
				
		/// <summary>
		/// Tags 8299 to 8309 are declared out of numeric order, with 8303 appearing before 8299.
		/// protobuf-net matches members by tag, so this order needs no change for correct encoding
		/// or decoding.
		/// </summary>
		private PbProtocol.CSConnChatChannelReq _CSConnChatChannelReq = null;
		[global::ProtoBuf.ProtoMember(8303, IsRequired = false, Name=@"CSConnChatChannelReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSConnChatChannelReq CSConnChatChannelReq
		{
			get { return _CSConnChatChannelReq; }
			set { _CSConnChatChannelReq = value; }
		}
				
		/// <summary>
		/// Response member at tag 8304. It shares its payload type with the member tagged 28133
		/// below.
		/// </summary>
		private PbProtocol.CSConnChatChannelRsp _CSConnChatChannelRsp = null;
		[global::ProtoBuf.ProtoMember(8304, IsRequired = false, Name=@"CSConnChatChannelRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSConnChatChannelRsp CSConnChatChannelRsp
		{
			get { return _CSConnChatChannelRsp; }
			set { _CSConnChatChannelRsp = value; }
		}
				
		/// <summary>
		/// Tag 8308 between 8304 and 8309. As elsewhere, a null member contributes no bytes.
		/// </summary>
		private PbProtocol.SSKeepChatChannelNtf _SSKeepChatChannelNtf = null;
		[global::ProtoBuf.ProtoMember(8308, IsRequired = false, Name=@"SSKeepChatChannelNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.SSKeepChatChannelNtf SSKeepChatChannelNtf
		{
			get { return _SSKeepChatChannelNtf; }
			set { _SSKeepChatChannelNtf = value; }
		}
				
		/// <summary>
		/// Tag 8309 is the highest tag in this chat-channel run.
		/// </summary>
		private PbProtocol.CSReconnChatChannelNtf _CSReconnChatChannelNtf = null;
		[global::ProtoBuf.ProtoMember(8309, IsRequired = false, Name=@"CSReconnChatChannelNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSReconnChatChannelNtf CSReconnChatChannelNtf
		{
			get { return _CSReconnChatChannelNtf; }
			set { _CSReconnChatChannelNtf = value; }
		}
				
		/// <summary>
		/// Request member at tag 8299, declared after higher tags. Its payload type is reused by
		/// the member tagged 28134.
		/// </summary>
		private PbProtocol.CSSwitchChatChannelReq _CSSwitchChatChannelReq = null;
		[global::ProtoBuf.ProtoMember(8299, IsRequired = false, Name=@"CSSwitchChatChannelReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSSwitchChatChannelReq CSSwitchChatChannelReq
		{
			get { return _CSSwitchChatChannelReq; }
			set { _CSSwitchChatChannelReq = value; }
		}
				
		/// <summary>
		/// Response member at tag 8300. Its payload type is reused by the member tagged 28135.
		/// </summary>
		private PbProtocol.CSSwitchChatChannelRsp _CSSwitchChatChannelRsp = null;
		[global::ProtoBuf.ProtoMember(8300, IsRequired = false, Name=@"CSSwitchChatChannelRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSSwitchChatChannelRsp CSSwitchChatChannelRsp
		{
			get { return _CSSwitchChatChannelRsp; }
			set { _CSSwitchChatChannelRsp = value; }
		}
				
		/// <summary>
		/// Request member at tag 8301.
		/// </summary>
		private PbProtocol.CSChatChannelOverviewReq _CSChatChannelOverviewReq = null;
		[global::ProtoBuf.ProtoMember(8301, IsRequired = false, Name=@"CSChatChannelOverviewReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSChatChannelOverviewReq CSChatChannelOverviewReq
		{
			get { return _CSChatChannelOverviewReq; }
			set { _CSChatChannelOverviewReq = value; }
		}
				
		/// <summary>
		/// Response member at tag 8302.
		/// </summary>
		private PbProtocol.CSChatChannelOverviewRsp _CSChatChannelOverviewRsp = null;
		[global::ProtoBuf.ProtoMember(8302, IsRequired = false, Name=@"CSChatChannelOverviewRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSChatChannelOverviewRsp CSChatChannelOverviewRsp
		{
			get { return _CSChatChannelOverviewRsp; }
			set { _CSChatChannelOverviewRsp = value; }
		}
				
		/// <summary>
		/// Request member at tag 8305.
		/// </summary>
		private PbProtocol.CSChatChannelConnAddrReq _CSChatChannelConnAddrReq = null;
		[global::ProtoBuf.ProtoMember(8305, IsRequired = false, Name=@"CSChatChannelConnAddrReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSChatChannelConnAddrReq CSChatChannelConnAddrReq
		{
			get { return _CSChatChannelConnAddrReq; }
			set { _CSChatChannelConnAddrReq = value; }
		}
				
		/// <summary>
		/// Response member at tag 8306.
		/// </summary>
		private PbProtocol.CSChatChannelConnAddrRsp _CSChatChannelConnAddrRsp = null;
		[global::ProtoBuf.ProtoMember(8306, IsRequired = false, Name=@"CSChatChannelConnAddrRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSChatChannelConnAddrRsp CSChatChannelConnAddrRsp
		{
			get { return _CSChatChannelConnAddrRsp; }
			set { _CSChatChannelConnAddrRsp = value; }
		}
				
		/// <summary>
		/// Holds the same payload type as CSConnChatChannelReq but under tag 28132. The decoded
		/// object looks identical either way, so only which property ends up non-null shows whether
		/// 8303 or 28132 arrived. A sender must assign the intended property. Setting both emits
		/// both tags, and they are decoded independently.
		/// </summary>
		private PbProtocol.CSConnChatChannelReq _SSConnChatChannelReq = null;
		[global::ProtoBuf.ProtoMember(28132, IsRequired = false, Name=@"SSConnChatChannelReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSConnChatChannelReq SSConnChatChannelReq
		{
			get { return _SSConnChatChannelReq; }
			set { _SSConnChatChannelReq = value; }
		}
				
		/// <summary>
		/// Uses the response type of tag 8304 under tag 28133. Setting this member does not touch
		/// CSConnChatChannelRsp, even if the same instance is assigned to both.
		/// </summary>
		private PbProtocol.CSConnChatChannelRsp _SSConnChatChannelRsp = null;
		[global::ProtoBuf.ProtoMember(28133, IsRequired = false, Name=@"SSConnChatChannelRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSConnChatChannelRsp SSConnChatChannelRsp
		{
			get { return _SSConnChatChannelRsp; }
			set { _SSConnChatChannelRsp = value; }
		}
				
		/// <summary>
		/// Uses the payload type of tag 8299 under tag 28134. The tag is the only thing that
		/// separates the two members on the wire.
		/// </summary>
		private PbProtocol.CSSwitchChatChannelReq _SSSwitchChatChannelReq = null;
		[global::ProtoBuf.ProtoMember(28134, IsRequired = false, Name=@"SSSwitchChatChannelReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSSwitchChatChannelReq SSSwitchChatChannelReq
		{
			get { return _SSSwitchChatChannelReq; }
			set { _SSSwitchChatChannelReq = value; }
		}
				
		/// <summary>
		/// Uses the payload type of tag 8300 under tag 28135, and is decoded into this property
		/// only when 28135 is present.
		/// </summary>
		private PbProtocol.CSSwitchChatChannelRsp _SSSwitchChatChannelRsp = null;
		[global::ProtoBuf.ProtoMember(28135, IsRequired = false, Name=@"SSSwitchChatChannelRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSSwitchChatChannelRsp SSSwitchChatChannelRsp
		{
			get { return _SSSwitchChatChannelRsp; }
			set { _SSSwitchChatChannelRsp = value; }
		}
				
		/// <summary>
		/// Tag 28130, which is declared after 28132 to 28135 but is numerically lower, again
		/// without effect on encoding.
		/// </summary>
		private PbProtocol.SSChatChannelMsgNtf _SSChatChannelMsgNtf = null;
		[global::ProtoBuf.ProtoMember(28130, IsRequired = false, Name=@"SSChatChannelMsgNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.SSChatChannelMsgNtf SSChatChannelMsgNtf
		{
			get { return _SSChatChannelMsgNtf; }
			set { _SSChatChannelMsgNtf = value; }
		}
				
		/// <summary>
		/// Tag 8307 fills the number between 8306 and 8308 used by the chat members above.
		/// </summary>
		private PbProtocol.CSActivityGameModeOpenConfNtf _CSActivityGameModeOpenConfNtf = null;
		[global::ProtoBuf.ProtoMember(8307, IsRequired = false, Name=@"CSActivityGameModeOpenConfNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSActivityGameModeOpenConfNtf CSActivityGameModeOpenConfNtf
		{
			get { return _CSActivityGameModeOpenConfNtf; }
			set { _CSActivityGameModeOpenConfNtf = value; }
		}
				
		/// <summary>
		/// Tags 8313 to 8316 form two request/response pairs, mirrored under 28139 and 28140
		/// further down.
		/// </summary>
		private PbProtocol.CSSetShowInPicWallReq _CSSetShowInPicWallReq = null;
		[global::ProtoBuf.ProtoMember(8313, IsRequired = false, Name=@"CSSetShowInPicWallReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSSetShowInPicWallReq CSSetShowInPicWallReq
		{
			get { return _CSSetShowInPicWallReq; }
			set { _CSSetShowInPicWallReq = value; }
		}
				
		/// <summary>
		/// Response member at tag 8314.
		/// </summary>
		private PbProtocol.CSSetShowInPicWallRsp _CSSetShowInPicWallRsp = null;
		[global::ProtoBuf.ProtoMember(8314, IsRequired = false, Name=@"CSSetShowInPicWallRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSSetShowInPicWallRsp CSSetShowInPicWallRsp
		{
			get { return _CSSetShowInPicWallRsp; }
			set { _CSSetShowInPicWallRsp = value; }
		}
				
		/// <summary>
		/// Request member at tag 8315. Its payload type is reused by the member tagged 28139.
		/// </summary>
		private PbProtocol.CSGetPicWallReq _CSGetPicWallReq = null;
		[global::ProtoBuf.ProtoMember(8315, IsRequired = false, Name=@"CSGetPicWallReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSGetPicWallReq CSGetPicWallReq
		{
			get { return _CSGetPicWallReq; }
			set { _CSGetPicWallReq = value; }
		}
				
		/// <summary>
		/// Response member at tag 8316. Its payload type is reused by the member tagged 28140.
		/// </summary>
		private PbProtocol.CSGetPicWallRsp _CSGetPicWallRsp = null;
		[global::ProtoBuf.ProtoMember(8316, IsRequired = false, Name=@"CSGetPicWallRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSGetPicWallRsp CSGetPicWallRsp
		{
			get { return _CSGetPicWallRsp; }
			set { _CSGetPicWallRsp = value; }
		}
				
		/// <summary>
		/// Holds a CSGetPicWallReq under tag 28139. Code reading it must check this property, not
		/// CSGetPicWallReq, to learn that the 28139 form arrived.
		/// </summary>
		private PbProtocol.CSGetPicWallReq _SSGetPicWallReq = null;
		[global::ProtoBuf.ProtoMember(28139, IsRequired = false, Name=@"SSGetPicWallReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSGetPicWallReq SSGetPicWallReq
		{
			get { return _SSGetPicWallReq; }
			set { _SSGetPicWallReq = value; }
		}
				
		/// <summary>
		/// Holds a CSGetPicWallRsp under tag 28140, independent of the member at 8316.
		/// </summary>
		private PbProtocol.CSGetPicWallRsp _SSGetPicWallRsp = null;
		[global::ProtoBuf.ProtoMember(28140, IsRequired = false, Name=@"SSGetPicWallRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSGetPicWallRsp SSGetPicWallRsp
		{
			get { return _SSGetPicWallRsp; }
			set { _SSGetPicWallRsp = value; }
		}
				
		/// <summary>
		/// Tag 8319. Its payload type is reused by the member tagged 28141 directly below.
		/// </summary>
		private PbProtocol.GSChangeRoomTargetNtf _GSChangeRoomTargetNtf = null;
		[global::ProtoBuf.ProtoMember(8319, IsRequired = false, Name=@"GSChangeRoomTargetNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.GSChangeRoomTargetNtf GSChangeRoomTargetNtf
		{
			get { return _GSChangeRoomTargetNtf; }
			set { _GSChangeRoomTargetNtf = value; }
		}
				
		/// <summary>
		/// Same GSChangeRoomTargetNtf type under tag 28141. Key size: (28141 &lt;&lt; 3) | 2 =
		/// 225130, three varint bytes.
		/// </summary>
		private PbProtocol.GSChangeRoomTargetNtf _SSChangeRoomTargetNtf = null;
		[global::ProtoBuf.ProtoMember(28141, IsRequired = false, Name=@"SSChangeRoomTargetNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.GSChangeRoomTargetNtf SSChangeRoomTargetNtf
		{
			get { return _SSChangeRoomTargetNtf; }
			set { _SSChangeRoomTargetNtf = value; }
		}
				
		/// <summary>
		/// Tag 8320 begins a short run that continues through 8323, apart from one 28xxx member.
		/// </summary>
		private PbProtocol.SendMatchRecordNtf _SendMatchRecordNtf = null;
		[global::ProtoBuf.ProtoMember(8320, IsRequired = false, Name=@"SendMatchRecordNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.SendMatchRecordNtf SendMatchRecordNtf
		{
			get { return _SendMatchRecordNtf; }
			set { _SendMatchRecordNtf = value; }
		}
				
		/// <summary>
		/// Notification member at tag 8321.
		/// </summary>
		private PbProtocol.CSMatchConfNtf _CSMatchConfNtf = null;
		[global::ProtoBuf.ProtoMember(8321, IsRequired = false, Name=@"CSMatchConfNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSMatchConfNtf CSMatchConfNtf
		{
			get { return _CSMatchConfNtf; }
			set { _CSMatchConfNtf = value; }
		}
				
		/// <summary>
		/// Notification member at tag 8322.
		/// </summary>
		private PbProtocol.CSSessionMatchSortNtf _CSSessionMatchSortNtf = null;
		[global::ProtoBuf.ProtoMember(8322, IsRequired = false, Name=@"CSSessionMatchSortNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSSessionMatchSortNtf CSSessionMatchSortNtf
		{
			get { return _CSSessionMatchSortNtf; }
			set { _CSSessionMatchSortNtf = value; }
		}
				
		/// <summary>
		/// Tag 28145 is declared between 8322 and 8323. Declaration order does not matter, because
		/// members are matched by tag.
		/// </summary>
		private PbProtocol.SSNewRecentNtf _SSNewRecentNtf = null;
		[global::ProtoBuf.ProtoMember(28145, IsRequired = false, Name=@"SSNewRecentNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.SSNewRecentNtf SSNewRecentNtf
		{
			get { return _SSNewRecentNtf; }
			set { _SSNewRecentNtf = value; }
		}
				
		/// <summary>
		/// Response member at tag 8323, the last of the 8320 to 8323 run.
		/// </summary>
		private PbProtocol.CSBattleTeamReadyRes _CSBattleTeamReadyRes = null;
		[global::ProtoBuf.ProtoMember(8323, IsRequired = false, Name=@"CSBattleTeamReadyRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSBattleTeamReadyRes CSBattleTeamReadyRes
		{
			get { return _CSBattleTeamReadyRes; }
			set { _CSBattleTeamReadyRes = value; }
		}
				
		/// <summary>
		/// Tags 8324 to 8333 are declared in ascending order. Each member is optional and
		/// independent, like all the others.
		/// </summary>
		private PbProtocol.CSSecretShopItemsNtf _CSSecretShopItemsNtf = null;
		[global::ProtoBuf.ProtoMember(8324, IsRequired = false, Name=@"CSSecretShopItemsNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSSecretShopItemsNtf CSSecretShopItemsNtf
		{
			get { return _CSSecretShopItemsNtf; }
			set { _CSSecretShopItemsNtf = value; }
		}
				
		/// <summary>
		/// Request member at tag 8325.
		/// </summary>
		private PbProtocol.CSSecretShopPurchaseReq _CSSecretShopPurchaseReq = null;
		[global::ProtoBuf.ProtoMember(8325, IsRequired = false, Name=@"CSSecretShopPurchaseReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSSecretShopPurchaseReq CSSecretShopPurchaseReq
		{
			get { return _CSSecretShopPurchaseReq; }
			set { _CSSecretShopPurchaseReq = value; }
		}
				
		/// <summary>
		/// Response member at tag 8326, set separately from its request.
		/// </summary>
		private PbProtocol.CSSecretShopPurchaseRsp _CSSecretShopPurchaseRsp = null;
		[global::ProtoBuf.ProtoMember(8326, IsRequired = false, Name=@"CSSecretShopPurchaseRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSSecretShopPurchaseRsp CSSecretShopPurchaseRsp
		{
			get { return _CSSecretShopPurchaseRsp; }
			set { _CSSecretShopPurchaseRsp = value; }
		}
				
		/// <summary>
		/// Request member at tag 8327.
		/// </summary>
		private PbProtocol.CSSecretShopRefreshReq _CSSecretShopRefreshReq = null;
		[global::ProtoBuf.ProtoMember(8327, IsRequired = false, Name=@"CSSecretShopRefreshReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSSecretShopRefreshReq CSSecretShopRefreshReq
		{
			get { return _CSSecretShopRefreshReq; }
			set { _CSSecretShopRefreshReq = value; }
		}
				
		/// <summary>
		/// Response member at tag 8328.
		/// </summary>
		private PbProtocol.CSSecretShopRefreshRsp _CSSecretShopRefreshRsp = null;
		[global::ProtoBuf.ProtoMember(8328, IsRequired = false, Name=@"CSSecretShopRefreshRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSSecretShopRefreshRsp CSSecretShopRefreshRsp
		{
			get { return _CSSecretShopRefreshRsp; }
			set { _CSSecretShopRefreshRsp = value; }
		}
				
		/// <summary>
		/// Notification member at tag 8329.
		/// </summary>
		private PbProtocol.CSShopBoxPreviewNtf _CSShopBoxPreviewNtf = null;
		[global::ProtoBuf.ProtoMember(8329, IsRequired = false, Name=@"CSShopBoxPreviewNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSShopBoxPreviewNtf CSShopBoxPreviewNtf
		{
			get { return _CSShopBoxPreviewNtf; }
			set { _CSShopBoxPreviewNtf = value; }
		}
				
		/// <summary>
		/// Notification member at tag 8330.
		/// </summary>
		private PbProtocol.CSShopBoxConfNtf _CSShopBoxConfNtf = null;
		[global::ProtoBuf.ProtoMember(8330, IsRequired = false, Name=@"CSShopBoxConfNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSShopBoxConfNtf CSShopBoxConfNtf
		{
			get { return _CSShopBoxConfNtf; }
			set { _CSShopBoxConfNtf = value; }
		}
				
		/// <summary>
		/// Request member at tag 8331.
		/// </summary>
		private PbProtocol.CSShopBoxPurchaseReq _CSShopBoxPurchaseReq = null;
		[global::ProtoBuf.ProtoMember(8331, IsRequired = false, Name=@"CSShopBoxPurchaseReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSShopBoxPurchaseReq CSShopBoxPurchaseReq
		{
			get { return _CSShopBoxPurchaseReq; }
			set { _CSShopBoxPurchaseReq = value; }
		}
				
		/// <summary>
		/// Response member at tag 8332.
		/// </summary>
		private PbProtocol.CSShopBoxPurchaseRsp _CSShopBoxPurchaseRsp = null;
		[global::ProtoBuf.ProtoMember(8332, IsRequired = false, Name=@"CSShopBoxPurchaseRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSShopBoxPurchaseRsp CSShopBoxPurchaseRsp
		{
			get { return _CSShopBoxPurchaseRsp; }
			set { _CSShopBoxPurchaseRsp = value; }
		}
				
		/// <summary>
		/// Tag 8333 ends the 8324 to 8333 run. The next members jump to 8353.
		/// </summary>
		private PbProtocol.CSShopBoxStatNtf _CSShopBoxStatNtf = null;
		[global::ProtoBuf.ProtoMember(8333, IsRequired = false, Name=@"CSShopBoxStatNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSShopBoxStatNtf CSShopBoxStatNtf
		{
			get { return _CSShopBoxStatNtf; }
			set { _CSShopBoxStatNtf = value; }
		}
				
		/// <summary>
		/// Tags 8353 to 8355 are the highest 8xxx tags in this part. Key size: (8353 &lt;&lt; 3) |
		/// 2 = 66826, three varint bytes.
		/// </summary>
		private PbProtocol.CSHotItemBoxConfNtf _CSHotItemBoxConfNtf = null;
		[global::ProtoBuf.ProtoMember(8353, IsRequired = false, Name=@"CSHotItemBoxConfNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSHotItemBoxConfNtf CSHotItemBoxConfNtf
		{
			get { return _CSHotItemBoxConfNtf; }
			set { _CSHotItemBoxConfNtf = value; }
		}
				
		/// <summary>
		/// Notification member at tag 8354, independent of the configuration member at 8353.
		/// </summary>
		private PbProtocol.CSHotItemBoxStatNtf _CSHotItemBoxStatNtf = null;
		[global::ProtoBuf.ProtoMember(8354, IsRequired = false, Name=@"CSHotItemBoxStatNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSHotItemBoxStatNtf CSHotItemBoxStatNtf
		{
			get { return _CSHotItemBoxStatNtf; }
			set { _CSHotItemBoxStatNtf = value; }
		}
				
		/// <summary>
		/// Request member at tag 8355. Like every member here, it stays null until assigned, and is
		/// null after decoding unless tag 8355 was present in the input.
		/// </summary>
		private PbProtocol.CSGetHotItemBoxAwardReq _CSGetHotItemBoxAwardReq = null;
		[global::ProtoBuf.ProtoMember(8355, IsRequired = false, Name=@"CSGetHotItemBoxAwardReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PbProtocol.CSGetHotItemBoxAwardReq CSGetHotItemBoxAwardReq
		{
			get { return _CSGetHotItemBoxAwardReq; }
			set { _CSGetHotItemBoxAwardReq = value; }
		}
	}
	
	
}
