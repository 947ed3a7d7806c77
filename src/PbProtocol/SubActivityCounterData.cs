/*
 * Wraps a single varint int, Num, as a protobuf-net message, reached from SubActivityData through
 * SubActivityDataUnion's field 1.
 */
using System;
using System.ComponentModel;

using ProtoBuf;

namespace PbProtocol
{
  	[Serializable, ProtoContract(Name=@"SubActivityCounterData")]
  	public class SubActivityCounterData : IExtensible
  	{

        /// <summary>
        /// A zero Num is not written, so such an instance encodes to zero bytes.
        /// </summary>
        private int _Num;
        private IExtension extensionObject;
        public SubActivityCounterData() {}

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
  		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"Num", DataFormat = DataFormat.TwosComplement)]
        public int Num
        {
            get { return _Num; }
            set { _Num = value; }
        }
    }
}
