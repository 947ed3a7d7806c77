/*
 * Carries one optional int, RefreshFriends, under tag 1. Because 0 is omitted, the message is
 * empty on the wire unless the value is nonzero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
    [Serializable, ProtoContract(Name=@"GSShareActivityInfoReq")]
    public class GSShareActivityInfoReq : IExtensible
    {
        public GSShareActivityInfoReq() {}
        
        private int _RefreshFriends = default(int);
        /// <summary>
        /// Any int is accepted. A value of 1 is written as 0x08 0x01, while a negative value takes
        /// ten bytes after the tag.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"RefreshFriends", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int RefreshFriends
        {
            get { return _RefreshFriends; }
            set { _RefreshFriends = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
