#pragma warning disable CS1591, CS0612, CS3021
namespace PbProtocol {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSNotifyRankConfInfo")]
  public partial class GSNotifyRankConfInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts as string.Empty so a new instance reads back an empty string rather than null; with
    /// DefaultValue("") protobuf-net leaves an empty GuestRank off the wire, and a reader that
    /// finds no tag 1 keeps this empty value.
    /// </summary>
    private string _GuestRank = string.Empty;
    /// <summary>
    /// Tag 1 is the field number on the wire; the Name only labels the member in generated schemas
    /// and does not change the bytes, so renumbering breaks interchange with any peer that still
    /// uses 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"GuestRank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string GuestRank
    {
      get { return _GuestRank; }
      set { _GuestRank = value; }
    }
    /// <summary>
    /// Holds fields this class has no member for; protobuf-net fills it while reading and writes
    /// its contents back when serializing, so a message passed through unchanged keeps tags it does
    /// not know.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit IExtensible implementation that hands protobuf-net the lazily created store: with
    /// createIfMissing true the helper allocates it through the ref argument on first need, and
    /// with false it can return null when nothing was kept.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }


    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WatchElement")]
    public partial class WatchElement : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WatchElement declares tags 1 to 4 and then 7 to 10, so 5 and 6 have no member here, and
        /// any value a peer sends under them goes to the extension store rather than to a property.
        /// </summary>
        private ulong _Uid;
        private string _Nickname = string.Empty;
        private string _Face = string.Empty;
        private int _Gender;
        private int _Online;
        private int _FromPlatform;
        private PbProtocol.PlayerGradeInfo _PlayerGradeInfo = null;
        private PbProtocol.AvatarFrameData _FaceFrame = null;
        /// <summary>
        /// FixedSize writes the ulong as a fixed 64-bit value: Uid 5 costs key byte 9 (tag 1
        /// &lt;&lt; 3 | wire type 1) plus 8 bytes, 9 bytes in all, where a varint would need 2; a
        /// Uid of 0 equals the default and is skipped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Uid", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong Uid
        {
            get { return _Uid; }
            set { _Uid = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Nickname
        {
            get { return _Nickname; }
            set { _Nickname = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Face", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Face
        {
            get { return _Face; }
            set { _Face = value; }
        }
        /// <summary>
        /// TwosComplement is plain varint encoding: Gender 1 is written as key byte 32 (4 &lt;&lt;
        /// 3) then 1, while a negative value is sign-extended and takes 10 payload bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Gender
        {
            get { return _Gender; }
            set { _Gender = value; }
        }
        /// <summary>
        /// Online uses tag 7 with key byte 56 (7 &lt;&lt; 3 | 0); every tag in this file is 15 or
        /// less, so each key fits in one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Online", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Online
        {
            get { return _Online; }
            set { _Online = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"FromPlatform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int FromPlatform
        {
            get { return _FromPlatform; }
            set { _FromPlatform = value; }
        }
        /// <summary>
        /// Nested message that is null by default; a null PlayerGradeInfo writes nothing, so
        /// decoding into a fresh instance leaves it null and readers of WatchElement have to check
        /// before dereferencing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"PlayerGradeInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PbProtocol.PlayerGradeInfo PlayerGradeInfo
        {
            get { return _PlayerGradeInfo; }
            set { _PlayerGradeInfo = value; }
        }
        /// <summary>
        /// FaceFrame is length-delimited under tag 10: key byte 82 (10 &lt;&lt; 3 | 2), then the
        /// byte length of the encoded AvatarFrameData, then its bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"FaceFrame", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PbProtocol.AvatarFrameData FaceFrame
        {
            get { return _FaceFrame; }
            set { _FaceFrame = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSFollowReq")]
  public partial class GSFollowReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Both members default to 0 and a 0 is not written, so a GSFollowReq with Uid and IsFollow
    /// both 0 serializes to zero bytes and decodes back to the same defaults.
    /// </summary>
    private ulong _Uid;
    private int _IsFollow;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Uid", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong Uid
    {
      get { return _Uid; }
      set { _Uid = value; }
    }
    /// <summary>
    /// IsFollow is an int, not a bool; the contract puts no range on it, so any int value passes
    /// through encoding unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"IsFollow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int IsFollow
    {
      get { return _IsFollow; }
      set { _IsFollow = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSFollowRes")]
  public partial class GSFollowRes : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Numbering differs from the request: Uid is tag 2 and IsFollow tag 3 here but tags 1 and 2 in
    /// GSFollowReq, so tag numbers cannot be copied from one class to the other.
    /// </summary>
    private int _result;
    private ulong _Uid;
    private int _IsFollow;
    private PbProtocol.FollowElement _Element = null;
    /// <summary>
    /// result is tag 1 in this reply but tag 3 in every list reply below; a result of 0 equals the
    /// default and is omitted, so a reader cannot tell a sent 0 from an absent field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Uid", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong Uid
    {
      get { return _Uid; }
      set { _Uid = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"IsFollow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int IsFollow
    {
      get { return _IsFollow; }
      set { _IsFollow = value; }
    }
    /// <summary>
    /// A single FollowElement, not a list; it is null unless set, and when null the reply carries
    /// no tag 4 at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Element", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PbProtocol.FollowElement Element
    {
      get { return _Element; }
      set { _Element = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSGetFollowByTimeDescReq")]
  public partial class GSGetFollowByTimeDescReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Time and Uin are ulongs sent as fixed64 while the int members are varints. Tag 7 has no
    /// member in this request and Mix sits at tag 8, whereas in GSGetFollowByTimeDescRes the
    /// same-named Mix is tag 7.
    /// </summary>
    private ulong _Time;
    private int _Count;
    private int _OnlyFo;
    private int _Watch;
    private ulong _Uin;
    private int _OnlyOl;
    private int _Mix;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong Time
    {
      get { return _Time; }
      set { _Time = value; }
    }
    /// <summary>
    /// Count is a signed int with no bound in the contract; 0, negative or very large values are
    /// encoded exactly as given.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"OnlyFo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int OnlyFo
    {
      get { return _OnlyFo; }
      set { _OnlyFo = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Watch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Watch
    {
      get { return _Watch; }
      set { _Watch = value; }
    }
    /// <summary>
    /// Uin and Time are both FixedSize ulongs, at tags 5 and 1; swapping their tag numbers would
    /// decode each as the other without any error, since the wire types match.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Uin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong Uin
    {
      get { return _Uin; }
      set { _Uin = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"OnlyOl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int OnlyOl
    {
      get { return _OnlyOl; }
      set { _OnlyOl = value; }
    }
    /// <summary>
    /// With Mix at tag 8, any value a peer writes under tag 7 lands in the extension store for this
    /// request.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Mix", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Mix
    {
      get { return _Mix; }
      set { _Mix = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSGetFollowByTimeDescRes")]
  public partial class GSGetFollowByTimeDescRes : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Readonly and created with the instance, so Element never returns null and always refers to
    /// the same list; protobuf-net fills it by adding items, so deserializing into an instance that
    /// already holds elements appends the new ones after them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PbProtocol.FollowElement> _Element = new global::System.Collections.Generic.List<PbProtocol.FollowElement>();
    private int _Count;
    private int _result;
    private int _OnlyFo;
    private int _OnlyOl;
    private int _Mix;
    /// <summary>
    /// Strings in this reply start as string.Empty, so reading a property never yields null for
    /// them unless a caller assigns null.
    /// </summary>
    private string _VoipOfflineId = string.Empty;
    private int _VoipOfflineListenTimes;
    private string _Signature = string.Empty;
    private int _VoiceLength;
    /// <summary>
    /// Count is a stored field of its own under tag 1; neither its setter nor Element updates the
    /// other, so it does not follow Element's length unless someone sets it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    /// <summary>
    /// Getter-only repeated field: each FollowElement goes out as its own length-delimited tag-2
    /// record in list order, and an empty list writes nothing. With no setter, the contents change
    /// only through the list's own methods.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"Element", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PbProtocol.FollowElement> Element
    {
      get { return _Element; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"OnlyFo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int OnlyFo
    {
      get { return _OnlyFo; }
      set { _OnlyFo = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"OnlyOl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int OnlyOl
    {
      get { return _OnlyOl; }
      set { _OnlyOl = value; }
    }
    /// <summary>
    /// Tag 6 has no member in this reply; Mix is tag 7 here but tag 8 in the request.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Mix", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Mix
    {
      get { return _Mix; }
      set { _Mix = value; }
    }
    /// <summary>
    /// VoipOfflineId and Signature are omitted from the wire when empty, and VoipOfflineListenTimes
    /// and VoiceLength are varint ints omitted at 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"VoipOfflineId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string VoipOfflineId
    {
      get { return _VoipOfflineId; }
      set { _VoipOfflineId = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"VoipOfflineListenTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int VoipOfflineListenTimes
    {
      get { return _VoipOfflineListenTimes; }
      set { _VoipOfflineListenTimes = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"Signature", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Signature
    {
      get { return _Signature; }
      set { _Signature = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"VoiceLength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int VoiceLength
    {
      get { return _VoiceLength; }
      set { _VoiceLength = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SSFollowEle")]
  public partial class SSFollowEle : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Item type for SSGetFollowByTimeDescRes, holding only a fixed64 Uid and a FoOther int, where
    /// the GS list replies carry FollowElement instead.
    /// </summary>
    private ulong _Uid;
    private int _FoOther;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Uid", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong Uid
    {
      get { return _Uid; }
      set { _Uid = value; }
    }
    /// <summary>
    /// FoOther is a varint int at tag 2; an element whose Uid and FoOther are both 0 encodes as a
    /// zero-length record that still counts as one list item.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"FoOther", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int FoOther
    {
      get { return _FoOther; }
      set { _FoOther = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SSGetFollowByTimeDescRes")]
  public partial class SSGetFollowByTimeDescRes : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Uses the same tags 1 to 5 and 7 as GSGetFollowByTimeDescRes, but Element holds SSFollowEle
    /// and tags 8 to 11 have no member, so reading the other reply's bytes into this class keeps
    /// those fields only in the extension store.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PbProtocol.SSFollowEle> _Element = new global::System.Collections.Generic.List<PbProtocol.SSFollowEle>();
    private int _Count;
    private int _result;
    private int _OnlyFo;
    private int _OnlyOl;
    private int _Mix;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    /// <summary>
    /// Like the other list replies, this getter-only list only grows while reading; deserializing
    /// twice into one instance leaves both batches in it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"Element", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PbProtocol.SSFollowEle> Element
    {
      get { return _Element; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"OnlyFo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int OnlyFo
    {
      get { return _OnlyFo; }
      set { _OnlyFo = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"OnlyOl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int OnlyOl
    {
      get { return _OnlyOl; }
      set { _OnlyOl = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Mix", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Mix
    {
      get { return _Mix; }
      set { _Mix = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSGetFollowByOnlineReq")]
  public partial class GSGetFollowByOnlineReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Shares tags 1 to 5 and their wire types with GSGetFollowByTimeDescReq, with Online at tag 6
    /// in place of OnlyOl, so bytes for those shared tags decode into either class.
    /// </summary>
    private ulong _Time;
    private int _Count;
    private int _OnlyFo;
    private int _Watch;
    private ulong _Uin;
    private int _Online;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong Time
    {
      get { return _Time; }
      set { _Time = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"OnlyFo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int OnlyFo
    {
      get { return _OnlyFo; }
      set { _OnlyFo = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Watch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Watch
    {
      get { return _Watch; }
      set { _Watch = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Uin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong Uin
    {
      get { return _Uin; }
      set { _Uin = value; }
    }
    /// <summary>
    /// Online is a varint int at tag 6 and, like the other int members, is omitted at 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Online", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Online
    {
      get { return _Online; }
      set { _Online = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSGetFollowByOnlineRes")]
  public partial class GSGetFollowByOnlineRes : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Reply with only Count, Element, result and OnlyFo; it has no OnlyOl or Mix, so a peer
    /// sending tags 5 or 7 leaves them in the extension store.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PbProtocol.FollowElement> _Element = new global::System.Collections.Generic.List<PbProtocol.FollowElement>();
    private int _Count;
    private int _result;
    private int _OnlyFo;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"Element", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PbProtocol.FollowElement> Element
    {
      get { return _Element; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"OnlyFo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int OnlyFo
    {
      get { return _OnlyFo; }
      set { _OnlyFo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSGetFansByFansReq")]
  public partial class GSGetFansByFansReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Tag 3 has no member, so Watch is tag 4 and Fans tag 6; Time, Count, Watch and Uin keep the
    /// same numbers as in the follow requests.
    /// </summary>
    private ulong _Time;
    private int _Count;
    private int _Watch;
    private ulong _Uin;
    private int _Fans;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong Time
    {
      get { return _Time; }
      set { _Time = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Watch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Watch
    {
      get { return _Watch; }
      set { _Watch = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Uin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong Uin
    {
      get { return _Uin; }
      set { _Uin = value; }
    }
    /// <summary>
    /// Fans is a varint int at tag 6, the number that Online and OnlyOl use in the other requests,
    /// so a tag number alone does not identify a member across classes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Fans", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Fans
    {
      get { return _Fans; }
      set { _Fans = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSGetFansByFansRes")]
  public partial class GSGetFansByFansRes : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Minimal list reply of Count, Element and result in tags 1 to 3, the same layout as
    /// GSGetFansByTimeDescRes, so bytes of one decode into the other field for field.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PbProtocol.FollowElement> _Element = new global::System.Collections.Generic.List<PbProtocol.FollowElement>();
    private int _Count;
    private int _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    /// <summary>
    /// Each element is one tag-2 record; the list is never null, and a reply with no elements
    /// writes no tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"Element", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PbProtocol.FollowElement> Element
    {
      get { return _Element; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSGetFansByTimeDescReq")]
  public partial class GSGetFansByTimeDescReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Same layout as GSGetFansByFansReq except that tag 6 is IsDesc instead of Fans; both are
    /// varint ints, so a message of one type decodes into the other without error and carries that
    /// value across.
    /// </summary>
    private ulong _Time;
    private int _Count;
    private int _Watch;
    private ulong _Uin;
    private int _IsDesc;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong Time
    {
      get { return _Time; }
      set { _Time = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Watch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Watch
    {
      get { return _Watch; }
      set { _Watch = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Uin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong Uin
    {
      get { return _Uin; }
      set { _Uin = value; }
    }
    /// <summary>
    /// IsDesc is an int rather than a bool; 0 is the default and is not written, so leaving it
    /// unset and setting 0 give identical bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"IsDesc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int IsDesc
    {
      get { return _IsDesc; }
      set { _IsDesc = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSGetFansByTimeDescRes")]
  public partial class GSGetFansByTimeDescRes : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Element is created once and is readonly; clearing it is the way to reuse an instance for a
    /// new read without keeping the old items.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PbProtocol.FollowElement> _Element = new global::System.Collections.Generic.List<PbProtocol.FollowElement>();
    private int _Count;
    private int _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"Element", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PbProtocol.FollowElement> Element
    {
      get { return _Element; }
    }

    /// <summary>
    /// result at tag 3 matches the other list replies; only GSFollowRes puts result at tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Unknown tags read into this reply are kept here and written again on the next serialize.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
#pragma warning restore CS1591, CS0612, CS3021
