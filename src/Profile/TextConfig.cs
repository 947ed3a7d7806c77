/*
 * Describes text entries as protobuf-net messages: TextConfig pairs an id with a zh_cn and an
 * en_us string, and TextConfigs holds a list of them under field 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Profile
{
    [ProtoContract]
    [Serializable]
    public class TextConfig : IExtensible
    {
        /// <summary>
        /// Unlike the other fields, id is marked required, has no DefaultValue and starts as null
        /// rather than an empty string, so an entry built in code without an id holds null.
        /// </summary>
        private string _id;
        [ProtoMember(1, IsRequired = true)]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _zh_cn = @"";
        [ProtoMember(2, IsRequired = false)]
        [DefaultValue(@"")]
        public string zh_cn
        {
            get { return _zh_cn; }
            set { _zh_cn = value; }
        }
        private string _en_us = @"";
        [ProtoMember(3, IsRequired = false)]
        [DefaultValue(@"")]
        public string en_us
        {
            get { return _en_us; }
            set { _en_us = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
  
    [ProtoContract]
    [Serializable]
    public class TextConfigs : IExtensible
    {
        /// <summary>
        /// Read-only and created up front, so decoded entries are appended here and the list is
        /// never null.
        /// </summary>
        private readonly List<TextConfig> _all_configs = new List<TextConfig>();
        [ProtoMember(1)]
        public List<TextConfig> all_configs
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
