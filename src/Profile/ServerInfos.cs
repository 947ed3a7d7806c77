/*
 * Carries a list of ServerInfo entries as repeated field 1. Its wire layout matches
 * ServerInfosTmgp field for field, so bytes written by one parse as the other.
 */
namespace Profile
{
    using System.Collections.Generic;
    using System;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="ServerInfos")]
    public class ServerInfos : IExtensible
    {
        /// <summary>
        /// Getter-only, so deserializing appends into this list.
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
