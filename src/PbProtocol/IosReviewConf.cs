/*
 * Groups eleven integer settings into one protobuf-net message, each property a plain field with
 * its own tag from 1 to 11. Writing emits only the members whose value differs from zero, so a
 * fresh instance with every member at zero and no stored extension fields serializes to an empty
 * payload. No member depends on another and none is validated. Any consistency between the round
 * counts, ranks and day counts is up to the callers.
 */
using System;
using ProtoBuf;

namespace PbProtocol
{
  [System.SerializableAttribute()]
  [ProtoBuf.ProtoContract(Name=@"IosReviewConf")]
  public class IosReviewConf : global::ProtoBuf.IExtensible
  {
    public IosReviewConf() {}
    
    private int _ID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int ID
    {
      get { return _ID; }
      set { _ID = value; }
    }
    /// <summary>
    /// Kept as an int rather than a bool, so the wire carries an integer varint. What zero and
    /// nonzero mean is decided by the code that reads it, not here.
    /// </summary>
    private int _SwitchOn;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SwitchOn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int SwitchOn
    {
      get { return _SwitchOn; }
      set { _SwitchOn = value; }
    }
    /// <summary>
    /// The round-count and rank thresholds that follow are stored exactly as set; nothing here
    /// stops a negative or zero threshold.
    /// </summary>
    private int _MinTotalRoundCnt;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MinTotalRoundCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int MinTotalRoundCnt
    {
      get { return _MinTotalRoundCnt; }
      set { _MinTotalRoundCnt = value; }
    }
    private int _PassiveRoundCnt;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"PassiveRoundCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int PassiveRoundCnt
    {
      get { return _PassiveRoundCnt; }
      set { _PassiveRoundCnt = value; }
    }
    private int _PassiveFreeRank;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"PassiveFreeRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int PassiveFreeRank
    {
      get { return _PassiveFreeRank; }
      set { _PassiveFreeRank = value; }
    }
    private int _PassiveTeamRank;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"PassiveTeamRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int PassiveTeamRank
    {
      get { return _PassiveTeamRank; }
      set { _PassiveTeamRank = value; }
    }
    private int _PassiveActiveDays;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"PassiveActiveDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int PassiveActiveDays
    {
      get { return _PassiveActiveDays; }
      set { _PassiveActiveDays = value; }
    }
    /// <summary>
    /// The class fixes no unit for this value; it is stored and sent as the raw integer.
    /// </summary>
    private int _CDTime;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"CDTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int CDTime
    {
      get { return _CDTime; }
      set { _CDTime = value; }
    }
    private int _HideIconDays;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"HideIconDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int HideIconDays
    {
      get { return _HideIconDays; }
      set { _HideIconDays = value; }
    }
    private int _PopupFreeRank;
    /// <summary>
    /// Tags up to 15 still fit a one-byte field key. For tag 10 the key is 10&lt;&lt;3|0 = 80, and
    /// for tag 11 it is 88. Tags of 16 and above would need two key bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"PopupFreeRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int PopupFreeRank
    {
      get { return _PopupFreeRank; }
      set { _PopupFreeRank = value; }
    }
    private int _PopupKillCnt;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"PopupKillCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int PopupKillCnt
    {
      get { return _PopupKillCnt; }
      set { _PopupKillCnt = value; }
    }
    /// <summary>
    /// Unknown tags read from the wire land here and are written back with the message. The object
    /// is created lazily, only when GetExtensionObject is called with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
