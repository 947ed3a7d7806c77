/*
 * Holds a count and a list of items as two protobuf-net messages, where each item pairs a value
 * with a finish flag. The list is a repeated field of nested NewerTargetGuideItem messages,
 * written in list order and read back in that order. Nothing in the code keeps NewerGuideCnt equal
 * to the list's Count.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace PbProtocol
{


    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NewerTargetGuide")]
    public partial class NewerTargetGuide : global::ProtoBuf.IExtensible
    {
        public NewerTargetGuide() {}
        
        private int _NewerGuideCnt = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"NewerGuideCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int NewerGuideCnt
        {
            get { return _NewerGuideCnt; }
            set { _NewerGuideCnt = value; }
        }
        /// <summary>
        /// The list is created once and has no setter, so deserialization adds each incoming item
        /// to this instance. Reading into an object that already holds items appends to them rather
        /// than replacing them. An empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PbProtocol.NewerTargetGuideItem> _NewerGuide = new global::System.Collections.Generic.List<PbProtocol.NewerTargetGuideItem>();
        [global::ProtoBuf.ProtoMember(2, Name=@"NewerGuide", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PbProtocol.NewerTargetGuideItem> NewerGuide
        {
            get { return _NewerGuide; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NewerTargetGuideItem")]
    public partial class NewerTargetGuideItem : global::ProtoBuf.IExtensible
    {
        public NewerTargetGuideItem() {}
        
        /// <summary>
        /// Value and FinishFlag are varints. An item with both at zero encodes to an empty nested
        /// message. That message still takes two bytes inside the list: key 0x12 ((2&lt;&lt;3)|2)
        /// and length 0x00.
        /// </summary>
        private int _Value = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
        private int _FinishFlag = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"FinishFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int FinishFlag
        {
            get { return _FinishFlag; }
            set { _FinishFlag = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021
