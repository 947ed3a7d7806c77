/*
 * Bundles a Count and repeated FoodPositionInfoElem entries into one protobuf message, laid out
 * like FoodPositionInfoNew.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace PbProtocol
{
    [Serializable]
    [ProtoContract(Name=@"FoodPositionInfo")]
    public class FoodPositionInfo : IExtensible
    {
        /// <summary>
        /// The caller sets Count, and it is independent of the list length.
        /// </summary>
        private int _Count;
        
        [ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }
        /// <summary>
        /// Each element becomes a separate tag-2 entry in list order. Reading appends to this list,
        /// and an empty list writes nothing.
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
