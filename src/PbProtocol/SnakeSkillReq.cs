/*
 * Sends an int SkillType and an int Status in a two-field protobuf message. Unlike SnakeSkillRsp,
 * it has no SKillRemainCD or PauseAccelerate field.
 */
using System;
using ProtoBuf;

namespace PbProtocol
{
    [Serializable]
    [ProtoContract(Name=@"SnakeSkillReq")]
    public class SnakeSkillReq : IExtensible
    {
        private int _SkillType;
        private int _Status;
        
        [ProtoMember(1, IsRequired = false, Name=@"SkillType", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SkillType
        {
            get { return _SkillType; }
            set { _SkillType = value; }
        }
        /// <summary>
        /// Status is at tag 2 here but at tag 3 in SnakeSkillRsp, so reading this message's bytes
        /// as the other puts Status into SKillRemainCD.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"Status", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
  
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
