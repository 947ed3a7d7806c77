/*
 * Pairs an int Flag with one AttrItem in a protobuf-net message.
 */
using System;
using System.ComponentModel;

using ProtoBuf;

namespace PbProtocol
{
  	[Serializable, ProtoContract(Name=@"SSDeleteOrAddItem")]
  	public class SSDeleteOrAddItem : IExtensible
  	{

        /// <summary>
        /// Flag is a raw int with no enum or range check here. A zero Flag is not written and a
        /// null Item is omitted, so a reader must handle both being absent.
        /// </summary>
        private int _Flag;
        private AttrItem _Item;
        private IExtension extensionObject;
        public SSDeleteOrAddItem() {}

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
  		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"Flag", DataFormat = DataFormat.TwosComplement)]
        public int Flag
        {
            get { return _Flag; }
            set { _Flag = value; }
        }

        [DefaultValue(default(AttrItem))]
        [ProtoMember(2, IsRequired = false, Name=@"Item", DataFormat = DataFormat.Default)]
        public AttrItem Item
        {
            get { return _Item; }
            set { _Item = value; }
        }
    }
}
