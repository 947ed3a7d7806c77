/*
 * Declares protobuf-net wire contracts for battle-related messages. Each class is a mutable set of
 * optional fields, and ProtoBuf.Serializer turns it into protobuf bytes and back by the
 * ProtoMember tag numbers, not by the property names. Every scalar carries a DefaultValue that
 * matches its field initializer, so a field left at 0, an empty string or null is omitted on write
 * and comes back at that same value when read into a new instance. Two classes hold repeated
 * fields as read-only lists that the serializer fills in place: CSZombieModeOverviewNtf holds
 * MiniMapElem entries and CSSnakeSkillSetNtf holds SnakeSkill items, while several classes embed a
 * FloatPoint. Every class keeps an extension object, so fields with tags it does not declare
 * survive a read and re-write.
 */
namespace PbProtocol
{
  [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"SSBattleNtf")]
  public partial class SSBattleNtf : global::ProtoBuf.IExtensible
  {
        /// <summary>
        /// The constructor is empty because the field initializers below already put every member
        /// at its DefaultValue. A fresh SSBattleNtf therefore serializes to zero bytes until at
        /// least one property is set to a non-default value.
        /// </summary>
        public SSBattleNtf() {}

        /// <summary>
        /// BattleId is written as fixed64 because of FixedSize: one key byte for tag 1 plus eight
        /// value bytes. BattleId = 5 and BattleId = ulong.MaxValue both cost 9 bytes; only 0 is
        /// left out.
        /// </summary>
        private ulong _BattleId = default(ulong);
        /// <summary>
        /// Tag numbers, not the Name strings, identify fields in the binary form. Renumbering a
        /// member breaks decoding by any peer that still uses the old number, while renaming the C#
        /// property leaves the bytes unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"BattleId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong BattleId
        {
            get { return _BattleId; }
            set { _BattleId = value; }
        }
        /// <summary>
        /// TwosComplement encodes an int as a plain varint. CanJoinCount = 3 costs a key byte
        /// (0x10) plus one value byte, but any negative value is sign-extended to 64 bits and
        /// always takes ten value bytes.
        /// </summary>
        private int _CanJoinCount = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"CanJoinCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CanJoinCount
        {
            get { return _CanJoinCount; }
            set { _CanJoinCount = value; }
        }
        /// <summary>
        /// Because 0 equals the DefaultValue and is not written, a receiver cannot tell
        /// RoomMatchScoreId = 0 apart from the field never being set; the same holds for every
        /// scalar in this file.
        /// </summary>
        private int _RoomMatchScoreId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"RoomMatchScoreId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int RoomMatchScoreId
        {
            get { return _RoomMatchScoreId; }
            set { _RoomMatchScoreId = value; }
        }
        /// <summary>
        /// BattleMode is a raw int rather than an enum type, so any value round-trips unchanged,
        /// including ones no consumer handles.
        /// </summary>
        private int _BattleMode = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"BattleMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BattleMode
        {
            get { return _BattleMode; }
            set { _BattleMode = value; }
        }
        /// <summary>
        /// RoomConfId and Warm below use the same optional varint form as the fields above; setters
        /// store the value with no range check.
        /// </summary>
        private int _RoomConfId = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"RoomConfId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int RoomConfId
        {
            get { return _RoomConfId; }
            set { _RoomConfId = value; }
        }
        private int _Warm = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"Warm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Warm
        {
            get { return _Warm; }
            set { _Warm = value; }
        }
        /// <summary>
        /// Clientver is a uint sent as an unsigned varint: 127 fits in one value byte, 128 needs
        /// two, and uint.MaxValue needs five. Unlike the int fields, it never pays the ten-byte
        /// cost of a sign extension.
        /// </summary>
        private uint _Clientver = default(uint);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"Clientver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint Clientver
        {
            get { return _Clientver; }
            set { _Clientver = value; }
        }
        /// <summary>
        /// BattleStartTime shares BattleId's fixed 8-byte layout. The class attaches no unit or
        /// epoch to it, so producer and consumer have to agree on one outside this code.
        /// </summary>
        private ulong _BattleStartTime = default(ulong);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"BattleStartTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong BattleStartTime
        {
            get { return _BattleStartTime; }
            set { _BattleStartTime = value; }
        }
        /// <summary>
        /// CanOnceJoinCount (tag 9) and CanJoinCount (tag 2) are independent fields; nothing here
        /// derives one from the other or checks how they relate.
        /// </summary>
        private int _CanOnceJoinCount = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"CanOnceJoinCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CanOnceJoinCount
        {
            get { return _CanOnceJoinCount; }
            set { _CanOnceJoinCount = value; }
        }
        /// <summary>
        /// HashKey at tag 10 still fits a one-byte key, because tags up to 15 do; the key byte is
        /// (10 &lt;&lt; 3) | 1 = 81 for a fixed64 field.
        /// </summary>
        private ulong _HashKey = default(ulong);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"HashKey", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong HashKey
        {
            get { return _HashKey; }
            set { _HashKey = value; }
        }
        /// <summary>
        /// Holds fields read with tags this class does not declare, so re-serializing a received
        /// message writes them back instead of dropping them. It stays null until protobuf-net asks
        /// for it with createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This is an explicit IExtensible implementation, so only callers that see the object as
        /// IExtensible, such as protobuf-net itself, reach it. Extensible.GetExtensionObject
        /// creates the store in the ref field only when one is needed and createIfMissing allows
        /// it.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSAddBuffNtf")]
    public partial class CSAddBuffNtf : global::ProtoBuf.IExtensible
  {
        /// <summary>
        /// Starts with every field at its default. A receiver that gets only some tags keeps the
        /// initializer values for the rest; for instance, Notice stays an empty string rather than
        /// null.
        /// </summary>
        public CSAddBuffNtf() {}

        /// <summary>
        /// Uid (tag 1) and PlayerUid (tag 7) are two separate 64-bit fixed-width fields; this class
        /// does not relate them.
        /// </summary>
        private ulong _Uid = default(ulong);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Uid", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong Uid
        {
            get { return _Uid; }
            set { _Uid = value; }
        }
        /// <summary>
        /// BuffConfigId uses tag 2 here but tag 1 in CSRemoveBuffNtf, so the two classes' bytes are
        /// not interchangeable, even for the fields they share.
        /// </summary>
        private int _BuffConfigId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"BuffConfigId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BuffConfigId
        {
            get { return _BuffConfigId; }
            set { _BuffConfigId = value; }
        }
        /// <summary>
        /// Notice is written as a length-delimited UTF-8 string under tag 3. The empty string
        /// equals the DefaultValue and is omitted, so sending "" and not sending Notice look the
        /// same to the receiver.
        /// </summary>
        private string _Notice = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Notice", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Notice
        {
            get { return _Notice; }
            set { _Notice = value; }
        }
        /// <summary>
        /// EndTimeInMS is an unsigned 64-bit fixed64 value. The class does no time arithmetic, so
        /// any conversion to a clock happens in the code that reads it.
        /// </summary>
        private ulong _EndTimeInMS = default(ulong);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"EndTimeInMS", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong EndTimeInMS
        {
            get { return _EndTimeInMS; }
            set { _EndTimeInMS = value; }
        }
        /// <summary>
        /// DisplayIndex and EffectIndex are separate signed varints. A small positive value takes
        /// two bytes with its key, and a negative one takes eleven.
        /// </summary>
        private int _DisplayIndex = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"DisplayIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int DisplayIndex
        {
            get { return _DisplayIndex; }
            set { _DisplayIndex = value; }
        }
        private int _EffectIndex = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"EffectIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int EffectIndex
        {
            get { return _EffectIndex; }
            set { _EffectIndex = value; }
        }
        private ulong _PlayerUid = default(ulong);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"PlayerUid", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong PlayerUid
        {
            get { return _PlayerUid; }
            set { _PlayerUid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// As in every message here, bytes carrying tags that are not declared above, such as 8 or
        /// higher, end up in extensionObject instead of being discarded.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSRemoveBuffNtf")]
    public partial class CSRemoveBuffNtf : global::ProtoBuf.IExtensible
  {
        /// <summary>
        /// Declares only tags 1, 3, 4 and 5. Tag 2 has no member, so bytes arriving with tag 2 go
        /// to the extension store instead of to a property.
        /// </summary>
        public CSRemoveBuffNtf() {}

        private int _BuffConfigId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BuffConfigId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BuffConfigId
        {
            get { return _BuffConfigId; }
            set { _BuffConfigId = value; }
        }
        private string _Notice = string.Empty;
        /// <summary>
        /// Notice keeps tag 3 as in CSAddBuffNtf, but EffectIndex is tag 4 here versus 6 there, and
        /// PlayerUid is 5 versus 7. Copying tag numbers between the two classes would mis-map
        /// fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Notice", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Notice
        {
            get { return _Notice; }
            set { _Notice = value; }
        }
        private int _EffectIndex = default(int);
        /// <summary>
        /// Set EffectIndex through the property; the value is written only when it is non-zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"EffectIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int EffectIndex
        {
            get { return _EffectIndex; }
            set { _EffectIndex = value; }
        }
        private ulong _PlayerUid = default(ulong);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"PlayerUid", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong PlayerUid
        {
            get { return _PlayerUid; }
            set { _PlayerUid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The unknown-field store here would also hold a tag-2 field, since this class leaves that
        /// number unused.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"SSBattleLoadNtf")]
  public partial class SSBattleLoadNtf : global::ProtoBuf.IExtensible
  {
        /// <summary>
        /// Carries a single varint field. With PlayerCount = 0 the whole message serializes to zero
        /// bytes, which looks the same as an empty payload.
        /// </summary>
        public SSBattleLoadNtf() {}

        private int _PlayerCount = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"PlayerCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PlayerCount
        {
            get { return _PlayerCount; }
            set { _PlayerCount = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The extension store keeps any extra tags a sender adds beyond PlayerCount, so forwarding
        /// a decoded instance does not drop them.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"CSBattleProcessNtf")]
  public partial class CSBattleProcessNtf : global::ProtoBuf.IExtensible
  {
        /// <summary>
        /// Holds five independent int fields. An instance with Type = 1 and the rest at 0
        /// serializes to two bytes, key 0x08 and value 0x01, because the zero fields are skipped.
        /// </summary>
        public CSBattleProcessNtf() {}

        private int _Type = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private int _TeamId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"TeamId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TeamId
        {
            get { return _TeamId; }
            set { _TeamId = value; }
        }
        /// <summary>
        /// Length is an ordinary data field of this message at tag 3; protobuf-net works out all
        /// wire lengths on its own and never reads this property for that.
        /// </summary>
        private int _Length = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Length", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Length
        {
            get { return _Length; }
            set { _Length = value; }
        }
        /// <summary>
        /// MaxTimeMS and MinTimeMS are written independently. No code here orders or clamps them,
        /// so any relation between them is up to whoever fills the message.
        /// </summary>
        private int _MaxTimeMS = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"MaxTimeMS", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MaxTimeMS
        {
            get { return _MaxTimeMS; }
            set { _MaxTimeMS = value; }
        }
        private int _MinTimeMS = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"MinTimeMS", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MinTimeMS
        {
            get { return _MinTimeMS; }
            set { _MinTimeMS = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"CSBattleCountingDownNtf")]
  public partial class CSBattleCountingDownNtf : global::ProtoBuf.IExtensible
  {
        /// <summary>
        /// Holds two varint fields. Time = 10 is sent as key 0x10 and value 0x0A, while Time = 0 is
        /// omitted, just like Type = 0.
        /// </summary>
        public CSBattleCountingDownNtf() {}

        private int _Type = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private int _Time = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Time
        {
            get { return _Time; }
            set { _Time = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"CSSnakeSkillSetNtf")]
  public partial class CSSnakeSkillSetNtf : global::ProtoBuf.IExtensible
  {
        /// <summary>
        /// Pairs a separate count with a repeated list of SnakeSkill items. The serializer treats
        /// the two as unrelated fields.
        /// </summary>
        public CSSnakeSkillSetNtf() {}

        /// <summary>
        /// Count is not computed from Skill. A sender that sets Count = 3 but adds two items sends
        /// exactly that, so readers should not assume the two agree.
        /// </summary>
        private int _Count = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }
        /// <summary>
        /// The list is created once and never replaced. protobuf-net adds each decoded SnakeSkill
        /// into this same instance, and callers fill it with Add because Skill has no setter.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::PbProtocol.SnakeSkill> _Skill = new global::System.Collections.Generic.List<global::PbProtocol.SnakeSkill>();
        /// <summary>
        /// A repeated field has no DefaultValue: each item goes out as its own length-delimited
        /// tag-2 entry, and an empty list writes nothing. Merging into an instance that already
        /// holds items appends to them rather than clearing them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"Skill", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::PbProtocol.SnakeSkill> Skill
        {
            get { return _Skill; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"CSSnakeEmitSkillNtf")]
  public partial class CSSnakeEmitSkillNtf : global::ProtoBuf.IExtensible
  {
        /// <summary>
        /// Mixes a fixed64 id, three varints, a string and a nested FloatPoint message; on read,
        /// any absent member keeps its initializer value.
        /// </summary>
        public CSSnakeEmitSkillNtf() {}

        private ulong _Uid = default(ulong);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Uid", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong Uid
        {
            get { return _Uid; }
            set { _Uid = value; }
        }
        private int _Team = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Team", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Team
        {
            get { return _Team; }
            set { _Team = value; }
        }
        private int _Role = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Role", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Role
        {
            get { return _Role; }
            set { _Role = value; }
        }
        /// <summary>
        /// Name is sized on the wire by its UTF-8 byte count, not its character count, so
        /// characters outside ASCII make the field longer.
        /// </summary>
        private string _Name = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        /// <summary>
        /// SkillType sits at tag 5 in this class but at tag 2 in CSSnakeSkillStateNtf; match by
        /// class when reading raw bytes.
        /// </summary>
        private int _SkillType = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"SkillType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SkillType
        {
            get { return _SkillType; }
            set { _SkillType = value; }
        }
        /// <summary>
        /// Position starts null and stays null when tag 6 is absent, so code that reads it must
        /// check for null first. When set, the FloatPoint is written as a nested length-delimited
        /// message.
        /// </summary>
        private global::PbProtocol.FloatPoint _Position = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"Position", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::PbProtocol.FloatPoint Position
        {
            get { return _Position; }
            set { _Position = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"CSSnakeSkillStateNtf")]
  public partial class CSSnakeSkillStateNtf : global::ProtoBuf.IExtensible
  {
        /// <summary>
        /// Holds three scalar fields keyed by Uid; only non-zero values reach the wire.
        /// </summary>
        public CSSnakeSkillStateNtf() {}

        private ulong _Uid = default(ulong);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Uid", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong Uid
        {
            get { return _Uid; }
            set { _Uid = value; }
        }
        private int _SkillType = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"SkillType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SkillType
        {
            get { return _SkillType; }
            set { _SkillType = value; }
        }
        /// <summary>
        /// SkillState is a raw int; this class does not limit it to any set of values.
        /// </summary>
        private int _SkillState = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"SkillState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SkillState
        {
            get { return _SkillState; }
            set { _SkillState = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"CSBatLostNtf")]
  public partial class CSBatLostNtf : global::ProtoBuf.IExtensible
  {
        /// <summary>
        /// Holds one varint field under tag 1. Id = 0 produces an empty payload, and Id = -1 takes
        /// eleven bytes: one key byte plus ten value bytes.
        /// </summary>
        public CSBatLostNtf() {}

        private int _Id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSSnakeRoleChangeNtf")]
    public partial class CSSnakeRoleChangeNtf : global::ProtoBuf.IExtensible
  {
        /// <summary>
        /// Shares tags 1 to 3 (Uid, Team, Role) with CSSnakeEmitSkillNtf but puts Skin at 4 and
        /// Name at 5, where that class has Name at 4. It adds AccEffect and SkinLevel at 7 and 8.
        /// </summary>
        public CSSnakeRoleChangeNtf() {}

        private ulong _Uid = default(ulong);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Uid", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong Uid
        {
            get { return _Uid; }
            set { _Uid = value; }
        }
        private int _Team = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Team", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Team
        {
            get { return _Team; }
            set { _Team = value; }
        }
        private int _Role = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Role", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Role
        {
            get { return _Role; }
            set { _Role = value; }
        }
        /// <summary>
        /// Skin and SkinLevel (tag 8) are separate ints; nothing here checks a level against a
        /// skin.
        /// </summary>
        private int _Skin = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Skin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Skin
        {
            get { return _Skin; }
            set { _Skin = value; }
        }
        private string _Name = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        /// <summary>
        /// Null is the default and is skipped on write. Assigning a FloatPoint makes the serializer
        /// emit it as a nested message under tag 6.
        /// </summary>
        private global::PbProtocol.FloatPoint _Position = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Position", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::PbProtocol.FloatPoint Position
        {
            get { return _Position; }
            set { _Position = value; }
        }
        /// <summary>
        /// AccEffect is a plain int. A value of 0 is not sent, so a receiver sees 0 whether it was
        /// cleared or never set.
        /// </summary>
        private int _AccEffect = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"AccEffect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AccEffect
        {
            get { return _AccEffect; }
            set { _AccEffect = value; }
        }
        private int _SkinLevel = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"SkinLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SkinLevel
        {
            get { return _SkinLevel; }
            set { _SkinLevel = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The extension store lets a decoded instance keep tags beyond 8 if it is serialized
        /// again.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MiniMapElem")]
    public partial class MiniMapElem : global::ProtoBuf.IExtensible
  {
        /// <summary>
        /// Serves as the element type of CSZombieModeOverviewNtf.MiniMapArray, where each instance
        /// is written as one nested tag-5 entry. It can also be serialized on its own as a
        /// top-level message.
        /// </summary>
        public MiniMapElem() {}

        private int _Team = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Team", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Team
        {
            get { return _Team; }
            set { _Team = value; }
        }
        private int _Role = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Role", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Role
        {
            get { return _Role; }
            set { _Role = value; }
        }
        /// <summary>
        /// Position is null on any element whose tag 3 was not sent, so iterating the minimap list
        /// needs a null check per element.
        /// </summary>
        private global::PbProtocol.FloatPoint _Position = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Position", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::PbProtocol.FloatPoint Position
        {
            get { return _Position; }
            set { _Position = value; }
        }
        /// <summary>
        /// Uin is the only 64-bit member here and uses fixed64, so a non-zero value adds nine bytes
        /// to each element of the containing list.
        /// </summary>
        private ulong _Uin = default(ulong);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Uin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong Uin
        {
            get { return _Uin; }
            set { _Uin = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"CSZombieModeOverviewNtf")]
  public partial class CSZombieModeOverviewNtf : global::ProtoBuf.IExtensible
  {
        /// <summary>
        /// Scalar counts at tags 1 to 4 and 6 to 8 surround the repeated MiniMapArray at tag 5. A
        /// receiver gets whichever of them the sender set to non-zero values.
        /// </summary>
        public CSZombieModeOverviewNtf() {}

        /// <summary>
        /// HumanNum and ZombieNum are sent as given; the class does not add them up or compare them
        /// with MinPlayer.
        /// </summary>
        private int _HumanNum = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"HumanNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HumanNum
        {
            get { return _HumanNum; }
            set { _HumanNum = value; }
        }
        private int _ZombieNum = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ZombieNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ZombieNum
        {
            get { return _ZombieNum; }
            set { _ZombieNum = value; }
        }
        private int _MinPlayer = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"MinPlayer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MinPlayer
        {
            get { return _MinPlayer; }
            set { _MinPlayer = value; }
        }
        /// <summary>
        /// MiniMapCount is its own field and is not read from MiniMapArray.Count. If the sender
        /// leaves it at 0 while the list has entries, the receiver sees 0 for it and still gets the
        /// full list.
        /// </summary>
        private int _MiniMapCount = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"MiniMapCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MiniMapCount
        {
            get { return _MiniMapCount; }
            set { _MiniMapCount = value; }
        }
        /// <summary>
        /// This read-only list is filled in place during deserialization. Each MiniMapElem is
        /// written as a separate tag-5 entry, so an empty list adds no bytes and a list of 3 adds
        /// three entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::PbProtocol.MiniMapElem> _MiniMapArray = new global::System.Collections.Generic.List<global::PbProtocol.MiniMapElem>();
        [global::ProtoBuf.ProtoMember(5, Name = @"MiniMapArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::PbProtocol.MiniMapElem> MiniMapArray
        {
            get { return _MiniMapArray; }
        }

        /// <summary>
        /// MyTeam and MyRole are plain varints, separate from the Team and Role stored in each
        /// MiniMapElem.
        /// </summary>
        private int _MyTeam = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"MyTeam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MyTeam
        {
            get { return _MyTeam; }
            set { _MyTeam = value; }
        }
        private int _MyRole = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"MyRole", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MyRole
        {
            get { return _MyRole; }
            set { _MyRole = value; }
        }
        /// <summary>
        /// MyScore is unsigned and fixed-width: 0 is skipped, while 1 and 10^18 both take nine
        /// bytes, a key plus eight.
        /// </summary>
        private ulong _MyScore = default(ulong);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"MyScore", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong MyScore
        {
            get { return _MyScore; }
            set { _MyScore = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"CSOptimizeGuideNtf")]
  public partial class CSOptimizeGuideNtf : global::ProtoBuf.IExtensible
  {
        /// <summary>
        /// Wraps one string. Leaving Msg empty yields an empty payload, and on read a missing Msg
        /// stays the empty string from the initializer.
        /// </summary>
        public CSOptimizeGuideNtf() {}

        private string _Msg = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Msg
        {
            get { return _Msg; }
            set { _Msg = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"AddScoreTips")]
  public partial class AddScoreTips : global::ProtoBuf.IExtensible
  {
        /// <summary>
        /// Holds three int fields carried as varints. With Reason = 2, Count = 1 and Score = 50 the
        /// message is six bytes: keys 0x08, 0x10 and 0x18, each followed by one value byte.
        /// </summary>
        public AddScoreTips() {}

        private int _Reason = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Reason
        {
            get { return _Reason; }
            set { _Reason = value; }
        }
        private int _Count = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }
        /// <summary>
        /// Score is signed, so the type accepts negative values, but each one costs ten value bytes
        /// on the wire, as with every TwosComplement int here.
        /// </summary>
        private int _Score = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Score
        {
            get { return _Score; }
            set { _Score = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// As with the other contracts, unknown tags read into an AddScoreTips are kept here and
        /// written out again on the next serialization.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
