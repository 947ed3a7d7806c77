/*
 * Encodes one entry as a FoodId plus a FloatPoint Position, which protobuf-net writes under tags 1
 * and 2.
 */
using System;
using ProtoBuf;

namespace PbProtocol
{
    [Serializable]
    [ProtoContract(Name=@"NormalFoodPositionInfoElem")]
    public class NormalFoodPositionInfoElem : IExtensible
    {
        private int _FoodId;
        private FloatPoint _Position;
        
        /// <summary>
        /// A negative id encodes as a ten-byte varint.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"FoodId", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int FoodId
        {
            get { return _FoodId; }
            set { _FoodId = value; }
        }
        /// <summary>
        /// The default is null, so an unset Position adds no bytes, and a message without tag 2
        /// reads back with Position null.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"Position", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public FloatPoint Position
        {
            get { return _Position; }
            set { _Position = value; }
        }
  
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
