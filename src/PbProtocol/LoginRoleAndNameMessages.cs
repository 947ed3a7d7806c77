/*
 * Declares protobuf-net message contracts: plain data classes with no logic, paired by name as
 * requests and responses, plus notify and config shapes. Each property carries a ProtoMember tag
 * number, and protobuf-net's Serializer reads and writes those tags. Decoding goes through the
 * public parameterless constructor, so the field initializers set defaults before wire data is
 * applied. Every field is optional: a value equal to its DefaultValueAttribute is left off the
 * wire, and an absent field keeps its initializer value after decoding. Some contracts nest others
 * by reference, and every class keeps an extension object so undeclared fields survive a decode
 * and re-encode.
 */
namespace PbProtocol
{
  using global::System;
using global::System.Collections.Generic;
  using global::ProtoBuf;
  
  /// <summary>
  /// Nineteen optional fields numbered 1 to 19. The tag numbers, not the property names or source
  /// order, identify each value on the wire. Renaming a property is harmless, but renumbering one
  /// breaks compatibility with peers that still use the old numbers.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSRspLogin")]
  public class GSRspLogin : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The empty body is enough. Construction runs every field initializer below, which is where
    /// all defaults come from, whether the object is built by hand or by the deserializer.
    /// </summary>
    public GSRspLogin() {}
    
    /// <summary>
    /// This backing field is declared ahead of _NewPlayer but belongs to tag 3. Where backing
    /// fields sit in the class has no effect on encoding; only the numbers on the properties
    /// matter.
    /// </summary>
    private string _ClientIp = string.Empty;
    private int _NewPlayer = default(int);
    /// <summary>
    /// TwosComplement writes the int as a plain varint. A value of 1 takes one byte after the tag
    /// and 300 takes two. A negative value is sign-extended to 64 bits and takes ten bytes. Zero
    /// equals the DefaultValue and is not written at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"NewPlayer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int NewPlayer
    {
      get { return _NewPlayer; }
      set { _NewPlayer = value; }
    }
    private int _BindingFlag = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"BindingFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int BindingFlag
    {
      get { return _BindingFlag; }
      set { _BindingFlag = value; }
    }
    /// <summary>
    /// An empty string matches DefaultValue("") and is omitted, as is a null assigned through the
    /// setter. A receiver that finds no tag 3 keeps string.Empty from the initializer, so it never
    /// sees null from decoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ClientIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string ClientIp
    {
      get { return _ClientIp; }
      set { _ClientIp = value; }
    }
    private int _IdipAreaId = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"IdipAreaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int IdipAreaId
    {
      get { return _IdipAreaId; }
      set { _IdipAreaId = value; }
    }
    private int _WorldId = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"WorldId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int WorldId
    {
      get { return _WorldId; }
      set { _WorldId = value; }
    }
    /// <summary>
    /// Reference-typed fields start null and stay null when the sender omits them. Callers must
    /// check ServerAddressArr and DeviceTypeConf for null before using them.
    /// </summary>
    private ServerAddressArr _ServerAddressArr = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ServerAddressArr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public ServerAddressArr ServerAddressArr
    {
      get { return _ServerAddressArr; }
      set { _ServerAddressArr = value; }
    }
    private DeviceTypeConf _DeviceTypeConf = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"DeviceTypeConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public DeviceTypeConf DeviceTypeConf
    {
      get { return _DeviceTypeConf; }
      set { _DeviceTypeConf = value; }
    }
    private int _ClientLanguage = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ClientLanguage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int ClientLanguage
    {
      get { return _ClientLanguage; }
      set { _ClientLanguage = value; }
    }
    private int _PayEnv = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"PayEnv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int PayEnv
    {
      get { return _PayEnv; }
      set { _PayEnv = value; }
    }
    private ulong _ServerTimestamp = default(ulong);
    /// <summary>
    /// FixedSize writes the ulong as fixed64. That is always eight little-endian bytes after the
    /// one-byte tag 0x51, which is (10 &lt;&lt; 3) | 1. So a value of 5 and ulong.MaxValue both
    /// cost nine bytes in total, and zero is skipped as the default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"ServerTimestamp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong ServerTimestamp
    {
      get { return _ServerTimestamp; }
      set { _ServerTimestamp = value; }
    }
    private int _PrivacyPolicyNotified = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"PrivacyPolicyNotified", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int PrivacyPolicyNotified
    {
      get { return _PrivacyPolicyNotified; }
      set { _PrivacyPolicyNotified = value; }
    }
    private int _ParentNotifyStatus = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"ParentNotifyStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int ParentNotifyStatus
    {
      get { return _ParentNotifyStatus; }
      set { _ParentNotifyStatus = value; }
    }
    private int _PrivacyTermNotified = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"PrivacyTermNotified", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int PrivacyTermNotified
    {
      get { return _PrivacyTermNotified; }
      set { _PrivacyTermNotified = value; }
    }
    private int _AdvertisingConsentStatus = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"AdvertisingConsentStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int AdvertisingConsentStatus
    {
      get { return _AdvertisingConsentStatus; }
      set { _AdvertisingConsentStatus = value; }
    }
    private ulong _SessionId = default(ulong);
    /// <summary>
    /// Tag 15 with the fixed64 wire type gives (15 &lt;&lt; 3) | 1 = 121, which still fits in a
    /// single tag byte. The value then always takes eight bytes unless it is zero and omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"SessionId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong SessionId
    {
      get { return _SessionId; }
      set { _SessionId = value; }
    }
    private int _ResetFlag = default(int);
    /// <summary>
    /// From tag 16 onward the tag itself needs two varint bytes, because (16 &lt;&lt; 3) | 0 = 128
    /// is above the 127 that fits in one byte. ResetFlag, IsUnderAge16, IsEEACountry and HasPaid
    /// therefore each cost one extra byte when they are written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"ResetFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int ResetFlag
    {
      get { return _ResetFlag; }
      set { _ResetFlag = value; }
    }
    private int _IsUnderAge16 = default(int);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"IsUnderAge16", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int IsUnderAge16
    {
      get { return _IsUnderAge16; }
      set { _IsUnderAge16 = value; }
    }
    private int _IsEEACountry = default(int);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"IsEEACountry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int IsEEACountry
    {
      get { return _IsEEACountry; }
      set { _IsEEACountry = value; }
    }
    private int _HasPaid = default(int);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"HasPaid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int HasPaid
    {
      get { return _HasPaid; }
      set { _HasPaid = value; }
    }
    /// <summary>
    /// Holds the protobuf-net extension store, which is created on demand. Fields read from the
    /// wire whose numbers this class does not declare are kept here and written back on
    /// serialization. This way a message decoded and re-encoded by this class keeps data it does
    /// not understand.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// The explicit interface implementation keeps the accessor off the public surface.
    /// Extensible.GetExtensionObject allocates the store into extensionObject through the ref
    /// argument only when createIfMissing is true. Otherwise it returns whatever is already there,
    /// which may be null.
    /// </summary>
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// The only field is Language at tag 1. A request with Language 0 serializes to zero bytes
  /// because the field equals its default, so an empty payload decodes back to Language 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSSetLanguageReq")]
  public class CSSetLanguageReq : global::ProtoBuf.IExtensible
  {
    public CSSetLanguageReq() {}
    
    private int _Language = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Language", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Language
    {
      get { return _Language; }
      set { _Language = value; }
    }
    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Same single field and tag as CSSetLanguageReq, so bytes produced by either type decode as the
  /// other. The two are distinct only as C# types.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSSetLanguageRsp")]
  public class CSSetLanguageRsp : global::ProtoBuf.IExtensible
  {
    public CSSetLanguageRsp() {}
    
    private int _Language = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Language", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Language
    {
      get { return _Language; }
      set { _Language = value; }
    }
    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// The whole payload is one reference field. Leaving OpenAuth null produces an empty message, and
  /// decoding an empty message leaves OpenAuth null.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSReqBindingCheck")]
  public class GSReqBindingCheck : global::ProtoBuf.IExtensible
  {
    public GSReqBindingCheck() {}
    
    private OpenAuth _OpenAuth = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"OpenAuth", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public OpenAuth OpenAuth
    {
      get { return _OpenAuth; }
      set { _OpenAuth = value; }
    }
    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Result is the only field. A Result of 0 is not written, so a receiver cannot tell an explicit
  /// 0 from an unset value.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSRspBindingCheck")]
  public class GSRspBindingCheck : global::ProtoBuf.IExtensible
  {
    public GSRspBindingCheck() {}
    
    private int _Result = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Result
    {
      get { return _Result; }
      set { _Result = value; }
    }
    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Reserve is the only field. At its default of 0 the message serializes to nothing, and any
  /// other value becomes a tag byte 0x08 followed by the varint.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSReqRoleData")]
  public class GSReqRoleData : global::ProtoBuf.IExtensible
  {
    public GSReqRoleData() {}
    
    private int _Reserve = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Reserve", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Reserve
    {
      get { return _Reserve; }
      set { _Reserve = value; }
    }
    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// A single reference field at tag 1, with the same layout as GSOnlineInfoNtf. The receiver gets
  /// null if the sender left AccountInfo unset.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSNotifyAccountInfo")]
  public class GSNotifyAccountInfo : global::ProtoBuf.IExtensible
  {
    public GSNotifyAccountInfo() {}
    
    private AccountInfo _AccountInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"AccountInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public AccountInfo AccountInfo
    {
      get { return _AccountInfo; }
      set { _AccountInfo = value; }
    }
    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// The nested value is written as a length-delimited tag 1 record holding its own encoding. An
  /// unset OnlineInfo yields an empty message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSOnlineInfoNtf")]
  public class GSOnlineInfoNtf : global::ProtoBuf.IExtensible
  {
    public GSOnlineInfoNtf() {}
    
    private OnlineInfo _OnlineInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"OnlineInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public OnlineInfo OnlineInfo
    {
      get { return _OnlineInfo; }
      set { _OnlineInfo = value; }
    }
    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Same Reserve-only layout as GSReqRoleData, GSRspChangeName and GSRspCheckName. With equal
  /// values all four produce identical bytes, so the message type has to be known before decoding.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSRspRoleData")]
  public class GSRspRoleData : global::ProtoBuf.IExtensible
  {
    public GSRspRoleData() {}
    
    private int _Reserve = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Reserve", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Reserve
    {
      get { return _Reserve; }
      set { _Reserve = value; }
    }
    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Two independent varint fields. For example, LockTime 3 and TouchArea 0 encode as 08 03 only,
  /// because TouchArea at its default is skipped.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSReqBoundTips")]
  public class GSReqBoundTips : global::ProtoBuf.IExtensible
  {
    public GSReqBoundTips() {}
    
    private int _LockTime = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"LockTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int LockTime
    {
      get { return _LockTime; }
      set { _LockTime = value; }
    }
    private int _TouchArea = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"TouchArea", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int TouchArea
    {
      get { return _TouchArea; }
      set { _TouchArea = value; }
    }
    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Tips is length-delimited. For example, a three-character ASCII string encodes as tag 0x0A,
  /// length 3, then its three UTF-8 bytes, and an empty string writes nothing.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSRspBoundTips")]
  public class GSRspBoundTips : global::ProtoBuf.IExtensible
  {
    public GSRspBoundTips() {}
    
    private string _Tips = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Tips", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string Tips
    {
      get { return _Tips; }
      set { _Tips = value; }
    }
    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Shares NickName (tag 1) and Gender (tag 2) with GSReqChangeNickName. Here, though, Location is
  /// tag 3, while there tag 3 is the int Flag and Location is tag 4. Bytes from one type therefore
  /// do not map Location correctly when read as the other.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSReqChangeName")]
  public class GSReqChangeName : global::ProtoBuf.IExtensible
  {
    public GSReqChangeName() {}
    
    private string _NickName = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"NickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string NickName
    {
      get { return _NickName; }
      set { _NickName = value; }
    }
    private int _Gender = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Gender
    {
      get { return _Gender; }
      set { _Gender = value; }
    }
    private string _Location = string.Empty;
    /// <summary>
    /// Location uses tag 3 with the length-delimited wire type. Keep this number distinct from
    /// GSReqChangeNickName's layout when adding fields.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Location", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string Location
    {
      get { return _Location; }
      set { _Location = value; }
    }
    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSRspChangeName")]
  public class GSRspChangeName : global::ProtoBuf.IExtensible
  {
    public GSRspChangeName() {}
    
    private int _Reserve = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Reserve", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Reserve
    {
      get { return _Reserve; }
      set { _Reserve = value; }
    }
    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Five optional fields. Flag and EditLocation are plain ints with no range check here, so any
  /// int, including a negative one, is accepted and encoded as a varint; a negative value takes ten
  /// bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSReqChangeNickName")]
  public class GSReqChangeNickName : global::ProtoBuf.IExtensible
  {
    public GSReqChangeNickName() {}
    
    private string _NickName = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"NickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string NickName
    {
      get { return _NickName; }
      set { _NickName = value; }
    }
    private int _Gender = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Gender
    {
      get { return _Gender; }
      set { _Gender = value; }
    }
    private int _Flag = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Flag
    {
      get { return _Flag; }
      set { _Flag = value; }
    }
    private string _Location = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Location", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string Location
    {
      get { return _Location; }
      set { _Location = value; }
    }
    private int _EditLocation = default(int);
    /// <summary>
    /// EditLocation is a separate varint at tag 5. Nothing in this class links it to whether
    /// Location is empty; any such rule has to be kept by the code that fills the message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"EditLocation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int EditLocation
    {
      get { return _EditLocation; }
      set { _EditLocation = value; }
    }
    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Response with one reference field and three varints. All int fields default to 0, and after
  /// decoding that is indistinguishable from never being set.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSRspChangeNickName")]
  public class GSRspChangeNickName : global::ProtoBuf.IExtensible
  {
    public GSRspChangeNickName() {}
    
    /// <summary>
    /// Money is null unless the sender included tag 1, so readers must null-check it before
    /// touching its members.
    /// </summary>
    private GameMoney _Money = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Money", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public GameMoney Money
    {
      get { return _Money; }
      set { _Money = value; }
    }
    private int _LeftCount = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"LeftCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int LeftCount
    {
      get { return _LeftCount; }
      set { _LeftCount = value; }
    }
    private int _ChangeTimes = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ChangeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int ChangeTimes
    {
      get { return _ChangeTimes; }
      set { _ChangeTimes = value; }
    }
    private int _Days = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Days", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Days
    {
      get { return _Days; }
      set { _Days = value; }
    }
    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// A key/value pair with a varint key and a fixed64 value. For example, Key 2 and Value 7 encode
  /// as 08 02 11 followed by 07 00 00 00 00 00 00 00, eleven bytes in all, where 0x11 is (2
  /// &lt;&lt; 3) | 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGachaConfInfo")]
  public class CSGachaConfInfo : global::ProtoBuf.IExtensible
  {
    public CSGachaConfInfo() {}
    
    private int _Key = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Key
    {
      get { return _Key; }
      set { _Key = value; }
    }
    private ulong _Value = default(ulong);
    /// <summary>
    /// FixedSize means Value always takes eight bytes when present, even for small numbers. Zero is
    /// omitted entirely and decodes back to 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong Value
    {
      get { return _Value; }
      set { _Value = value; }
    }
    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Three scalar varints followed by a repeated list of CSGachaConfInfo entries at tag 4.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSGachaConfInfo")]
  public class GSGachaConfInfo : global::ProtoBuf.IExtensible
  {
    public GSGachaConfInfo() {}
    
    private int _BeginFlag = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BeginFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int BeginFlag
    {
      get { return _BeginFlag; }
      set { _BeginFlag = value; }
    }
    private int _EndFlag = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"EndFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int EndFlag
    {
      get { return _EndFlag; }
      set { _EndFlag = value; }
    }
    /// <summary>
    /// Count is its own varint field, and nothing in this class derives it from Info.Count. The two
    /// agree only if whoever builds the message sets both.
    /// </summary>
    private int _Count = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    
    /// <summary>
    /// The list is readonly and created by the initializer, so it is never null. With no setter,
    /// protobuf-net fills it by adding decoded items to the existing instance, and merging into an
    /// object that already holds entries appends to them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CSGachaConfInfo> _Info = new global::System.Collections.Generic.List<CSGachaConfInfo>();
    /// <summary>
    /// No IsPacked is set and the elements are messages, so each CSGachaConfInfo is written as its
    /// own length-delimited tag 4 record. Three entries produce three records with a 0x22 tag each,
    /// and an empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"Info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CSGachaConfInfo> Info
    {
      get { return _Info; }
    }
      private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Two independent optional strings at tags 1 and 2. Either may be empty, and empty ones are not
  /// written.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSReqCheckName")]
  public class GSReqCheckName : global::ProtoBuf.IExtensible
  {
    public GSReqCheckName() {}
    
    private string _NickName = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"NickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string NickName
    {
      get { return _NickName; }
      set { _NickName = value; }
    }
    private string _InBattleName = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"InBattleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string InBattleName
    {
      get { return _InBattleName; }
      set { _InBattleName = value; }
    }
    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSRspCheckName")]
  public class GSRspCheckName : global::ProtoBuf.IExtensible
  {
    public GSRspCheckName() {}
    
    private int _Reserve = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Reserve", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Reserve
    {
      get { return _Reserve; }
      set { _Reserve = value; }
    }
    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Five optional fields mixing varints, one fixed64 and one string. An instance with every value
  /// at its default serializes to an empty payload.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSReqKickPlayer")]
  public class GSReqKickPlayer : global::ProtoBuf.IExtensible
  {
    public GSReqKickPlayer() {}
    
    private int _ConnId = default(int);
    /// <summary>
    /// ConnId is a signed varint at tag 1. A negative value is legal to the serializer and costs
    /// ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ConnId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int ConnId
    {
      get { return _ConnId; }
      set { _ConnId = value; }
    }
    private ulong _Uid = default(ulong);
    /// <summary>
    /// Uid uses fixed64 at tag 2 (tag byte 0x11), so when present it always occupies eight bytes. A
    /// Uid of 0 is omitted and decodes back to 0, so zero cannot be told apart from absence.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Uid", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong Uid
    {
      get { return _Uid; }
      set { _Uid = value; }
    }
    private int _Reason = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Reason
    {
      get { return _Reason; }
      set { _Reason = value; }
    }
    private string _Tips = string.Empty;
    /// <summary>
    /// Tag 4 is length-delimited (0x22). An empty Tips string is not written and decodes to
    /// string.Empty through the initializer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Tips", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string Tips
    {
      get { return _Tips; }
      set { _Tips = value; }
    }
    private int _ErrorAction = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ErrorAction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int ErrorAction
    {
      get { return _ErrorAction; }
      set { _ErrorAction = value; }
    }
    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Carries a complete GSReqKickPlayer, so any field added to that contract also changes this
  /// message's payload.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSRspKickPlayer")]
  public class GSRspKickPlayer : global::ProtoBuf.IExtensible
  {
    public GSRspKickPlayer() {}
    
    /// <summary>
    /// The nested request is written as a length-delimited tag 1 record containing its own
    /// encoding. A null value, or a request whose fields are all at their defaults, writes nothing
    /// or an empty record, and after decoding GSReqKickPlayer may be null.
    /// </summary>
    private GSReqKickPlayer _GSReqKickPlayer = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"GSReqKickPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public GSReqKickPlayer GSReqKickPlayer
    {
      get { return _GSReqKickPlayer; }
      set { _GSReqKickPlayer = value; }
    }
    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
