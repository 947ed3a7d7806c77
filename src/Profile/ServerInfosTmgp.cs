/*
 * Has the same shape as ServerInfos under a different contract name: a list of ServerInfo entries
 * as repeated field 1. The contract name is not on the wire, so the two are byte-compatible.
 */
namespace Profile
{
    using System.Collections.Generic;
    using System;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="ServerInfosTmgp")]
    public class ServerInfosTmgp : IExtensible
    {
        /// <summary>
        /// Deserialization appends to this list, since it has no setter.
        /// </summary>
        private readonly List<ServerInfo> _all_servers = new List<ServerInfo>();
        private IExtension extensionObject;

        [ProtoMember(1, Name="all_servers", DataFormat=DataFormat.Default)]
        public List<ServerInfo> all_servers
        {
            get
            {
                return this._all_servers;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
