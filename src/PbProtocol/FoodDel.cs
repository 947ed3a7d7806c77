/*
 * Defines two protobuf messages. FoodDel holds a Count plus repeated FoodDelElem entries, and
 * FoodDelElem pairs a 64-bit Uin with an int FoodId. protobuf-net nests each element inside the
 * outer message under tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace PbProtocol
{
    [Serializable]
    [ProtoContract(Name=@"FoodDelElem")]
    public class FoodDelElem : IExtensible
    {
        private ulong _Uin;
        private int _FoodId;
        
        /// <summary>
        /// Fixed64 under tag 1, so it always takes eight bytes after the tag byte 0x09 (1 &lt;&lt;
        /// 3 | wire type 1).
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"Uin", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong Uin
        {
            get { return _Uin; }
            set { _Uin = value; }
        }
        /// <summary>
        /// Varint under tag 2, with tag byte 0x10. Values from 0 to 127 fit in one byte, and 0
        /// itself is skipped as the default.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"FoodId", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int FoodId
        {
            get { return _FoodId; }
            set { _FoodId = value; }
        }
  
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    [Serializable]
    [ProtoContract(Name=@"FoodDel")]
    public class FoodDel : IExtensible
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
        /// protobuf-net fills this getter-only list in place on read. Count at tag 1 is sent
        /// separately and is not derived from the list.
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
