#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace PbProtocol {

  #region Messages
  /// <summary>
  /// Four optional scalars numbered 1 to 4. The number, not the property or its Name string,
  /// identifies each value in the encoded bytes, so changing a number breaks existing data while
  /// renaming a property does not.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"GameCenterReport")]
  public class GameCenterReport : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// TwosComplement means a plain varint with no zigzag. Id = 300 is written as tag 0x08 then
    /// 0xAC 0x02, and Id = 0 is skipped because it equals the DefaultValue. Id = -1 takes ten bytes
    /// because the int is sign-extended to 64 bits.
    /// </summary>
    private int _Id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    
    /// <summary>
    /// Encoded like Id but under field 2 with tag 0x10, so negative keys are again the ten-byte
    /// case.
    /// </summary>
    private int _QQKey;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"QQKey", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int QQKey
    {
      get { return _QQKey; }
      set { _QQKey = value; }
    }
    
    /// <summary>
    /// Starts as "" to match its DefaultValue, so a message without field 3 reads back as the empty
    /// string rather than null, and an empty value is not written. A non-empty value goes out as
    /// tag 0x1A, a length varint and the UTF-8 bytes.
    /// </summary>
    private string _WXKey = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"WXKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string WXKey
    {
      get { return _WXKey; }
      set { _WXKey = value; }
    }
    
    /// <summary>
    /// An int rather than a bool, so any integer the sender writes survives decoding; only 0 is
    /// dropped from the output.
    /// </summary>
    private int _IsCover;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"IsCover", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int IsCover
    {
      get { return _IsCover; }
      set { _IsCover = value; }
    }
  
    /// <summary>
    /// Receives fields whose numbers this class does not declare, so data from a wider schema
    /// survives a read and rewrite. GetExtensionObject creates it only when createIfMissing is
    /// true; otherwise it stays null for messages with no unknown fields. The same pattern closes
    /// every class in this file.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Appears in this file only as an element of TCaplusCfg.Tables, where each instance is encoded
  /// as its own length-prefixed submessage.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"TCaplusTable")]
  public class TCaplusTable : global::ProtoBuf.IExtensible
  {
    private string _TableName = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TableName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string TableName
    {
      get { return _TableName; }
      set { _TableName = value; }
    }
    
    /// <summary>
    /// A uint with TwosComplement is an unsigned varint. The whole 0 to 4294967295 range fits in
    /// one to five bytes, 0 is omitted, and no value is sign-extended.
    /// </summary>
    private uint _Timeout;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Timeout", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint Timeout
    {
      get { return _Timeout; }
      set { _Timeout = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Wraps one string so that each TCaplusCfg.Dirs entry is a submessage. An entry whose DirURL is
  /// "" is written as tag 0x3A with length 0 and still decodes to one TCaplusDir, so the entry
  /// count survives.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"TCaplusDir")]
  public class TCaplusDir : global::ProtoBuf.IExtensible
  {
    private string _DirURL = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"DirURL", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string DirURL
    {
      get { return _DirURL; }
      set { _DirURL = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Mixes scalar settings with two repeated submessage lists. The count fields DirCnt and TableCnt
  /// are stored separately and are not computed from the lists.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"TCaplusCfg")]
  public class TCaplusCfg : global::ProtoBuf.IExtensible
  {
    private int _ModuleId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ModuleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ModuleId
    {
      get { return _ModuleId; }
      set { _ModuleId = value; }
    }
    
    private int _AppID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"AppID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AppID
    {
      get { return _AppID; }
      set { _AppID = value; }
    }
    
    private int _ZoneID;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ZoneID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ZoneID
    {
      get { return _ZoneID; }
      set { _ZoneID = value; }
    }
    
    /// <summary>
    /// Sent as given under field 4 and omitted when empty; this class neither checks nor transforms
    /// its content.
    /// </summary>
    private string _Sig = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Sig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Sig
    {
      get { return _Sig; }
      set { _Sig = value; }
    }
    
    private uint _Timeout;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Timeout", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint Timeout
    {
      get { return _Timeout; }
      set { _Timeout = value; }
    }
    
    /// <summary>
    /// Set and decoded independently of Dirs. Adding three dirs leaves DirCnt at 0 unless the
    /// caller also sets it, and a decoded message may carry a DirCnt that differs from Dirs.Count.
    /// </summary>
    private int _DirCnt;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"DirCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int DirCnt
    {
      get { return _DirCnt; }
      set { _DirCnt = value; }
    }
    
    /// <summary>
    /// Readonly with no setter, so protobuf-net fills this same list by appending: decoding three
    /// dirs into an instance that already holds two leaves five. Each entry is written in list
    /// order as tag 0x3A, a length and the TCaplusDir bytes; an empty list writes nothing.
    /// </summary>
    private readonly scg::List<global::PbProtocol.TCaplusDir> _Dirs = new scg::List<global::PbProtocol.TCaplusDir>();
    [global::ProtoBuf.ProtoMember(7, Name=@"Dirs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<global::PbProtocol.TCaplusDir> Dirs
    {
      get { return _Dirs; }
    }
    
    /// <summary>
    /// Like DirCnt, this count is not tied to Tables.Count by anything in this class.
    /// </summary>
    private int _TableCnt;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"TableCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int TableCnt
    {
      get { return _TableCnt; }
      set { _TableCnt = value; }
    }
    
    /// <summary>
    /// Field 9, with tag 0x4A per element. Reading appends as with Dirs, so an instance reused for
    /// decoding must be cleared first, or its old tables remain ahead of the new ones.
    /// </summary>
    private readonly scg::List<global::PbProtocol.TCaplusTable> _Tables = new scg::List<global::PbProtocol.TCaplusTable>();
    [global::ProtoBuf.ProtoMember(9, Name=@"Tables", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<global::PbProtocol.TCaplusTable> Tables
    {
      get { return _Tables; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Two unsigned varint settings. Because 0 is the DefaultValue and is omitted, a receiver cannot
  /// tell an explicit 0 from a missing field.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"HeartBeatConf")]
  public class HeartBeatConf : global::ProtoBuf.IExtensible
  {
    private uint _SSHeartBeatInterval;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SSHeartBeatInterval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint SSHeartBeatInterval
    {
      get { return _SSHeartBeatInterval; }
      set { _SSHeartBeatInterval = value; }
    }
    
    private uint _SSDownTolerantTime;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SSDownTolerantTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint SSDownTolerantTime
    {
      get { return _SSDownTolerantTime; }
      set { _SSDownTolerantTime = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"MtoConfig")]
  public class MtoConfig : global::ProtoBuf.IExtensible
  {
    private uint _AppShmKey;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"AppShmKey", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint AppShmKey
    {
      get { return _AppShmKey; }
      set { _AppShmKey = value; }
    }
    
    /// <summary>
    /// FixedSize makes this a fixed64: tag 0x11 followed by exactly eight little-endian bytes
    /// whatever the value. So 1 and ulong.MaxValue both take nine bytes in total, while 0 is still
    /// omitted under the DefaultValue rule.
    /// </summary>
    private ulong _MTOMemoryLimit;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"MTOMemoryLimit", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong MTOMemoryLimit
    {
      get { return _MTOMemoryLimit; }
      set { _MTOMemoryLimit = value; }
    }
    
    /// <summary>
    /// A signed varint without zigzag; any int is accepted, with negatives costing ten bytes.
    /// </summary>
    private int _MtoMode;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MtoMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MtoMode
    {
      get { return _MtoMode; }
      set { _MtoMode = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Two int settings with no range checks: 0, negative and very large values are all stored and
  /// sent as given.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"CoroConfig")]
  public class CoroConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The wire uses only field number 1, so the Name string matters for schema-based tools and not
    /// for the encoded bytes.
    /// </summary>
    private int _CoroConcurency;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CoroConcurency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CoroConcurency
    {
      get { return _CoroConcurency; }
      set { _CoroConcurency = value; }
    }
    
    private int _CoroStackSize;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"CoroStackSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CoroStackSize
    {
      get { return _CoroStackSize; }
      set { _CoroStackSize = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Element type of ApolloConf.SessionInfo. Both strings start as "" and are omitted when empty,
  /// so an entry with both empty encodes as a zero-length submessage yet still counts as one list
  /// element.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"SessionInfo")]
  public class SessionInfo : global::ProtoBuf.IExtensible
  {
    private string _SessionId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SessionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string SessionId
    {
      get { return _SessionId; }
      set { _SessionId = value; }
    }
    
    private string _SessionType = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SessionType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string SessionType
    {
      get { return _SessionType; }
      set { _SessionType = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// The largest message here: scalar settings plus a repeated string list, a repeated SessionInfo
  /// list and a repeated int list, numbered 1 to 15 with no gaps.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"ApolloConf")]
  public class ApolloConf : global::ProtoBuf.IExtensible
  {
    private uint _BusinessID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BusinessID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint BusinessID
    {
      get { return _BusinessID; }
      set { _BusinessID = value; }
    }
    
    /// <summary>
    /// Carried as a length-prefixed string under field 2 with tag 0x12; no check or transformation
    /// is applied here.
    /// </summary>
    private string _BusinessKey = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"BusinessKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string BusinessKey
    {
      get { return _BusinessKey; }
      set { _BusinessKey = value; }
    }
    
    private uint _Timeout;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Timeout", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint Timeout
    {
      get { return _Timeout; }
      set { _Timeout = value; }
    }
    
    /// <summary>
    /// Independent of DirUrls.Count, as with DirCnt in TCaplusCfg.
    /// </summary>
    private int _DirNum;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"DirNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int DirNum
    {
      get { return _DirNum; }
      set { _DirNum = value; }
    }
    
    /// <summary>
    /// Each URL is written in list order as its own field-5 entry: tag 0x2A, a length and the UTF-8
    /// bytes. Reading appends to this existing list, and an empty string element is still written,
    /// so the count is kept.
    /// </summary>
    private readonly scg::List<string> _DirUrls = new scg::List<string>();
    [global::ProtoBuf.ProtoMember(5, Name=@"DirUrls", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<string> DirUrls
    {
      get { return _DirUrls; }
    }
    
    /// <summary>
    /// A string, not a number, so whatever text the sender writes, leading zeros included, is kept
    /// unchanged.
    /// </summary>
    private string _PayZoneID = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"PayZoneID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string PayZoneID
    {
      get { return _PayZoneID; }
      set { _PayZoneID = value; }
    }
    
    private string _PFKey = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"PFKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string PFKey
    {
      get { return _PFKey; }
      set { _PFKey = value; }
    }
    
    private string _MidasIdIos = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"MidasIdIos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string MidasIdIos
    {
      get { return _MidasIdIos; }
      set { _MidasIdIos = value; }
    }
    
    private string _MidasIdAndroid = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"MidasIdAndroid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string MidasIdAndroid
    {
      get { return _MidasIdAndroid; }
      set { _MidasIdAndroid = value; }
    }
    
    /// <summary>
    /// The property shares its name with the element type, so the type is written fully qualified;
    /// inside ApolloConf an unqualified SessionInfo would refer to this property. Entries go under
    /// field 10 with tag 0x52 and are appended on read.
    /// </summary>
    private readonly scg::List<global::PbProtocol.SessionInfo> _SessionInfo = new scg::List<global::PbProtocol.SessionInfo>();
    [global::ProtoBuf.ProtoMember(10, Name=@"SessionInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<global::PbProtocol.SessionInfo> SessionInfo
    {
      get { return _SessionInfo; }
    }
    
    /// <summary>
    /// Fields 11 to 14 are four independent optional strings. Each is written only when non-empty,
    /// and no pairing between an activity ID and a gift ID is enforced here.
    /// </summary>
    private string _PresentActivityIDIos = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"PresentActivityIDIos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string PresentActivityIDIos
    {
      get { return _PresentActivityIDIos; }
      set { _PresentActivityIDIos = value; }
    }
    
    private string _PresentGiftIDIos = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"PresentGiftIDIos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string PresentGiftIDIos
    {
      get { return _PresentGiftIDIos; }
      set { _PresentGiftIDIos = value; }
    }
    
    private string _PresentActivityIDAndroid = "";
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"PresentActivityIDAndroid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string PresentActivityIDAndroid
    {
      get { return _PresentActivityIDAndroid; }
      set { _PresentActivityIDAndroid = value; }
    }
    
    private string _PresentGiftIDAndroid = "";
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"PresentGiftIDAndroid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string PresentGiftIDAndroid
    {
      get { return _PresentGiftIDAndroid; }
      set { _PresentGiftIDAndroid = value; }
    }
    
    /// <summary>
    /// Not packed: each int is written with its own tag byte 0x78 followed by a varint. So [1, 2,
    /// 3] encodes as 78 01 78 02 78 03, and a -1 element takes eleven bytes; order and duplicates
    /// are kept.
    /// </summary>
    private readonly scg::List<int> _ApolloApiTestConfig = new scg::List<int>();
    [global::ProtoBuf.ProtoMember(15, Name=@"ApolloApiTestConfig", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<int> ApolloApiTestConfig
    {
      get { return _ApolloApiTestConfig; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Four signed int settings numbered 1 to 4. This class checks no range or relation between them,
  /// and 0 in any of them is indistinguishable from absent.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"ServerLoadConf")]
  public class ServerLoadConf : global::ProtoBuf.IExtensible
  {
    private int _CalcMode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CalcMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CalcMode
    {
      get { return _CalcMode; }
      set { _CalcMode = value; }
    }
    
    private int _TimeCycle;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"TimeCycle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int TimeCycle
    {
      get { return _TimeCycle; }
      set { _TimeCycle = value; }
    }
    
    private int _LoadLimit;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"LoadLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int LoadLimit
    {
      get { return _LoadLimit; }
      set { _LoadLimit = value; }
    }
    
    private int _Threshold;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Threshold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Threshold
    {
      get { return _Threshold; }
      set { _Threshold = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  #endregion
  
}

#endregion Designer generated code
