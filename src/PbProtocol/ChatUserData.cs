/*
 * Wraps a length value and a user-data string in a protobuf-net message with tags 1 and 2. Both
 * are left out when zero or empty, so a fresh instance encodes to nothing.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace PbProtocol
{


    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChatUserData")]
    public partial class ChatUserData : global::ProtoBuf.IExtensible
    {
        public ChatUserData() {}
        
        /// <summary>
        /// user_data_len is a separate varint that no code here derives from user_data. Writing 0
        /// omits it, and a reader sees 0 either way.
        /// </summary>
        private int _user_data_len = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_data_len", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int user_data_len
        {
            get { return _user_data_len; }
            set { _user_data_len = value; }
        }
        private string _user_data = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"user_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string user_data
        {
            get { return _user_data; }
            set { _user_data = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021
