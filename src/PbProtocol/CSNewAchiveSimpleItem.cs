/*
 * Models one protobuf-net list entry with an ID, two strings and two star counts under fields 1 to
 * 5; CSAllAchiveSimpleInfo carries these entries in its repeated field 3.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace PbProtocol
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSNewAchiveSimpleItem")]
    public class CSNewAchiveSimpleItem : global::ProtoBuf.IExtensible
    {
        private int _AchiveID = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"AchiveID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AchiveID
        {
            get { return _AchiveID; }
            set { _AchiveID = value; }
        }
        /// <summary>
        /// Starts as the empty string and has a DefaultValue of the same, so an empty Name is not
        /// written, and a reader that receives no field 2 keeps the empty string instead of null.
        /// </summary>
        private string _Name = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        /// <summary>
        /// StarCnt and TotalStarCnt are separate fields with no check between them; nothing here
        /// stops StarCnt from exceeding TotalStarCnt or either from being negative.
        /// </summary>
        private int _StarCnt = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"StarCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int StarCnt
        {
            get { return _StarCnt; }
            set { _StarCnt = value; }
        }
        private int _TotalStarCnt = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"TotalStarCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TotalStarCnt
        {
            get { return _TotalStarCnt; }
            set { _TotalStarCnt = value; }
        }
        /// <summary>
        /// Written as length-delimited UTF-8 under key 0x2A, which is field 5 with wire type 2.
        /// </summary>
        private string _Icon = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Icon
        {
            get { return _Icon; }
            set { _Icon = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
