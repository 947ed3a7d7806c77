/*
 * Holds an ItemCount, a list of AttrItem entries and a HasMore int as a protobuf-net message under
 * tags 1, 2 and 3. ItemCount is set separately from Items, and nothing in the class keeps it equal
 * to Items.Count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
    [Serializable, ProtoContract(Name=@"GSShareAwardRes")]
    public class GSShareAwardRes : IExtensible
    {
        public GSShareAwardRes() {}
        
        private int _ItemCount = default(int);
        [ProtoMember(1, IsRequired = false, Name=@"ItemCount", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ItemCount
        {
            get { return _ItemCount; }
            set { _ItemCount = value; }
        }
        private readonly List<AttrItem> _Items = new List<AttrItem>();
        /// <summary>
        /// Each AttrItem is written as a nested message under tag 2 and is appended to this
        /// readonly list on deserialization; an empty list writes nothing.
        /// </summary>
        [ProtoMember(2, Name=@"Items", DataFormat = DataFormat.Default)]
        public List<AttrItem> Items
        {
            get { return _Items; }
        }

        private int _HasMore = default(int);
        /// <summary>
        /// HasMore is an int, not a bool, so any value is accepted. A value of 0 is left off the
        /// wire.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"HasMore", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int HasMore
        {
            get { return _HasMore; }
            set { _HasMore = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
