/*
 * Wraps a list of ResourceDirConfig records as repeated field 1, so a whole table reads or writes
 * as one message.
 */
namespace Profile
{
    using System.Collections.Generic;
    using System;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="ResourceDirConfigs")]
    public class ResourceDirConfigs : IExtensible
    {
        /// <summary>
        /// Has no setter, so deserializing adds into this list, and reading into a used instance
        /// appends.
        /// </summary>
        private readonly List<ResourceDirConfig> _all_configs = new List<ResourceDirConfig>();
        private IExtension extensionObject;

        [ProtoMember(1, Name="all_configs", DataFormat=DataFormat.Default)]
        public List<ResourceDirConfig> all_configs
        {
            get
            {
                return this._all_configs;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
