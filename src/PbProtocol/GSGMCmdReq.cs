/*
 * Describes a protobuf-net request holding a command number, a name, a count and a repeated list
 * of CmdArg values, under fields 1 to 4. The count and the list are set independently, so a sender
 * fills both before serializing.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace PbProtocol
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSGMCmdReq")]
    public class GSGMCmdReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Has no initializer but starts at 0 like the other fields, and with DefaultValue 0 a Cmd
        /// of 0 is not put on the wire.
        /// </summary>
        private int _Cmd;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Cmd
        {
            get { return _Cmd; }
            set { _Cmd = value; }
        }
        /// <summary>
        /// A negative ArgCount is encoded as a sign-extended ten-byte varint under the
        /// TwosComplement format; nothing in this class ties it to CmdArg.Count.
        /// </summary>
        private int _ArgCount = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ArgCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ArgCount
        {
            get { return _ArgCount; }
            set { _ArgCount = value; }
        }
        private readonly global::System.Collections.Generic.List<CmdArg> _CmdArg = new global::System.Collections.Generic.List<CmdArg>();
        [global::ProtoBuf.ProtoMember(3, Name=@"CmdArg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CmdArg> CmdArg
        {
            get { return _CmdArg; }
        }

        private string _CmdName = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"CmdName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string CmdName
        {
            get { return _CmdName; }
            set { _CmdName = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
