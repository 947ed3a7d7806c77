/*
 * Defines battle notification, request and response messages that protobuf-net serializes by the
 * tag numbers in each ProtoMember attribute, not by the order properties appear in source. Two
 * notifications pair a Count with a list of nested entries; NewPlayerJoinTips is the entry type
 * for one of them. Every class implements IExtensible, so fields with tags a class does not
 * declare are kept in an extension object and written again when that instance is re-serialized.
 * The classes hold no logic beyond storing fields, so callers fill every value, including the
 * counts.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace PbProtocol
{
  /// <summary>
  /// Tags are 1 Count, 2 Tips and 3 Score. Peers match fields by these numbers, so renumbering one
  /// breaks messages exchanged with code that still uses the old number.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSAddScoreTipsNtf")]
  public class CSAddScoreTipsNtf : global::ProtoBuf.IExtensible
  {
    public CSAddScoreTipsNtf() {}
    
    /// <summary>
    /// Count is stored apart from Tips, and nothing here keeps it equal to Tips.Count, so a sender
    /// sets both.
    /// </summary>
    private int _Count;
    private ulong _Score;
    
    /// <summary>
    /// The list is get-only and created with the object, so it is never null and deserialization
    /// appends entries to it; an empty list writes nothing under tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"Tips", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<AddScoreTips> Tips
    {
      get { return _Tips; }
    }
  
    /// <summary>
    /// TwosComplement writes a varint: small positive values take one or two bytes, but a negative
    /// int is sign-extended to ten bytes. With IsRequired false and a default of 0, a Count of 0 is
    /// left out and reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }

    /// <summary>
    /// FixedSize writes the ulong as eight bytes whatever its value, so a Score of 5 costs eight
    /// bytes where a varint would use one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Score", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong Score
    {
      get { return _Score; }
      set { _Score = value; }
    }
    private readonly List<AddScoreTips> _Tips = new List<AddScoreTips>();
    /// <summary>
    /// Holds fields with undeclared tags; it stays null until the library asks for it with
    /// createIfMissing set to true.
    /// </summary>
    private IExtension extensionObject;

    /// <summary>
    /// Passes the field by ref so Extensible can create the object on first need and store it for
    /// later calls.
    /// </summary>
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
namespace PbProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NewPlayerJoinTips")]
  public class NewPlayerJoinTips : global::ProtoBuf.IExtensible
  {
    public NewPlayerJoinTips() {}
    
    private ulong _Uin;
    /// <summary>
    /// Starts as an empty string, so a message without tag 3 reads Name as "" rather than null, and
    /// "" itself is not written.
    /// </summary>
    private string _Name = "";
    private int _Team;
    /// <summary>
    /// Tags here are 1 Uin, 2 Team and 3 Name; Uin uses the fixed eight-byte encoding, Team a
    /// varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Uin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong Uin
    {
      get { return _Uin; }
      set { _Uin = value; }
    }
  
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Name
    {
      get { return _Name; }
      set { _Name = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Team", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Team
    {
      get { return _Team; }
      set { _Team = value; }
    }
    private IExtension extensionObject;

    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
namespace PbProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSNewPlayerJoinTipsNtf")]
  public class CSNewPlayerJoinTipsNtf : global::ProtoBuf.IExtensible
  {
    public CSNewPlayerJoinTipsNtf() {}
    
    /// <summary>
    /// As in CSAddScoreTipsNtf, Count is independent of Tips.Count and is set by the sender.
    /// </summary>
    private int _Count;
    
    [global::ProtoBuf.ProtoMember(2, Name=@"Tips", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<NewPlayerJoinTips> Tips
    {
      get { return _Tips; }
    }
  
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    private readonly List<NewPlayerJoinTips> _Tips = new List<NewPlayerJoinTips>();
    private IExtension extensionObject;

    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
namespace PbProtocol {
  /// <summary>
  /// IsFail and Result are uint varints with a default of 0, and 0 is left off the wire, so a
  /// receiver cannot tell a zero from an absent field.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSZombieCandidateOpenNtf")]
  public class CSZombieCandidateOpenNtf : global::ProtoBuf.IExtensible
  {
    public CSZombieCandidateOpenNtf() {}
    
    private string _Reason = "";
    private uint _IsFail;
    private uint _Result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"IsFail", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint IsFail
    {
      get { return _IsFail; }
      set { _IsFail = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Reason", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Reason
    {
      get { return _Reason; }
      set { _Reason = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint Result
    {
      get { return _Result; }
      set { _Result = value; }
    }
  
    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
namespace PbProtocol {
  
  /// <summary>
  /// This request and CSZombieCandidateRsp declare the same single uint field under tag 1, so bytes
  /// written from one deserialize into the other.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSZombieCandidateReq")]
  public class CSZombieCandidateReq : global::ProtoBuf.IExtensible
  {
    public CSZombieCandidateReq() {}
    
    private uint _BeZombieElite;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BeZombieElite", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint BeZombieElite
    {
      get { return _BeZombieElite; }
      set { _BeZombieElite = value; }
    }
  
    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
namespace PbProtocol {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSZombieCandidateNumNtf")]
  public class CSZombieCandidateNumNtf : global::ProtoBuf.IExtensible
  {
    public CSZombieCandidateNumNtf() {}
    
    private int _CandidateNum;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CandidateNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CandidateNum
    {
      get { return _CandidateNum; }
      set { _CandidateNum = value; }
    }
  
    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
namespace PbProtocol {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSZombieCandidateRsp")]
  public class CSZombieCandidateRsp : global::ProtoBuf.IExtensible
  {
    public CSZombieCandidateRsp() {}
    
    private uint _BeZombieElite;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BeZombieElite", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint BeZombieElite
    {
      get { return _BeZombieElite; }
      set { _BeZombieElite = value; }
    }
  
    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
namespace PbProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSTeammatePositionNtf")]
  public class CSTeammatePositionNtf : global::ProtoBuf.IExtensible
  {
    public CSTeammatePositionNtf() {}
    
    /// <summary>
    /// Position is raw bytes sent as one length-delimited field; a null array is not written, and
    /// nothing here checks its length or layout.
    /// </summary>
    private byte[] _Position;
    private uint _Dead;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Position", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] Position
    {
      get { return _Position; }
      set { _Position = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Dead", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint Dead
    {
      get { return _Dead; }
      set { _Dead = value; }
    }
    private IExtension extensionObject;

    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
namespace PbProtocol
{
  /// <summary>
  /// BattleId uses the fixed eight-byte ulong encoding, as Uin and Score do above.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleEndFlagNtf")]
  public class BattleEndFlagNtf : global::ProtoBuf.IExtensible
  {
    public BattleEndFlagNtf() {}
    
    private ulong _BattleId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BattleId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong BattleId
    {
      get { return _BattleId; }
      set { _BattleId = value; }
    }
    private IExtension extensionObject;

    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
