/*
 * Holds an EventID string, a 64-bit value named number and three description strings as a
 * protobuf-net message under tags 1 to 5. Strings default to empty and are omitted when empty, and
 * number is omitted when 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
    [Serializable, ProtoContract(Name=@"UIAction")]
    public class UIAction : IExtensible
    {
        public UIAction() {}
        
        private string _EventID = string.Empty;
        [ProtoMember(1, IsRequired = false, Name=@"EventID", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string EventID
        {
            get { return _EventID; }
            set { _EventID = value; }
        }

        private ulong _number = default(ulong);
        /// <summary>
        /// The binary encoding depends only on tag 2 and the FixedSize format, so the lowercase
        /// property name has no effect on the bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"number", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(ulong))]
        public ulong number
        {
            get { return _number; }
            set { _number = value; }
        }

        private string _EventDesc = string.Empty;
        /// <summary>
        /// EventDesc, EventDesc2 and EventDesc3 are separate optional fields under tags 3, 4 and 5.
        /// When one is left empty nothing is sent for it, and a reader gets "" rather than null
        /// because of the field initializer.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"EventDesc", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string EventDesc
        {
            get { return _EventDesc; }
            set { _EventDesc = value; }
        }

        private string _EventDesc2 = string.Empty;
        [ProtoMember(4, IsRequired = false, Name=@"EventDesc2", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string EventDesc2
        {
            get { return _EventDesc2; }
            set { _EventDesc2 = value; }
        }

        private string _EventDesc3 = string.Empty;
        [ProtoMember(5, IsRequired = false, Name=@"EventDesc3", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string EventDesc3
        {
            get { return _EventDesc3; }
            set { _EventDesc3 = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
