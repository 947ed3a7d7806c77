/*
 * Describes one signal entry as a protobuf-net message: an id, desc, icon and msgIcon strings, a
 * sound string, and int time, cd and target values. Every field is optional with a DefaultValue
 * matching its initializer, so fields holding zero or an empty string are left out when written
 * and come back unchanged when read. Properties store any value given, negatives included.
 */
namespace Profile
{
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using System;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="SignalConf")]
    public class SignalConf : IExtensible
    {
        /// <summary>
        /// _id is optional with a zero default, so an id of zero is not written, and a record with
        /// no id field reads back as zero.
        /// </summary>
        private int _id;
        private string _desc = string.Empty;
        private string _icon = string.Empty;
        private string _msgIcon = string.Empty;
        /// <summary>
        /// time and cd are kept as raw ints with no unit applied in this class; under
        /// TwosComplement a negative value costs ten bytes.
        /// </summary>
        private int _time;
        private int _cd;
        private string _sound = string.Empty;
        /// <summary>
        /// _target follows the same zero-default rule as the other ints, so zero and absent read
        /// back alike.
        /// </summary>
        private int _target;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="desc", DataFormat=DataFormat.Default)]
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

        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="icon", DataFormat=DataFormat.Default)]
        public string icon
        {
            get
            {
                return this._icon;
            }
            set
            {
                this._icon = value;
            }
        }

        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="msgIcon", DataFormat=DataFormat.Default)]
        public string msgIcon
        {
            get
            {
                return this._msgIcon;
            }
            set
            {
                this._msgIcon = value;
            }
        }

        [DefaultValue(0), ProtoMember(5, IsRequired=false, Name="time", DataFormat=DataFormat.TwosComplement)]
        public int time
        {
            get
            {
                return this._time;
            }
            set
            {
                this._time = value;
            }
        }

        [DefaultValue(0), ProtoMember(6, IsRequired=false, Name="cd", DataFormat=DataFormat.TwosComplement)]
        public int cd
        {
            get
            {
                return this._cd;
            }
            set
            {
                this._cd = value;
            }
        }

        [ProtoMember(7, IsRequired=false, Name="sound", DataFormat=DataFormat.Default), DefaultValue("")]
        public string sound
        {
            get
            {
                return this._sound;
            }
            set
            {
                this._sound = value;
            }
        }

        [ProtoMember(8, IsRequired=false, Name="target", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int target
        {
            get
            {
                return this._target;
            }
            set
            {
                this._target = value;
            }
        }

        /// <summary>
        /// Keeps fields this class does not declare, so a read-then-write does not drop them.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
