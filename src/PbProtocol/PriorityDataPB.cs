/*
 * Declares protobuf-net message contracts: two messages that pair a count with a repeated nested
 * message, one describing the client's device, software and network, and one holding an expiry
 * time, a length and a string payload. Every scalar member is optional and identified on the wire
 * by its field number, with DataFormat choosing the encoding: TwosComplement varints for ints,
 * FixedSize for the float and the ulong, Default for strings and nested messages. Lists have no
 * setter and are filled in place. Each class implements IExtensible so fields it does not declare
 * are kept across a read and a later write.
 */
namespace PbProtocol
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PriorityDBData")]
    public partial class PriorityDBData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Count is a separate field; nothing here keeps it equal to the list's length, so code
        /// that fills the message sets both.
        /// </summary>
        private int _Count = default(int);
        /// <summary>
        /// Optional field 1 with DefaultValue 0: protobuf-net leaves a member equal to its declared
        /// default off the wire, so a Count of 0 is not sent and reads back as 0. TwosComplement is
        /// a plain varint, so a negative value takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }
        /// <summary>
        /// Readonly and created with the object, so it is not null after construction; with no
        /// setter, protobuf-net adds decoded items to this same list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PriorityData> _PriorityData = new global::System.Collections.Generic.List<PriorityData>();
        /// <summary>
        /// Repeated field 2: each element goes out as its own length-delimited nested PriorityData
        /// message under the same tag, and an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"PriorityData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PriorityData> PriorityData
        {
            get { return _PriorityData; }
        }
        /// <summary>
        /// Holds fields read from the wire that this contract does not declare, so they are written
        /// back out when the message is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The holder is created lazily, only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PriorityBonusData")]
    public partial class PriorityBonusData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same shape as PriorityDBData with PriorityBonus elements; field numbers 1 and 2, not the
        /// names, identify members on the wire, so they must stay fixed for existing readers.
        /// </summary>
        private int _Count = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }
        /// <summary>
        /// Like the PriorityData list, this one is filled in place by the deserializer and can
        /// never be replaced.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PriorityBonus> _PriorityBonus = new global::System.Collections.Generic.List<PriorityBonus>();
        [global::ProtoBuf.ProtoMember(2, Name = @"PriorityBonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PriorityBonus> PriorityBonus
        {
            get { return _PriorityBonus; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ClientInfo")]
    public partial class ClientInfo : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Fields are numbered 1 to 20 in declaration order; a new member needs an unused number,
        /// and an existing number must not take on another meaning.
        /// </summary>
        private int _PlatID = default(int);
        /// <summary>
        /// The Name values matter only for schema export and text forms; the binary encoding
        /// carries just the field number and wire type.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"PlatID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int PlatID
        {
            get { return _PlatID; }
            set { _PlatID = value; }
        }
        /// <summary>
        /// String members start as the empty string, their declared default, so an untouched string
        /// is left off the wire; strings are written as length-prefixed UTF-8.
        /// </summary>
        private string _ClientVersion = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ClientVersion", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string ClientVersion
        {
            get { return _ClientVersion; }
            set { _ClientVersion = value; }
        }
        private string _SystemSoftware = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"SystemSoftware", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string SystemSoftware
        {
            get { return _SystemSoftware; }
            set { _SystemSoftware = value; }
        }
        private string _SystemHardware = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"SystemHardware", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string SystemHardware
        {
            get { return _SystemHardware; }
            set { _SystemHardware = value; }
        }
        private string _TelecomOper = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"TelecomOper", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string TelecomOper
        {
            get { return _TelecomOper; }
            set { _TelecomOper = value; }
        }
        private string _Network = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"Network", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string Network
        {
            get { return _Network; }
            set { _Network = value; }
        }
        /// <summary>
        /// Int members like this one are varints: a width of 1080 takes two bytes plus a one-byte
        /// tag.
        /// </summary>
        private int _ScreenWidth = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"ScreenWidth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int ScreenWidth
        {
            get { return _ScreenWidth; }
            set { _ScreenWidth = value; }
        }
        private int _ScreenHight = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"ScreenHight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int ScreenHight
        {
            get { return _ScreenHight; }
            set { _ScreenHight = value; }
        }
        /// <summary>
        /// FixedSize on a float gives the 32-bit wire type, four bytes whatever the value.
        /// </summary>
        private float _Density = default(float);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"Density", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
        public float Density
        {
            get { return _Density; }
            set { _Density = value; }
        }
        private int _Channel = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"Channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int Channel
        {
            get { return _Channel; }
            set { _Channel = value; }
        }
        private string _UUID = "";
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"UUID", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string UUID
        {
            get { return _UUID; }
            set { _UUID = value; }
        }
        private string _CpuHardware = "";
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"CpuHardware", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string CpuHardware
        {
            get { return _CpuHardware; }
            set { _CpuHardware = value; }
        }
        private int _Memory = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"Memory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int Memory
        {
            get { return _Memory; }
            set { _Memory = value; }
        }
        private string _GLRender = "";
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"GLRender", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string GLRender
        {
            get { return _GLRender; }
            set { _GLRender = value; }
        }
        private string _GLVersion = "";
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"GLVersion", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string GLVersion
        {
            get { return _GLVersion; }
            set { _GLVersion = value; }
        }
        private string _DeviceID = "";
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"DeviceID", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string DeviceID
        {
            get { return _DeviceID; }
            set { _DeviceID = value; }
        }
        private string _ClientIp = "";
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"ClientIp", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string ClientIp
        {
            get { return _ClientIp; }
            set { _ClientIp = value; }
        }
        private int _LoginChannel = default(int);
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"LoginChannel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int LoginChannel
        {
            get { return _LoginChannel; }
            set { _LoginChannel = value; }
        }
        private int _ImsdkChannel = default(int);
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"ImsdkChannel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int ImsdkChannel
        {
            get { return _ImsdkChannel; }
            set { _ImsdkChannel = value; }
        }
        private string _AppVersion = "";
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"AppVersion", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string AppVersion
        {
            get { return _AppVersion; }
            set { _AppVersion = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"OpenToken")]
    public partial class OpenToken : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// FixedSize makes this a fixed64, always eight bytes, where a varint would need up to ten
        /// for large values.
        /// </summary>
        private ulong _ExpTime = default(ulong);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ExpTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong ExpTime
        {
            get { return _ExpTime; }
            set { _ExpTime = value; }
        }
        /// <summary>
        /// Len travels as its own field; nothing here ties it to the length of Buff.
        /// </summary>
        private int _Len = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Len", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int Len
        {
            get { return _Len; }
            set { _Len = value; }
        }
        /// <summary>
        /// Buff is a string, so it carries text encoded as UTF-8 rather than raw bytes.
        /// </summary>
        private string _Buff = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Buff", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string Buff
        {
            get { return _Buff; }
            set { _Buff = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
