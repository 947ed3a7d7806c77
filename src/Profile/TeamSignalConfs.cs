/*
 * Collects TeamSignalConf entries under repeated field 1, each written as an embedded message in
 * list order.
 */
namespace Profile
{
    using System.Collections.Generic;
    using System;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="TeamSignalConfs")]
    public class TeamSignalConfs : IExtensible
    {
        /// <summary>
        /// Getter-only, so reading into a used instance appends to the teams already present.
        /// </summary>
        private readonly List<TeamSignalConf> _all_signals = new List<TeamSignalConf>();
        private IExtension extensionObject;

        [ProtoMember(1, Name="all_signals", DataFormat=DataFormat.Default)]
        public List<TeamSignalConf> all_signals
        {
            get
            {
                return this._all_signals;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
