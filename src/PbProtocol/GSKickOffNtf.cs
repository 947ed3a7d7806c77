/*
 * Conveys an integer reason under field 1, a text under field 2 and an integer action code under
 * field 3 as a protobuf-net message.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace PbProtocol
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSKickOffNtf")]
    public class GSKickOffNtf : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Reason and ErrorAction are plain integers, not enums, so any value received is kept as
        /// is, with no check against a known set.
        /// </summary>
        private int _Reason;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Reason
        {
            get { return _Reason; }
            set { _Reason = value; }
        }
        /// <summary>
        /// Length-delimited UTF-8 under key 0x12; an empty Tips is left off the wire and reads back
        /// as the empty string.
        /// </summary>
        private string _Tips = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Tips", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Tips
        {
            get { return _Tips; }
            set { _Tips = value; }
        }
        private int _ErrorAction = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ErrorAction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ErrorAction
        {
            get { return _ErrorAction; }
            set { _ErrorAction = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
