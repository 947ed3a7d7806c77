/*
 * Matches FoodPositionInfo field for field, with Count at tag 1 and repeated FoodPositionInfoElem
 * at tag 2, so bytes from either class decode into the other.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace PbProtocol
{
    [Serializable]
    [ProtoContract(Name=@"FoodPositionInfoNew")]
    public class FoodPositionInfoNew : IExtensible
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
        /// protobuf-net fills this getter-only list in place. An empty list adds no bytes, while
        /// Count can still carry any value.
        /// </summary>
        private readonly System.Collections.Generic.List<FoodPositionInfoElem> _FoodPositionInfoElem = new System.Collections.Generic.List<FoodPositionInfoElem>();
        [ProtoMember(2, Name=@"FoodPositionInfoElem", DataFormat = DataFormat.Default)]
        public List<FoodPositionInfoElem> FoodPositionInfoElem
        {
            get { return _FoodPositionInfoElem; }
        }
  
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
