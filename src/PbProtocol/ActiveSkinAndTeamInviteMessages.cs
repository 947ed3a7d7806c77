/*
 * Declares protobuf-net message contracts for player search results, an active-skin unlock and
 * equip feature, and team creation and invitation. Each type only holds data and has no logic of
 * its own. Only the ProtoMember tag numbers reach the wire; C# names and declaration order do not.
 * Messages nest by reference: GSSearchPlayerRes lists SearchResult, AcitveSkinNtf lists
 * CSActiveSkin, each of which wraps a CSActiveSkinElem, ActiveSkinEquipRsp wraps an
 * ActiveSkinEquipReq, and GSNewTeamRes holds a ScoreTargetList. Every class implements
 * IExtensible, so tags it does not declare are kept when read and written back out.
 */
using PbProtocol;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace PbProtocol
{
    /// <summary>
    /// One player's profile in a search result; GSSearchPlayerRes carries a list of these. Tags run
    /// from 1 to 9 and then from 12 to 27, so 10 and 11 are unused. A reader that meets tag 10 or
    /// 11 stores it in the extension object instead of mapping it to a property.
    /// </summary>
    [ProtoContract(Name="SearchResult")]
    [Serializable]
    public class SearchResult : IExtensible
    {
        /// <summary>
        /// Numeric backing fields start at 0 by C# default, which matches each property's
        /// DefaultValue(0). A newly constructed message therefore writes none of them until a
        /// caller sets a non-zero value.
        /// </summary>
        private int _Gender;
        private int _ZoneType;
        private int _Online;
        private int _FoState;
        private ulong _Uin;
        private int _Follow;
        private int _Fans;
        private int _FromPlatform;
        private PlayerGradeInfo _PlayerGradeInfo;
        private ulong _Birthday;
        private PhotoInfo _Photo;
        private int _GuildId;
        private PlayerLevelInfo _PlayerLevelInfo;
        private int _QQMembershop;
        private AvatarFrameData _FaceFrame;
        private FlowerStatistic _FlowerStat;
        private int _VoipOfflineListenTimes;
        private int _VoiceLength;
        private PriorityDBData _PriorityDBData;
        /// <summary>
        /// Storage for fields that arrive with tags this class does not declare. It stays null
        /// until GetExtensionObject is asked to create it.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// String fields start as string.Empty to match DefaultValue(""), so an unset string reads
        /// as empty rather than null and is left off the wire. The setters do not check for null,
        /// so a null assigned by a caller is kept as null.
        /// </summary>
        private string _NickName = string.Empty;
        private string _PicURL = string.Empty;
        private string _Location = string.Empty;
        private string _GuildName = string.Empty;
        private string _VoipOfflineId = string.Empty;
        private string _Signature = string.Empty;
        /// <summary>
        /// Tag 1 is a length-delimited UTF-8 string. Because the member is not required and has a
        /// DefaultValue, protobuf-net omits it when it equals "". On read, a missing field leaves
        /// the string.Empty initial value in place.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="NickName", DataFormat=DataFormat.Default), DefaultValue("")]
        public string NickName
        {
            get
            {
                return this._NickName;
            }
            set
            {
                this._NickName = value;
            }
        }
        [ProtoMember(2, IsRequired=false, Name="PicURL", DataFormat=DataFormat.Default), DefaultValue("")]
        public string PicURL
        {
            get
            {
                return this._PicURL;
            }
            set
            {
                this._PicURL = value;
            }
        }
        /// <summary>
        /// TwosComplement writes the int as a plain varint. Values 0 to 127 take one byte, while
        /// negative values are sign-extended to 64 bits and take ten bytes. For example, Gender = 1
        /// encodes as key 0x18 ((3&lt;&lt;3)|0 = 24) followed by 0x01.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="Gender", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Gender
        {
            get
            {
                return this._Gender;
            }
            set
            {
                this._Gender = value;
            }
        }
        [ProtoMember(4, IsRequired=false, Name="ZoneType", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int ZoneType
        {
            get
            {
                return this._ZoneType;
            }
            set
            {
                this._ZoneType = value;
            }
        }
        [ProtoMember(5, IsRequired=false, Name="Online", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Online
        {
            get
            {
                return this._Online;
            }
            set
            {
                this._Online = value;
            }
        }
        [ProtoMember(6, IsRequired=false, Name="FoState", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int FoState
        {
            get
            {
                return this._FoState;
            }
            set
            {
                this._FoState = value;
            }
        }
        /// <summary>
        /// FixedSize makes this a fixed64 field: always 8 little-endian bytes after the key 0x39
        /// ((7&lt;&lt;3)|1 = 57). This costs 9 bytes no matter how small the value is, unlike a
        /// varint.
        /// </summary>
        [ProtoMember(7, IsRequired=false, Name="Uin", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
        public ulong Uin
        {
            get
            {
                return this._Uin;
            }
            set
            {
                this._Uin = value;
            }
        }
        [ProtoMember(8, IsRequired=false, Name="Follow", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Follow
        {
            get
            {
                return this._Follow;
            }
            set
            {
                this._Follow = value;
            }
        }
        [ProtoMember(9, IsRequired=false, Name="Fans", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Fans
        {
            get
            {
                return this._Fans;
            }
            set
            {
                this._Fans = value;
            }
        }
        /// <summary>
        /// The tag jumps from 9 straight to 12. Keep the numbers as they are, because a reader
        /// matches fields by number only.
        /// </summary>
        [ProtoMember(12, IsRequired=false, Name="FromPlatform", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int FromPlatform
        {
            get
            {
                return this._FromPlatform;
            }
            set
            {
                this._FromPlatform = value;
            }
        }
        [ProtoMember(13, IsRequired=false, Name="Location", DataFormat=DataFormat.Default), DefaultValue("")]
        public string Location
        {
            get
            {
                return this._Location;
            }
            set
            {
                this._Location = value;
            }
        }
        /// <summary>
        /// Nested message written length-delimited under tag 14. When the property is null nothing
        /// is written, and on read it stays null if the tag is absent, so consumers must check for
        /// null before dereferencing.
        /// </summary>
        [ProtoMember(14, IsRequired=false, Name="PlayerGradeInfo", DataFormat=DataFormat.Default), DefaultValue(null)]
        public PlayerGradeInfo PlayerGradeInfo
        {
            get
            {
                return this._PlayerGradeInfo;
            }
            set
            {
                this._PlayerGradeInfo = value;
            }
        }
        /// <summary>
        /// Stored as a raw 8-byte fixed64 ulong like Uin. No conversion happens here, so any
        /// meaning of the number is left to the code that reads it.
        /// </summary>
        [ProtoMember(15, IsRequired=false, Name="Birthday", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
        public ulong Birthday
        {
            get
            {
                return this._Birthday;
            }
            set
            {
                this._Birthday = value;
            }
        }
        /// <summary>
        /// 0x10 is tag 16. From here on the key needs two varint bytes: (16&lt;&lt;3)|2 = 130,
        /// which is above 127, so it encodes as 0x82 0x01.
        /// </summary>
        [ProtoMember(0x10, IsRequired=false, Name="Photo", DataFormat=DataFormat.Default), DefaultValue(null)]
        public PhotoInfo Photo
        {
            get
            {
                return this._Photo;
            }
            set
            {
                this._Photo = value;
            }
        }
        [ProtoMember(0x11, IsRequired=false, Name="GuildId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int GuildId
        {
            get
            {
                return this._GuildId;
            }
            set
            {
                this._GuildId = value;
            }
        }
        [ProtoMember(0x12, IsRequired=false, Name="GuildName", DataFormat=DataFormat.Default), DefaultValue("")]
        public string GuildName
        {
            get
            {
                return this._GuildName;
            }
            set
            {
                this._GuildName = value;
            }
        }
        [ProtoMember(0x13, IsRequired=false, Name="PlayerLevelInfo", DataFormat=DataFormat.Default), DefaultValue(null)]
        public PlayerLevelInfo PlayerLevelInfo
        {
            get
            {
                return this._PlayerLevelInfo;
            }
            set
            {
                this._PlayerLevelInfo = value;
            }
        }
        /// <summary>
        /// Written as decimal 20 while its neighbours are hex. 20 equals 0x14, so the tags still
        /// run without a gap from 0x13 through 0x15.
        /// </summary>
        [ProtoMember(20, IsRequired=false, Name="QQMembershop", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int QQMembershop
        {
            get
            {
                return this._QQMembershop;
            }
            set
            {
                this._QQMembershop = value;
            }
        }
        [ProtoMember(0x15, IsRequired=false, Name="FaceFrame", DataFormat=DataFormat.Default), DefaultValue(null)]
        public AvatarFrameData FaceFrame
        {
            get
            {
                return this._FaceFrame;
            }
            set
            {
                this._FaceFrame = value;
            }
        }
        [ProtoMember(0x16, IsRequired=false, Name="FlowerStat", DataFormat=DataFormat.Default), DefaultValue(null)]
        public FlowerStatistic FlowerStat
        {
            get
            {
                return this._FlowerStat;
            }
            set
            {
                this._FlowerStat = value;
            }
        }
        /// <summary>
        /// Tag 0x17 (23), a plain string that defaults to "" and is omitted when empty, like the
        /// other string members.
        /// </summary>
        [ProtoMember(0x17, IsRequired=false, Name="VoipOfflineId", DataFormat=DataFormat.Default), DefaultValue("")]
        public string VoipOfflineId
        {
            get
            {
                return this._VoipOfflineId;
            }
            set
            {
                this._VoipOfflineId = value;
            }
        }
        /// <summary>
        /// Tag 0x18 (24), an int sent as a varint. A negative value would take ten bytes on the
        /// wire.
        /// </summary>
        [ProtoMember(0x18, IsRequired=false, Name="VoipOfflineListenTimes", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int VoipOfflineListenTimes
        {
            get
            {
                return this._VoipOfflineListenTimes;
            }
            set
            {
                this._VoipOfflineListenTimes = value;
            }
        }
        [ProtoMember(0x19, IsRequired=false, Name="Signature", DataFormat=DataFormat.Default), DefaultValue("")]
        public string Signature
        {
            get
            {
                return this._Signature;
            }
            set
            {
                this._Signature = value;
            }
        }
        [ProtoMember(0x1a, IsRequired=false, Name="VoiceLength", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int VoiceLength
        {
            get
            {
                return this._VoiceLength;
            }
            set
            {
                this._VoiceLength = value;
            }
        }
        /// <summary>
        /// Tag 0x1b (27), the highest tag in SearchResult. Like the other nested members, it is
        /// omitted when null and arrives as null when absent.
        /// </summary>
        [ProtoMember(0x1b, IsRequired=false, Name="PriorityDBData", DataFormat=DataFormat.Default), DefaultValue(null)]
        public PriorityDBData PriorityDBData
        {
            get
            {
                return this._PriorityDBData;
            }
            set
            {
                this._PriorityDBData = value;
            }
        }

        /// <summary>
        /// Explicit IExtensible implementation that protobuf-net calls while reading and writing.
        /// The field is passed by ref so the helper can create an extension object on first use and
        /// store it back into this instance. With createIfMissing false it returns the current
        /// value, which is null if no unknown field has been seen.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Search response: a Count plus a list of SearchResult. Count is a separate tag-1 field and
    /// nothing in this class sets it from Info, so a sender must fill both itself.
    /// </summary>
    [ProtoContract(Name="GSSearchPlayerRes")]
    [Serializable]
    public class GSSearchPlayerRes : IExtensible
    {
        private int _Count;
        private IExtension extensionObject;
        /// <summary>
        /// The list is created with the object and the field is readonly, so Info is never null.
        /// Deserialization adds to this same list, which means reading into an instance that
        /// already holds entries appends to them instead of replacing them.
        /// </summary>
        private readonly List<SearchResult> _Info = new List<SearchResult>();
        [ProtoMember(1, IsRequired=false, Name="Count", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Count
        {
            get
            {
                return this._Count;
            }
            set
            {
                this._Count = value;
            }
        }
        /// <summary>
        /// Repeated field under tag 2. Without IsPacked, each SearchResult is written as its own
        /// length-delimited tag-2 entry, and an empty list writes nothing. There is no setter, so
        /// callers change the contents through Add, Clear and similar list methods.
        /// </summary>
        [ProtoMember(2, Name="Info", DataFormat=DataFormat.Default)]
        public List<SearchResult> Info
        {
            get
            {
                return this._Info;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Describes one skin: an ID, a display string and a NeedDay count. CSActiveSkin wraps this
    /// element together with per-player state.
    /// </summary>
    [ProtoContract(Name="CSActiveSkinElem")]
    [Serializable]
    public class CSActiveSkinElem : IExtensible
    {
        private int _ID;
        private int _NeedDay;
        private IExtension extensionObject;
        private string _Desc = string.Empty;
        /// <summary>
        /// Tag 1. An ID of 0 equals the default and is left off the wire, so a receiver cannot tell
        /// an ID of 0 from an absent one.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="ID", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                this._ID = value;
            }
        }
        [ProtoMember(2, IsRequired=false, Name="Desc", DataFormat=DataFormat.Default), DefaultValue("")]
        public string Desc
        {
            get
            {
                return this._Desc;
            }
            set
            {
                this._Desc = value;
            }
        }
        [ProtoMember(3, IsRequired=false, Name="NeedDay", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int NeedDay
        {
            get
            {
                return this._NeedDay;
            }
            set
            {
                this._NeedDay = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Pairs one CSActiveSkinElem with three int state fields. Nothing here limits them to 0 and 1,
    /// so any int value is passed through unchanged.
    /// </summary>
    [ProtoContract(Name="CSActiveSkin")]
    [Serializable]
    public class CSActiveSkin : IExtensible
    {
        private CSActiveSkinElem _CSActiveSkinElem;
        private int _IsUnlock;
        private int _IsEquip;
        private int _IsCurEquip;
        private IExtension extensionObject;
        /// <summary>
        /// Nested element under tag 1. It is omitted when null, and a reader then sees null rather
        /// than an empty element.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="CSActiveSkinElem", DataFormat=DataFormat.Default), DefaultValue(null)]
        public CSActiveSkinElem CSActiveSkinElem
        {
            get
            {
                return this._CSActiveSkinElem;
            }
            set
            {
                this._CSActiveSkinElem = value;
            }
        }
        [ProtoMember(2, IsRequired=false, Name="IsUnlock", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int IsUnlock
        {
            get
            {
                return this._IsUnlock;
            }
            set
            {
                this._IsUnlock = value;
            }
        }
        [ProtoMember(3, IsRequired=false, Name="IsEquip", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int IsEquip
        {
            get
            {
                return this._IsEquip;
            }
            set
            {
                this._IsEquip = value;
            }
        }
        [ProtoMember(4, IsRequired=false, Name="IsCurEquip", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int IsCurEquip
        {
            get
            {
                return this._IsCurEquip;
            }
            set
            {
                this._IsCurEquip = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Notification that carries a skin list, a time window and display texts. The class and Name
    /// spellings are kept as declared. Since only tags go on the wire, renaming either would not
    /// change the encoded bytes.
    /// </summary>
    [ProtoContract(Name="AcitveSkinNtf")]
    [Serializable]
    public class AcitveSkinNtf : IExtensible
    {
        private int _Count;
        /// <summary>
        /// All three time values are ulong fixed64 fields, so each is 8 bytes on the wire whenever
        /// it is non-zero.
        /// </summary>
        private ulong _StartTime;
        private ulong _EndTime;
        private ulong _CurrentSrvTime;
        private int _IsOpen;
        private int _LoginDays;
        private int _IsNewDay;
        private IExtension extensionObject;
        private readonly List<CSActiveSkin> _CSActiveSkin = new List<CSActiveSkin>();
        private string _OpenDesc = string.Empty;
        private string _CloseDesc = string.Empty;
        private string _Tips = string.Empty;
        /// <summary>
        /// Count sits next to the CSActiveSkin list under its own tag. No code here keeps it equal
        /// to the list length.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="Count", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Count
        {
            get
            {
                return this._Count;
            }
            set
            {
                this._Count = value;
            }
        }
        /// <summary>
        /// Repeated nested messages under tag 2, each written as a separate entry. The list is
        /// readonly and starts empty, so repeated reads into one instance keep appending to it.
        /// </summary>
        [ProtoMember(2, Name="CSActiveSkin", DataFormat=DataFormat.Default)]
        public List<CSActiveSkin> CSActiveSkin
        {
            get
            {
                return this._CSActiveSkin;
            }
        }
        [ProtoMember(3, IsRequired=false, Name="StartTime", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
        public ulong StartTime
        {
            get
            {
                return this._StartTime;
            }
            set
            {
                this._StartTime = value;
            }
        }
        [ProtoMember(4, IsRequired=false, Name="EndTime", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
        public ulong EndTime
        {
            get
            {
                return this._EndTime;
            }
            set
            {
                this._EndTime = value;
            }
        }
        /// <summary>
        /// Uses the same type and encoding as StartTime and EndTime, so the three values can be
        /// compared directly. This class does no such comparison itself.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="CurrentSrvTime", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
        public ulong CurrentSrvTime
        {
            get
            {
                return this._CurrentSrvTime;
            }
            set
            {
                this._CurrentSrvTime = value;
            }
        }
        /// <summary>
        /// An int used as a flag field. A value of 0 is not written, so "closed" and "not sent"
        /// look the same to a receiver.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name="IsOpen", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int IsOpen
        {
            get
            {
                return this._IsOpen;
            }
            set
            {
                this._IsOpen = value;
            }
        }
        /// <summary>
        /// OpenDesc and CloseDesc are independent string tags 7 and 8. Both default to "" and both
        /// can be present whatever IsOpen holds.
        /// </summary>
        [ProtoMember(7, IsRequired=false, Name="OpenDesc", DataFormat=DataFormat.Default), DefaultValue("")]
        public string OpenDesc
        {
            get
            {
                return this._OpenDesc;
            }
            set
            {
                this._OpenDesc = value;
            }
        }
        [ProtoMember(8, IsRequired=false, Name="CloseDesc", DataFormat=DataFormat.Default), DefaultValue("")]
        public string CloseDesc
        {
            get
            {
                return this._CloseDesc;
            }
            set
            {
                this._CloseDesc = value;
            }
        }
        /// <summary>
        /// Tag 9, an int varint. A value of 0 is omitted and reads back as 0.
        /// </summary>
        [ProtoMember(9, IsRequired=false, Name="LoginDays", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int LoginDays
        {
            get
            {
                return this._LoginDays;
            }
            set
            {
                this._LoginDays = value;
            }
        }
        /// <summary>
        /// Tag 10. Tags go from LoginDays at 9 to IsNewDay at 11, while declaration order in the
        /// class has no effect on the encoding.
        /// </summary>
        [ProtoMember(10, IsRequired=false, Name="Tips", DataFormat=DataFormat.Default), DefaultValue("")]
        public string Tips
        {
            get
            {
                return this._Tips;
            }
            set
            {
                this._Tips = value;
            }
        }
        /// <summary>
        /// Tag 11, the last field of this message. It is an int flag that is omitted when 0.
        /// </summary>
        [ProtoMember(11, IsRequired=false, Name="IsNewDay", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int IsNewDay
        {
            get
            {
                return this._IsNewDay;
            }
            set
            {
                this._IsNewDay = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Request carrying a single SkinId. A SkinId of 0 equals the default and is not written, so
    /// such a request encodes as an empty body and decodes back to 0.
    /// </summary>
    [ProtoContract(Name="ActiveSkinEquipReq")]
    [Serializable]
    public class ActiveSkinEquipReq : IExtensible
    {
        private int _SkinId;
        private IExtension extensionObject;
        [ProtoMember(1, IsRequired=false, Name="SkinId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int SkinId
        {
            get
            {
                return this._SkinId;
            }
            set
            {
                this._SkinId = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Response that embeds a full ActiveSkinEquipReq as nested message tag 1. If it is left null
    /// the body is empty, and the receiver's property is null.
    /// </summary>
    [ProtoContract(Name="ActiveSkinEquipRsp")]
    [Serializable]
    public class ActiveSkinEquipRsp : IExtensible
    {
        private ActiveSkinEquipReq _ActiveSkinEquipReq;
        private IExtension extensionObject;
        [ProtoMember(1, IsRequired=false, Name="ActiveSkinEquipReq", DataFormat=DataFormat.Default), DefaultValue(null)]
        public ActiveSkinEquipReq ActiveSkinEquipReq
        {
            get
            {
                return this._ActiveSkinEquipReq;
            }
            set
            {
                this._ActiveSkinEquipReq = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Team-creation request with six int fields under tags 1 to 6. Each field is a varint that is
    /// omitted when 0.
    /// </summary>
    [ProtoContract(Name="GSNewTeamReq")]
    [Serializable]
    public class GSNewTeamReq : IExtensible
    {
        private int _dummy;
        private int _Score;
        private int _Warm;
        private int _BattleMode;
        private int _FixScore;
        private int _TgwIndex;
        private IExtension extensionObject;
        /// <summary>
        /// Tag 1 under the name dummy. Like the others it is an int that is written only when
        /// non-zero.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="dummy", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int dummy
        {
            get
            {
                return this._dummy;
            }
            set
            {
                this._dummy = value;
            }
        }
        [ProtoMember(2, IsRequired=false, Name="Score", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Score
        {
            get
            {
                return this._Score;
            }
            set
            {
                this._Score = value;
            }
        }
        [ProtoMember(3, IsRequired=false, Name="Warm", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Warm
        {
            get
            {
                return this._Warm;
            }
            set
            {
                this._Warm = value;
            }
        }
        [ProtoMember(4, IsRequired=false, Name="BattleMode", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int BattleMode
        {
            get
            {
                return this._BattleMode;
            }
            set
            {
                this._BattleMode = value;
            }
        }
        [ProtoMember(5, IsRequired=false, Name="FixScore", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int FixScore
        {
            get
            {
                return this._FixScore;
            }
            set
            {
                this._FixScore = value;
            }
        }
        /// <summary>
        /// Tag 6, the last int of the request. Negative values encode as ten-byte varints.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name="TgwIndex", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int TgwIndex
        {
            get
            {
                return this._TgwIndex;
            }
            set
            {
                this._TgwIndex = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// A count plus a repeated list of ints. As in the other list messages, Count is not derived
    /// from the list.
    /// </summary>
    [ProtoContract(Name="ScoreTargetList")]
    [Serializable]
    public class ScoreTargetList : IExtensible
    {
        private int _Count;
        private IExtension extensionObject;
        private readonly List<int> _Score = new List<int>();
        [ProtoMember(1, IsRequired=false, Name="Count", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Count
        {
            get
            {
                return this._Count;
            }
            set
            {
                this._Count = value;
            }
        }
        /// <summary>
        /// Repeated int without IsPacked, so every element gets its own key 0x10 ((2&lt;&lt;3)|0).
        /// For example, [5, 300] encodes as 0x10 0x05 0x10 0xAC 0x02, where 300 takes two varint
        /// bytes.
        /// </summary>
        [ProtoMember(2, Name="Score", DataFormat=DataFormat.TwosComplement)]
        public List<int> Score
        {
            get
            {
                return this._Score;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Team-creation response: a fixed64 TeamId, an optional nested ScoreTargetList, and an index
    /// field.
    /// </summary>
    [ProtoContract(Name="GSNewTeamRes")]
    [Serializable]
    public class GSNewTeamRes : IExtensible
    {
        private ulong _TeamId;
        private ScoreTargetList _ScoreTargetList;
        private int _ScoreTargetIndex;
        private IExtension extensionObject;
        [ProtoMember(1, IsRequired=false, Name="TeamId", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
        public ulong TeamId
        {
            get
            {
                return this._TeamId;
            }
            set
            {
                this._TeamId = value;
            }
        }
        /// <summary>
        /// Nested message under tag 2. When it is null nothing is written, and the reader gets null
        /// rather than an empty list holder.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="ScoreTargetList", DataFormat=DataFormat.Default), DefaultValue(null)]
        public ScoreTargetList ScoreTargetList
        {
            get
            {
                return this._ScoreTargetList;
            }
            set
            {
                this._ScoreTargetList = value;
            }
        }
        /// <summary>
        /// Tag 3. Nothing in this class compares the index with ScoreTargetList or its length, so
        /// any bounds check has to happen in the code that uses it.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="ScoreTargetIndex", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int ScoreTargetIndex
        {
            get
            {
                return this._ScoreTargetIndex;
            }
            set
            {
                this._ScoreTargetIndex = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Carries TeamId at tag 1 like GSNewTeamRes, but ScoreTargetIndex sits at tag 2 here and at
    /// tag 3 there. Tags are numbered per message, so one message's field numbers cannot be reused
    /// to read the other.
    /// </summary>
    [ProtoContract(Name="GSChangeRoomTargetNtf")]
    [Serializable]
    public class GSChangeRoomTargetNtf : IExtensible
    {
        private ulong _TeamId;
        private int _ScoreTargetIndex;
        private IExtension extensionObject;
        [ProtoMember(1, IsRequired=false, Name="TeamId", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
        public ulong TeamId
        {
            get
            {
                return this._TeamId;
            }
            set
            {
                this._TeamId = value;
            }
        }
        [ProtoMember(2, IsRequired=false, Name="ScoreTargetIndex", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int ScoreTargetIndex
        {
            get
            {
                return this._ScoreTargetIndex;
            }
            set
            {
                this._ScoreTargetIndex = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Invitation request: a Count, a repeated Uin list and a BattleMode under tag 3. Count is not
    /// tied to the list length.
    /// </summary>
    [ProtoContract(Name="GSInviteReq")]
    [Serializable]
    public class GSInviteReq : IExtensible
    {
        private int _Count;
        private int _BattleMode;
        private IExtension extensionObject;
        private readonly List<ulong> _Uin = new List<ulong>();
        [ProtoMember(1, IsRequired=false, Name="Count", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Count
        {
            get
            {
                return this._Count;
            }
            set
            {
                this._Count = value;
            }
        }
        /// <summary>
        /// Repeated fixed64 without packing. Each entry is key 0x11 ((2&lt;&lt;3)|1) plus 8 bytes,
        /// so 9 bytes per Uin; three Uins take 27 bytes.
        /// </summary>
        [ProtoMember(2, Name="Uin", DataFormat=DataFormat.FixedSize)]
        public List<ulong> Uin
        {
            get
            {
                return this._Uin;
            }
        }
        [ProtoMember(3, IsRequired=false, Name="BattleMode", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int BattleMode
        {
            get
            {
                return this._BattleMode;
            }
            set
            {
                this._BattleMode = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Uses the same tags and encodings as GSInviteReq for Count and Uin but has no BattleMode. Its
    /// bytes therefore parse as a GSInviteReq with BattleMode 0, and a tag-3 field read by this
    /// class goes into its extension object.
    /// </summary>
    [ProtoContract(Name="GSInviteRes")]
    [Serializable]
    public class GSInviteRes : IExtensible
    {
        private int _Count;
        private IExtension extensionObject;
        private readonly List<ulong> _Uin = new List<ulong>();
        [ProtoMember(1, IsRequired=false, Name="Count", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Count
        {
            get
            {
                return this._Count;
            }
            set
            {
                this._Count = value;
            }
        }
        [ProtoMember(2, Name="Uin", DataFormat=DataFormat.FixedSize)]
        public List<ulong> Uin
        {
            get
            {
                return this._Uin;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// One user's answer: a fixed64 Uin at tag 1 and an int Accept at tag 2. None of the other
    /// messages declared here refers to this type.
    /// </summary>
    [ProtoContract(Name="AcceptResult")]
    [Serializable]
    public class AcceptResult : IExtensible
    {
        private ulong _Uin;
        private int _Accept;
        private IExtension extensionObject;
        [ProtoMember(1, IsRequired=false, Name="Uin", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
        public ulong Uin
        {
            get
            {
                return this._Uin;
            }
            set
            {
                this._Uin = value;
            }
        }
        /// <summary>
        /// Accept is an int varint that is omitted when 0. Whether an absent value means refusal is
        /// left to the code that reads it.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="Accept", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Accept
        {
            get
            {
                return this._Accept;
            }
            set
            {
                this._Accept = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
