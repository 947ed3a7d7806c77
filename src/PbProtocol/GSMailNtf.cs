/*
 * Holds a mail type, a list of CSMailInfo records with a GetMailNum counter, a list of MailID
 * strings with a DelMailNum counter, and three int flags, as a protobuf-net message under tags 1
 * to 8. The counters and the lists are independent fields: nothing in the class keeps GetMailNum
 * equal to Mail.Count or DelMailNum equal to MailID.Count. Both lists are getter-only and filled
 * in place by the deserializer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
    [Serializable, ProtoContract(Name=@"GSMailNtf")]
    public class GSMailNtf : IExtensible
    {
        public GSMailNtf() {}
        
        private int _MailType = default(int);
        [ProtoMember(1, IsRequired = false, Name=@"MailType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int MailType
        {
            get { return _MailType; }
            set { _MailType = value; }
        }

        /// <summary>
        /// GetMailNum is a separate uint. Code that adds 4 records to Mail must also set this to 4
        /// if readers expect the two to match.
        /// </summary>
        private uint _GetMailNum = default(uint);
        [ProtoMember(2, IsRequired = false, Name=@"GetMailNum", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint GetMailNum
        {
            get { return _GetMailNum; }
            set { _GetMailNum = value; }
        }

        /// <summary>
        /// Each CSMailInfo is written as a nested length-delimited message under tag 3, one entry
        /// per record, so an empty list adds nothing to the output.
        /// </summary>
        private readonly List<CSMailInfo> _Mail = new List<CSMailInfo>();
        [ProtoMember(3, Name=@"Mail", DataFormat = DataFormat.Default)]
        public List<CSMailInfo> Mail
        {
            get { return _Mail; }
        }

        private uint _DelMailNum = default(uint);
        [ProtoMember(4, IsRequired = false, Name=@"DelMailNum", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint DelMailNum
        {
            get { return _DelMailNum; }
            set { _DelMailNum = value; }
        }

        /// <summary>
        /// These are plain strings, not CSMailInfo records. Each ID, including an empty string, is
        /// written as its own tag-5 entry.
        /// </summary>
        private readonly List<string> _MailID = new List<string>();
        [ProtoMember(5, Name=@"MailID", DataFormat = DataFormat.Default)]
        public List<string> MailID
        {
            get { return _MailID; }
        }

        private int _IsFull = default(int);
        /// <summary>
        /// IsFull, Direction and HasReachEnd are ints rather than bools, and the class accepts any
        /// value. A value of 0 is not written because it is the default.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name=@"IsFull", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int IsFull
        {
            get { return _IsFull; }
            set { _IsFull = value; }
        }

        private int _Direction = default(int);
        [ProtoMember(7, IsRequired = false, Name=@"Direction", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Direction
        {
            get { return _Direction; }
            set { _Direction = value; }
        }

        private int _HasReachEnd = default(int);
        [ProtoMember(8, IsRequired = false, Name=@"HasReachEnd", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int HasReachEnd
        {
            get { return _HasReachEnd; }
            set { _HasReachEnd = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
