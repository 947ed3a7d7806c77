namespace PbProtocol {
  #region Messages
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSReqLogin")]
  public class GSReqLogin : global::ProtoBuf.IExtensible {
    private ClientInfo _ClientInfo = null;
    private OpenAuth _OpenAuth = null;
    private OpenAuth _GuestOpenAuth = null;
    private int _BindingFlag;
    private int _PriorityType;
    private int _SystemLanguage;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ClientInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public ClientInfo ClientInfo {
      get { return _ClientInfo; }
      set { _ClientInfo = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"OpenAuth", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public OpenAuth OpenAuth {
      get { return _OpenAuth; }
      set { _OpenAuth = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"GuestOpenAuth", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public OpenAuth GuestOpenAuth {
      get { return _GuestOpenAuth; }
      set { _GuestOpenAuth = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"BindingFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int BindingFlag {
      get { return _BindingFlag; }
      set { _BindingFlag = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"PriorityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int PriorityType {
      get { return _PriorityType; }
      set { _PriorityType = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"SystemLanguage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int SystemLanguage {
      get { return _SystemLanguage; }
      set { _SystemLanguage = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PriorityNtf")]
  public class PriorityNtf : global::ProtoBuf.IExtensible {
    private int _Count;
    private int _CurrentZoneType;
    private readonly System.Collections.Generic.List<PlatformConf> _PlatformConf = new System.Collections.Generic.List<PlatformConf>();
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Count {
      get { return _Count; }
      set { _Count = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"PlatformConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<PlatformConf> PlatformConf {
      get { return _PlatformConf; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"CurrentZoneType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int CurrentZoneType {
      get { return _CurrentZoneType; }
      set { _CurrentZoneType = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
}
