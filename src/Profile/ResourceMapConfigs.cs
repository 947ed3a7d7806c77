/*
 * Groups ResourceMapConfig records into one message under repeated field 1, each record written as
 * its own embedded message in list order.
 */
namespace Profile
{
    using System.Collections.Generic;
    using System;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="ResourceMapConfigs")]
    public class ResourceMapConfigs : IExtensible
    {
        /// <summary>
        /// There is no setter, so deserialization fills this same list, and reading into a used
        /// instance adds to the records already there.
        /// </summary>
        private readonly List<ResourceMapConfig> _all_configs = new List<ResourceMapConfig>();
        private IExtension extensionObject;

        [ProtoMember(1, Name="all_configs", DataFormat=DataFormat.Default)]
        public List<ResourceMapConfig> all_configs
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
