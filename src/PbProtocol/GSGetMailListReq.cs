/*
 * Carries a mail type, a direction value and a MailID string as a protobuf-net message under tags
 * 1, 2 and 3. Each field is optional and omitted when it equals its default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
    [Serializable, ProtoContract(Name=@"GSGetMailListReq")]
    public class GSGetMailListReq : IExtensible
    {
        public GSGetMailListReq() {}
        
        private int _MailType = default(int);
        /// <summary>
        /// MailType is a signed int here, while CSMailInfo and GSReceiveMailReq declare it as uint.
        /// Both are plain varints on the wire, so values from 0 to int.MaxValue read the same
        /// either way.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"MailType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int MailType
        {
            get { return _MailType; }
            set { _MailType = value; }
        }

        private int _Direction = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"Direction", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Direction
        {
            get { return _Direction; }
            set { _Direction = value; }
        }

        private string _MailID = string.Empty;
        /// <summary>
        /// An empty MailID is not written, so a reader cannot tell an empty string from an absent
        /// field.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"MailID", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string MailID
        {
            get { return _MailID; }
            set { _MailID = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
