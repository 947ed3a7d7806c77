/*
 * Holds one optional signed integer, MailMaxShowCount, under tag 1, with unmapped fields preserved
 * in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
    [Serializable, ProtoContract(Name=@"GSGetMailListRes")]
    public class GSGetMailListRes : IExtensible
    {
        public GSGetMailListRes() {}
        
        private int _MailMaxShowCount = default(int);
        /// <summary>
        /// A value of 0 matches the default and is not written. A reader therefore sees 0 both when
        /// the sender set 0 and when it left the field out.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"MailMaxShowCount", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int MailMaxShowCount
        {
            get { return _MailMaxShowCount; }
            set { _MailMaxShowCount = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
