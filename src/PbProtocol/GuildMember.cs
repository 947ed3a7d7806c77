/*
 * Wraps a Count and a repeated GuildMemberItem list as a protobuf-net message. The list is created
 * with the object, so the serializer fills it in place and it is never null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using ProtoBuf;

namespace PbProtocol
{
  	[Serializable, ProtoContract(Name=@"GuildMember")]
  	public class GuildMember : IExtensible
  	{

        private int _Count;
        private IExtension extensionObject;
        private readonly List<GuildMemberItem> _GuildMemberItem = new List<GuildMemberItem>();
        public GuildMember() {}

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
  		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Count is its own field and is not derived from the list's length. Keeping the two equal
        /// is up to whoever fills the message.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = DataFormat.TwosComplement)]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }

        [ProtoMember(2, Name=@"GuildMemberItem", DataFormat = DataFormat.Default)]
        public List<GuildMemberItem> GuildMemberItem
        {
            get { return _GuildMemberItem; }
        }
    }
}
