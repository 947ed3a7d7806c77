/*
 * Pairs an int Index with an int ProfId in a two-field protobuf message under tags 1 and 2.
 */
using System;
using ProtoBuf;

namespace PbProtocol
{
    [Serializable]
    [ProtoContract(Name=@"SnakeMoveDataInfoElem")]
    public class SnakeMoveDataInfoElem : IExtensible
    {
        private int _Index;
        private int _ProfId;
        
        /// <summary>
        /// Varint. Zero is left out, and a negative Index would take ten bytes because ints are
        /// sign-extended to 64 bits.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"Index", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }
        [ProtoMember(2, IsRequired = false, Name=@"ProfId", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ProfId
        {
            get { return _ProfId; }
            set { _ProfId = value; }
        }
  
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
