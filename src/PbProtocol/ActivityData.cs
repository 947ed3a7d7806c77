/*
 * Holds one activity record as a protobuf-net message: two varint ints, a repeated SubActivityData
 * list and two fixed64 ulong fields, each bound to its own field number. The serializer reads and
 * writes through the properties. Unknown fields from a peer are kept in the extension object, so
 * they are written back out on the next serialize.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
  	[Serializable, ProtoContract(Name=@"ActivityData")]
  	public class ActivityData : IExtensible
  	{
        private int _Id;
        private int _Count;
        private ulong _BeginTime;
        private ulong _ConfigTime;
        private IExtension extensionObject;
        /// <summary>
        /// The list is created once and never replaced, so it is never null, and the deserializer
        /// appends decoded items to it rather than assigning a new list.
        /// </summary>
        private readonly List<SubActivityData> _SubActivityData = new List<SubActivityData>();
        public ActivityData() {}

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
  		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name=@"Count", DataFormat = DataFormat.TwosComplement)]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }

        [ProtoMember(3, Name=@"SubActivityData", DataFormat = DataFormat.Default)]
        public List<SubActivityData> SubActivityData
        {
            get { return _SubActivityData; }
        }

        /// <summary>
        /// FixedSize always writes exactly 8 bytes, unlike the varint ints above. A zero value
        /// equals the declared default and is skipped.
        /// </summary>
        [DefaultValue(default(ulong))]
        [ProtoMember(5, IsRequired = false, Name=@"BeginTime", DataFormat = DataFormat.FixedSize)]
        public ulong BeginTime
        {
            get { return _BeginTime; }
            set { _BeginTime = value; }
        }

        [DefaultValue(default(ulong))]
        [ProtoMember(6, IsRequired = false, Name=@"ConfigTime", DataFormat = DataFormat.FixedSize)]
        public ulong ConfigTime
        {
            get { return _ConfigTime; }
            set { _ConfigTime = value; }
        }
    }
}
