/*
 * Has the same wire layout as FoodBaseInfo, with Count at tag 1 and repeated FoodBaseInfoElem at
 * tag 2, so a message written by one class decodes into the other unchanged.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace PbProtocol
{
    [Serializable]
    [ProtoContract(Name=@"FoodBaseInfoNew")]
    public class FoodBaseInfoNew : IExtensible
    {
        private int _Count;
        
        /// <summary>
        /// A Count of 0 equals the default and is left out, so a reader sees 0 whether it was sent
        /// or not.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }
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
