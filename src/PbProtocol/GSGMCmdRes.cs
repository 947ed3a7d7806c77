/*
 * Represents a protobuf-net reply with an integer result, a count, and a repeated list of strings
 * under fields 1 to 3.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace PbProtocol
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSGMCmdRes")]
    public class GSGMCmdRes : global::ProtoBuf.IExtensible
    {
        private int _Result = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        /// <summary>
        /// HelpCount is a field of its own and is not computed from Help, so a reader that relies
        /// on it depends on the sender having kept the two equal.
        /// </summary>
        private int _HelpCount = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"HelpCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HelpCount
        {
            get { return _HelpCount; }
            set { _HelpCount = value; }
        }
        /// <summary>
        /// Each string is written as its own field-3 entry with key 0x1A, and an empty list writes
        /// nothing, so a reader cannot tell an empty list from one that was never sent.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _Help = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(3, Name=@"Help", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> Help
        {
            get { return _Help; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
