/*
 * Defines five protobuf-net contracts for guild wishes and donations: a read notification with one
 * Uin, a donate request with GuildId, Uin, Receiver, DonateItem, WishTime and OpenId, and a
 * response pairing Result and DonateCnt with a nested request. The other two are a notification
 * listing AttrItems with a count, and one reporting Act and TotalAct for an Id and Name. Several
 * classes declare properties out of tag order; protobuf-net writes members by tag number, so the
 * ProtoMember numbers, not source order, fix the wire layout.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace PbProtocol
{
    [Serializable, ProtoContract(Name="CSReadGuildDonateNtf")]
    public class CSReadGuildDonateNtf : IExtensible
    {
        /// <summary>
        /// Backing field for Uin, written as fixed64, so any value takes 8 bytes.
        /// </summary>
        private ulong _Uin;
        private IExtension extensionObject;

        public CSReadGuildDonateNtf()
        {
        }

        /// <summary>
        /// Passing extensionObject by ref lets the helper store the unknown-field buffer it creates
        /// when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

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
    }

    [Serializable, ProtoContract(Name="CSDonateGuildWishReq")]
    public class CSDonateGuildWishReq : IExtensible
    {
        private ulong _GuildId;
        private ulong _Uin;
        private ulong _Receiver;
        private AttrItem _DonateItem;
        private ulong _WishTime;
        private string _OpenId;
        private IExtension extensionObject;

        /// <summary>
        /// Sets every field explicitly, with OpenId as an empty string rather than null and
        /// DonateItem as null, so a new request starts with nothing but empty values.
        /// </summary>
        public CSDonateGuildWishReq()
        {
            this._GuildId = 0;
            this._Uin = 0;
            this._Receiver = 0;
            this._DonateItem = null;
            this._WishTime = 0;
            this._OpenId = string.Empty;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// DonateItem is tag 4 although it is declared first; a null DonateItem is not written.
        /// </summary>
        [ProtoMember(4, IsRequired=false, DataFormat=DataFormat.Default, Name="DonateItem"), DefaultValue( null)]
        public AttrItem DonateItem
        {
            get
            {
                return this._DonateItem;
            }
            set
            {
                this._DonateItem = value;
            }
        }

        [ProtoMember(1, IsRequired=false, Name="GuildId", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
        public ulong GuildId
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

        /// <summary>
        /// OpenId is the only string in the request; an empty OpenId matches DefaultValue("") and
        /// is skipped.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name="OpenId", DataFormat=DataFormat.Default), DefaultValue("")]
        public string OpenId
        {
            get
            {
                return this._OpenId;
            }
            set
            {
                this._OpenId = value;
            }
        }

        [ProtoMember(3, IsRequired=false, Name="Receiver", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
        public ulong Receiver
        {
            get
            {
                return this._Receiver;
            }
            set
            {
                this._Receiver = value;
            }
        }

        [ProtoMember(2, IsRequired=false, Name="Uin", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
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
        /// WishTime is a fixed64 ulong like the three id fields, so each one costs 8 bytes plus a
        /// one-byte tag when present.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="WishTime", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
        public ulong WishTime
        {
            get
            {
                return this._WishTime;
            }
            set
            {
                this._WishTime = value;
            }
        }
    }

    [Serializable, ProtoContract(Name="CSDonateGuildWishRsp")]
    public class CSDonateGuildWishRsp : IExtensible
    {
        private int _Result;
        private int _DonateCnt;
        /// <summary>
        /// Field 3 nests a whole CSDonateGuildWishReq as a length-delimited sub-message; a null Req
        /// is left out.
        /// </summary>
        private CSDonateGuildWishReq _Req;
        private IExtension extensionObject;

        public CSDonateGuildWishRsp()
        {
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Result (tag 1) and DonateCnt (tag 2) are varint ints, and DefaultValue(0) keeps a zero
        /// out of the output.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="DonateCnt", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int DonateCnt
        {
            get
            {
                return this._DonateCnt;
            }
            set
            {
                this._DonateCnt = value;
            }
        }

        /// <summary>
        /// Req starts null because the constructor leaves it unset, and a response without field 3
        /// decodes with Req still null.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="Req", DataFormat=DataFormat.Default), DefaultValue( null)]
        public CSDonateGuildWishReq Req
        {
            get
            {
                return this._Req;
            }
            set
            {
                this._Req = value;
            }
        }

        [ProtoMember(1, IsRequired=false, Name="Result", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Result
        {
            get
            {
                return this._Result;
            }
            set
            {
                this._Result = value;
            }
        }
    }

    [Serializable, ProtoContract(Name="CSGuildWishItemNtf")]
    public class CSGuildWishItemNtf : IExtensible
    {
        /// <summary>
        /// Readonly list created in the constructor. protobuf-net decodes field-2 entries into it
        /// through the getter, which is why Item needs no setter.
        /// </summary>
        private readonly List<AttrItem> _Item;
        private int _Cnt;
        private IExtension extensionObject;

        public CSGuildWishItemNtf()
        {
            this._Cnt = 0;
            this._Item = new List<AttrItem>();
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Cnt is carried independently of Item; the class never derives it from Item.Count.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="Cnt", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Cnt
        {
            get
            {
                return this._Cnt;
            }
            set
            {
                this._Cnt = value;
            }
        }

        [ProtoMember(2, DataFormat=DataFormat.Default, Name="Item")]
        public List<AttrItem> Item
        {
            get
            {
                return this._Item;
            }
        }
    }

    [Serializable, ProtoContract(Name="SSOnGuildActChgNtf")]
    public class SSOnGuildActChgNtf : IExtensible
    {
        /// <summary>
        /// Id is written as fixed64, while Act and TotalAct are varint ints, so an Act of 5 takes 1
        /// byte but a negative Act such as -3 takes 10.
        /// </summary>
        private ulong _Id;
        private int _Act;
        private string _Name;
        private int _TotalAct;
        private IExtension extensionObject;

        /// <summary>
        /// Zeroes the numbers and sets Name to an empty string, matching Name's DefaultValue, so an
        /// untouched instance writes no Name field.
        /// </summary>
        public SSOnGuildActChgNtf()
        {
            this._Id = 0;
            this._Act = 0;
            this._Name = string.Empty;
            this._TotalAct = 0;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [ProtoMember(2, IsRequired=false, Name="Act", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Act
        {
            get
            {
                return this._Act;
            }
            set
            {
                this._Act = value;
            }
        }

        [ProtoMember(1, IsRequired=false, Name="Id", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
        public ulong Id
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

        [ProtoMember(3, IsRequired=false, Name="Name", DataFormat=DataFormat.Default), DefaultValue("")]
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

        /// <summary>
        /// TotalAct is tag 4 and separate from Act; nothing here adds Act into it.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="TotalAct", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int TotalAct
        {
            get
            {
                return this._TotalAct;
            }
            set
            {
                this._TotalAct = value;
            }
        }
    }
}
