/*
 * Describes one entry as an int FoodId and two FloatPoint values, Position and Velocity, in a
 * protobuf message with tags 1 to 3.
 */
using System;
using ProtoBuf;

namespace PbProtocol
{
    [Serializable]
    [ProtoContract(Name=@"FoodPositionInfoElem")]
    public class FoodPositionInfoElem : IExtensible
    {
        private int _FoodId;
        private FloatPoint _Position;
        private FloatPoint _Velocity;
        
        [ProtoMember(1, IsRequired = false, Name=@"FoodId", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int FoodId
        {
            get { return _FoodId; }
            set { _FoodId = value; }
        }
        /// <summary>
        /// Null is the declared default and is not written. A reader that finds no tag 2 leaves
        /// Position null, so code that uses it must allow for a missing value.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"Position", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public FloatPoint Position
        {
            get { return _Position; }
            set { _Position = value; }
        }
        /// <summary>
        /// Velocity is handled the same way as Position, under tag 3.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"Velocity", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public FloatPoint Velocity
        {
            get { return _Velocity; }
            set { _Velocity = value; }
        }
  
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
