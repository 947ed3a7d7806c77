/*
 * Declares the timed-box messages. A box query request is paired with a placeholder response, a
 * start request with an end-time response, and an open request with a BoxAwards response. Ids and
 * flags are varint ints, while EndTime alone uses fixed 64-bit encoding.
 */
namespace PbProtocol
{
    using System;
    using ProtoBuf;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name = "GSGetBoxReq")]
    public class GSGetBoxReq : IExtensible
    {
        private int _dummy;
        [ProtoMember(1, IsRequired = false, Name = "dummy", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int dummy
        {
            get { return _dummy; }
            set { _dummy = value; }
        }
        /// <summary>
        /// A second int beside dummy; when it is 0 it is omitted, so only a non-zero value reaches
        /// the wire.
        /// </summary>
        private int _NeedConf;
        [ProtoMember(2, IsRequired = false, Name = "NeedConf", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int NeedConf
        {
            get { return _NeedConf; }
            set { _NeedConf = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = "GSGetBoxRes")]
    public class GSGetBoxRes : IExtensible
    {
        /// <summary>
        /// The response carries no payload beyond the placeholder, which encodes to nothing at its
        /// default of 0.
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

    [Serializable, ProtoContract(Name = "GSStartTimeBoxReq")]
    public class GSStartTimeBoxReq : IExtensible
    {
        private int _Id;
        [ProtoMember(1, IsRequired = false, Name = "Id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = "GSStartTimeBoxRes")]
    public class GSStartTimeBoxRes : IExtensible
    {
        /// <summary>
        /// FixedSize makes this a fixed64 field. Every written value, even 1, takes a one-byte key
        /// plus eight little-endian bytes, unlike the varint fields elsewhere.
        /// </summary>
        private ulong _EndTime;
        [ProtoMember(1, IsRequired = false, Name = "EndTime", DataFormat = DataFormat.FixedSize), DefaultValue((float)0)]
        public ulong EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = "GSOpenTimeBoxReq")]
    public class GSOpenTimeBoxReq : IExtensible
    {
        /// <summary>
        /// Identifies the box by a signed varint, as in GSStartTimeBoxReq. An Id of 0 is omitted
        /// and decodes back as 0.
        /// </summary>
        private int _Id;
        [ProtoMember(1, IsRequired = false, Name = "Id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// An independent int under tag 2; like Id, a value of 0 is dropped on encoding.
        /// </summary>
        private int _SpeedUp;
        [ProtoMember(2, IsRequired = false, Name = "SpeedUp", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int SpeedUp
        {
            get { return _SpeedUp; }
            set { _SpeedUp = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = "GSOpenTimeBoxRes")]
    public class GSOpenTimeBoxRes : IExtensible
    {
        /// <summary>
        /// Null until set, and an absent tag 1 leaves it null after decoding.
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
