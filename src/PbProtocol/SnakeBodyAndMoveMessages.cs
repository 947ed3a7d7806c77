/*
 * Declares protobuf-net message contracts for snake, body-point, movement-frame, head-position and
 * food data. The classes only hold values; the ProtoBuf serializer reads and writes them by
 * following the attributes. Container messages pair a Count field with a repeated list of element
 * messages. SnakeMoveFrameNtf nests FrameData and DelSnakeIndex, whose payloads are opaque byte
 * arrays. Every field is optional and has a DefaultValue, so a field equal to its default is left
 * off the wire and reads back as that default. Each class implements IExtensible, so tags it does
 * not declare are kept on reading and written back out.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace PbProtocol {

  #region Enums

  #endregion

  #region Messages
  /// <summary>
  /// One snake's descriptive and tuning values, identified on the wire by the tag numbers rather
  /// than the property names. The tags are sparse (1–3, 7–10, 16–19, 21–37). A new field must take
  /// an unused number, and renumbering an existing one breaks decoding for any peer that still uses
  /// the old number. Tags 16 and up cost a two-byte key: for DirAngle, (16 &lt;&lt; 3) | 5 = 133,
  /// which exceeds 127 and needs a second varint byte.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SnakeBaseInfoElem")]
  public class SnakeBaseInfoElem : pb::IExtensible
  {
    /// <summary>
    /// The serializer creates instances through a parameterless constructor before filling fields
    /// from the stream, so any constructor with parameters added later must leave this one in
    /// place.
    /// </summary>
    public SnakeBaseInfoElem() {}
    
    /// <summary>
    /// FixedSize makes this an 8-byte fixed64 field whatever the value. A Uid of 5 still costs 8
    /// data bytes plus a one-byte key, while a value near ulong.MaxValue never grows past those 8.
    /// </summary>
    private ulong _Uid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Uid", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong Uid
    {
      get { return _Uid; }
      set { _Uid = value; }
    }
    /// <summary>
    /// A uint with TwosComplement is written as a plain varint. Values below 128 take one byte, and
    /// 300 encodes as the two bytes 0xAC 0x02 (low seven bits 0x2C with the continuation bit set,
    /// then 300 &gt;&gt; 7 = 2).
    /// </summary>
    private uint _ColorId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ColorId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ColorId
    {
      get { return _ColorId; }
      set { _ColorId = value; }
    }
    /// <summary>
    /// Starts as string.Empty, matching DefaultValue(""). An empty nickname is therefore not
    /// written, and a message without tag 3 reads back as an empty string rather than leaving the
    /// property unset.
    /// </summary>
    private string _Nickname = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Nickname
    {
      get { return _Nickname; }
      set { _Nickname = value; }
    }
    /// <summary>
    /// A signed int sent as a TwosComplement varint. Small non-negative values take one byte, but a
    /// negative value such as -1 is sign-extended to 64 bits and takes ten bytes.
    /// </summary>
    private int _StatusFlag;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"StatusFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int StatusFlag
    {
      get { return _StatusFlag; }
      set { _StatusFlag = value; }
    }
    /// <summary>
    /// Same fixed64 encoding as Uid: always 8 data bytes when non-zero, and omitted entirely when
    /// 0.
    /// </summary>
    private ulong _ProtectedEndTime;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ProtectedEndTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong ProtectedEndTime
    {
      get { return _ProtectedEndTime; }
      set { _ProtectedEndTime = value; }
    }
    /// <summary>
    /// A value of 0 equals the default and is omitted, so a receiver cannot tell index 0 from an
    /// index that was never set; both read as 0.
    /// </summary>
    private int _Index;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Index
    {
      get { return _Index; }
      set { _Index = value; }
    }
    private int _Team;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"Team", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Team
    {
      get { return _Team; }
      set { _Team = value; }
    }
    /// <summary>
    /// Floats are always 4-byte fixed32 fields (wire type 5); FixedSize here matches that encoding.
    /// </summary>
    private float _DirAngle;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"DirAngle", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float DirAngle
    {
      get { return _DirAngle; }
      set { _DirAngle = value; }
    }
    /// <summary>
    /// Behaves like Nickname: it is initialised to an empty string, skipped when empty, and left
    /// empty when tag 17 is absent.
    /// </summary>
    private string _Location = string.Empty;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"Location", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Location
    {
      get { return _Location; }
      set { _Location = value; }
    }
    private int _Gender;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"Gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Gender
    {
      get { return _Gender; }
      set { _Gender = value; }
    }
    private int _Role;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"Role", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Role
    {
      get { return _Role; }
      set { _Role = value; }
    }
    /// <summary>
    /// Held as an int rather than a bool, so any non-zero value is transmitted as a varint. Only 0
    /// is dropped as the default.
    /// </summary>
    private int _IsRobot;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"IsRobot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int IsRobot
    {
      get { return _IsRobot; }
      set { _IsRobot = value; }
    }
    /// <summary>
    /// Tags 22 to 26 are int varints with two-byte keys, for example (22 &lt;&lt; 3) | 0 = 176.
    /// Each is dropped when 0, like every other field here.
    /// </summary>
    private int _SwingId;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"SwingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SwingId
    {
      get { return _SwingId; }
      set { _SwingId = value; }
    }
    private int _TailId;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"TailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int TailId
    {
      get { return _TailId; }
      set { _TailId = value; }
    }
    private int _NeckId;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"NeckId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int NeckId
    {
      get { return _NeckId; }
      set { _NeckId = value; }
    }
    private int _SkinResId;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"SkinResId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SkinResId
    {
      get { return _SkinResId; }
      set { _SkinResId = value; }
    }
    private int _NewAccEffectId;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"NewAccEffectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int NewAccEffectId
    {
      get { return _NewAccEffectId; }
      set { _NewAccEffectId = value; }
    }
    /// <summary>
    /// The eight float modifiers on tags 27 to 34 each cost a 2-byte key plus 4 data bytes, 6 bytes
    /// in all, when non-zero. For tag 27 the key is (27 &lt;&lt; 3) | 5 = 221. A value of exactly
    /// 0.0f matches the default and is not written.
    /// </summary>
    private float _SpeedAddRatio;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"SpeedAddRatio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float SpeedAddRatio
    {
      get { return _SpeedAddRatio; }
      set { _SpeedAddRatio = value; }
    }
    private float _SpeedAddDelta;
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"SpeedAddDelta", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float SpeedAddDelta
    {
      get { return _SpeedAddDelta; }
      set { _SpeedAddDelta = value; }
    }
    private float _AccSpeedAddRatio;
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"AccSpeedAddRatio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float AccSpeedAddRatio
    {
      get { return _AccSpeedAddRatio; }
      set { _AccSpeedAddRatio = value; }
    }
    private float _AccSpeedAddDelta;
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"AccSpeedAddDelta", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float AccSpeedAddDelta
    {
      get { return _AccSpeedAddDelta; }
      set { _AccSpeedAddDelta = value; }
    }
    private float _RotSpeedAddRatio;
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"RotSpeedAddRatio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float RotSpeedAddRatio
    {
      get { return _RotSpeedAddRatio; }
      set { _RotSpeedAddRatio = value; }
    }
    private float _RotSpeedAddDelta;
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"RotSpeedAddDelta", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float RotSpeedAddDelta
    {
      get { return _RotSpeedAddDelta; }
      set { _RotSpeedAddDelta = value; }
    }
    private float _AccRotSpeedAddRatio;
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"AccRotSpeedAddRatio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float AccRotSpeedAddRatio
    {
      get { return _AccRotSpeedAddRatio; }
      set { _AccRotSpeedAddRatio = value; }
    }
    private float _AccRotSpeedAddDelta;
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"AccRotSpeedAddDelta", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float AccRotSpeedAddDelta
    {
      get { return _AccRotSpeedAddDelta; }
      set { _AccRotSpeedAddDelta = value; }
    }
    private int _DeadId;
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"DeadId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int DeadId
    {
      get { return _DeadId; }
      set { _DeadId = value; }
    }
    private int _BuffId;
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"BuffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int BuffId
    {
      get { return _BuffId; }
      set { _BuffId = value; }
    }
    private int _SkinLevel;
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"SkinLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SkinLevel
    {
      get { return _SkinLevel; }
      set { _SkinLevel = value; }
    }
    /// <summary>
    /// Backing store for IExtensible. Extensible.GetExtensionObject allocates it only when
    /// createIfMissing is true. It holds fields whose tags this class does not declare, so they
    /// survive a read-then-write round trip. The interface is implemented explicitly, so the method
    /// is not part of the class's public surface.
    /// </summary>
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A batch of snake records. Count (tag 1) travels beside the SnakeBaseInfoElem list (tag 2), and
  /// nothing in this class keeps Count equal to the list length, so whoever fills the message sets
  /// both.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SnakeBaseInfo")]
  public class SnakeBaseInfo : pb::IExtensible
  {
    public SnakeBaseInfo() {}
    
    private int _Count;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    /// <summary>
    /// The list is created once and exposed without a setter, so the serializer adds decoded
    /// elements into this same instance. Deserialising into an object that already holds elements
    /// appends to them rather than replacing them. Each element is written as its own
    /// length-delimited tag-2 record, and an empty list writes nothing.
    /// </summary>
    private readonly scg::List<global::PbProtocol.SnakeBaseInfoElem> _SnakeBaseInfoElem = new scg::List<global::PbProtocol.SnakeBaseInfoElem>();
    [global::ProtoBuf.ProtoMember(2, Name=@"SnakeBaseInfoElem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<global::PbProtocol.SnakeBaseInfoElem> SnakeBaseInfoElem
    {
      get { return _SnakeBaseInfoElem; }
    }
  
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// The points of one snake, keyed by Index. SnakePointCount (tag 2) is a separate field and is
  /// not derived from the length of the SnakePointInfo list here.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SnakeBodyInfoElem")]
  public class SnakeBodyInfoElem : pb::IExtensible
  {
    public SnakeBodyInfoElem() {}
    
    private int _Index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Index
    {
      get { return _Index; }
      set { _Index = value; }
    }
    private int _SnakePointCount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SnakePointCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SnakePointCount
    {
      get { return _SnakePointCount; }
      set { _SnakePointCount = value; }
    }
    /// <summary>
    /// Like every list property in these messages, this one is read-only and filled in place.
    /// Readers should take the element count from the list itself or from SnakePointCount, knowing
    /// the two are set independently.
    /// </summary>
    private readonly scg::List<global::PbProtocol.SnakePointInfo> _SnakePointInfo = new scg::List<global::PbProtocol.SnakePointInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"SnakePointInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<global::PbProtocol.SnakePointInfo> SnakePointInfo
    {
      get { return _SnakePointInfo; }
    }
  
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Same Count-plus-list shape as SnakeBaseInfo. Here each tag-2 record is one snake's body
  /// described by SnakeBodyInfoElem.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SnakeBodyInfo")]
  public class SnakeBodyInfo : pb::IExtensible
  {
    public SnakeBodyInfo() {}
    
    private int _Count;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    private readonly scg::List<global::PbProtocol.SnakeBodyInfoElem> _SnakeBodyInfoElem = new scg::List<global::PbProtocol.SnakeBodyInfoElem>();
    [global::ProtoBuf.ProtoMember(2, Name=@"SnakeBodyInfoElem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<global::PbProtocol.SnakeBodyInfoElem> SnakeBodyInfoElem
    {
      get { return _SnakeBodyInfoElem; }
    }
  
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries body points in two separate lists: Position (tag 3) and PositionUint16 (tag 5), each
  /// with its own count field (tags 2 and 4). It also carries one HeadPosition (tag 6). The class
  /// does not enforce which list is filled or that either count matches its list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SnakeBodyInfoElemNew")]
  public class SnakeBodyInfoElemNew : pb::IExtensible
  {
    public SnakeBodyInfoElemNew() {}
    
    private int _Index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Index
    {
      get { return _Index; }
      set { _Index = value; }
    }
    private int _SnakePointCount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SnakePointCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SnakePointCount
    {
      get { return _SnakePointCount; }
      set { _SnakePointCount = value; }
    }
    private readonly scg::List<global::PbProtocol.FloatPoint> _Position = new scg::List<global::PbProtocol.FloatPoint>();
    [global::ProtoBuf.ProtoMember(3, Name=@"Position", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<global::PbProtocol.FloatPoint> Position
    {
      get { return _Position; }
    }

    /// <summary>
    /// Count paired with PositionUint16, kept apart from SnakePointCount; both default to 0 and are
    /// omitted when 0.
    /// </summary>
    private int _SnakePointCountUint16;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"SnakePointCountUint16", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SnakePointCountUint16
    {
      get { return _SnakePointCountUint16; }
      set { _SnakePointCountUint16 = value; }
    }
    /// <summary>
    /// Read-only list filled in place during deserialisation, with one tag-5 record per element. It
    /// is independent of the Position list above.
    /// </summary>
    private readonly scg::List<global::PbProtocol.Uint16Point> _PositionUint16 = new scg::List<global::PbProtocol.Uint16Point>();
    [global::ProtoBuf.ProtoMember(5, Name=@"PositionUint16", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<global::PbProtocol.Uint16Point> PositionUint16
    {
      get { return _PositionUint16; }
    }

    /// <summary>
    /// Its default is default(FloatPoint). While the property holds that default it is not written,
    /// and if tag 6 is absent the property keeps that default after reading.
    /// </summary>
    private global::PbProtocol.FloatPoint _HeadPosition;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"HeadPosition", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(global::PbProtocol.FloatPoint))]
    public global::PbProtocol.FloatPoint HeadPosition
    {
      get { return _HeadPosition; }
      set { _HeadPosition = value; }
    }

    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Same Count-plus-list shape as SnakeBodyInfo. The property keeps the name SnakeBodyInfoElem,
  /// but its elements are SnakeBodyInfoElemNew, so code that handles both containers must check the
  /// element type and not the property name.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SnakeBodyInfoNew")]
  public class SnakeBodyInfoNew : pb::IExtensible
  {
    public SnakeBodyInfoNew() {}
    
    private int _Count;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    private readonly scg::List<global::PbProtocol.SnakeBodyInfoElemNew> _SnakeBodyInfoElem = new scg::List<global::PbProtocol.SnakeBodyInfoElemNew>();
    [global::ProtoBuf.ProtoMember(2, Name=@"SnakeBodyInfoElem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<global::PbProtocol.SnakeBodyInfoElemNew> SnakeBodyInfoElem
    {
      get { return _SnakeBodyInfoElem; }
    }
  
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Count (a uint varint, tag 1) and Index (raw bytes, tag 2) are independent fields. This class
  /// neither interprets the byte array nor checks its length against Count.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DelSnakeIndex")]
  public class DelSnakeIndex : pb::IExtensible
  {
    public DelSnakeIndex() {}
    
    private uint _Count;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    /// <summary>
    /// A null array is not written. When tag 2 is absent the property stays null after reading, so
    /// callers must check for null before indexing. A zero-length array, by contrast, is written as
    /// a key plus a zero length.
    /// </summary>
    private byte[] _Index;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(byte[]))]
    public byte[] Index
    {
      get { return _Index; }
      set { _Index = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A movement batch with two frame counters, FrameId (tag 1) and ClientFrameId (tag 4), plus
  /// Count and a list of SnakeMoveElem entries (tags 2 and 3). A frame id of 0 is omitted and reads
  /// back as 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SnakeMoveElemNtf")]
  public class SnakeMoveElemNtf : pb::IExtensible
  {
    public SnakeMoveElemNtf() {}
    
    /// <summary>
    /// As a uint varint, a frame id grows with its value. For example, 70000 needs three bytes
    /// because it lies between 2^14 and 2^21.
    /// </summary>
    private uint _FrameId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"FrameId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint FrameId
    {
      get { return _FrameId; }
      set { _FrameId = value; }
    }
    private int _Count;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    /// <summary>
    /// Each SnakeMoveElem is written as its own tag-3 record, so the list length on the wire is
    /// known only by counting records. The Count field is not updated from it.
    /// </summary>
    private readonly scg::List<global::PbProtocol.SnakeMoveElem> _SnakeMoveElem = new scg::List<global::PbProtocol.SnakeMoveElem>();
    [global::ProtoBuf.ProtoMember(3, Name=@"SnakeMoveElem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<global::PbProtocol.SnakeMoveElem> SnakeMoveElem
    {
      get { return _SnakeMoveElem; }
    }
  
    private uint _ClientFrameId;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ClientFrameId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ClientFrameId
    {
      get { return _ClientFrameId; }
      set { _ClientFrameId = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Wraps an opaque MoveData byte array with a uint Count. The bytes are length-prefixed on the
  /// wire: a 200-byte array costs a 1-byte key, a 2-byte length (0xC8 0x01) and the 200 data bytes,
  /// 203 in all. Its internal layout is not defined in this class.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FrameData")]
  public class FrameData : pb::IExtensible
  {
    public FrameData() {}
    
    private uint _Count;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    private byte[] _MoveData;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"MoveData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(byte[]))]
    public byte[] MoveData
    {
      get { return _MoveData; }
      set { _MoveData = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A frame notification that carries two nested messages, FrameData (tag 3) and DelSnakeIndex
  /// (tag 4), beside two uint frame counters. Because these are class references, an unset one is
  /// not written and stays null after reading, so consumers must check each before use.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SnakeMoveFrameNtf")]
  public class SnakeMoveFrameNtf : pb::IExtensible
  {
    public SnakeMoveFrameNtf() {}
    
    private uint _FrameId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"FrameId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint FrameId
    {
      get { return _FrameId; }
      set { _FrameId = value; }
    }
    private uint _ClientFrameId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ClientFrameId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ClientFrameId
    {
      get { return _ClientFrameId; }
      set { _ClientFrameId = value; }
    }
    /// <summary>
    /// Assigning a FrameData whose fields are all defaults still writes a key and a zero length. On
    /// reading, that yields a non-null object with Count 0 and a null MoveData, which differs from
    /// leaving this property null.
    /// </summary>
    private global::PbProtocol.FrameData _FrameData;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"FrameData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(global::PbProtocol.FrameData))]
    public global::PbProtocol.FrameData FrameData
    {
      get { return _FrameData; }
      set { _FrameData = value; }
    }
    private global::PbProtocol.DelSnakeIndex _DelSnakeIndex;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"DelSnakeIndex", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(global::PbProtocol.DelSnakeIndex))]
    public global::PbProtocol.DelSnakeIndex DelSnakeIndex
    {
      get { return _DelSnakeIndex; }
      set { _DelSnakeIndex = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One head sample: an Index, a HeadPos and a float Direction. Each field is omitted when it
  /// equals its default, so an all-default sample has an empty body.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SnakeHeadPosElem")]
  public class SnakeHeadPosElem : pb::IExtensible
  {
    public SnakeHeadPosElem() {}
    
    private int _Index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Index
    {
      get { return _Index; }
      set { _Index = value; }
    }
    private global::PbProtocol.FloatPoint _HeadPos;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"HeadPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(global::PbProtocol.FloatPoint))]
    public global::PbProtocol.FloatPoint HeadPos
    {
      get { return _HeadPos; }
      set { _HeadPos = value; }
    }
    /// <summary>
    /// A 4-byte fixed32 value. A direction of exactly 0 is omitted and reads back as 0, the same as
    /// a direction that was never set.
    /// </summary>
    private float _Direction;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Direction", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float Direction
    {
      get { return _Direction; }
      set { _Direction = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Groups head samples under a FrameId. Count (tag 2) and the SnakeHeadPosElem list (tag 3) are
  /// set independently, as in the other containers.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SnakeHeadPosElemNtf")]
  public class SnakeHeadPosElemNtf : pb::IExtensible
  {
    public SnakeHeadPosElemNtf() {}
    
    private uint _FrameId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"FrameId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint FrameId
    {
      get { return _FrameId; }
      set { _FrameId = value; }
    }
    private int _Count;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    /// <summary>
    /// Read-only list filled in place, with one tag-3 record per SnakeHeadPosElem. Reusing an
    /// instance for a second decode appends the new samples after the old ones.
    /// </summary>
    private readonly scg::List<global::PbProtocol.SnakeHeadPosElem> _SnakeHeadPosElem = new scg::List<global::PbProtocol.SnakeHeadPosElem>();
    [global::ProtoBuf.ProtoMember(3, Name=@"SnakeHeadPosElem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<global::PbProtocol.SnakeHeadPosElem> SnakeHeadPosElem
    {
      get { return _SnakeHeadPosElem; }
    }
  
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One food item's attributes. FoodType, FoodId, Radius, Color and DeadId are int varints, and
  /// Energy is the only fixed-size field. Since every field is optional, an item whose values are
  /// all defaults serialises to an empty body.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FoodBaseInfoElem")]
  public class FoodBaseInfoElem : pb::IExtensible
  {
    public FoodBaseInfoElem() {}
    
    private int _FoodType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"FoodType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int FoodType
    {
      get { return _FoodType; }
      set { _FoodType = value; }
    }
    private int _FoodId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"FoodId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int FoodId
    {
      get { return _FoodId; }
      set { _FoodId = value; }
    }
    private int _Radius;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Radius", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Radius
    {
      get { return _Radius; }
      set { _Radius = value; }
    }
    private int _Color;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Color
    {
      get { return _Color; }
      set { _Color = value; }
    }
    /// <summary>
    /// A 4-byte fixed32 on tag 5 with a one-byte key, (5 &lt;&lt; 3) | 5 = 45. It is omitted when
    /// exactly 0.
    /// </summary>
    private float _Energy;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Energy", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float Energy
    {
      get { return _Energy; }
      set { _Energy = value; }
    }
    private int _DeadId;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"DeadId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int DeadId
    {
      get { return _DeadId; }
      set { _DeadId = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  #endregion
  
}

#endregion Designer generated code
