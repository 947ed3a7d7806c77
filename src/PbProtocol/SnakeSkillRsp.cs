/*
 * Holds four ints, SkillType, SKillRemainCD, Status and PauseAccelerate, in a protobuf message
 * under tags 1 to 4. Only SkillType keeps the tag it has in SnakeSkillReq.
 */
using System;
using ProtoBuf;

namespace PbProtocol
{
    [Serializable]
    [ProtoContract(Name=@"SnakeSkillRsp")]
    public class SnakeSkillRsp : IExtensible
    {
        private int _SkillType;
        private int _SKillRemainCD;
        private int _Status;
        private int _PauseAccelerate;
        
        [ProtoMember(1, IsRequired = false, Name=@"SkillType", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SkillType
        {
            get { return _SkillType; }
            set { _SkillType = value; }
        }
        /// <summary>
        /// The wire identifies this field only by tag 2, so renaming the property or its Name
        /// leaves the encoded bytes unchanged.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"SKillRemainCD", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SKillRemainCD
        {
            get { return _SKillRemainCD; }
            set { _SKillRemainCD = value; }
        }
        [ProtoMember(3, IsRequired = false, Name=@"Status", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        /// <summary>
        /// Varint like the other fields. A value of 0 is never sent, so a receiver cannot tell an
        /// explicit 0 from an absent field.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name=@"PauseAccelerate", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PauseAccelerate
        {
            get { return _PauseAccelerate; }
            set { _PauseAccelerate = value; }
        }
  
        /// <summary>
        /// The store for unrecognized tags is created only when requested.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
