/*
 * Holds a MailTypeCount and two repeated int lists, MailCount and UnreadMailCount, as a
 * protobuf-net message. Both lists are getter-only and are filled in place during deserialization.
 * Nothing here checks that their lengths agree with each other or with MailTypeCount.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
    [Serializable, ProtoContract(Name=@"GSMailCountNtf")]
    public class GSMailCountNtf : IExtensible
    {
        public GSMailCountNtf() {}
        
        private int _MailTypeCount = default(int);
        [ProtoMember(1, IsRequired = false, Name=@"MailTypeCount", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int MailTypeCount
        {
            get { return _MailTypeCount; }
            set { _MailTypeCount = value; }
        }

        private readonly List<int> _MailCount = new List<int>();
        /// <summary>
        /// Without IsPacked, each element goes out with its own tag byte 0x10, so a list of 3, 0, 7
        /// becomes three separate tag-value pairs. Zeros inside a list are still written.
        /// </summary>
        [ProtoMember(2, Name=@"MailCount", DataFormat = DataFormat.TwosComplement)]
        public List<int> MailCount
        {
            get { return _MailCount; }
        }

  
        /// <summary>
        /// Same element-by-element layout under tag 3, with tag byte 0x18.
        /// </summary>
        private readonly List<int> _UnreadMailCount = new List<int>();
        [ProtoMember(3, Name=@"UnreadMailCount", DataFormat = DataFormat.TwosComplement)]
        public List<int> UnreadMailCount
        {
            get { return _UnreadMailCount; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
