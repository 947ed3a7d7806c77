/*
 * Uses the same tags and types as FoodDel, with Count at 1 and repeated FoodDelElem at 2, so the
 * two encode identically and each can read the other's bytes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace PbProtocol
{
    [Serializable]
    [ProtoContract(Name=@"FoodDelNew")]
    public class FoodDelNew : IExtensible
    {
        private int _Count;
        
        [ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }
        /// <summary>
        /// protobuf-net adds decoded elements to this existing readonly list, so merging into a
        /// reused instance appends to what the list already holds.
        /// </summary>
        private readonly System.Collections.Generic.List<FoodDelElem> _FoodDelElem = new System.Collections.Generic.List<FoodDelElem>();
        [ProtoMember(2, Name=@"FoodDelElem", DataFormat = DataFormat.Default)]
        public List<FoodDelElem> FoodDelElem
        {
            get { return _FoodDelElem; }
        }
  
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
