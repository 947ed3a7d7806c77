/*
 * A protobuf message with a single field, an int Accelerate sent as a varint under tag 1.
 */
using System;
using ProtoBuf;

namespace PbProtocol
{
    [Serializable]
    [ProtoContract(Name=@"SnakeAccelerateReq")]
    public class SnakeAccelerateReq : IExtensible
    {
        private int _Accelerate;
        
        /// <summary>
        /// A value of 0 is never written, so a message holding 0 is empty on the wire and reads
        /// back as 0.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"Accelerate", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Accelerate
        {
            get { return _Accelerate; }
            set { _Accelerate = value; }
        }
  
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
