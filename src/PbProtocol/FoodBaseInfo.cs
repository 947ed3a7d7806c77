/*
 * Pairs a Count with a list of FoodBaseInfoElem entries as one protobuf message. Nothing here
 * keeps Count equal to the list's length.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace PbProtocol
{
    [Serializable]
    [ProtoContract(Name=@"FoodBaseInfo")]
    public class FoodBaseInfo : IExtensible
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
        /// The list has a getter only, so protobuf-net appends decoded entries to this instance.
        /// Each element goes out as its own tag-2 field in list order, and an empty list writes
        /// nothing.
        /// </summary>
        private readonly System.Collections.Generic.List<FoodBaseInfoElem> _FoodBaseInfoElem = new System.Collections.Generic.List<FoodBaseInfoElem>();
        [ProtoMember(2, Name=@"FoodBaseInfoElem", DataFormat = DataFormat.Default)]
        public List<FoodBaseInfoElem> FoodBaseInfoElem
        {
            get { return _FoodBaseInfoElem; }
        }
  
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
