/*
 * Wraps a 64-bit unsigned identifier under field 1 and an integer flag under field 2 as a
 * protobuf-net message.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace PbProtocol
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSGetBattleInfo")]
    public class GSGetBattleInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// FixedSize makes this a fixed64 field: eight bytes follow key 0x09 for any nonzero value,
        /// even 1, while 0 is not written at all because of its DefaultValue.
        /// </summary>
        private ulong _Uin = default(ulong);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Uin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong Uin
        {
            get { return _Uin; }
            set { _Uin = value; }
        }
        /// <summary>
        /// Starts at 0 without an initializer, and 0 is omitted on write.
        /// </summary>
        private int _ResponseFlag;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ResponseFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ResponseFlag
        {
            get { return _ResponseFlag; }
            set { _ResponseFlag = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
