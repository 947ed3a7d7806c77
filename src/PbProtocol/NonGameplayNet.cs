/*
 * Declares protobuf-net message contracts for chat rooms, follow status, player location,
 * forced-guide info and a next-day login award choice. Most are request/response pairs: a caller
 * fills a Req object, the serializer turns it into protobuf bytes, and the matching Res is read
 * back. The classes hold no logic and share no state. Each property is bound to a wire tag by
 * ProtoMember. Each class keeps fields it does not recognise in its extension object, so they
 * survive a read and a rewrite.
 */
using ProtoBuf;

namespace PbProtocol
{
  /// <summary>
  /// Asks for a new chat room with a member list, a kind, a name and opaque user data. Nothing here
  /// links player_cnt to players.Count or user_data_len to user_data.Length. Each count is written
  /// exactly as set, so the sender must keep them in step if the receiver relies on them.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name="GSCreateChatRoomReq")]
  public class GSCreateChatRoomReq : IExtensible
  {
    private int _player_cnt;
    private int _type;
    private ulong _room_id;
    private int _user_data_len;
    /// <summary>
    /// Stays null until protobuf-net asks for extension storage through GetExtensionObject. It then
    /// holds any tags this class does not declare, which lets a newer peer's extra fields pass
    /// through unchanged.
    /// </summary>
    private IExtension extensionObject;

    /// <summary>
    /// TwosComplement writes a plain varint. Small non-negative counts take one or two bytes, for
    /// example 3 takes one byte and 300 takes two. A negative value takes ten bytes. A value of 0
    /// matches DefaultValue and is left out entirely.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name="player_cnt", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int player_cnt
    {
      get { return _player_cnt; }
      set { _player_cnt = value; }
    }
    /// <summary>
    /// Readonly and created on construction, so the list is never null. The property has no setter,
    /// so protobuf-net fills this same instance while reading. Reusing an object for a second read
    /// therefore appends to the old entries instead of replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ulong> _players = new global::System.Collections.Generic.List<ulong>();
    /// <summary>
    /// FixedSize encodes each ulong as a fixed 8-byte value. With no packed option, each element
    /// repeats its own tag byte: three players cost 3 × (1 + 8) = 27 bytes. An empty list writes
    /// nothing.
    /// </summary>
    [ProtoMember(2, Name="players", DataFormat = DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<ulong> players
    {
      get { return _players; }
    }

    [ProtoMember(3, IsRequired = false, Name="type", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }

    /// <summary>
    /// Tags set the wire layout, not the order of declaration. The backing field sits below the
    /// property, and that has no effect on serialization.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name="name", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// Starts as an empty string so the getter does not return null on a fresh object. An empty
    /// name equals DefaultValue("") and is not written.
    /// </summary>
    private string _name = "";

    /// <summary>
    /// A fixed 64-bit field always costs 8 bytes plus a one-byte tag, whatever the id. So room_id 5
    /// takes 9 bytes here, where a varint would take 2. Zero is not written.
    /// </summary>
    [ProtoMember(5, IsRequired = false, Name="room_id", DataFormat = DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong room_id
    {
      get { return _room_id; }
      set { _room_id = value; }
    }

    [ProtoMember(6, IsRequired = false, Name="user_data_len", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int user_data_len
    {
      get { return _user_data_len; }
      set { _user_data_len = value; }
    }

    /// <summary>
    /// The order of these two attributes does not matter. The tag still comes from ProtoMember(7).
    /// </summary>
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(7, IsRequired = false, Name="user_data", DataFormat = DataFormat.Default)]
    public string user_data
    {
      get { return _user_data; }
      set { _user_data = value; }
    }
    private string _user_data = "";
    /// <summary>
    /// Explicit interface method, so it can only be reached through an IExtensible reference. It
    /// forwards to Extensible.GetExtensionObject. That helper creates extensionObject on first use
    /// when createIfMissing is true, and otherwise returns what exists, which may be null.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject,createIfMissing); }
  }

  /// <summary>
  /// Carries back a single room id, with the same fixed 64-bit encoding as the request's room_id. A
  /// zero id is not written, so the reader sees 0 whether the field was absent or set to zero.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name="GSCreateChatRoomRes")]
  public class GSCreateChatRoomRes : IExtensible
  {
    private ulong _room_id;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = false, Name="room_id", DataFormat = DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong room_id
    {
      get { return _room_id; }
      set { _room_id = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject,createIfMissing); }
  }

  /// <summary>
  /// Sends a text message into a room, with an optional typed extra payload. extdata_size is a
  /// separate number and is never computed from extdata.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name="GSSendChatMsgReq")]
  public class GSSendChatMsgReq : IExtensible
  {
    private ulong _room_id;
    private int _extdata_type;
    private int _extdata_size;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = false, Name="room_id", DataFormat = DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong room_id
    {
      get { return _room_id; }
      set { _room_id = value; }
    }

    /// <summary>
    /// ChatContent has tag 2 here and tag 1 in GSSendChatMsgRes. Tags apply only within their own
    /// message, so the two classes must not be read from each other's bytes.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name="ChatContent", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ChatContent
    {
      get { return _ChatContent; }
      set { _ChatContent = value; }
    }
    private string _ChatContent = "";

    [ProtoMember(3, IsRequired = false, Name="extdata_type", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int extdata_type
    {
      get { return _extdata_type; }
      set { _extdata_type = value; }
    }

    /// <summary>
    /// A plain int set by the caller. The shown code does not check it against extdata, and a
    /// negative value still encodes as a ten-byte varint.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name="extdata_size", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int extdata_size
    {
      get { return _extdata_size; }
      set { _extdata_size = value; }
    }

    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(5, IsRequired = false, Name="extdata", DataFormat = DataFormat.Default)]
    public string extdata
    {
      get { return _extdata; }
      set { _extdata = value; }
    }
    private string _extdata = "";
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject,createIfMissing); }
  }

  /// <summary>
  /// Returns the message text with an index, a kind and the extra payload. Its properties use
  /// capitalised names and numbering that differ from the request. The Name strings fix the schema
  /// names, while only the tag numbers appear on the wire.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name="GSSendChatMsgRes")]
  public class GSSendChatMsgRes : IExtensible
  {
    private ulong _MsgIdx;
    private int _Type;
    private int _ExtdataType;
    private int _ExtdataSize;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = false, Name="ChatContent", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ChatContent
    {
      get { return _ChatContent; }
      set { _ChatContent = value; }
    }
    private string _ChatContent = "";

    /// <summary>
    /// A fixed 64-bit index, like the room ids. A message index of 0 cannot be told apart from an
    /// absent one, because 0 is the default and is omitted.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name="MsgIdx", DataFormat = DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong MsgIdx
    {
      get { return _MsgIdx; }
      set { _MsgIdx = value; }
    }

    [ProtoMember(3, IsRequired = false, Name="Type", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Type
    {
      get { return _Type; }
      set { _Type = value; }
    }

    [ProtoMember(4, IsRequired = false, Name="ExtdataType", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ExtdataType
    {
      get { return _ExtdataType; }
      set { _ExtdataType = value; }
    }

    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoMember(5, IsRequired = false, Name="ExtdataSize", DataFormat = DataFormat.TwosComplement)]
    public int ExtdataSize
    {
      get { return _ExtdataSize; }
      set { _ExtdataSize = value; }
    }

    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(6, IsRequired = false, Name="Extdata", DataFormat = DataFormat.Default)]
    public string Extdata
    {
      get { return _Extdata; }
      set { _Extdata = value; }
    }
    private string _Extdata = "";
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject,createIfMissing); }
  }

  /// <summary>
  /// Names a room and a message index, both as fixed 64-bit fields. With both at zero, the
  /// serialized message is empty.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name="GSChatReadReq")]
  public class GSChatReadReq : IExtensible
  {
    private ulong _room_id;
    private ulong _msg_index;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = false, Name="room_id", DataFormat = DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong room_id
    {
      get { return _room_id; }
      set { _room_id = value; }
    }

    [ProtoMember(2, IsRequired = false, Name="msg_index", DataFormat = DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong msg_index
    {
      get { return _msg_index; }
      set { _msg_index = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject,createIfMissing); }
  }

  /// <summary>
  /// The only member is dummy. When it stays 0 the body serializes to zero bytes, so the reply
  /// carries no data unless dummy is set to something other than zero.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name="GSChatReadRes")]
  public class GSChatReadRes : IExtensible
  {
    private int _dummy;
    private IExtension extensionObject;

    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoMember(1, IsRequired = false, Name="dummy", DataFormat = DataFormat.TwosComplement)]
    public int dummy
    {
      get { return _dummy; }
      set { _dummy = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject,createIfMissing); }
  }

  /// <summary>
  /// Pushes a batch of chat messages. MsgCount is a separate field and is never derived from
  /// Messages.Count, so the two can disagree if the sender does not set both.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name="GSChatNotify")]
  public class GSChatNotify : IExtensible
  {
    private int _MsgCount;
    private IExtension extensionObject;
    /// <summary>
    /// Readonly and created eagerly, so Messages is never null. Each ChatMsg element is written
    /// under tag 2 as its own entry, in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ChatMsg> _Messages = new global::System.Collections.Generic.List<ChatMsg>();

    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoMember(1, IsRequired = false, Name="MsgCount", DataFormat = DataFormat.TwosComplement)]
    public int MsgCount
    {
      get { return _MsgCount; }
      set { _MsgCount = value; }
    }
    [ProtoMember(2, Name="Messages", DataFormat = DataFormat.Default)]
    public global::System.Collections.Generic.List<ChatMsg> Messages
    {
      get { return _Messages; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject,createIfMissing); }
  }

  /// <summary>
  /// Sends just a room id, as a fixed 64-bit field. It has the same shape as GSGetChatInfoReq, so
  /// only the message type the receiver expects tells the two apart.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name="GSChatOnlineReq")]
  public class GSChatOnlineReq : IExtensible
  {
    private ulong _room_id;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = false, Name="room_id", DataFormat = DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong room_id
    {
      get { return _room_id; }
      set { _room_id = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject,createIfMissing); }
  }

  /// <summary>
  /// Same body as the other dummy replies: an empty payload when dummy is 0.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name="GSChatOnlineRes")]
  public class GSChatOnlineRes : IExtensible
  {
    private int _dummy;
    private IExtension extensionObject;

    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoMember(1, IsRequired = false, Name="dummy", DataFormat = DataFormat.TwosComplement)]
    public int dummy
    {
      get { return _dummy; }
      set { _dummy = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject,createIfMissing); }
  }

  [global::System.Serializable, ProtoContract(Name="GSGetChatInfoReq")]
  public class GSGetChatInfoReq : IExtensible
  {
    private ulong _room_id;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = false, Name="room_id", DataFormat = DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong room_id
    {
      get { return _room_id; }
      set { _room_id = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject,createIfMissing); }
  }

  /// <summary>
  /// Reply describing a room: its id, admin, name, kind, declared member count, member ids and
  /// opaque user data. count and user_data_len are stored apart from members and user_data, and no
  /// code here compares them.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name="GSGetChatInfoRes")]
  public class GSGetChatInfoRes : IExtensible
  {
    private ulong _roomid;
    private ulong _admin;
    private string _name = "";
    private int _type;
    private int _count;
    /// <summary>
    /// Created once and exposed without a setter, so deserializing into a reused instance appends
    /// members. For a fresh reply, create a new object.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ulong> _members = new global::System.Collections.Generic.List<ulong>();
    private int _user_data_len;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = false, Name="roomid", DataFormat = DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong roomid
    {
      get { return _roomid; }
      set { _roomid = value; }
    }

    [ProtoMember(2, IsRequired = false, Name="admin", DataFormat = DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong admin
    {
      get { return _admin; }
      set { _admin = value; }
    }

    [ProtoMember(3, IsRequired = false, Name="name", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    [ProtoMember(4, IsRequired = false, Name="type", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }

    [ProtoMember(5, IsRequired = false, Name="count", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }
    /// <summary>
    /// Each member id is a fixed 8-byte value with its own tag byte and no packing, so five members
    /// take 45 bytes.
    /// </summary>
    [ProtoMember(6, Name="members", DataFormat = DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<ulong> members
    {
      get { return _members; }
    }

    [ProtoMember(7, IsRequired = false, Name="user_data_len", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int user_data_len
    {
      get { return _user_data_len; }
      set { _user_data_len = value; }
    }

    [ProtoMember(8, IsRequired = false, Name="user_data", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string user_data
    {
      get { return _user_data; }
      set { _user_data = value; }
    }
    private string _user_data = "";
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject,createIfMissing); }
  }

  /// <summary>
  /// Carries a room operation. type picks the operation, members lists the ids it applies to, and
  /// admin is a separate id. Which type values are valid is decided outside this class.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name="GSChatOpReq")]
  public class GSChatOpReq : IExtensible
  {
    private ulong _room_id;
    private int _type;
    private int _count;
    private readonly global::System.Collections.Generic.List<ulong> _members = new global::System.Collections.Generic.List<ulong>();
    private ulong _admin;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = false, Name="room_id", DataFormat = DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong room_id
    {
      get { return _room_id; }
      set { _room_id = value; }
    }

    [ProtoMember(2, IsRequired = false, Name="type", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }

    [ProtoMember(3, IsRequired = false, Name="count", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }
    /// <summary>
    /// Uses the same unpacked fixed 64-bit layout as GSGetChatInfoRes.members, here under tag 4.
    /// </summary>
    [ProtoMember(4, Name="members", DataFormat = DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<ulong> members
    {
      get { return _members; }
    }

    [ProtoMember(5, IsRequired = false, Name="admin", DataFormat = DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong admin
    {
      get { return _admin; }
      set { _admin = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject,createIfMissing); }
  }

  /// <summary>
  /// Acknowledgement-only reply, encoded as nothing when dummy is 0.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name="GSChatOpRes")]
  public class GSChatOpRes : IExtensible
  {
    private int _dummy;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = false, Name="dummy", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int dummy
    {
      get { return _dummy; }
      set { _dummy = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject,createIfMissing); }
  }

  /// <summary>
  /// Server-to-server request for the follow status of a list of ids. Count is independent of
  /// Fuin.Count.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name="SSGetFollowStReq")]
  public class SSGetFollowStReq : IExtensible
  {
    private int _Count;
    private IExtension extensionObject;
    /// <summary>
    /// Readonly and always present. Reading bytes into a reused instance adds to the ids already
    /// held.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ulong> _Fuin = new global::System.Collections.Generic.List<ulong>();

    [ProtoMember(1, IsRequired = false, Name="Count", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    [ProtoMember(2, Name="Fuin", DataFormat = DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<ulong> Fuin
    {
      get { return _Fuin; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject,createIfMissing); }
  }

  /// <summary>
  /// Returns a count and a single string St. Nothing shown defines how St is laid out per id, so
  /// callers must not assume a per-entry split from this class.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name="SSGetFollowStRes")]
  public class SSGetFollowStRes : IExtensible
  {
    private int _Count;
    /// <summary>
    /// Initialised to an empty string, which is also its DefaultValue, so an empty St is not
    /// written.
    /// </summary>
    private string _St = "";
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = false, Name="Count", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }

    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name="St", DataFormat = DataFormat.Default)]
    public string St
    {
      get { return _St; }
      set { _St = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject,createIfMissing); }
  }

  /// <summary>
  /// Sets the player's location string. Tag 1 is Location and tag 2 is EditLocation, even though
  /// _EditLocation is declared first. The serializer follows the tags.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name="GSSetLocationReq")]
  public class GSSetLocationReq : IExtensible
  {
    private int _EditLocation;
    private string _Location = "";
    private IExtension extensionObject;

    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(1, IsRequired = false, Name="Location", DataFormat = DataFormat.Default)]
    public string Location
    {
      get { return _Location; }
      set { _Location = value; }
    }

    [ProtoMember(2, IsRequired = false, Name="EditLocation", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int EditLocation
    {
      get { return _EditLocation; }
      set { _EditLocation = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject,createIfMissing); }
  }

  /// <summary>
  /// Echoes Location and EditLocation back under tags 2 and 3, with dummy on tag 1. That shifts the
  /// numbers by one from the request, so the two layouts are not interchangeable.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name="GSSetLocationRes")]
  public class GSSetLocationRes : IExtensible
  {
    private int _dummy;
    private string _Location = "";
    private int _EditLocation;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = false, Name="dummy", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int dummy
    {
      get { return _dummy; }
      set { _dummy = value; }
    }

    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name="Location", DataFormat = DataFormat.Default)]
    public string Location
    {
      get { return _Location; }
      set { _Location = value; }
    }

    [ProtoMember(3, IsRequired = false, Name="EditLocation", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int EditLocation
    {
      get { return _EditLocation; }
      set { _EditLocation = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject,createIfMissing); }
  }

  /// <summary>
  /// Carries one string under tag 1. An empty string is omitted, so an empty request body cannot be
  /// told apart from one that sends an empty ForceGuideInfo.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name="GSSetForceGuideInfoReq")]
  public class GSSetForceGuideInfoReq : IExtensible
  {
    private string _ForceGuideInfo = "";
    private IExtension extensionObject;

    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(1, IsRequired = false, Name="ForceGuideInfo", DataFormat = DataFormat.Default)]
    public string ForceGuideInfo
    {
      get { return _ForceGuideInfo; }
      set { _ForceGuideInfo = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject,createIfMissing); }
  }

  /// <summary>
  /// Another empty-by-default reply, with dummy as its only field.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name="GSSetForceGuideInfoRes")]
  public class GSSetForceGuideInfoRes : IExtensible
  {
    private int _dummy;
    private IExtension extensionObject;

    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoMember(1, IsRequired = false, Name="dummy", DataFormat = DataFormat.TwosComplement)]
    public int dummy
    {
      get { return _dummy; }
      set { _dummy = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject,createIfMissing); }
  }

  /// <summary>
  /// Sends a chosen index as a varint. Index 0 equals the default and is not written, yet the
  /// reader still gets 0 because the field starts at default(int).
  /// </summary>
  [global::System.Serializable, ProtoContract(Name="GSChooseNextDayLoginAwardReq")]
  public class GSChooseNextDayLoginAwardReq : IExtensible
  {
    private int _Idx;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = false, Name="Idx", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Idx
    {
      get { return _Idx; }
      set { _Idx = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject,createIfMissing); }
  }

  /// <summary>
  /// Returns Idx with the same tag and encoding as the request, so these two classes can read each
  /// other's bytes.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name="GSChooseNextDayLoginAwardRes")]
  public class GSChooseNextDayLoginAwardRes : IExtensible
  {
    private int _Idx;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = false, Name="Idx", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Idx
    {
      get { return _Idx; }
      set { _Idx = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject,createIfMissing); }
  }
}
