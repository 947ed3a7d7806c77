/*
 * Encodes one entry as a FoodId plus X and Y coordinates held as uint. The position needs no
 * nested message, unlike in NormalFoodPositionInfoElem.
 */
using System;
using ProtoBuf;

namespace PbProtocol
{
    [Serializable]
    [ProtoContract(Name=@"NormalFoodPositionInfoElemNew")]
    public class NormalFoodPositionInfoElemNew : IExtensible
    {
        private int _FoodId;
        private uint _PositionX;
        private uint _PositionY;
        
        [ProtoMember(1, IsRequired = false, Name=@"FoodId", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int FoodId
        {
            get { return _FoodId; }
            set { _FoodId = value; }
        }
        /// <summary>
        /// Varint under tag 2. For example, 100 takes one byte and 300 takes two, since each byte
        /// holds 7 bits, and 0 is dropped as the default.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"PositionX", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint PositionX
        {
            get { return _PositionX; }
            set { _PositionX = value; }
        }
        /// <summary>
        /// Encoded like PositionX, under tag 3. Because the type is unsigned, no coordinate can be
        /// negative.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"PositionY", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint PositionY
        {
            get { return _PositionY; }
            set { _PositionY = value; }
        }
  
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
