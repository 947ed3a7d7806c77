/*
 * Describes one resource mapping record as a protobuf-net message: an int type and id, a name,
 * twenty positional string parameters, a description and a sub-type. Every property is a plain
 * get/set over a private field, with no checks or derived values, so whatever is stored is what
 * gets written. The first four tags are required and always written. Every later one is optional:
 * it is left out when it equals its DefaultValue and restored from the field initializer when
 * absent. Field numbers run in one sequence: type 1, id 2, name 3, paramN at N+3, desc 24 and
 * subType 25.
 */
namespace Profile
{
    using System.ComponentModel;
    using System;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="ResourceMapConfig")]
    public class ResourceMapConfig : IExtensible
    {
        /// <summary>
        /// type and id have no initializer and no DefaultValue, so both start at zero and, being
        /// required, are written even when they are zero.
        /// </summary>
        private int _type;
        private int _id;
        /// <summary>
        /// _name and _param1 start null, unlike the optional strings below, which start empty to
        /// match their DefaultValue.
        /// </summary>
        private string _name;
        private string _param1;
        /// <summary>
        /// Each optional string starts empty so the in-memory value matches DefaultValue(""). If an
        /// initializer differed from its DefaultValue, an unset value would be written out, and a
        /// skipped empty value would read back as the initializer instead.
        /// </summary>
        private string _param2 = string.Empty;
        private string _param3 = string.Empty;
        private string _param4 = string.Empty;
        private string _param5 = string.Empty;
        private string _param6 = string.Empty;
        private string _param7 = string.Empty;
        private string _param8 = string.Empty;
        private string _param9 = string.Empty;
        private string _param10 = string.Empty;
        private string _param11 = string.Empty;
        private string _param12 = string.Empty;
        private string _param13 = string.Empty;
        private string _param14 = string.Empty;
        private string _param15 = string.Empty;
        private string _param16 = string.Empty;
        private string _param17 = string.Empty;
        private string _param18 = string.Empty;
        private string _param19 = string.Empty;
        private string _param20 = string.Empty;
        /// <summary>
        /// _desc follows the same empty-default rule as the params, and its tag, 24, comes right
        /// after param20's 23.
        /// </summary>
        private string _desc = string.Empty;
        /// <summary>
        /// _subType starts at zero, matching DefaultValue(0), so a zero sub-type is never written
        /// and an absent one reads back as zero.
        /// </summary>
        private int _subType;
        private IExtension extensionObject;

        /// <summary>
        /// TwosComplement writes a plain varint: small non-negative values take one byte, while any
        /// negative value takes ten.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="type", DataFormat=DataFormat.TwosComplement)]
        public int type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }

        [ProtoMember(2, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        [ProtoMember(3, IsRequired=true, Name="name", DataFormat=DataFormat.Default)]
        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        /// <summary>
        /// param1 is the only required parameter, so it is written on every serialize, unlike
        /// param2 through param20.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name="param1", DataFormat=DataFormat.Default)]
        public string param1
        {
            get
            {
                return this._param1;
            }
            set
            {
                this._param1 = value;
            }
        }

        /// <summary>
        /// The field number is the param index plus three: param2 uses 5, so param20 ends at 23.
        /// Changing a number makes data written earlier read into the wrong member.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="param2", DataFormat=DataFormat.Default), DefaultValue("")]
        public string param2
        {
            get
            {
                return this._param2;
            }
            set
            {
                this._param2 = value;
            }
        }

        [ProtoMember(6, IsRequired=false, Name="param3", DataFormat=DataFormat.Default), DefaultValue("")]
        public string param3
        {
            get
            {
                return this._param3;
            }
            set
            {
                this._param3 = value;
            }
        }

        [ProtoMember(7, IsRequired=false, Name="param4", DataFormat=DataFormat.Default), DefaultValue("")]
        public string param4
        {
            get
            {
                return this._param4;
            }
            set
            {
                this._param4 = value;
            }
        }

        [ProtoMember(8, IsRequired=false, Name="param5", DataFormat=DataFormat.Default), DefaultValue("")]
        public string param5
        {
            get
            {
                return this._param5;
            }
            set
            {
                this._param5 = value;
            }
        }

        [ProtoMember(9, IsRequired=false, Name="param6", DataFormat=DataFormat.Default), DefaultValue("")]
        public string param6
        {
            get
            {
                return this._param6;
            }
            set
            {
                this._param6 = value;
            }
        }

        [ProtoMember(10, IsRequired=false, Name="param7", DataFormat=DataFormat.Default), DefaultValue("")]
        public string param7
        {
            get
            {
                return this._param7;
            }
            set
            {
                this._param7 = value;
            }
        }

        [ProtoMember(11, IsRequired=false, Name="param8", DataFormat=DataFormat.Default), DefaultValue("")]
        public string param8
        {
            get
            {
                return this._param8;
            }
            set
            {
                this._param8 = value;
            }
        }

        [ProtoMember(12, IsRequired=false, Name="param9", DataFormat=DataFormat.Default), DefaultValue("")]
        public string param9
        {
            get
            {
                return this._param9;
            }
            set
            {
                this._param9 = value;
            }
        }

        [ProtoMember(13, IsRequired=false, Name="param10", DataFormat=DataFormat.Default), DefaultValue("")]
        public string param10
        {
            get
            {
                return this._param10;
            }
            set
            {
                this._param10 = value;
            }
        }

        [ProtoMember(14, IsRequired=false, Name="param11", DataFormat=DataFormat.Default), DefaultValue("")]
        public string param11
        {
            get
            {
                return this._param11;
            }
            set
            {
                this._param11 = value;
            }
        }

        [ProtoMember(15, IsRequired=false, Name="param12", DataFormat=DataFormat.Default), DefaultValue("")]
        public string param12
        {
            get
            {
                return this._param12;
            }
            set
            {
                this._param12 = value;
            }
        }

        /// <summary>
        /// 0x10 is 16, the first field number here whose key takes two bytes on the wire instead of
        /// one; the numbering still runs on in order from param12's 15.
        /// </summary>
        [ProtoMember(0x10, IsRequired=false, Name="param13", DataFormat=DataFormat.Default), DefaultValue("")]
        public string param13
        {
            get
            {
                return this._param13;
            }
            set
            {
                this._param13 = value;
            }
        }

        [ProtoMember(0x11, IsRequired=false, Name="param14", DataFormat=DataFormat.Default), DefaultValue("")]
        public string param14
        {
            get
            {
                return this._param14;
            }
            set
            {
                this._param14 = value;
            }
        }

        [ProtoMember(0x12, IsRequired=false, Name="param15", DataFormat=DataFormat.Default), DefaultValue("")]
        public string param15
        {
            get
            {
                return this._param15;
            }
            set
            {
                this._param15 = value;
            }
        }

        [ProtoMember(0x13, IsRequired=false, Name="param16", DataFormat=DataFormat.Default), DefaultValue("")]
        public string param16
        {
            get
            {
                return this._param16;
            }
            set
            {
                this._param16 = value;
            }
        }

        /// <summary>
        /// 20 equals 0x14, so param17 keeps the +3 sequence even though it is written in decimal
        /// between hex neighbours.
        /// </summary>
        [ProtoMember(20, IsRequired=false, Name="param17", DataFormat=DataFormat.Default), DefaultValue("")]
        public string param17
        {
            get
            {
                return this._param17;
            }
            set
            {
                this._param17 = value;
            }
        }

        [ProtoMember(0x15, IsRequired=false, Name="param18", DataFormat=DataFormat.Default), DefaultValue("")]
        public string param18
        {
            get
            {
                return this._param18;
            }
            set
            {
                this._param18 = value;
            }
        }

        [ProtoMember(0x16, IsRequired=false, Name="param19", DataFormat=DataFormat.Default), DefaultValue("")]
        public string param19
        {
            get
            {
                return this._param19;
            }
            set
            {
                this._param19 = value;
            }
        }

        [ProtoMember(0x17, IsRequired=false, Name="param20", DataFormat=DataFormat.Default), DefaultValue("")]
        public string param20
        {
            get
            {
                return this._param20;
            }
            set
            {
                this._param20 = value;
            }
        }

        [ProtoMember(0x18, IsRequired=false, Name="desc", DataFormat=DataFormat.Default), DefaultValue("")]
        public string desc
        {
            get
            {
                return this._desc;
            }
            set
            {
                this._desc = value;
            }
        }

        /// <summary>
        /// 0x19 is 25, the highest field number in this class. A new member must take a number not
        /// already used by any member here.
        /// </summary>
        [ProtoMember(0x19, IsRequired=false, Name="subType", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int subType
        {
            get
            {
                return this._subType;
            }
            set
            {
                this._subType = value;
            }
        }

        /// <summary>
        /// Hands protobuf-net the store for fields this class does not declare, created on first
        /// need when createIfMissing is true, so such fields survive a read-then-write.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
