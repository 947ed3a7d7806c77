/*
 * Lists SignalConf entries under repeated field 1, so a whole signal table reads or writes as one
 * message.
 */
namespace Profile
{
    using System.Collections.Generic;
    using System;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="SignalConfs")]
    public class SignalConfs : IExtensible
    {
        /// <summary>
        /// Has no setter, so a read adds items into this existing list.
        /// </summary>
        private readonly List<SignalConf> _all_signals = new List<SignalConf>();
        private IExtension extensionObject;

        [ProtoMember(1, Name="all_signals", DataFormat=DataFormat.Default)]
        public List<SignalConf> all_signals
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
