/*
 * Carries one chat entry as a protobuf-net message: a string identifier and text, plus two 64-bit
 * values for time and sender. Each value has a zero or empty default that is left out on write.
 * Unknown fields read from the wire are kept in the extension object, so they survive re-encoding.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace PbProtocol
{


    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChatMessage")]
    public partial class ChatMessage : global::ProtoBuf.IExtensible
    {
        public ChatMessage() {}
        
        private string _MsgId = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MsgId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string MsgId
        {
            get { return _MsgId; }
            set { _MsgId = value; }
        }
        /// <summary>
        /// Encoded as fixed64, eight bytes regardless of magnitude; MsgFrom below uses the same
        /// format. Switching either to a varint format would change the wire type, so bytes written
        /// before and after the change would no longer agree.
        /// </summary>
        private ulong _MsgTime = default(ulong);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"MsgTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
        public ulong MsgTime
        {
            get { return _MsgTime; }
            set { _MsgTime = value; }
        }
        private ulong _MsgFrom = default(ulong);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MsgFrom", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
        public ulong MsgFrom
        {
            get { return _MsgFrom; }
            set { _MsgFrom = value; }
        }
        private string _MsgContent = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"MsgContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string MsgContent
        {
            get { return _MsgContent; }
            set { _MsgContent = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021
