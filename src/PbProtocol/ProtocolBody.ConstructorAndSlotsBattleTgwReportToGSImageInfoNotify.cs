/*
 * Builds part of the protobuf-net contract for ProtocolBody: a parameterless constructor, a set of
 * optional message-typed properties and the IExtensible hook. Each property is a plain get/set
 * over its own backing field. Its ProtoMember attribute binds it to a field number: protobuf-net
 * writes a non-null value as a length-delimited sub-message under that number and, when decoding,
 * sends a field with that number back into the matching setter. The properties share no state and
 * need no call order. Nothing here limits how many are set at once, and every non-null one is
 * encoded.
 */
namespace PbProtocol
{
  public partial class ProtocolBody : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates instances through this parameterless constructor when it decodes,
    /// unless it is configured otherwise. Because the class is partial, no other part may declare a
    /// second parameterless constructor. The body sets nothing, so every property starts with
    /// whatever its backing field declaration gives it.
    /// </summary>
    public ProtocolBody() {}
    
    /// <summary>
    /// Only the field number 20006 reaches the wire. For a sub-message the key is 20006 &lt;&lt; 3
    /// | 2 = 160050, which encodes as the three varint bytes 0xB2 0xE2 0x09. Any number from 2048
    /// to 262143 costs three key bytes, against two bytes for 16 to 2047. Renumbering this member
    /// breaks decoding with any peer that still uses 20006.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20006, IsRequired = false, Name=@"BattleTgwReport", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.BattleTgwReport BattleTgwReport
    {
      // The getter returns the stored reference as is and creates nothing on demand. A caller
      // reading into it must expect null when the decoded message did not carry field 20006.
      get { return _BattleTgwReport; }
      // Assigning null drops this member from the next encoding. DefaultValue is null, and
      // protobuf-net writes nothing for a null reference.
      set { _BattleTgwReport = value; }
    }

    /// <summary>
    /// Field 8371 sits among much larger and smaller numbers. Source order has no effect on the
    /// wire, because each member is identified only by its number. Numbers must stay unique across
    /// all parts of the class so that the decoder maps each to one property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8371, IsRequired = false, Name=@"BattleIndexChoseNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.BattleIndexChoseNtf BattleIndexChoseNtf
    {
      get { return _BattleIndexChoseNtf; }
      set { _BattleIndexChoseNtf = value; }
    }

    /// <summary>
    /// Fields 8400 to 8405 form a consecutive run, but each is an independent optional member.
    /// Setting one does not set, clear or require any of the others.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8400, IsRequired = false, Name=@"LockStepFrameData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.LockStepFrameData LockStepFrameData
    {
      get { return _LockStepFrameData; }
      set { _LockStepFrameData = value; }
    }

    [global::ProtoBuf.ProtoMember(8401, IsRequired = false, Name=@"LockStepClientOpData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.LockStepClientOpData LockStepClientOpData
    {
      get { return _LockStepClientOpData; }
      set { _LockStepClientOpData = value; }
    }

    /// <summary>
    /// Field 8402 is in the three-byte key range: 8402 &lt;&lt; 3 | 2 = 67218, which is above the
    /// two-byte varint limit of 16383.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8402, IsRequired = false, Name=@"LockStepSnakeBaseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.LockStepSnakeBaseInfo LockStepSnakeBaseInfo
    {
      get { return _LockStepSnakeBaseInfo; }
      set { _LockStepSnakeBaseInfo = value; }
    }

    [global::ProtoBuf.ProtoMember(8403, IsRequired = false, Name=@"LockStepGameDataReport", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.LockStepGameDataReport LockStepGameDataReport
    {
      get { return _LockStepGameDataReport; }
      set { _LockStepGameDataReport = value; }
    }

    /// <summary>
    /// Like every member here, this one is marked IsRequired = false. A message without field 8404
    /// decodes without error and simply leaves the property as it was.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8404, IsRequired = false, Name=@"LockStepGameConfigure", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.LockStepGameConfigure LockStepGameConfigure
    {
      get { return _LockStepGameConfigure; }
      set { _LockStepGameConfigure = value; }
    }

    /// <summary>
    /// Field 8405 is the highest number in the 8400 run. Its key is 8405 &lt;&lt; 3 | 2 = 67242,
    /// three varint bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8405, IsRequired = false, Name=@"BattleEndByGMCommand", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.BattleEndByGMCommand BattleEndByGMCommand
    {
      get { return _BattleEndByGMCommand; }
      set { _BattleEndByGMCommand = value; }
    }

    /// <summary>
    /// Fields 277 and 278 fall in the two-byte key range. For example, 277 &lt;&lt; 3 | 2 = 2218,
    /// which encodes as 0xAA 0x11.
    /// </summary>
    [global::ProtoBuf.ProtoMember(277, IsRequired = false, Name=@"CSSetLanguageReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.CSSetLanguageReq CSSetLanguageReq
    {
      get { return _CSSetLanguageReq; }
      set { _CSSetLanguageReq = value; }
    }

    [global::ProtoBuf.ProtoMember(278, IsRequired = false, Name=@"CSSetLanguageRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.CSSetLanguageRsp CSSetLanguageRsp
    {
      get { return _CSSetLanguageRsp; }
      set { _CSSetLanguageRsp = value; }
    }

    /// <summary>
    /// Field 275 is declared after 277 and 278. It is placed on the wire by its number, not by its
    /// position in the source.
    /// </summary>
    [global::ProtoBuf.ProtoMember(275, IsRequired = false, Name=@"PriorityNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.PriorityNtf PriorityNtf
    {
      get { return _PriorityNtf; }
      set { _PriorityNtf = value; }
    }

    /// <summary>
    /// Field 223 uses a two-byte key (223 &lt;&lt; 3 | 2 = 1786).
    /// </summary>
    [global::ProtoBuf.ProtoMember(223, IsRequired = false, Name=@"BattleQualityEndReport", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.BattleQualityEndReport BattleQualityEndReport
    {
      get { return _BattleQualityEndReport; }
      set { _BattleQualityEndReport = value; }
    }

    /// <summary>
    /// Field 8038 is separate from the 8400 run. The two groups are unrelated on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8038, IsRequired = false, Name=@"BattleEndFlagNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.BattleEndFlagNtf BattleEndFlagNtf
    {
      get { return _BattleEndFlagNtf; }
      set { _BattleEndFlagNtf = value; }
    }

    /// <summary>
    /// Field 6010 is declared well before 6009, and the two are distinct members with distinct
    /// types. Either, both or neither may be present in one message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6010, IsRequired = false, Name=@"NormalFoodPositionInfoNew", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.NormalFoodPositionInfoNew NormalFoodPositionInfoNew
    {
      get { return _NormalFoodPositionInfoNew; }
      set { _NormalFoodPositionInfoNew = value; }
    }

    /// <summary>
    /// Fields 8141, 8138 and 8123 follow in descending order in the source. This has no effect on
    /// how they are encoded or decoded.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8141, IsRequired = false, Name=@"SnakeMoveFrameNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.SnakeMoveFrameNtf SnakeMoveFrameNtf
    {
      get { return _SnakeMoveFrameNtf; }
      set { _SnakeMoveFrameNtf = value; }
    }

    [global::ProtoBuf.ProtoMember(8138, IsRequired = false, Name=@"SnakeInfoNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.SnakeInfoNtf SnakeInfoNtf
    {
      get { return _SnakeInfoNtf; }
      set { _SnakeInfoNtf = value; }
    }

    [global::ProtoBuf.ProtoMember(8123, IsRequired = false, Name=@"FrameEndFlag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.FrameEndFlag FrameEndFlag
    {
      get { return _FrameEndFlag; }
      set { _FrameEndFlag = value; }
    }

    /// <summary>
    /// Field 6009 uses a three-byte key: 6009 &lt;&lt; 3 | 2 = 48074.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6009, IsRequired = false, Name=@"NormalFoodPositionInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.NormalFoodPositionInfo NormalFoodPositionInfo
    {
      get { return _NormalFoodPositionInfo; }
      set { _NormalFoodPositionInfo = value; }
    }

    /// <summary>
    /// Fields 6007 and 6005 are each optional. When absent from the stream, the property is left
    /// untouched by decoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6007, IsRequired = false, Name=@"SnakeBattleRankInfoNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.SnakeBattleRankInfoNtf SnakeBattleRankInfoNtf
    {
      get { return _SnakeBattleRankInfoNtf; }
      set { _SnakeBattleRankInfoNtf = value; }
    }

    [global::ProtoBuf.ProtoMember(6005, IsRequired = false, Name=@"SnakeMoveStatusInfoElemNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.SnakeMoveStatusInfoElemNtf SnakeMoveStatusInfoElemNtf
    {
      get { return _SnakeMoveStatusInfoElemNtf; }
      set { _SnakeMoveStatusInfoElemNtf = value; }
    }

    /// <summary>
    /// Field 155 uses a two-byte key: 155 &lt;&lt; 3 | 2 = 1242, which encodes as 0xDA 0x09.
    /// </summary>
    [global::ProtoBuf.ProtoMember(155, IsRequired = false, Name=@"BattleQualityReport", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.BattleQualityReport BattleQualityReport
    {
      get { return _BattleQualityReport; }
      set { _BattleQualityReport = value; }
    }

    /// <summary>
    /// Fields 8052 and 8053 are adjacent numbers mapped to different types. Swapping them would
    /// make each side decode the other's payload as the wrong type.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8052, IsRequired = false, Name=@"SnakeMoveElemNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.SnakeMoveElemNtf SnakeMoveElemNtf
    {
      get { return _SnakeMoveElemNtf; }
      set { _SnakeMoveElemNtf = value; }
    }

    [global::ProtoBuf.ProtoMember(8053, IsRequired = false, Name=@"SnakeHeadPosElemNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.SnakeHeadPosElemNtf SnakeHeadPosElemNtf
    {
      get { return _SnakeHeadPosElemNtf; }
      set { _SnakeHeadPosElemNtf = value; }
    }

    /// <summary>
    /// Field 154 is one below 155, which is declared earlier. Neighbouring numbers carry no link
    /// between members.
    /// </summary>
    [global::ProtoBuf.ProtoMember(154, IsRequired = false, Name=@"GSPlayerLeavePve", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSPlayerLeavePve GSPlayerLeavePve
    {
      get { return _GSPlayerLeavePve; }
      set { _GSPlayerLeavePve = value; }
    }

    /// <summary>
    /// Fields 6003 and 6004 are adjacent numbers with separate types. Each is encoded only when its
    /// own property is non-null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6003, IsRequired = false, Name=@"BattleUdpConnReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.BattleUdpConnReq BattleUdpConnReq
    {
      get { return _BattleUdpConnReq; }
      set { _BattleUdpConnReq = value; }
    }

    [global::ProtoBuf.ProtoMember(6004, IsRequired = false, Name=@"BattleUdpConnRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.BattleUdpConnRsp BattleUdpConnRsp
    {
      get { return _BattleUdpConnRsp; }
      set { _BattleUdpConnRsp = value; }
    }

    /// <summary>
    /// Fields 132 to 134 form a consecutive run of independent optional members. The property name
    /// is used exactly as spelled in both the code and the Name setting.
    /// </summary>
    [global::ProtoBuf.ProtoMember(132, IsRequired = false, Name=@"AcitveSkinNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.AcitveSkinNtf AcitveSkinNtf
    {
      get { return _AcitveSkinNtf; }
      set { _AcitveSkinNtf = value; }
    }

    [global::ProtoBuf.ProtoMember(133, IsRequired = false, Name=@"ActiveSkinEquipReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.ActiveSkinEquipReq ActiveSkinEquipReq
    {
      get { return _ActiveSkinEquipReq; }
      set { _ActiveSkinEquipReq = value; }
    }

    [global::ProtoBuf.ProtoMember(134, IsRequired = false, Name=@"ActiveSkinEquipRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.ActiveSkinEquipRsp ActiveSkinEquipRsp
    {
      get { return _ActiveSkinEquipRsp; }
      set { _ActiveSkinEquipRsp = value; }
    }

    /// <summary>
    /// Fields 204 to 206 are two-byte keys. For example, 204 &lt;&lt; 3 | 2 = 1634.
    /// </summary>
    [global::ProtoBuf.ProtoMember(204, IsRequired = false, Name=@"GSReqShopPurchase", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSReqShopPurchase GSReqShopPurchase
    {
      get { return _GSReqShopPurchase; }
      set { _GSReqShopPurchase = value; }
    }

    [global::ProtoBuf.ProtoMember(205, IsRequired = false, Name=@"GSRspShopPurchase", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSRspShopPurchase GSRspShopPurchase
    {
      get { return _GSRspShopPurchase; }
      set { _GSRspShopPurchase = value; }
    }

    [global::ProtoBuf.ProtoMember(206, IsRequired = false, Name=@"GSShopInfoNotify", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSShopInfoNotify GSShopInfoNotify
    {
      get { return _GSShopInfoNotify; }
      set { _GSShopInfoNotify = value; }
    }

    /// <summary>
    /// Field 8369 is a separate member from field 206, with its own type. Setting one has no effect
    /// on the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8369, IsRequired = false, Name=@"GSShopInfoNotifyRewrite", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSShopInfoNotifyRewrite GSShopInfoNotifyRewrite
    {
      get { return _GSShopInfoNotifyRewrite; }
      set { _GSShopInfoNotifyRewrite = value; }
    }

    /// <summary>
    /// The property and the Name are AttributeChangeNtf, but the type is CSAttributeChangeNtf. Only
    /// field 1001 and that type decide what is read and written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1001, IsRequired = false, Name=@"AttributeChangeNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.CSAttributeChangeNtf AttributeChangeNtf
    {
      get { return _AttributeChangeNtf; }
      set { _AttributeChangeNtf = value; }
    }

    /// <summary>
    /// Field 1002 likewise maps a property named AttrItemReplaceNtf to type CSAttrItemReplaceNtf.
    /// Its key is 1002 &lt;&lt; 3 | 2 = 8018, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1002, IsRequired = false, Name=@"AttrItemReplaceNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.CSAttrItemReplaceNtf AttrItemReplaceNtf
    {
      get { return _AttrItemReplaceNtf; }
      set { _AttrItemReplaceNtf = value; }
    }

    /// <summary>
    /// Field 8368 carries type CSAttrItemFirstGetNtf. It sits next to 8369 by number but is
    /// unrelated to it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8368, IsRequired = false, Name=@"AttrItemFirstGetNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.CSAttrItemFirstGetNtf AttrItemFirstGetNtf
    {
      get { return _AttrItemFirstGetNtf; }
      set { _AttrItemFirstGetNtf = value; }
    }

    /// <summary>
    /// Field 131 is one below the 132 run and is an independent optional member.
    /// </summary>
    [global::ProtoBuf.ProtoMember(131, IsRequired = false, Name=@"ClientSwitchNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.ClientSwitchNtf ClientSwitchNtf
    {
      get { return _ClientSwitchNtf; }
      set { _ClientSwitchNtf = value; }
    }

    /// <summary>
    /// Field 6002 is declared before 6001. Position in the source does not change how either is
    /// encoded.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6002, IsRequired = false, Name=@"BattleSignalNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.BattleSignalNtf BattleSignalNtf
    {
      get { return _BattleSignalNtf; }
      set { _BattleSignalNtf = value; }
    }

    [global::ProtoBuf.ProtoMember(6001, IsRequired = false, Name=@"BattleSignalReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.BattleSignalReq BattleSignalReq
    {
      get { return _BattleSignalReq; }
      set { _BattleSignalReq = value; }
    }

    /// <summary>
    /// Fields 8029 and 8024 are each length-delimited sub-messages with three-byte keys.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8029, IsRequired = false, Name=@"KillReflectionArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.KillReflectionArray KillReflectionArray
    {
      get { return _KillReflectionArray; }
      set { _KillReflectionArray = value; }
    }

    [global::ProtoBuf.ProtoMember(8024, IsRequired = false, Name=@"ClearBattle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.ClearBattle ClearBattle
    {
      get { return _ClearBattle; }
      set { _ClearBattle = value; }
    }

    /// <summary>
    /// Field 101 is the lowest number in this part: 101 &lt;&lt; 3 | 2 = 810, which encodes as 0xAA
    /// 0x06. Since no number here is 15 or below, no member in this part gets a one-byte key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(101, IsRequired = false, Name=@"GSReqLogin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSReqLogin GSReqLogin
    {
      get { return _GSReqLogin; }
      set { _GSReqLogin = value; }
    }

    [global::ProtoBuf.ProtoMember(102, IsRequired = false, Name=@"GSRspLogin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSRspLogin GSRspLogin
    {
      get { return _GSRspLogin; }
      set { _GSRspLogin = value; }
    }

    [global::ProtoBuf.ProtoMember(103, IsRequired = false, Name=@"GSReqCheckName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSReqCheckName GSReqCheckName
    {
      get { return _GSReqCheckName; }
      set { _GSReqCheckName = value; }
    }

    [global::ProtoBuf.ProtoMember(104, IsRequired = false, Name=@"GSRspCheckName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSRspCheckName GSRspCheckName
    {
      get { return _GSRspCheckName; }
      set { _GSRspCheckName = value; }
    }

    [global::ProtoBuf.ProtoMember(135, IsRequired = false, Name=@"GSReqChangeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSReqChangeName GSReqChangeName
    {
      get { return _GSReqChangeName; }
      set { _GSReqChangeName = value; }
    }

    [global::ProtoBuf.ProtoMember(136, IsRequired = false, Name=@"GSRspChangeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSRspChangeName GSRspChangeName
    {
      get { return _GSRspChangeName; }
      set { _GSRspChangeName = value; }
    }

    /// <summary>
    /// The property and Name are GSReqGetRoleData, while the type is GSReqRoleData. Renaming either
    /// the property or the type leaves the wire format unchanged, as long as field 111 stays.
    /// </summary>
    [global::ProtoBuf.ProtoMember(111, IsRequired = false, Name=@"GSReqGetRoleData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSReqRoleData GSReqGetRoleData
    {
      get { return _GSReqGetRoleData; }
      set { _GSReqGetRoleData = value; }
    }

    /// <summary>
    /// Field 112 maps the property GSRspGetRoleData to type GSRspRoleData, in the same way as field
    /// 111.
    /// </summary>
    [global::ProtoBuf.ProtoMember(112, IsRequired = false, Name=@"GSRspGetRoleData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSRspRoleData GSRspGetRoleData
    {
      get { return _GSRspGetRoleData; }
      set { _GSRspGetRoleData = value; }
    }

    [global::ProtoBuf.ProtoMember(113, IsRequired = false, Name=@"GSNotifyAccountInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSNotifyAccountInfo GSNotifyAccountInfo
    {
      get { return _GSNotifyAccountInfo; }
      set { _GSNotifyAccountInfo = value; }
    }

    /// <summary>
    /// Field 276 fills the gap between 275 and 277, which are declared elsewhere in this file.
    /// Every number must stay distinct from both.
    /// </summary>
    [global::ProtoBuf.ProtoMember(276, IsRequired = false, Name=@"GSOnlineInfoNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSOnlineInfoNtf GSOnlineInfoNtf
    {
      get { return _GSOnlineInfoNtf; }
      set { _GSOnlineInfoNtf = value; }
    }

    [global::ProtoBuf.ProtoMember(114, IsRequired = false, Name=@"GSKickOffNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSKickOffNtf GSKickOffNtf
    {
      get { return _GSKickOffNtf; }
      set { _GSKickOffNtf = value; }
    }

    /// <summary>
    /// Field 128 uses a two-byte key: 128 &lt;&lt; 3 | 2 = 1026, which encodes as 0x82 0x08.
    /// </summary>
    [global::ProtoBuf.ProtoMember(128, IsRequired = false, Name=@"GSInBattleInfoNotify", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSInBattleInfoNotify GSInBattleInfoNotify
    {
      get { return _GSInBattleInfoNotify; }
      set { _GSInBattleInfoNotify = value; }
    }

    /// <summary>
    /// Fields 105 to 107 are independent optional members. They are declared after 128 but are
    /// placed on the wire by their own numbers.
    /// </summary>
    [global::ProtoBuf.ProtoMember(105, IsRequired = false, Name=@"GSGetBattleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSGetBattleInfo GSGetBattleInfo
    {
      get { return _GSGetBattleInfo; }
      set { _GSGetBattleInfo = value; }
    }

    [global::ProtoBuf.ProtoMember(106, IsRequired = false, Name=@"GSRspGetBattleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSRspGetBattleInfo GSRspGetBattleInfo
    {
      get { return _GSRspGetBattleInfo; }
      set { _GSRspGetBattleInfo = value; }
    }

    [global::ProtoBuf.ProtoMember(107, IsRequired = false, Name=@"GSNotifyBattleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSNotifyBattleInfo GSNotifyBattleInfo
    {
      get { return _GSNotifyBattleInfo; }
      set { _GSNotifyBattleInfo = value; }
    }

    /// <summary>
    /// Fields from 20001 upward use three-byte keys. For example, 20001 &lt;&lt; 3 | 2 = 160010,
    /// which encodes as 0x8A 0xE2 0x09.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20001, IsRequired = false, Name=@"SSHeartBeat", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.SSHeartBeat SSHeartBeat
    {
      get { return _SSHeartBeat; }
      set { _SSHeartBeat = value; }
    }

    [global::ProtoBuf.ProtoMember(20002, IsRequired = false, Name=@"OnlineStateReport", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.OnlineStateReport OnlineStateReport
    {
      get { return _OnlineStateReport; }
      set { _OnlineStateReport = value; }
    }

    /// <summary>
    /// Fields 20004 and 20005 are separate optional members with their own types.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20004, IsRequired = false, Name=@"GSReqKickPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSReqKickPlayer GSReqKickPlayer
    {
      get { return _GSReqKickPlayer; }
      set { _GSReqKickPlayer = value; }
    }

    [global::ProtoBuf.ProtoMember(20005, IsRequired = false, Name=@"GSRspKickPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSRspKickPlayer GSRspKickPlayer
    {
      get { return _GSRspKickPlayer; }
      set { _GSRspKickPlayer = value; }
    }

    /// <summary>
    /// Fields 108 to 110 form a consecutive run. Each is encoded only when its property is
    /// non-null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(108, IsRequired = false, Name=@"GSGetRankReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSGetRankReq GSGetRankReq
    {
      get { return _GSGetRankReq; }
      set { _GSGetRankReq = value; }
    }

    [global::ProtoBuf.ProtoMember(109, IsRequired = false, Name=@"GSGetRankRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSGetRankRes GSGetRankRes
    {
      get { return _GSGetRankRes; }
      set { _GSGetRankRes = value; }
    }

    [global::ProtoBuf.ProtoMember(110, IsRequired = false, Name=@"GSGetRankNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSGetRankNtf GSGetRankNtf
    {
      get { return _GSGetRankNtf; }
      set { _GSGetRankNtf = value; }
    }

    /// <summary>
    /// Fields 170 to 172 use two-byte keys. For example, 170 &lt;&lt; 3 | 2 = 1362.
    /// </summary>
    [global::ProtoBuf.ProtoMember(170, IsRequired = false, Name=@"GSReqImageSignature", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSReqImageSignature GSReqImageSignature
    {
      get { return _GSReqImageSignature; }
      set { _GSReqImageSignature = value; }
    }

    [global::ProtoBuf.ProtoMember(171, IsRequired = false, Name=@"GSResImageSignature", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSResImageSignature GSResImageSignature
    {
      get { return _GSResImageSignature; }
      set { _GSResImageSignature = value; }
    }

    [global::ProtoBuf.ProtoMember(172, IsRequired = false, Name=@"GSImageSignatureNotify", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSImageSignatureNotify GSImageSignatureNotify
    {
      get { return _GSImageSignatureNotify; }
      set { _GSImageSignatureNotify = value; }
    }

    /// <summary>
    /// Fields 173 to 176 continue numbering from 172. Each is still an independent optional member
    /// with its own type.
    /// </summary>
    [global::ProtoBuf.ProtoMember(173, IsRequired = false, Name=@"GSReqAddImage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSReqAddImage GSReqAddImage
    {
      get { return _GSReqAddImage; }
      set { _GSReqAddImage = value; }
    }

    [global::ProtoBuf.ProtoMember(174, IsRequired = false, Name=@"GSResAddImage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSResAddImage GSResAddImage
    {
      get { return _GSResAddImage; }
      set { _GSResAddImage = value; }
    }

    [global::ProtoBuf.ProtoMember(175, IsRequired = false, Name=@"GSReqRemoveImage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSReqRemoveImage GSReqRemoveImage
    {
      get { return _GSReqRemoveImage; }
      set { _GSReqRemoveImage = value; }
    }

    [global::ProtoBuf.ProtoMember(176, IsRequired = false, Name=@"GSResRemoveImage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSResRemoveImage GSResRemoveImage
    {
      get { return _GSResRemoveImage; }
      set { _GSResRemoveImage = value; }
    }

    /// <summary>
    /// Fields 191 to 196 are independent optional members in a consecutive run.
    /// </summary>
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"GSReqWatchImage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSReqWatchImage GSReqWatchImage
    {
      get { return _GSReqWatchImage; }
      set { _GSReqWatchImage = value; }
    }

    [global::ProtoBuf.ProtoMember(192, IsRequired = false, Name=@"GSResWatchImage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSResWatchImage GSResWatchImage
    {
      get { return _GSResWatchImage; }
      set { _GSResWatchImage = value; }
    }

    [global::ProtoBuf.ProtoMember(193, IsRequired = false, Name=@"GSReqThumbsupImage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSReqThumbsupImage GSReqThumbsupImage
    {
      get { return _GSReqThumbsupImage; }
      set { _GSReqThumbsupImage = value; }
    }

    [global::ProtoBuf.ProtoMember(194, IsRequired = false, Name=@"GSResThumbsupImage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSResThumbsupImage GSResThumbsupImage
    {
      get { return _GSResThumbsupImage; }
      set { _GSResThumbsupImage = value; }
    }

    [global::ProtoBuf.ProtoMember(195, IsRequired = false, Name=@"GSReqReportInvalidImage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSReqReportInvalidImage GSReqReportInvalidImage
    {
      get { return _GSReqReportInvalidImage; }
      set { _GSReqReportInvalidImage = value; }
    }

    [global::ProtoBuf.ProtoMember(196, IsRequired = false, Name=@"GSResReportInvalidImage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSResReportInvalidImage GSResReportInvalidImage
    {
      get { return _GSResReportInvalidImage; }
      set { _GSResReportInvalidImage = value; }
    }

    /// <summary>
    /// Field 177 is declared after 196 but follows 176 by number. Source order does not affect
    /// encoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(177, IsRequired = false, Name=@"GSImageInfoNotify", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PbProtocol.GSImageInfoNotify GSImageInfoNotify
    {
      get { return _GSImageInfoNotify; }
      set { _GSImageInfoNotify = value; }
    }

    /// <summary>
    /// Explicit IExtensible implementation that protobuf-net calls while decoding and encoding. The
    /// helper takes extensionObject by ref, so when createIfMissing is true it can create the store
    /// and assign it back into the field. Field numbers that no part of the class maps are kept
    /// there and written back on re-encoding. When createIfMissing is false and nothing was stored,
    /// no store is created.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
