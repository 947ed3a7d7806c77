/*
 * Declares a response that pairs a Count with a repeated SearchResult list under tag 2. Each list
 * element is encoded as its own embedded message.
 */
namespace PbProtocol
{

    using System;
    using System.Collections.Generic;
    using ProtoBuf;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name = "GSGetRecentTeamMemberRes")]
    public class GSGetRecentTeamMemberRes : IExtensible
    {
        private int _Count;
        [ProtoMember(1, IsRequired = false, Name = "Count", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }
        /// <summary>
        /// The list is never null and decoding appends to it. Nothing here ties its length to
        /// Count, so the two can differ if the sender sets them apart.
        /// </summary>
        private readonly List<SearchResult> _Member = new List<SearchResult>();
        [ProtoMember(2, Name = "Member", DataFormat = DataFormat.Default)]
        public List<SearchResult> Member
        {
            get { return _Member; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
