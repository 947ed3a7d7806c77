/*
 * Declares optional protobuf-net members of ProtocolBody, each a message-typed property bound to a
 * fixed field tag. When the object is serialized, protobuf-net writes every non-null property as a
 * length-prefixed sub-message under its tag. When a message is read, it fills the property whose
 * tag matches each field it meets and leaves the others as they were. The properties share no
 * logic: each getter and setter only reads or writes its own backing field, with no validation and
 * no link between slots. Tags decide the wire layout, not property names or declaration order, so
 * each tag must stay unique within the class and unchanged for peers already using it.
 */
namespace PbProtocol
{
    public partial class ProtocolBody : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 8020 combined with wire type 2 (the length-delimited type that DataFormat.Default
        /// gives a sub-message) makes the key (8020 &lt;&lt; 3) | 2 = 64162, which takes three
        /// varint bytes before the length and body. IsRequired = false means a message without this
        /// field still deserializes and leaves the property untouched.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8020, IsRequired = false, Name=@"CSStopVisionSharedNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(global::PbProtocol.CSStopVisionSharedNtf))]
        public global::PbProtocol.CSStopVisionSharedNtf CSStopVisionSharedNtf
        {
            get { return _CSStopVisionSharedNtf; }
            // The setter stores whatever it is given, null included, and touches no other
            // property. Nothing here stops several slots being set on one ProtocolBody at the same
            // time, and each non-null one is serialized.
            set { _CSStopVisionSharedNtf = value; }
        }
        /// <summary>
        /// Tag 8021 follows 8020, but protobuf only needs each tag to be unique within
        /// ProtocolBody, so gaps and jumps between neighbouring tags cost nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8021, IsRequired = false, Name=@"CSStartVisionSharedNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.CSStartVisionSharedNtf))]
        public global::PbProtocol.CSStartVisionSharedNtf CSStartVisionSharedNtf
        {
            get { return _CSStartVisionSharedNtf; }
            set { _CSStartVisionSharedNtf = value; }
        }
        /// <summary>
        /// Tag 127 gives key 127 × 8 + 2 = 1018, which is above 127 and so takes two varint bytes.
        /// Every tag from 16 up to 2047 costs a two-byte key, while tags 1 to 15 cost one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(127, IsRequired = false, Name=@"GSMailCountNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.GSMailCountNtf))]
        public global::PbProtocol.GSMailCountNtf GSMailCountNtf
        {
            get { return _GSMailCountNtf; }
            set { _GSMailCountNtf = value; }
        }
        /// <summary>
        /// Tag 122 is declared after 127 even though it is smaller. Protobuf readers accept fields
        /// in any order, so declaration order in this class never affects whether a message parses.
        /// Its key is (122 &lt;&lt; 3) | 2 = 978.
        /// </summary>
        [global::ProtoBuf.ProtoMember(122, IsRequired = false, Name=@"GSMailNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.GSMailNtf))]
        public global::PbProtocol.GSMailNtf GSMailNtf
        {
            get { return _GSMailNtf; }
            set { _GSMailNtf = value; }
        }
        /// <summary>
        /// Tags 125 and 126 are two independent slots, and nothing in this class pairs one with the
        /// other or checks that both are set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(125, IsRequired = false, Name=@"GSReceiveMailReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.GSReceiveMailReq))]
        public global::PbProtocol.GSReceiveMailReq GSReceiveMailReq
        {
            get { return _GSReceiveMailReq; }
            set { _GSReceiveMailReq = value; }
        }
        /// <summary>
        /// Reading tag 126 fills only this property. A peer that sends tag 125 instead leaves this
        /// slot as it was, so handlers must null-check the slot they expect rather than assume it
        /// is present.
        /// </summary>
        [global::ProtoBuf.ProtoMember(126, IsRequired = false, Name=@"GSReceiveMailRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.GSReceiveMailRes))]
        public global::PbProtocol.GSReceiveMailRes GSReceiveMailRes
        {
            get { return _GSReceiveMailRes; }
            set { _GSReceiveMailRes = value; }
        }
        /// <summary>
        /// Tags 123 and 124 fall between 122 and 125. They must differ from every other ProtoMember
        /// tag in ProtocolBody, because protobuf-net rejects a type that maps two members to one
        /// field number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(123, IsRequired = false, Name=@"GSGetMailListReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.GSGetMailListReq))]
        public global::PbProtocol.GSGetMailListReq GSGetMailListReq
        {
            get { return _GSGetMailListReq; }
            set { _GSGetMailListReq = value; }
        }
        /// <summary>
        /// Changing 124 to another number would send bytes written under the old tag to a different
        /// slot, or drop them as unknown, for any peer still using the old mapping.
        /// </summary>
        [global::ProtoBuf.ProtoMember(124, IsRequired = false, Name=@"GSGetMailListRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.GSGetMailListRes))]
        public global::PbProtocol.GSGetMailListRes GSGetMailListRes
        {
            get { return _GSGetMailListRes; }
            set { _GSGetMailListRes = value; }
        }
        /// <summary>
        /// Tags 148 to 152 are used by this member and the four after it, in ascending order, and
        /// all of them stay within the two-byte key range, e.g. (148 &lt;&lt; 3) | 2 = 1186.
        /// </summary>
        [global::ProtoBuf.ProtoMember(148, IsRequired = false, Name=@"GSAddupSignNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.GSAddupSignNtf))]
        public global::PbProtocol.GSAddupSignNtf GSAddupSignNtf
        {
            get { return _GSAddupSignNtf; }
            set { _GSAddupSignNtf = value; }
        }
        [global::ProtoBuf.ProtoMember(149, IsRequired = false, Name=@"GSAddupSignAwardReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.GSAddupSignAwardReq))]
        public global::PbProtocol.GSAddupSignAwardReq GSAddupSignAwardReq
        {
            get { return _GSAddupSignAwardReq; }
            set { _GSAddupSignAwardReq = value; }
        }
        [global::ProtoBuf.ProtoMember(150, IsRequired = false, Name=@"GSAddupSignAwardRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.GSAddupSignAwardRes))]
        public global::PbProtocol.GSAddupSignAwardRes GSAddupSignAwardRes
        {
            get { return _GSAddupSignAwardRes; }
            set { _GSAddupSignAwardRes = value; }
        }
        /// <summary>
        /// The getter is a plain field read with no lazy creation: it returns the field exactly as
        /// stored, and reading it never allocates a message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(151, IsRequired = false, Name=@"GSGetAddupSignInfoReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.GSGetAddupSignInfoReq))]
        public global::PbProtocol.GSGetAddupSignInfoReq GSGetAddupSignInfoReq
        {
            get { return _GSGetAddupSignInfoReq; }
            set { _GSGetAddupSignInfoReq = value; }
        }
        [global::ProtoBuf.ProtoMember(152, IsRequired = false, Name=@"GSGetAddupSignInfoRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.GSGetAddupSignInfoRes))]
        public global::PbProtocol.GSGetAddupSignInfoRes GSGetAddupSignInfoRes
        {
            get { return _GSGetAddupSignInfoRes; }
            set { _GSGetAddupSignInfoRes = value; }
        }
        /// <summary>
        /// Tags 158 and 159 are declared before 157, another place where source order and tag order
        /// differ without any effect on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(158, IsRequired = false, Name=@"GSShareActivityInfoReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.GSShareActivityInfoReq))]
        public global::PbProtocol.GSShareActivityInfoReq GSShareActivityInfoReq
        {
            get { return _GSShareActivityInfoReq; }
            set { _GSShareActivityInfoReq = value; }
        }
        [global::ProtoBuf.ProtoMember(159, IsRequired = false, Name=@"GSShareActivityInfoRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.GSShareActivityInfoRes))]
        public global::PbProtocol.GSShareActivityInfoRes GSShareActivityInfoRes
        {
            get { return _GSShareActivityInfoRes; }
            set { _GSShareActivityInfoRes = value; }
        }
        [global::ProtoBuf.ProtoMember(157, IsRequired = false, Name=@"GSShareActivityInfoNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.GSShareActivityInfoNtf))]
        public global::PbProtocol.GSShareActivityInfoNtf GSShareActivityInfoNtf
        {
            get { return _GSShareActivityInfoNtf; }
            set { _GSShareActivityInfoNtf = value; }
        }
        [global::ProtoBuf.ProtoMember(160, IsRequired = false, Name=@"GSShareAwardReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.GSShareAwardReq))]
        public global::PbProtocol.GSShareAwardReq GSShareAwardReq
        {
            get { return _GSShareAwardReq; }
            set { _GSShareAwardReq = value; }
        }
        [global::ProtoBuf.ProtoMember(161, IsRequired = false, Name=@"GSShareAwardRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.GSShareAwardRes))]
        public global::PbProtocol.GSShareAwardRes GSShareAwardRes
        {
            get { return _GSShareAwardRes; }
            set { _GSShareAwardRes = value; }
        }
        /// <summary>
        /// Tags 197, 198 and 199 are the highest of the two-byte-key tags in this file before the
        /// jump to 7001. Any tag up to 2047 would still fit a two-byte key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(197, IsRequired = false, Name=@"GSChooseNextDayLoginAwardReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.GSChooseNextDayLoginAwardReq))]
        public global::PbProtocol.GSChooseNextDayLoginAwardReq GSChooseNextDayLoginAwardReq
        {
            get { return _GSChooseNextDayLoginAwardReq; }
            set { _GSChooseNextDayLoginAwardReq = value; }
        }
        [global::ProtoBuf.ProtoMember(198, IsRequired = false, Name=@"GSChooseNextDayLoginAwardRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.GSChooseNextDayLoginAwardRes))]
        public global::PbProtocol.GSChooseNextDayLoginAwardRes GSChooseNextDayLoginAwardRes
        {
            get { return _GSChooseNextDayLoginAwardRes; }
            set { _GSChooseNextDayLoginAwardRes = value; }
        }
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"GSNextDayLoginInfoNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.GSNextDayLoginInfoNtf))]
        public global::PbProtocol.GSNextDayLoginInfoNtf GSNextDayLoginInfoNtf
        {
            get { return _GSNextDayLoginInfoNtf; }
            set { _GSNextDayLoginInfoNtf = value; }
        }
        /// <summary>
        /// Tag 153 lies between 152 and 157 in number but is declared after 199. It has the same
        /// optional, DataFormat.Default settings as every other member here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(153, IsRequired = false, Name=@"GSPlayerEnterPve", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.GSPlayerEnterPve))]
        public global::PbProtocol.GSPlayerEnterPve GSPlayerEnterPve
        {
            get { return _GSPlayerEnterPve; }
            set { _GSPlayerEnterPve = value; }
        }
        /// <summary>
        /// Tags 180 and 181 sit apart from the 187 member below. All three keep two-byte keys, e.g.
        /// (180 &lt;&lt; 3) | 2 = 1442.
        /// </summary>
        [global::ProtoBuf.ProtoMember(180, IsRequired = false, Name=@"GSSetForceGuideInfoReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.GSSetForceGuideInfoReq))]
        public global::PbProtocol.GSSetForceGuideInfoReq GSSetForceGuideInfoReq
        {
            get { return _GSSetForceGuideInfoReq; }
            set { _GSSetForceGuideInfoReq = value; }
        }
        [global::ProtoBuf.ProtoMember(181, IsRequired = false, Name=@"GSSetForceGuideInfoRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.GSSetForceGuideInfoRes))]
        public global::PbProtocol.GSSetForceGuideInfoRes GSSetForceGuideInfoRes
        {
            get { return _GSSetForceGuideInfoRes; }
            set { _GSSetForceGuideInfoRes = value; }
        }
        [global::ProtoBuf.ProtoMember(187, IsRequired = false, Name=@"CSOptimizeGuideNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.CSOptimizeGuideNtf))]
        public global::PbProtocol.CSOptimizeGuideNtf CSOptimizeGuideNtf
        {
            get { return _CSOptimizeGuideNtf; }
            set { _CSOptimizeGuideNtf = value; }
        }
        /// <summary>
        /// Tag 7001 starts a run at or above 2048, where keys grow to three bytes: (7001 &lt;&lt;
        /// 3) | 2 = 56010. A three-byte key holds any tag below 262144.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7001, IsRequired = false, Name=@"CSObserveQueryReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.CSObserveQueryReq))]
        public global::PbProtocol.CSObserveQueryReq CSObserveQueryReq
        {
            get { return _CSObserveQueryReq; }
            set { _CSObserveQueryReq = value; }
        }
        [global::ProtoBuf.ProtoMember(7002, IsRequired = false, Name=@"CSObserveQueryRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.CSObserveQueryRsp))]
        public global::PbProtocol.CSObserveQueryRsp CSObserveQueryRsp
        {
            get { return _CSObserveQueryRsp; }
            set { _CSObserveQueryRsp = value; }
        }
        [global::ProtoBuf.ProtoMember(7003, IsRequired = false, Name=@"CSStartObserveReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.CSStartObserveReq))]
        public global::PbProtocol.CSStartObserveReq CSStartObserveReq
        {
            get { return _CSStartObserveReq; }
            set { _CSStartObserveReq = value; }
        }
        [global::ProtoBuf.ProtoMember(7004, IsRequired = false, Name=@"CSStartObserveRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.CSStartObserveRsp))]
        public global::PbProtocol.CSStartObserveRsp CSStartObserveRsp
        {
            get { return _CSStartObserveRsp; }
            set { _CSStartObserveRsp = value; }
        }
        /// <summary>
        /// This slot reuses the CSStartObserveRsp type under tag 7009, separate from tag 7004
        /// above. The same message type under two tags gives two independent properties, and a
        /// receiver can tell which one was sent only by which property is non-null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7009, IsRequired = false, Name=@"SSStartObserveRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.CSStartObserveRsp))]
        public global::PbProtocol.CSStartObserveRsp SSStartObserveRsp
        {
            get { return _SSStartObserveRsp; }
            set { _SSStartObserveRsp = value; }
        }
        /// <summary>
        /// Tag 7010 is a third slot of type CSStartObserveRsp. One object could be assigned to
        /// 7004, 7009 and 7010 at once, and it would then be written three times, once under each
        /// tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7010, IsRequired = false, Name=@"CSStartObserveNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.CSStartObserveRsp))]
        public global::PbProtocol.CSStartObserveRsp CSStartObserveNtf
        {
            get { return _CSStartObserveNtf; }
            set { _CSStartObserveNtf = value; }
        }
        /// <summary>
        /// Tag 7006 gives key (7006 &lt;&lt; 3) | 2 = 56050, still three bytes, like the rest of
        /// this run through 7008.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7006, IsRequired = false, Name=@"CSStopObserveReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.CSStopObserveReq))]
        public global::PbProtocol.CSStopObserveReq CSStopObserveReq
        {
            get { return _CSStopObserveReq; }
            set { _CSStopObserveReq = value; }
        }
        [global::ProtoBuf.ProtoMember(7007, IsRequired = false, Name=@"CSStopObserveRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.CSStopObserveRsp))]
        public global::PbProtocol.CSStopObserveRsp CSStopObserveRsp
        {
            get { return _CSStopObserveRsp; }
            set { _CSStopObserveRsp = value; }
        }
        [global::ProtoBuf.ProtoMember(7008, IsRequired = false, Name=@"CSTermObserveNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.CSTermObserveNtf))]
        public global::PbProtocol.CSTermObserveNtf CSTermObserveNtf
        {
            get { return _CSTermObserveNtf; }
            set { _CSTermObserveNtf = value; }
        }
        /// <summary>
        /// Tag 8312 stands apart from the 7000 run. Its key (8312 &lt;&lt; 3) | 2 = 66498 still
        /// needs three bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8312, IsRequired = false, Name=@"CSObserverCountNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.CSObserverCountNtf))]
        public global::PbProtocol.CSObserverCountNtf CSObserverCountNtf
        {
            get { return _CSObserverCountNtf; }
            set { _CSObserverCountNtf = value; }
        }
        /// <summary>
        /// Tag 8001 opens the 8000s run used by most members below. Exceptions include 6006 for
        /// SnakeBodyInfo and the 28000s near the end.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8001, IsRequired = false, Name=@"SnakeBaseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.SnakeBaseInfo))]
        public global::PbProtocol.SnakeBaseInfo SnakeBaseInfo
        {
            get { return _SnakeBaseInfo; }
            set { _SnakeBaseInfo = value; }
        }
        /// <summary>
        /// Tag 6006 is out of line with its neighbours, but only the number matters on the wire.
        /// Moving it into the 8000s would stop data already encoded under 6006 from reaching this
        /// property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6006, IsRequired = false, Name=@"SnakeBodyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.SnakeBodyInfo))]
        public global::PbProtocol.SnakeBodyInfo SnakeBodyInfo
        {
            get { return _SnakeBodyInfo; }
            set { _SnakeBodyInfo = value; }
        }
        [global::ProtoBuf.ProtoMember(8003, IsRequired = false, Name=@"FoodBaseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.FoodBaseInfo))]
        public global::PbProtocol.FoodBaseInfo FoodBaseInfo
        {
            get { return _FoodBaseInfo; }
            set { _FoodBaseInfo = value; }
        }
        [global::ProtoBuf.ProtoMember(8004, IsRequired = false, Name=@"FoodPositionInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.FoodPositionInfo))]
        public global::PbProtocol.FoodPositionInfo FoodPositionInfo
        {
            get { return _FoodPositionInfo; }
            set { _FoodPositionInfo = value; }
        }
        [global::ProtoBuf.ProtoMember(8005, IsRequired = false, Name=@"BtlPlayerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.BtlPlayerInfo))]
        public global::PbProtocol.BtlPlayerInfo BtlPlayerInfo
        {
            get { return _BtlPlayerInfo; }
            set { _BtlPlayerInfo = value; }
        }
        /// <summary>
        /// SnakeMoveReq at 8006 and SnakeAccelerateReq at 8007 are plain optional slots. Each
        /// assignment replaces the previous reference rather than merging into it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8006, IsRequired = false, Name=@"SnakeMoveReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.SnakeMoveReq))]
        public global::PbProtocol.SnakeMoveReq SnakeMoveReq
        {
            get { return _SnakeMoveReq; }
            set { _SnakeMoveReq = value; }
        }
        [global::ProtoBuf.ProtoMember(8007, IsRequired = false, Name=@"SnakeAccelerateReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.SnakeAccelerateReq))]
        public global::PbProtocol.SnakeAccelerateReq SnakeAccelerateReq
        {
            get { return _SnakeAccelerateReq; }
            set { _SnakeAccelerateReq = value; }
        }
        /// <summary>
        /// Tags 8096 and 8097 are declared between 8007 and 8008. Only the tag number goes on the
        /// wire, so placing them here changes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8096, IsRequired = false, Name=@"SnakeSkillReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.SnakeSkillReq))]
        public global::PbProtocol.SnakeSkillReq SnakeSkillReq
        {
            get { return _SnakeSkillReq; }
            set { _SnakeSkillReq = value; }
        }
        [global::ProtoBuf.ProtoMember(8097, IsRequired = false, Name=@"SnakeSkillRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.SnakeSkillRsp))]
        public global::PbProtocol.SnakeSkillRsp SnakeSkillRsp
        {
            get { return _SnakeSkillRsp; }
            set { _SnakeSkillRsp = value; }
        }
        [global::ProtoBuf.ProtoMember(8008, IsRequired = false, Name=@"FoodDel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.FoodDel))]
        public global::PbProtocol.FoodDel FoodDel
        {
            get { return _FoodDel; }
            set { _FoodDel = value; }
        }
        [global::ProtoBuf.ProtoMember(8009, IsRequired = false, Name=@"SnakeDel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.SnakeDel))]
        public global::PbProtocol.SnakeDel SnakeDel
        {
            get { return _SnakeDel; }
            set { _SnakeDel = value; }
        }
        [global::ProtoBuf.ProtoMember(8010, IsRequired = false, Name=@"SnakePosNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.SnakePosNtf))]
        public global::PbProtocol.SnakePosNtf SnakePosNtf
        {
            get { return _SnakePosNtf; }
            set { _SnakePosNtf = value; }
        }
        /// <summary>
        /// Tags 8121 and 8122 are followed by 8115 and 8124 in source order. None of these collide
        /// with the other tags in this file, and uniqueness is the only rule about tags that
        /// protobuf-net enforces.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8121, IsRequired = false, Name=@"CSAddBuffNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.CSAddBuffNtf))]
        public global::PbProtocol.CSAddBuffNtf CSAddBuffNtf
        {
            get { return _CSAddBuffNtf; }
            set { _CSAddBuffNtf = value; }
        }
        [global::ProtoBuf.ProtoMember(8122, IsRequired = false, Name=@"CSRemoveBuffNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.CSRemoveBuffNtf))]
        public global::PbProtocol.CSRemoveBuffNtf CSRemoveBuffNtf
        {
            get { return _CSRemoveBuffNtf; }
            set { _CSRemoveBuffNtf = value; }
        }
        /// <summary>
        /// Tag 8115 is declared after 8122. Its key is (8115 &lt;&lt; 3) | 2 = 64922, three bytes
        /// like the rest of the 8000s.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8115, IsRequired = false, Name=@"CSBattleProcessNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.CSBattleProcessNtf))]
        public global::PbProtocol.CSBattleProcessNtf CSBattleProcessNtf
        {
            get { return _CSBattleProcessNtf; }
            set { _CSBattleProcessNtf = value; }
        }
        [global::ProtoBuf.ProtoMember(8124, IsRequired = false, Name=@"CSBattleCountingDownNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.CSBattleCountingDownNtf))]
        public global::PbProtocol.CSBattleCountingDownNtf CSBattleCountingDownNtf
        {
            get { return _CSBattleCountingDownNtf; }
            set { _CSBattleCountingDownNtf = value; }
        }
        [global::ProtoBuf.ProtoMember(8127, IsRequired = false, Name=@"CSSnakeRoleChangeNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.CSSnakeRoleChangeNtf))]
        public global::PbProtocol.CSSnakeRoleChangeNtf CSSnakeRoleChangeNtf
        {
            get { return _CSSnakeRoleChangeNtf; }
            set { _CSSnakeRoleChangeNtf = value; }
        }
        [global::ProtoBuf.ProtoMember(8128, IsRequired = false, Name=@"CSZombieModeOverviewNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.CSZombieModeOverviewNtf))]
        public global::PbProtocol.CSZombieModeOverviewNtf CSZombieModeOverviewNtf
        {
            get { return _CSZombieModeOverviewNtf; }
            set { _CSZombieModeOverviewNtf = value; }
        }
        [global::ProtoBuf.ProtoMember(8131, IsRequired = false, Name=@"CSSnakeSkillSetNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.CSSnakeSkillSetNtf))]
        public global::PbProtocol.CSSnakeSkillSetNtf CSSnakeSkillSetNtf
        {
            get { return _CSSnakeSkillSetNtf; }
            set { _CSSnakeSkillSetNtf = value; }
        }
        [global::ProtoBuf.ProtoMember(8139, IsRequired = false, Name=@"CSSnakeEmitSkillNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.CSSnakeEmitSkillNtf))]
        public global::PbProtocol.CSSnakeEmitSkillNtf CSSnakeEmitSkillNtf
        {
            get { return _CSSnakeEmitSkillNtf; }
            set { _CSSnakeEmitSkillNtf = value; }
        }
        [global::ProtoBuf.ProtoMember(8143, IsRequired = false, Name=@"CSSnakeSkillStateNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.CSSnakeSkillStateNtf))]
        public global::PbProtocol.CSSnakeSkillStateNtf CSSnakeSkillStateNtf
        {
            get { return _CSSnakeSkillStateNtf; }
            set { _CSSnakeSkillStateNtf = value; }
        }
        [global::ProtoBuf.ProtoMember(8142, IsRequired = false, Name=@"CSBatLostNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.CSBatLostNtf))]
        public global::PbProtocol.CSBatLostNtf CSBatLostNtf
        {
            get { return _CSBatLostNtf; }
            set { _CSBatLostNtf = value; }
        }
        [global::ProtoBuf.ProtoMember(8151, IsRequired = false, Name=@"CSAddScoreTipsNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.CSAddScoreTipsNtf))]
        public global::PbProtocol.CSAddScoreTipsNtf CSAddScoreTipsNtf
        {
            get { return _CSAddScoreTipsNtf; }
            set { _CSAddScoreTipsNtf = value; }
        }
        /// <summary>
        /// Tags 8205, 8207, 8206 and 8208 appear out of numeric order. Reading a message sets only
        /// the members whose tags are present, in whatever order those fields arrive.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8205, IsRequired = false, Name=@"CSZombieCandidateOpenNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.CSZombieCandidateOpenNtf))]
        public global::PbProtocol.CSZombieCandidateOpenNtf CSZombieCandidateOpenNtf
        {
            get { return _CSZombieCandidateOpenNtf; }
            set { _CSZombieCandidateOpenNtf = value; }
        }
        [global::ProtoBuf.ProtoMember(8207, IsRequired = false, Name=@"CSZombieCandidateReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.CSZombieCandidateReq))]
        public global::PbProtocol.CSZombieCandidateReq CSZombieCandidateReq
        {
            get { return _CSZombieCandidateReq; }
            set { _CSZombieCandidateReq = value; }
        }
        [global::ProtoBuf.ProtoMember(8206, IsRequired = false, Name=@"CSZombieCandidateNumNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.CSZombieCandidateNumNtf))]
        public global::PbProtocol.CSZombieCandidateNumNtf CSZombieCandidateNumNtf
        {
            get { return _CSZombieCandidateNumNtf; }
            set { _CSZombieCandidateNumNtf = value; }
        }
        [global::ProtoBuf.ProtoMember(8208, IsRequired = false, Name=@"CSZombieCandidateRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.CSZombieCandidateRsp))]
        public global::PbProtocol.CSZombieCandidateRsp CSZombieCandidateRsp
        {
            get { return _CSZombieCandidateRsp; }
            set { _CSZombieCandidateRsp = value; }
        }
        /// <summary>
        /// BattleRoomReq at 8011 and SSBattleRoomReq at 28011 share one message type. The tag alone
        /// decides which property a reader fills, so swapping them changes the slot even though the
        /// bytes inside are identical.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8011, IsRequired = false, Name=@"BattleRoomReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.BattleRoomReq))]
        public global::PbProtocol.BattleRoomReq BattleRoomReq
        {
            get { return _BattleRoomReq; }
            set { _BattleRoomReq = value; }
        }
        [global::ProtoBuf.ProtoMember(8012, IsRequired = false, Name=@"BattleRoomRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.BattleRoomRsp))]
        public global::PbProtocol.BattleRoomRsp BattleRoomRsp
        {
            get { return _BattleRoomRsp; }
            set { _BattleRoomRsp = value; }
        }
        [global::ProtoBuf.ProtoMember(8013, IsRequired = false, Name=@"BattleStartReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.BattleStartReq))]
        public global::PbProtocol.BattleStartReq BattleStartReq
        {
            get { return _BattleStartReq; }
            set { _BattleStartReq = value; }
        }
        [global::ProtoBuf.ProtoMember(8014, IsRequired = false, Name=@"BattleStartRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.BattleStartRsp))]
        public global::PbProtocol.BattleStartRsp BattleStartRsp
        {
            get { return _BattleStartRsp; }
            set { _BattleStartRsp = value; }
        }
        [global::ProtoBuf.ProtoMember(8015, IsRequired = false, Name=@"BattleEndNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.BattleEndNtf))]
        public global::PbProtocol.BattleEndNtf BattleEndNtf
        {
            get { return _BattleEndNtf; }
            set { _BattleEndNtf = value; }
        }
        /// <summary>
        /// Tag 28016 gives key (28016 &lt;&lt; 3) | 2 = 224130, still under the three-byte limit. A
        /// tag of 262144 or more would need a four-byte key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28016, IsRequired = false, Name=@"BattleTermNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.BattleTermNtf))]
        public global::PbProtocol.BattleTermNtf BattleTermNtf
        {
            get { return _BattleTermNtf; }
            set { _BattleTermNtf = value; }
        }
        [global::ProtoBuf.ProtoMember(28019, IsRequired = false, Name=@"SSBoxUpdateNotify", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.SSBoxUpdateNotify))]
        public global::PbProtocol.SSBoxUpdateNotify SSBoxUpdateNotify
        {
            get { return _SSBoxUpdateNotify; }
            set { _SSBoxUpdateNotify = value; }
        }
        /// <summary>
        /// The property type is PayInBattle, while the property and its Name are SSPayInBattle.
        /// Name only sets the field name protobuf-net uses in schemas; the binary encoding depends
        /// on tag 28020 alone.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28020, IsRequired = false, Name=@"SSPayInBattle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.PayInBattle))]
        public global::PbProtocol.PayInBattle SSPayInBattle
        {
            get { return _SSPayInBattle; }
            set { _SSPayInBattle = value; }
        }
        /// <summary>
        /// BattleGMCmd is held here under the name SSBattleGMCmd at tag 28021. Renaming the
        /// property would leave existing encoded data readable, provided the tag stays the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28021, IsRequired = false, Name=@"SSBattleGMCmd", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.BattleGMCmd))]
        public global::PbProtocol.BattleGMCmd SSBattleGMCmd
        {
            get { return _SSBattleGMCmd; }
            set { _SSBattleGMCmd = value; }
        }
        [global::ProtoBuf.ProtoMember(28011, IsRequired = false, Name=@"SSBattleRoomReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.BattleRoomReq))]
        public global::PbProtocol.BattleRoomReq SSBattleRoomReq
        {
            get { return _SSBattleRoomReq; }
            set { _SSBattleRoomReq = value; }
        }
        /// <summary>
        /// Tag 28012 holds a BattleRoomRsp in a slot separate from BattleRoomRsp at 8012. Setting
        /// one leaves the other as it was.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28012, IsRequired = false, Name=@"SSBattleRoomRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.BattleRoomRsp))]
        public global::PbProtocol.BattleRoomRsp SSBattleRoomRsp
        {
            get { return _SSBattleRoomRsp; }
            set { _SSBattleRoomRsp = value; }
        }
        [global::ProtoBuf.ProtoMember(28013, IsRequired = false, Name=@"BattleCalcNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.BattleCalcNtf))]
        public global::PbProtocol.BattleCalcNtf BattleCalcNtf
        {
            get { return _BattleCalcNtf; }
            set { _BattleCalcNtf = value; }
        }
        [global::ProtoBuf.ProtoMember(28017, IsRequired = false, Name=@"SSNewMailNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.SSNewMailNtf))]
        public global::PbProtocol.SSNewMailNtf SSNewMailNtf
        {
            get { return _SSNewMailNtf; }
            set { _SSNewMailNtf = value; }
        }
        /// <summary>
        /// Tag 8022 continues after the 8020 and 8021 members at the top. Its key is (8022 &lt;&lt;
        /// 3) | 2 = 64178, three varint bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8022, IsRequired = false, Name=@"CSSnakeSyncReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(global::PbProtocol.CSSnakeSyncReq))]
        public global::PbProtocol.CSSnakeSyncReq CSSnakeSyncReq
        {
            get { return _CSSnakeSyncReq; }
            set { _CSSnakeSyncReq = value; }
        }
    }
}
