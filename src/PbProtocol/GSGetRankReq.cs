/*
 * Requests with three integers under fields 1 to 3 as a protobuf-net message, each written only
 * when nonzero.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace PbProtocol
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSGetRankReq")]
    public class GSGetRankReq : global::ProtoBuf.IExtensible
    {
        private int _Type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        /// <summary>
        /// Offset and RecordNum carry no range checks here; negative values are legal to encode and
        /// take ten bytes each as sign-extended varints.
        /// </summary>
        private int _Offset;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Offset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Offset
        {
            get { return _Offset; }
            set { _Offset = value; }
        }
        /// <summary>
        /// With all three fields at 0 the message serializes to zero bytes, which is still a valid
        /// message and reads back as all zeros.
        /// </summary>
        private int _RecordNum = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"RecordNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int RecordNum
        {
            get { return _RecordNum; }
            set { _RecordNum = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
