/*
 * Answers with a single integer under field 1 as a protobuf-net message, plus storage for fields
 * it does not declare.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace PbProtocol
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSGetRankRes")]
    public class GSGetRankRes : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A Result of 0 is not written, so a reply carrying only Result 0 serializes to an empty
        /// payload.
        /// </summary>
        private int _Result = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
