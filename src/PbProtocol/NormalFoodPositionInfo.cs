/*
 * Declares two protobuf messages of the same shape, a Count at tag 1 and a repeated list at tag 2,
 * that differ only in element type. NormalFoodPositionInfoNew holds NormalFoodPositionInfoElemNew
 * entries, and NormalFoodPositionInfo holds NormalFoodPositionInfoElem entries. Those elements put
 * different wire types at tag 2, so the two containers are not interchangeable on the wire.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace PbProtocol
{
    [Serializable]
    [ProtoContract(Name=@"NormalFoodPositionInfoNew")]
    public class NormalFoodPositionInfoNew : IExtensible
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
        /// Each entry is its own tag-2 field. Decoded entries are appended to this list, which the
        /// class never replaces.
        /// </summary>
        private readonly System.Collections.Generic.List<NormalFoodPositionInfoElemNew> _NormalFoodPositionInfoElemNew = new System.Collections.Generic.List<NormalFoodPositionInfoElemNew>();
        [ProtoMember(2, Name=@"NormalFoodPositionInfoElemNew", DataFormat = DataFormat.Default)]
        public List<NormalFoodPositionInfoElemNew> NormalFoodPositionInfoElemNew
        {
            get { return _NormalFoodPositionInfoElemNew; }
        }
  
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    [Serializable]
    [ProtoContract(Name=@"NormalFoodPositionInfo")]
    public class NormalFoodPositionInfo : IExtensible
    {
        /// <summary>
        /// No code here ties Count to the list's length.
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
        /// This list is read the same way, but its elements carry FoodId and a FloatPoint Position
        /// instead of two uint coordinates.
        /// </summary>
        private readonly System.Collections.Generic.List<NormalFoodPositionInfoElem> _NormalFoodPositionInfoElem = new System.Collections.Generic.List<NormalFoodPositionInfoElem>();
        [ProtoMember(2, Name=@"NormalFoodPositionInfoElem", DataFormat = DataFormat.Default)]
        public List<NormalFoodPositionInfoElem> NormalFoodPositionInfoElem
        {
            get { return _NormalFoodPositionInfoElem; }
        }
  
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
