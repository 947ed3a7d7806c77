/*
 * Wraps a list of KillFeedbackConfig records as protobuf-net field 1, with a private extension
 * slot that protobuf-net fills with any fields this class does not declare.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Profile
{
    [ProtoContract]
    [Serializable]
    public class KillFeedbackConfigs : IExtensible
    {
        private readonly List<KillFeedbackConfig> _all_configs = new List<KillFeedbackConfig>();
        [ProtoMember(1)]
        public List<KillFeedbackConfig> all_configs
        {
            get { return _all_configs; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
