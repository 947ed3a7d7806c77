/*
 * Defines protobuf-net message contracts for skin configuration and skin actions. Configuration
 * nests: GSSkinCfgInfoNtf holds a list of SkinCfgInfo, each pairing a t_SkinBasicInfo with a
 * t_SkinStarUpInfo, and t_SkinBasicInfo can carry a SkillInfo. GSSkinSliceCfgInfoNtf holds a list
 * of SkinSliceCfg in the same way. The small GSReq and GSRsp classes each carry one or two ints.
 * No class has logic beyond property access: the ProtoMember tag numbers and data formats alone
 * fix the wire layout, and each class keeps an extension object so that fields it does not declare
 * are kept when an instance is read and written again.
 */
namespace PbProtocol
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// A message with one scalar count and seven repeated fields. Nothing here ties SkillCount to
    /// the lengths of the lists, or the lists to each other, so code that indexes one list by a
    /// position taken from another must check each length itself.
    /// </summary>
    [Serializable, ProtoContract(Name="SkillInfo")]
    public class SkillInfo : IExtensible
    {
        /// <summary>
        /// Stays 0 when the field is absent. Because of DefaultValue(0), a value of 0 is also never
        /// written, so a receiver cannot tell an explicit 0 from an omitted field.
        /// </summary>
        private int _SkillCount;
        /// <summary>
        /// The lists are readonly and created up front, so they are never null. protobuf-net fills
        /// a getter-only collection by adding to it, which means reading into an instance that
        /// already holds data appends to the list rather than replacing it.
        /// </summary>
        private readonly List<string> _SkillDesc = new List<string>();
        private readonly List<int> _SkillIcon = new List<int>();
        private readonly List<int> _skillUnlockLevel = new List<int>();
        private readonly List<int> _SkillBar = new List<int>();
        private readonly List<int> _SkillBarNext = new List<int>();
        private readonly List<int> _SkillBarMax = new List<int>();
        private readonly List<int> _SkillBarStart = new List<int>();
        /// <summary>
        /// Holds any fields this contract does not declare. Extensible creates it lazily, so an
        /// instance that met no unknown fields carries no extra object.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// The explicit interface implementation keeps this method off the public surface. The
        /// library passes createIfMissing as true only when it has unknown data to store, and that
        /// is the only time the backing object gets built.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// TwosComplement writes a plain varint: a value of 3 takes one byte, while any negative
        /// value is sign-extended and takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="SkillCount", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int SkillCount
        {
            get
            {
                return this._SkillCount;
            }
            set
            {
                this._SkillCount = value;
            }
        }

        /// <summary>
        /// Repeated string field 2. Each element is written as its own length-delimited entry under
        /// the same tag, and an empty list writes nothing at all.
        /// </summary>
        [ProtoMember(2, Name="SkillDesc", DataFormat=DataFormat.Default)]
        public List<string> SkillDesc
        {
            get
            {
                return this._SkillDesc;
            }
        }

        /// <summary>
        /// This field is not marked packed, so each int carries its own key. For example, icons 5,
        /// 6 and 7 become three key-value pairs of two bytes each: key 24, which is (3 &lt;&lt; 3)
        /// | 0, followed by the value.
        /// </summary>
        [ProtoMember(3, Name="SkillIcon", DataFormat=DataFormat.TwosComplement)]
        public List<int> SkillIcon
        {
            get
            {
                return this._SkillIcon;
            }
        }

        [ProtoMember(4, Name="skillUnlockLevel", DataFormat=DataFormat.TwosComplement)]
        public List<int> skillUnlockLevel
        {
            get
            {
                return this._skillUnlockLevel;
            }
        }

        /// <summary>
        /// SkillBar, SkillBarNext, SkillBarMax and SkillBarStart are separate repeated fields 5 to
        /// 8. No code here relates their values or lengths, so element i of one list has no
        /// enforced link to element i of another.
        /// </summary>
        [ProtoMember(5, Name="SkillBar", DataFormat=DataFormat.TwosComplement)]
        public List<int> SkillBar
        {
            get
            {
                return this._SkillBar;
            }
        }

        [ProtoMember(6, Name="SkillBarNext", DataFormat=DataFormat.TwosComplement)]
        public List<int> SkillBarNext
        {
            get
            {
                return this._SkillBarNext;
            }
        }

        [ProtoMember(7, Name="SkillBarMax", DataFormat=DataFormat.TwosComplement)]
        public List<int> SkillBarMax
        {
            get
            {
                return this._SkillBarMax;
            }
        }

        [ProtoMember(8, Name="SkillBarStart", DataFormat=DataFormat.TwosComplement)]
        public List<int> SkillBarStart
        {
            get
            {
                return this._SkillBarStart;
            }
        }
    }

    /// <summary>
    /// The largest contract here, mixing ints, strings, fixed-size 64-bit values, repeated ints and
    /// a nested SkillInfo. The tag numbers are not contiguous: 9, 10, 16, 25, 35 and 36 are not
    /// declared. Data that arrives under those tags goes into the extension object rather than into
    /// any property.
    /// </summary>
    [Serializable, ProtoContract(Name="t_SkinBasicInfo")]
    public class t_SkinBasicInfo : IExtensible
    {
        private int _Id;
        private int _RareInfo;
        private int _Quality;
        private int _StarLevel;
        private int _MoneyType;
        private int _Price;
        private int _MaxLevel;
        private int _ComposeSliceCount;
        private int _ComposeMoneyType;
        private int _ComposePrice;
        private int _ObtainType;
        private int _BuyType;
        private int _SliceId;
        private int _RobotAccess;
        /// <summary>
        /// _OpenTime, _CloseTime and _ValidPeriod are serialized as FixedSize, so each one takes
        /// eight bytes plus its key, however small the value.
        /// </summary>
        private ulong _OpenTime;
        private ulong _CloseTime;
        private int _SkillCount;
        private int _PurchaseLimit;
        private int _Label;
        private int _AccEffectId;
        private ulong _ValidPeriod;
        private int _BoxLevel;
        private int _Level;
        private int _CurLevel;
        private int _ComposeSkinSliceNeed;
        /// <summary>
        /// Starts as null, and a null nested message is not written. On reading, a SkillInfo is
        /// created only if tag 37 is present, so readers must null-check it.
        /// </summary>
        private SkillInfo _SkillInfo;
        private int _AllUseSliceId;
        private IExtension extensionObject;
        /// <summary>
        /// The string fields start as string.Empty to match their DefaultValue(""), so a new
        /// instance writes none of them. A string set to null is also left off the wire.
        /// </summary>
        private string _Name = string.Empty;
        private string _Content = string.Empty;
        /// <summary>
        /// Like the list fields in SkillInfo, these are never null and are appended to on read.
        /// </summary>
        private readonly List<int> _SkillArray = new List<int>();
        private readonly List<int> _ArtId = new List<int>();
        private string _GetPath = string.Empty;
        private string _AttrNote = string.Empty;
        private readonly List<int> _IconId = new List<int>();

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [ProtoMember(1, IsRequired=false, Name="Id", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }

        [ProtoMember(2, IsRequired=false, Name="Name", DataFormat=DataFormat.Default), DefaultValue("")]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }

        [ProtoMember(3, IsRequired=false, Name="RareInfo", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int RareInfo
        {
            get
            {
                return this._RareInfo;
            }
            set
            {
                this._RareInfo = value;
            }
        }

        /// <summary>
        /// The order of the attributes inside the brackets does not matter; the serializer reads
        /// DefaultValue and ProtoMember whichever comes first.
        /// </summary>
        [DefaultValue(0), ProtoMember(4, IsRequired=false, Name="Quality", DataFormat=DataFormat.TwosComplement)]
        public int Quality
        {
            get
            {
                return this._Quality;
            }
            set
            {
                this._Quality = value;
            }
        }

        [DefaultValue(0), ProtoMember(5, IsRequired=false, Name="StarLevel", DataFormat=DataFormat.TwosComplement)]
        public int StarLevel
        {
            get
            {
                return this._StarLevel;
            }
            set
            {
                this._StarLevel = value;
            }
        }

        [ProtoMember(6, IsRequired=false, Name="MoneyType", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int MoneyType
        {
            get
            {
                return this._MoneyType;
            }
            set
            {
                this._MoneyType = value;
            }
        }

        [DefaultValue(0), ProtoMember(7, IsRequired=false, Name="Price", DataFormat=DataFormat.TwosComplement)]
        public int Price
        {
            get
            {
                return this._Price;
            }
            set
            {
                this._Price = value;
            }
        }

        [ProtoMember(8, IsRequired=false, Name="Content", DataFormat=DataFormat.Default), DefaultValue("")]
        public string Content
        {
            get
            {
                return this._Content;
            }
            set
            {
                this._Content = value;
            }
        }

        /// <summary>
        /// The tags jump from 8 (Content) to 11 here, so 9 and 10 are not bound to any property.
        /// </summary>
        [ProtoMember(11, IsRequired=false, Name="MaxLevel", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int MaxLevel
        {
            get
            {
                return this._MaxLevel;
            }
            set
            {
                this._MaxLevel = value;
            }
        }

        [ProtoMember(12, IsRequired=false, Name="ComposeSliceCount", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int ComposeSliceCount
        {
            get
            {
                return this._ComposeSliceCount;
            }
            set
            {
                this._ComposeSliceCount = value;
            }
        }

        [ProtoMember(13, IsRequired=false, Name="ComposeMoneyType", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int ComposeMoneyType
        {
            get
            {
                return this._ComposeMoneyType;
            }
            set
            {
                this._ComposeMoneyType = value;
            }
        }

        [ProtoMember(14, IsRequired=false, Name="ComposePrice", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int ComposePrice
        {
            get
            {
                return this._ComposePrice;
            }
            set
            {
                this._ComposePrice = value;
            }
        }

        [DefaultValue(0), ProtoMember(15, IsRequired=false, Name="ObtainType", DataFormat=DataFormat.TwosComplement)]
        public int ObtainType
        {
            get
            {
                return this._ObtainType;
            }
            set
            {
                this._ObtainType = value;
            }
        }

        /// <summary>
        /// 0x11 is tag 17. The hex tags that follow, 0x12 to 0x27, run from 18 to 39 and are mixed
        /// with the decimal tags 20, 30 and 40, so compare the numbers rather than how they are
        /// written when adding a field.
        /// </summary>
        [ProtoMember(0x11, IsRequired=false, Name="BuyType", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int BuyType
        {
            get
            {
                return this._BuyType;
            }
            set
            {
                this._BuyType = value;
            }
        }

        [ProtoMember(0x12, IsRequired=false, Name="SliceId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int SliceId
        {
            get
            {
                return this._SliceId;
            }
            set
            {
                this._SliceId = value;
            }
        }

        [DefaultValue(0), ProtoMember(0x13, IsRequired=false, Name="RobotAccess", DataFormat=DataFormat.TwosComplement)]
        public int RobotAccess
        {
            get
            {
                return this._RobotAccess;
            }
            set
            {
                this._RobotAccess = value;
            }
        }

        /// <summary>
        /// For tag 20 as fixed64, the key is (20 &lt;&lt; 3) | 1 = 161, a two-byte varint, followed
        /// by eight value bytes, so a nonzero OpenTime costs ten bytes.
        /// </summary>
        [ProtoMember(20, IsRequired=false, Name="OpenTime", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
        public ulong OpenTime
        {
            get
            {
                return this._OpenTime;
            }
            set
            {
                this._OpenTime = value;
            }
        }

        [ProtoMember(0x15, IsRequired=false, Name="CloseTime", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
        public ulong CloseTime
        {
            get
            {
                return this._CloseTime;
            }
            set
            {
                this._CloseTime = value;
            }
        }

        /// <summary>
        /// Tag 22 on this message. It is separate from SkillInfo.SkillCount, which is tag 1 of the
        /// nested message, and no code here keeps the two equal.
        /// </summary>
        [DefaultValue(0), ProtoMember(0x16, IsRequired=false, Name="SkillCount", DataFormat=DataFormat.TwosComplement)]
        public int SkillCount
        {
            get
            {
                return this._SkillCount;
            }
            set
            {
                this._SkillCount = value;
            }
        }

        /// <summary>
        /// Tag 0x17 is 23. It is not packed, so each element is written with its own key, and on
        /// read the elements are appended to the existing list.
        /// </summary>
        [ProtoMember(0x17, Name="SkillArray", DataFormat=DataFormat.TwosComplement)]
        public List<int> SkillArray
        {
            get
            {
                return this._SkillArray;
            }
        }

        [ProtoMember(0x18, Name="ArtId", DataFormat=DataFormat.TwosComplement)]
        public List<int> ArtId
        {
            get
            {
                return this._ArtId;
            }
        }

        /// <summary>
        /// Tag 0x1a is 26. Tag 25 (0x19) is skipped between ArtId and PurchaseLimit.
        /// </summary>
        [ProtoMember(0x1a, IsRequired=false, Name="PurchaseLimit", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int PurchaseLimit
        {
            get
            {
                return this._PurchaseLimit;
            }
            set
            {
                this._PurchaseLimit = value;
            }
        }

        [ProtoMember(0x1b, IsRequired=false, Name="Label", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Label
        {
            get
            {
                return this._Label;
            }
            set
            {
                this._Label = value;
            }
        }

        [DefaultValue(0), ProtoMember(0x1c, IsRequired=false, Name="AccEffectId", DataFormat=DataFormat.TwosComplement)]
        public int AccEffectId
        {
            get
            {
                return this._AccEffectId;
            }
            set
            {
                this._AccEffectId = value;
            }
        }

        [DefaultValue(""), ProtoMember(0x1d, IsRequired=false, Name="GetPath", DataFormat=DataFormat.Default)]
        public string GetPath
        {
            get
            {
                return this._GetPath;
            }
            set
            {
                this._GetPath = value;
            }
        }

        [ProtoMember(30, IsRequired=false, Name="ValidPeriod", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
        public ulong ValidPeriod
        {
            get
            {
                return this._ValidPeriod;
            }
            set
            {
                this._ValidPeriod = value;
            }
        }

        [ProtoMember(0x1f, IsRequired=false, Name="BoxLevel", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int BoxLevel
        {
            get
            {
                return this._BoxLevel;
            }
            set
            {
                this._BoxLevel = value;
            }
        }

        [ProtoMember(0x20, IsRequired=false, Name="Level", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Level
        {
            get
            {
                return this._Level;
            }
            set
            {
                this._Level = value;
            }
        }

        [DefaultValue(0), ProtoMember(0x21, IsRequired=false, Name="CurLevel", DataFormat=DataFormat.TwosComplement)]
        public int CurLevel
        {
            get
            {
                return this._CurLevel;
            }
            set
            {
                this._CurLevel = value;
            }
        }

        [DefaultValue(0), ProtoMember(0x22, IsRequired=false, Name="ComposeSkinSliceNeed", DataFormat=DataFormat.TwosComplement)]
        public int ComposeSkinSliceNeed
        {
            get
            {
                return this._ComposeSkinSliceNeed;
            }
            set
            {
                this._ComposeSkinSliceNeed = value;
            }
        }

        /// <summary>
        /// Tag 0x25 is 37. The nested SkillInfo is written length-prefixed, so its own tags 1 to 8
        /// stay inside that length and do not clash with the tags of this message.
        /// </summary>
        [ProtoMember(0x25, IsRequired=false, Name="SkillInfo", DataFormat=DataFormat.Default), DefaultValue( null)]
        public SkillInfo SkillInfo
        {
            get
            {
                return this._SkillInfo;
            }
            set
            {
                this._SkillInfo = value;
            }
        }

        [DefaultValue(0), ProtoMember(0x26, IsRequired=false, Name="AllUseSliceId", DataFormat=DataFormat.TwosComplement)]
        public int AllUseSliceId
        {
            get
            {
                return this._AllUseSliceId;
            }
            set
            {
                this._AllUseSliceId = value;
            }
        }

        [DefaultValue(""), ProtoMember(0x27, IsRequired=false, Name="AttrNote", DataFormat=DataFormat.Default)]
        public string AttrNote
        {
            get
            {
                return this._AttrNote;
            }
            set
            {
                this._AttrNote = value;
            }
        }

        /// <summary>
        /// For tag 40 as a varint, the key is (40 &lt;&lt; 3) | 0 = 320, which needs two bytes.
        /// Every tag from 16 upward has a two-byte key, while tags 1 to 15 fit in one byte.
        /// </summary>
        [ProtoMember(40, Name="IconId", DataFormat=DataFormat.TwosComplement)]
        public List<int> IconId
        {
            get
            {
                return this._IconId;
            }
        }
    }

    /// <summary>
    /// A flat record of two ints and three strings. SkinId is a plain int, and no link to any
    /// t_SkinBasicInfo.Id is enforced here.
    /// </summary>
    [Serializable, ProtoContract(Name="SkinSliceCfg")]
    public class SkinSliceCfg : IExtensible
    {
        private int _Id;
        private int _SkinId;
        private IExtension extensionObject;
        private string _Name = string.Empty;
        private string _Content = string.Empty;
        private string _GetPath = string.Empty;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="Id", DataFormat=DataFormat.TwosComplement)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="Name", DataFormat=DataFormat.Default)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }

        [ProtoMember(3, IsRequired=false, Name="Content", DataFormat=DataFormat.Default), DefaultValue("")]
        public string Content
        {
            get
            {
                return this._Content;
            }
            set
            {
                this._Content = value;
            }
        }

        [ProtoMember(4, IsRequired=false, Name="SkinId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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

        [ProtoMember(5, IsRequired=false, Name="GetPath", DataFormat=DataFormat.Default), DefaultValue("")]
        public string GetPath
        {
            get
            {
                return this._GetPath;
            }
            set
            {
                this._GetPath = value;
            }
        }
    }

    /// <summary>
    /// Six independent ints. CurStar and NextStar are not checked against each other, so any
    /// ordering between them depends entirely on the code that builds or reads the message.
    /// </summary>
    [Serializable, ProtoContract(Name="t_SkinStarUpInfo")]
    public class t_SkinStarUpInfo : IExtensible
    {
        private int _MoneyType;
        private int _Price;
        private int _NeedSliceCount;
        private int _CurStar;
        private int _NextStar;
        private int _SliceId;
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="MoneyType", DataFormat=DataFormat.TwosComplement)]
        public int MoneyType
        {
            get
            {
                return this._MoneyType;
            }
            set
            {
                this._MoneyType = value;
            }
        }

        [ProtoMember(2, IsRequired=false, Name="Price", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Price
        {
            get
            {
                return this._Price;
            }
            set
            {
                this._Price = value;
            }
        }

        [DefaultValue(0), ProtoMember(3, IsRequired=false, Name="NeedSliceCount", DataFormat=DataFormat.TwosComplement)]
        public int NeedSliceCount
        {
            get
            {
                return this._NeedSliceCount;
            }
            set
            {
                this._NeedSliceCount = value;
            }
        }

        [ProtoMember(4, IsRequired=false, Name="CurStar", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int CurStar
        {
            get
            {
                return this._CurStar;
            }
            set
            {
                this._CurStar = value;
            }
        }

        [DefaultValue(0), ProtoMember(5, IsRequired=false, Name="NextStar", DataFormat=DataFormat.TwosComplement)]
        public int NextStar
        {
            get
            {
                return this._NextStar;
            }
            set
            {
                this._NextStar = value;
            }
        }

        [ProtoMember(6, IsRequired=false, Name="SliceId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int SliceId
        {
            get
            {
                return this._SliceId;
            }
            set
            {
                this._SliceId = value;
            }
        }
    }

    /// <summary>
    /// Pairs two nested messages under tags 1 and 2. Either one may be null after reading if the
    /// sender left it out, so a reader must handle one being present without the other.
    /// </summary>
    [Serializable, ProtoContract(Name="SkinCfgInfo")]
    public class SkinCfgInfo : IExtensible
    {
        private t_SkinBasicInfo _SkinBasicInfo;
        private t_SkinStarUpInfo _StarUpInfo;
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// A non-null but all-default t_SkinBasicInfo is still written, as key 0x0A followed by
        /// length 0x00. The reader then gets an empty instance rather than null.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="SkinBasicInfo", DataFormat=DataFormat.Default), DefaultValue( null)]
        public t_SkinBasicInfo SkinBasicInfo
        {
            get
            {
                return this._SkinBasicInfo;
            }
            set
            {
                this._SkinBasicInfo = value;
            }
        }

        [DefaultValue( null), ProtoMember(2, IsRequired=false, Name="StarUpInfo", DataFormat=DataFormat.Default)]
        public t_SkinStarUpInfo StarUpInfo
        {
            get
            {
                return this._StarUpInfo;
            }
            set
            {
                this._StarUpInfo = value;
            }
        }
    }

    /// <summary>
    /// Carries a batch of SkinCfgInfo entries. Count is written as its own field, and nothing keeps
    /// it equal to Config.Count, so a loop bounded by Count rather than by the list's length can
    /// run past the end of the list.
    /// </summary>
    [Serializable, ProtoContract(Name="GSSkinCfgInfoNtf")]
    public class GSSkinCfgInfoNtf : IExtensible
    {
        private int _Count;
        /// <summary>
        /// Reading appends to this list, so deserializing two notifications into the same instance
        /// leaves both batches in it, one after the other.
        /// </summary>
        private readonly List<SkinCfgInfo> _Config = new List<SkinCfgInfo>();
        private uint _Reset;
        private uint _More;
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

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
        /// Each SkinCfgInfo is written as its own length-delimited tag-2 entry in list order, and
        /// read back in the same order.
        /// </summary>
        [ProtoMember(2, Name="Config", DataFormat=DataFormat.Default)]
        public List<SkinCfgInfo> Config
        {
            get
            {
                return this._Config;
            }
        }

        /// <summary>
        /// Reset and More are uint, written as varints. A value of 0 is never written, so only a
        /// nonzero value reaches the wire.
        /// </summary>
        [DefaultValue(0L), ProtoMember(3, IsRequired=false, Name="Reset", DataFormat=DataFormat.TwosComplement)]
        public uint Reset
        {
            get
            {
                return this._Reset;
            }
            set
            {
                this._Reset = value;
            }
        }

        [DefaultValue(0L), ProtoMember(4, IsRequired=false, Name="More", DataFormat=DataFormat.TwosComplement)]
        public uint More
        {
            get
            {
                return this._More;
            }
            set
            {
                this._More = value;
            }
        }
    }

    /// <summary>
    /// Same layout as GSSkinCfgInfoNtf but with SkinSliceCfg entries, and here Reset and More are
    /// int rather than uint. Both types encode 0 and small positive values to the same bytes, but a
    /// negative int takes ten bytes.
    /// </summary>
    [Serializable, ProtoContract(Name="GSSkinSliceCfgInfoNtf")]
    public class GSSkinSliceCfgInfoNtf : IExtensible
    {
        private int _Count;
        private readonly List<SkinSliceCfg> _Config = new List<SkinSliceCfg>();
        private int _Reset;
        private int _More;
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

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
        /// Like Config in GSSkinCfgInfoNtf, each entry is a length-delimited tag-2 record, and
        /// reading appends to this list.
        /// </summary>
        [ProtoMember(2, Name="Config", DataFormat=DataFormat.Default)]
        public List<SkinSliceCfg> Config
        {
            get
            {
                return this._Config;
            }
        }

        [DefaultValue(0), ProtoMember(3, IsRequired=false, Name="Reset", DataFormat=DataFormat.TwosComplement)]
        public int Reset
        {
            get
            {
                return this._Reset;
            }
            set
            {
                this._Reset = value;
            }
        }

        [DefaultValue(0), ProtoMember(4, IsRequired=false, Name="More", DataFormat=DataFormat.TwosComplement)]
        public int More
        {
            get
            {
                return this._More;
            }
            set
            {
                this._More = value;
            }
        }
    }

    /// <summary>
    /// A single-field message. An Id of 0 is not written, so an all-default instance serializes to
    /// zero bytes and reads back as Id 0.
    /// </summary>
    [Serializable, ProtoContract(Name="GSReqChangeSkin")]
    public class GSReqChangeSkin : IExtensible
    {
        private int _Id;
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [ProtoMember(1, IsRequired=false, Name="Id", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }
    }

    /// <summary>
    /// The only field, Id, uses tag 2 rather than 1, so its bytes do not match those of
    /// GSReqChangeSkin.
    /// </summary>
    [Serializable, ProtoContract(Name="GSRspChangeSkin")]
    public class GSRspChangeSkin : IExtensible
    {
        private int _Id;
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Bytes from a GSReqChangeSkin read as this type would leave Id at 0 and put the tag-1
        /// value in the extension object.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="Id", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }
    }

    /// <summary>
    /// Same layout as GSReqChangeSkin, a single int at tag 1, so the payload alone cannot tell the
    /// two types apart; the message type has to come from outside the payload.
    /// </summary>
    [Serializable, ProtoContract(Name="GSReqPurchaseSkin")]
    public class GSReqPurchaseSkin : IExtensible
    {
        private int _Id;
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [ProtoMember(1, IsRequired=false, Name="Id", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }
    }

    /// <summary>
    /// The only field is Reserve at tag 1, so an instance left at 0 encodes as an empty payload.
    /// </summary>
    [Serializable, ProtoContract(Name="GSRspPurchaseSkin")]
    public class GSRspPurchaseSkin : IExtensible
    {
        private int _Reserve;
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [ProtoMember(1, IsRequired=false, Name="Reserve", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Reserve
        {
            get
            {
                return this._Reserve;
            }
            set
            {
                this._Reserve = value;
            }
        }
    }

    /// <summary>
    /// Id and UniversalSlice are independent tag-1 and tag-2 ints.
    /// </summary>
    [Serializable, ProtoContract(Name="GSReqComposeSkin")]
    public class GSReqComposeSkin : IExtensible
    {
        private int _Id;
        private int _UniversalSlice;
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [ProtoMember(1, IsRequired=false, Name="Id", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }

        /// <summary>
        /// A value of 0 is never written, so a reader cannot tell UniversalSlice 0 from a sender
        /// that left the field out.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="UniversalSlice", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int UniversalSlice
        {
            get
            {
                return this._UniversalSlice;
            }
            set
            {
                this._UniversalSlice = value;
            }
        }
    }

    /// <summary>
    /// Same single tag-1 int as GSReqChangeSkin and GSReqPurchaseSkin. For example, Id 7 encodes as
    /// the two bytes 0x08 0x07 in all three types.
    /// </summary>
    [Serializable, ProtoContract(Name="GSReqChangeAdorn")]
    public class GSReqChangeAdorn : IExtensible
    {
        private int _Id;
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="Id", DataFormat=DataFormat.TwosComplement)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }
    }
}
