/*
 * Declares protobuf-net message contracts for a set of configuration records and for small point,
 * movement and frame-marker messages. Every class follows one pattern: a private backing field
 * starting at a default value, a public property whose ProtoMember attribute fixes its field
 * number and wire format, and an explicit IExtensible implementation that keeps fields the class
 * does not declare. No class calls another; the only links are composition, where
 * ProgressiveVedioRewardConf holds a list of ProgressiveVedioRewardItem and SnakePointInfo holds a
 * FloatPoint. The protobuf-net runtime reads these attributes to serialize and parse. The field
 * numbers, not the property names or their order in the source, define the wire layout.
 */
using System;
using System.Collections.Generic;

namespace PbProtocol
{
    #region DeviceTypeConf
    /// <summary>
    /// The Name passed to ProtoContract is the message name protobuf-net reports for this type, for
    /// example in an exported .proto schema. Renaming the C# class alone leaves that name and the
    /// wire format unchanged.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DeviceTypeConf")]
    public class DeviceTypeConf: global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net creates instances through this parameterless constructor and then fills
        /// members from the stream. The field initialisers therefore run first, and they supply the
        /// value of any field the payload does not contain.
        /// </summary>
        public DeviceTypeConf()
        {
        }

        /// <summary>
        /// Starting at string.Empty rather than null means a new or freshly parsed object returns a
        /// non-null string here unless a caller assigns null.
        /// </summary>
        private string _SystemHardware = string.Empty;
        /// <summary>
        /// Field number 1 is this property's identity on the wire. Because IsRequired is false and
        /// DefaultValue matches the initialiser, protobuf-net skips writing the value when it
        /// equals that default, so an unset value and an absent field parse to the same object.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"SystemHardware", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string SystemHardware
        {
            get { return _SystemHardware; }
            set { _SystemHardware = value; }
        }
        private string _Para = string.Empty;
        /// <summary>
        /// DataFormat.Default for a string means a length-prefixed UTF-8 value after the field-2
        /// tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Para", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Para
        {
            get { return _Para; }
            set { _Para = value; }
        }
        private int _Grade = default(int);
        /// <summary>
        /// TwosComplement writes Grade as a plain varint. A value of 3 takes one byte after the
        /// tag, while any negative number is sign-extended to 64 bits and takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Grade
        {
            get { return _Grade; }
            set { _Grade = value; }
        }
        /// <summary>
        /// Holds fields read from the stream whose numbers this class does not declare. It stays
        /// null until protobuf-net asks for it with createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so it is reachable only through IExtensible.
        /// Extensible.GetExtensionObject allocates the store through the ref argument when asked to
        /// create one, and otherwise returns the current value, which may be null. Unknown fields
        /// kept here are written back when the object is serialized again, so data from a newer
        /// schema survives a parse-and-resend.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
    #region BombConf
    /// <summary>
    /// Thirteen optional members numbered 1 to 13 in declaration order, mixing int varints with
    /// FixedSize floats. Every member defaults to zero, so an instance with nothing set serializes
    /// to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BombConf")]
    public class BombConf : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Needed by protobuf-net to create the object before applying any fields.
        /// </summary>
        public BombConf()
        {
        }

        /// <summary>
        /// Field 1; an ID of 0 equals the DefaultValue and is therefore never written, so a zero ID
        /// and a missing ID parse identically.
        /// </summary>
        private int _ID = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private int _CD = default(int);
        /// <summary>
        /// CD and the int fields after it share the same rule: a non-negative value below 128 costs
        /// one tag byte plus one value byte, and 0 costs nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"CD", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CD
        {
            get { return _CD; }
            set { _CD = value; }
        }
        private int _EngLimit = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"EngLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int EngLimit
        {
            get { return _EngLimit; }
            set { _EngLimit = value; }
        }
        private int _MoveTime = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"MoveTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MoveTime
        {
            get { return _MoveTime; }
            set { _MoveTime = value; }
        }
        private float _MoveSpd = default(float);
        /// <summary>
        /// protobuf encodes float only as a four-byte fixed32. Each non-zero MoveSpd therefore
        /// costs one tag byte plus exactly four bytes, whatever its magnitude.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"MoveSpd", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float MoveSpd
        {
            get { return _MoveSpd; }
            set { _MoveSpd = value; }
        }
        private int _BombTime = default(int);
        /// <summary>
        /// BombTime is field 6; its wire tag byte is (6 &lt;&lt; 3) | 0 = 48, because varint fields
        /// use wire type 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"BombTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BombTime
        {
            get { return _BombTime; }
            set { _BombTime = value; }
        }
        private float _BombArea = default(float);
        /// <summary>
        /// A BombArea of 0.0 compares equal to the default and is omitted; any other float,
        /// including very small ones, is written in full as four bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"BombArea", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float BombArea
        {
            get { return _BombArea; }
            set { _BombArea = value; }
        }
        private int _Ignite = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"Ignite", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Ignite
        {
            get { return _Ignite; }
            set { _Ignite = value; }
        }
        private int _BossHurtPct = default(int);
        /// <summary>
        /// BossHurtPct is stored as a raw int. Nothing in this class bounds it to a range, so any
        /// 32-bit value round-trips unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"BossHurtPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BossHurtPct
        {
            get { return _BossHurtPct; }
            set { _BossHurtPct = value; }
        }
        private int _BossEngMin = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"BossEngMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BossEngMin
        {
            get { return _BossEngMin; }
            set { _BossEngMin = value; }
        }
        private int _EngUse = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"EngUse", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int EngUse
        {
            get { return _EngUse; }
            set { _EngUse = value; }
        }
        private int _NoBombSelf = default(int);
        /// <summary>
        /// Declared as int rather than bool, so the wire accepts any integer here. The class does
        /// not restrict it to 0 or 1, and only 0 is dropped as the default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"NoBombSelf", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int NoBombSelf
        {
            get { return _NoBombSelf; }
            set { _NoBombSelf = value; }
        }
        private int _NoBombTeam = default(int);
        /// <summary>
        /// Same encoding as NoBombSelf under field 13. The tag (13 &lt;&lt; 3) | 0 = 104 still fits
        /// in one byte, because tags up to field 15 need a single byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"NoBombTeam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int NoBombTeam
        {
            get { return _NoBombTeam; }
            set { _NoBombTeam = value; }
        }
        /// <summary>
        /// Per-instance store for undeclared fields, created lazily exactly as in DeviceTypeConf.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
    #region SickleConf
    /// <summary>
    /// Seven int fields numbered 1 to 7, all varint-encoded and all defaulting to zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SickleConf")]
    public class SickleConf : global::ProtoBuf.IExtensible
    {
        public SickleConf()
        {
        }

        private int _ID = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private int _WarningTime = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"WarningTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int WarningTime
        {
            get { return _WarningTime; }
            set { _WarningTime = value; }
        }
        private int _Area = default(int);
        /// <summary>
        /// Area is an int here, unlike BombConf's float BombArea, so fractional values cannot be
        /// carried in this message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Area", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Area
        {
            get { return _Area; }
            set { _Area = value; }
        }
        private int _Hurt = default(int);
        /// <summary>
        /// Hurt round-trips any int. A value of 0 is omitted on write and restored as 0 on read
        /// through the initialiser.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Hurt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Hurt
        {
            get { return _Hurt; }
            set { _Hurt = value; }
        }
        private int _DeadEng = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"DeadEng", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int DeadEng
        {
            get { return _DeadEng; }
            set { _DeadEng = value; }
        }
        private int _Offx = default(int);
        /// <summary>
        /// Offx and Offy are TwosComplement ints: an offset of 1 is written as one byte after the
        /// tag, while -1 becomes ten bytes. The sign survives the round trip either way.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"Offx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Offx
        {
            get { return _Offx; }
            set { _Offx = value; }
        }
        private int _Offy = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"Offy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Offy
        {
            get { return _Offy; }
            set { _Offy = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Unknown-field handling for this message follows the same lazy pattern as the other
        /// classes.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
    #region GetSource
    /// <summary>
    /// Combines one string with two 64-bit unsigned values and two ints under field numbers 1 to 5.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetSource")]
    public class GetSource : global::ProtoBuf.IExtensible
    {
        public GetSource()
        {
        }

        private string _Illustration = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Illustration", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Illustration
        {
            get { return _Illustration; }
            set { _Illustration = value; }
        }
        private ulong _OpenTime = default(ulong);
        /// <summary>
        /// For a ulong, TwosComplement is an unsigned varint, so the full range up to 2^64 - 1
        /// round-trips. Values below 128 take one byte, values up to 2^35 - 1 fit in five, and the
        /// largest values need ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"OpenTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong OpenTime
        {
            get { return _OpenTime; }
            set { _OpenTime = value; }
        }
        private ulong _CloseTime = default(ulong);
        /// <summary>
        /// No code here checks that CloseTime is at or after OpenTime. The two are independent
        /// optional fields, and either reads as 0 when absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"CloseTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong CloseTime
        {
            get { return _CloseTime; }
            set { _CloseTime = value; }
        }
        private int _Depend = default(int);
        /// <summary>
        /// Depend and DependId are separate fields. Nothing in this class ties one to the other, so
        /// a payload may carry either one without the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Depend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Depend
        {
            get { return _Depend; }
            set { _Depend = value; }
        }
        private int _DependId = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"DependId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int DependId
        {
            get { return _DependId; }
            set { _DependId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
    #region BattleItemConf
    /// <summary>
    /// Three scalar fields, one repeated int field and one string, numbered 1 to 5.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BattleItemConf")]
    public class BattleItemConf : global::ProtoBuf.IExtensible
    {
        public BattleItemConf()
        {
        }

        private int _ID = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private int _LimitPerRound = default(int);
        /// <summary>
        /// LimitPerRound defaults to 0 like every int here, so a reader cannot tell an explicit 0
        /// from a missing field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"LimitPerRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int LimitPerRound
        {
            get { return _LimitPerRound; }
            set { _LimitPerRound = value; }
        }
        private int _GameModeCount = default(int);
        /// <summary>
        /// GameModeCount travels as its own field 3. The class neither derives it from
        /// GameModeArray nor checks that the two agree, so whoever builds the message sets both.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"GameModeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int GameModeCount
        {
            get { return _GameModeCount; }
            set { _GameModeCount = value; }
        }
        /// <summary>
        /// Readonly, with a getter-only property. protobuf-net fills a repeated field by adding to
        /// the list already present, so the list must exist before parsing begins. Callers change
        /// its contents in place and cannot replace it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _GameModeArray = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Without IsPacked, each element is written as its own field-4 tag followed by a varint.
        /// An empty list writes nothing, and merging a payload into an instance that already holds
        /// items appends to them. For example, three stored values plus two incoming ones give
        /// five.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"GameModeArray", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> GameModeArray
        {
            get { return _GameModeArray; }
        }
        private string _ItemParam = string.Empty;
        /// <summary>
        /// ItemParam is carried as opaque text; this class does not parse or validate its contents.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"ItemParam", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ItemParam
        {
            get { return _ItemParam; }
            set { _ItemParam = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
        #endregion

    #region ClientResourceVersion
    /// <summary>
    /// A string and an int, fields 1 and 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ClientResourceVersion")]
    public class ClientResourceVersion : global::ProtoBuf.IExtensible
    {
        public ClientResourceVersion()
        {
        }

        private string _MainVersion = string.Empty;

        /// <summary>
        /// Written as a length-prefixed UTF-8 string. The value is kept exactly as sent; no
        /// comparison or parsing of MainVersion happens in this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"MainVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string MainVersion
        {
            get { return _MainVersion; }
            set { _MainVersion = value; }
        }

        private int _ResourceVersion = default(int);
        /// <summary>
        /// A ResourceVersion of 0 is not written, so a receiver sees 0 both when it was sent as 0
        /// and when it was never set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ResourceVersion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ResourceVersion
        {
            get { return _ResourceVersion; }
            set { _ResourceVersion = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    #region FacebookBindAward
    /// <summary>
    /// Three string fields numbered 1 to 3. Only the ProtoContract Name and the field numbers
    /// affect serialization; the surrounding region label plays no part.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FacebookBindingAwardConf")]
    public class FacebookBindingAwardConf : global::ProtoBuf.IExtensible
    {
        public FacebookBindingAwardConf()
        {
        }

        /// <summary>
        /// Each of the three strings defaults to the empty value and is skipped on write while it
        /// holds that value.
        /// </summary>
        private string _AwardItem = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"AwardItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string AwardItem
        {
            get { return _AwardItem; }
            set { _AwardItem = value; }
        }
        private string _MailTitle = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"MailTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string MailTitle
        {
            get { return _MailTitle; }
            set { _MailTitle = value; }
        }
        private string _MailContent = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"MailContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string MailContent
        {
            get { return _MailContent; }
            set { _MailContent = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    #region ProgressiveVedioRewardItem
    /// <summary>
    /// Element type of ProgressiveVedioRewardConf.Items. Each instance travels as an embedded,
    /// length-prefixed message inside that list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ProgressiveVedioRewardItem")]
    public class ProgressiveVedioRewardItem : global::ProtoBuf.IExtensible
    {
        public ProgressiveVedioRewardItem()
        {
        }

        private string _Reward = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Reward
        {
            get { return _Reward; }
            set { _Reward = value; }
        }
        /// <summary>
        /// PoolConfId is an int that this class never resolves; the lookup it implies, if any,
        /// happens in code that reads the message.
        /// </summary>
        private int _PoolConfId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"PoolConfId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PoolConfId
        {
            get { return _PoolConfId; }
            set { _PoolConfId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    #region ProgressiveVedioRewardConf
    /// <summary>
    /// An id, a separate count and a repeated embedded message, numbered 1 to 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ProgressiveVedioRewardConf")]
    public class ProgressiveVedioRewardConf : global::ProtoBuf.IExtensible
    {
        public ProgressiveVedioRewardConf() { }

        private int _Id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private int _ItemCnt = default(int);
        /// <summary>
        /// ItemCnt is sent independently of Items. Nothing here keeps it equal to Items.Count, so a
        /// message can legally carry an ItemCnt of 5 with two items.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ItemCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ItemCnt
        {
            get { return _ItemCnt; }
            set { _ItemCnt = value; }
        }
        /// <summary>
        /// A readonly list, for the same reason as GameModeArray: protobuf-net adds parsed
        /// ProgressiveVedioRewardItem objects to the existing instance, so the field must never be
        /// reassigned.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ProgressiveVedioRewardItem> _Items = new global::System.Collections.Generic.List<ProgressiveVedioRewardItem>();
        /// <summary>
        /// Each item is written as a field-3 tag, a length, and then the item's own bytes. An item
        /// with both members at default has length 0 yet still produces an entry in the list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"Items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ProgressiveVedioRewardItem> Items
        {
            get { return _Items; }
        }

        /// <summary>
        /// Keeps undeclared fields of the outer message only. Each ProgressiveVedioRewardItem holds
        /// its own separate store.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
    
    #region InterstitialConf
    /// <summary>
    /// Two int fields, 1 and 2, both defaulting to zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"InterstitialConf")]
    public class InterstitialConf : global::ProtoBuf.IExtensible
    {
        public InterstitialConf()
        {
        }

        private int _LoginTimes = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"LoginTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int LoginTimes
        {
            get { return _LoginTimes; }
            set { _LoginTimes = value; }
        }
        /// <summary>
        /// BattleCnt uses the same varint encoding as LoginTimes, so a value such as 300 takes two
        /// bytes after its tag.
        /// </summary>
        private int _BattleCnt = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"BattleCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BattleCnt
        {
            get { return _BattleCnt; }
            set { _BattleCnt = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    #region RebornPayConf
    /// <summary>
    /// Three int fields numbered 1 to 3. Nothing relates them, so any combination of values is
    /// accepted.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RebornPayConf")]
    public class RebornPayConf : global::ProtoBuf.IExtensible
    {
        public RebornPayConf()
        {
        }

        private int _RebornTimes = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"RebornTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int RebornTimes
        {
            get { return _RebornTimes; }
            set { _RebornTimes = value; }
        }
        /// <summary>
        /// DiamondCnt and CoinCnt are independent ints. A negative count would still be accepted
        /// and written, as a ten-byte varint.
        /// </summary>
        private int _DiamondCnt = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"DiamondCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int DiamondCnt
        {
            get { return _DiamondCnt; }
            set { _DiamondCnt = value; }
        }
        private int _CoinCnt = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"CoinCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CoinCnt
        {
            get { return _CoinCnt; }
            set { _CoinCnt = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    #region FloatPoint
    /// <summary>
    /// Holds a pair of four-byte floats. With both set, the message is ten bytes, since tags 13 and
    /// 21 take one byte each and each value four. When both are 0.0, it serializes to nothing.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FloatPoint")]
    public class FloatPoint : global::ProtoBuf.IExtensible
    {
        public FloatPoint()
        {
        }

        private float _PosX = default(float);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"PosX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float PosX
        {
            get { return _PosX; }
            set { _PosX = value; }
        }
        private float _PosY = default(float);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"PosY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float PosY
        {
            get { return _PosY; }
            set { _PosY = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    #region Uint16Point
    /// <summary>
    /// Both coordinates are 32-bit uint varints and nothing here bounds them further. Values below
    /// 16384 take at most two bytes after the tag, and 65535 takes three.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Uint16Point")]
    public class Uint16Point : global::ProtoBuf.IExtensible
    {
        public Uint16Point()
        {
        }

        /// <summary>
        /// As a uint, PosX can't hold a negative value, so any signed source coordinate must be
        /// converted before it is assigned.
        /// </summary>
        private uint _PosX = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"PosX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint PosX
        {
            get { return _PosX; }
            set { _PosX = value; }
        }
        private uint _PosY = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"PosY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint PosY
        {
            get { return _PosY; }
            set { _PosY = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    #region SnakePointInfo
    /// <summary>
    /// Wraps a single FloatPoint as embedded message field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SnakePointInfo")]
    public class SnakePointInfo : global::ProtoBuf.IExtensible
    {
        public SnakePointInfo()
        {
        }

        /// <summary>
        /// Defaults to null, so a parsed SnakePointInfo whose payload lacks field 1 has a null
        /// Position. Code reading PosX or PosY through it needs a null check first.
        /// </summary>
        private FloatPoint _Position = null;
        /// <summary>
        /// A non-null Position is always written, as tag, length and then the point's bytes. A
        /// point at (0, 0) therefore costs two bytes, a tag and a zero length, and parses back as a
        /// non-null all-zero FloatPoint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Position", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public FloatPoint Position
        {
            get { return _Position; }
            set { _Position = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    #region SnakeMoveElem
    /// <summary>
    /// Carries one opaque byte array as length-delimited field 1. This class never reads or
    /// interprets the bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SnakeMoveElem")]
    public class SnakeMoveElem : global::ProtoBuf.IExtensible
    {
        public SnakeMoveElem()
        {
        }

        /// <summary>
        /// Starts as null, and stays null after parsing a payload without field 1. Readers check
        /// for null before using the array's length or contents.
        /// </summary>
        private byte[] _MoveData = null;
        /// <summary>
        /// DataFormat.Default for byte[] means the protobuf bytes type: a varint length followed by
        /// the raw bytes. A 20-byte array costs one tag byte, one length byte and 20 data bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"MoveData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] MoveData
        {
            get { return _MoveData; }
            set { _MoveData = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    #region FrameEndFlag
    /// <summary>
    /// A single uint field. A FrameId of 0 serializes to an empty message, indistinguishable from a
    /// FrameEndFlag whose id was never set.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FrameEndFlag")]
    public class FrameEndFlag : global::ProtoBuf.IExtensible
    {
        public FrameEndFlag()
        {
        }

        /// <summary>
        /// FrameId is an unsigned varint, so ids up to 127 take one byte and larger ids grow by one
        /// byte per seven bits, reaching five bytes at the top of the uint range.
        /// </summary>
        private uint _FrameId = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"FrameId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint FrameId
        {
            get { return _FrameId; }
            set { _FrameId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Lazily created store for undeclared fields, as in every other message in this namespace.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion  
}
