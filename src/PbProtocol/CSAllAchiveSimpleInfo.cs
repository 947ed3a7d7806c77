/*
 * Holds a protobuf-net message with two integers and a repeated list of CSNewAchiveSimpleItem
 * entries, which the serializer reads and writes by field numbers 1 to 3 rather than by property
 * names.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace PbProtocol
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSAllAchiveSimpleInfo")]
    public class CSAllAchiveSimpleInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Written as a plain varint under field 1; because it carries DefaultValue 0, a value of 0
        /// is left off the wire and a reader sees 0 from this initializer.
        /// </summary>
        private int _Level = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        private int _AchiveCnt = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"AchiveCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AchiveCnt
        {
            get { return _AchiveCnt; }
            set { _AchiveCnt = value; }
        }
        /// <summary>
        /// Exposed get-only so the serializer fills this same list; each item is written as its own
        /// field-3 entry, and reading into an existing object appends to the list rather than
        /// replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CSNewAchiveSimpleItem> _AchiveArr = new global::System.Collections.Generic.List<CSNewAchiveSimpleItem>();
        [global::ProtoBuf.ProtoMember(3, Name=@"AchiveArr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CSNewAchiveSimpleItem> AchiveArr
        {
            get { return _AchiveArr; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
