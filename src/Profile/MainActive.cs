/*
 * Declares protobuf-net contracts: MainActive and SubActive entries, plus the wrappers MainActives
 * and SubActives, each holding one repeated list under field 1. The wrappers are the outer
 * messages, and decoding one appends each length-prefixed entry to its getter-only list. All
 * scalars are optional and omitted when equal to their zero or empty default. Each class keeps
 * unrecognised fields in its extension object, so they survive a rewrite.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace Profile {

  #region Messages
  /// <summary>
  /// Thirteen optional fields. Apart from id and the two times, all are strings, so values such as
  /// jumpArg or picUrl pass through as text without parsing.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"MainActive")]
  public class MainActive : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An id of 0 is not written, so an entry with id 0 decodes the same as one with no id.
    /// </summary>
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    
    /// <summary>
    /// A string, not an enum, so any value is accepted; "" is the default and is not written.
    /// </summary>
    private string _activeType = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"activeType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string activeType
    {
      get { return _activeType; }
      set { _activeType = value; }
    }
    
    /// <summary>
    /// A long encoded as a signed varint: non-negative values take one to nine bytes, a negative
    /// one takes ten, and 0 is omitted. No order against endTime is enforced here.
    /// </summary>
    private long _beginTime;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"beginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long beginTime
    {
      get { return _beginTime; }
      set { _beginTime = value; }
    }
    
    /// <summary>
    /// Encoded like beginTime but under field 4 with tag 0x20.
    /// </summary>
    private long _endTime;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long endTime
    {
      get { return _endTime; }
      set { _endTime = value; }
    }
    
    /// <summary>
    /// title and desc are plain strings under fields 5 and 6. An empty title is omitted and reads
    /// back as "", never null.
    /// </summary>
    private string _title = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string title
    {
      get { return _title; }
      set { _title = value; }
    }
    
    private string _desc = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    
    private string _acitveTab = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"acitveTab", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string acitveTab
    {
      get { return _acitveTab; }
      set { _acitveTab = value; }
    }
    
    private string _icon = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    
    private string _cornericon = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"cornericon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string cornericon
    {
      get { return _cornericon; }
      set { _cornericon = value; }
    }
    
    private string _activePrefab = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"activePrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string activePrefab
    {
      get { return _activePrefab; }
      set { _activePrefab = value; }
    }
    
    private string _picUrl = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"picUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string picUrl
    {
      get { return _picUrl; }
      set { _picUrl = value; }
    }
    
    /// <summary>
    /// jumpType and jumpArg are independent free-form strings; this class does not check that one
    /// fits the other.
    /// </summary>
    private string _jumpType = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"jumpType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string jumpType
    {
      get { return _jumpType; }
      set { _jumpType = value; }
    }
    
    private string _jumpArg = "";
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"jumpArg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string jumpArg
    {
      get { return _jumpArg; }
      set { _jumpArg = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Six optional fields. mainId is a plain int, and this class checks no link between it and any
  /// MainActive.id.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"SubActive")]
  public class SubActive : global::ProtoBuf.IExtensible
  {
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    
    private int _mainId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mainId
    {
      get { return _mainId; }
      set { _mainId = value; }
    }
    
    private string _desc = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    
    private string _jumpType = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"jumpType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string jumpType
    {
      get { return _jumpType; }
      set { _jumpType = value; }
    }
    
    private string _jumpArg = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"jumpArg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string jumpArg
    {
      get { return _jumpArg; }
      set { _jumpArg = value; }
    }
    
    /// <summary>
    /// An int defaulting to 0, so an entry whose showindex is 0 is written without field 6, and
    /// several entries may share a value.
    /// </summary>
    private int _showindex;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"showindex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int showindex
    {
      get { return _showindex; }
      set { _showindex = value; }
    }
  
    /// <summary>
    /// As in the other classes, keeps unknown fields from the encoded input and writes them back
    /// out.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Wraps one repeated field. Each MainActive goes out as tag 0x0A, a length and its bytes, so an
  /// empty list yields a zero-length message.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"MainActives")]
  public class MainActives : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Getter-only, so protobuf-net adds decoded entries to this list. Merging two encoded
    /// MainActives into one instance concatenates their entries in order, duplicates included.
    /// </summary>
    private readonly scg::List<global::Profile.MainActive> _all_Infos = new scg::List<global::Profile.MainActive>();
    [global::ProtoBuf.ProtoMember(1, Name=@"all_Infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<global::Profile.MainActive> all_Infos
    {
      get { return _all_Infos; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Same shape as MainActives but for SubActive. The encoded bytes carry no type name, so the
  /// reader must decode with the matching wrapper.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"SubActives")]
  public class SubActives : global::ProtoBuf.IExtensible
  {
    private readonly scg::List<global::Profile.SubActive> _all_Infos = new scg::List<global::Profile.SubActive>();
    [global::ProtoBuf.ProtoMember(1, Name=@"all_Infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<global::Profile.SubActive> all_Infos
    {
      get { return _all_Infos; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
  
}

#endregion Designer generated code
