/*
 * Declares the shop box messages. GSGetNewbieReq and GSGetShopBoxStatusReq each carry only a
 * placeholder field, and a purchase request carries three int selectors. The responses return
 * either two counters or a BoxAwards embedded message. Every type stores fields outside its
 * contract in its own extension object, so they survive a decode and re-encode.
 */
namespace PbProtocol
{
    using System;
    using ProtoBuf;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name = "GSGetNewbieReq")]
    public class GSGetNewbieReq : IExtensible
    {
        /// <summary>
        /// Left at 0, which matches the declared default, the field is not written, so the request
        /// encodes to an empty payload.
        /// </summary>
        private int _dummy;
        [ProtoMember(1, IsRequired = false, Name = "dummy", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int dummy
        {
            get { return _dummy; }
            set { _dummy = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = "GSGetNewbieRes")]
    public class GSGetNewbieRes : IExtensible
    {
        /// <summary>
        /// Null until set or decoded, and a response without tag 1 leaves Award null. Callers must
        /// check it before reading awards.
        /// </summary>
        private BoxAwards _Award;
        [ProtoMember(1, IsRequired = false, Name = "Award", DataFormat = DataFormat.Default), DefaultValue(null)]
        public BoxAwards Award
        {
            get { return _Award; }
            set { _Award = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = "GSGetShopBoxStatusReq")]
    public class GSGetShopBoxStatusReq : IExtensible
    {
        private int _dummy;
        [ProtoMember(1, IsRequired = false, Name = "dummy", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int dummy
        {
            get { return _dummy; }
            set { _dummy = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = "GSGetShopBoxStatusRes")]
    public class GSGetShopBoxStatusRes : IExtensible
    {
        /// <summary>
        /// Both counters default to 0 and are omitted when 0, so a decoded 0 cannot be told apart
        /// from an absent field.
        /// </summary>
        private int _CoinBox;
        [ProtoMember(1, IsRequired = false, Name = "CoinBox", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int CoinBox
        {
            get { return _CoinBox; }
            set { _CoinBox = value; }
        }
        private int _DiamondBox;
        [ProtoMember(2, IsRequired = false, Name = "DiamondBox", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int DiamondBox
        {
            get { return _DiamondBox; }
            set { _DiamondBox = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = "GSShopBuyBoxReq")]
    public class GSShopBuyBoxReq : IExtensible
    {
        /// <summary>
        /// Type, DrawType and CostType are independent varints under tags 1 to 3. A value of 0 is
        /// dropped from the encoding, so the receiver sees 0 and unset alike. A negative value
        /// costs ten bytes.
        /// </summary>
        private int _Type;
        [ProtoMember(1, IsRequired = false, Name = "Type", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private int _DrawType;
        [ProtoMember(2, IsRequired = false, Name = "DrawType", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int DrawType
        {
            get { return _DrawType; }
            set { _DrawType = value; }
        }
        private int _CostType;
        [ProtoMember(3, IsRequired = false, Name = "CostType", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int CostType
        {
            get { return _CostType; }
            set { _CostType = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = "GSShopBuyBoxRes")]
    public class GSShopBuyBoxRes : IExtensible
    {
        /// <summary>
        /// Uses the same tag and type as GSGetNewbieRes.Award, so the two responses share an
        /// identical wire layout and only the receiving type tells them apart.
        /// </summary>
        private BoxAwards _Award;
        [ProtoMember(1, IsRequired = false, Name = "Award", DataFormat = DataFormat.Default), DefaultValue(null)]
        public BoxAwards Award
        {
            get { return _Award; }
            set { _Award = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
