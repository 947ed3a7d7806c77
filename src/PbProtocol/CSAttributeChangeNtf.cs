/*
 * Defines one protobuf-net message with three scalars under tags 1 to 3, written as varints, and a
 * repeated AttrSync list under tag 4. Decoding fills the existing list in place. Fields outside
 * this contract are kept through the IExtensible extension object.
 */
namespace PbProtocol
{

    using System;
    using System.Collections.Generic;
    using ProtoBuf;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name = "CSAttributeChangeNtf")]
    public class CSAttributeChangeNtf : IExtensible
    {
        private uint _Full;
        [ProtoMember(1, IsRequired = false, Name = "Full", DataFormat = DataFormat.TwosComplement), DefaultValue((long)0)]
        public uint Full
        {
            get { return _Full; }
            set { _Full = value; }
        }
        private uint _More;
        [ProtoMember(2, IsRequired = false, Name = "More", DataFormat = DataFormat.TwosComplement), DefaultValue((long)0)]
        public uint More
        {
            get { return _More; }
            set { _More = value; }
        }
        private int _Count;
        [ProtoMember(3, IsRequired = false, Name = "Count", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }
        /// <summary>
        /// The list has no setter and is created here, so it is never null. The deserializer
        /// appends each decoded AttrSync to it. Count is a separate field that nothing here keeps
        /// equal to Array.Count.
        /// </summary>
        private readonly List<AttrSync> _Array = new List<AttrSync>();
        [ProtoMember(4, Name = "Array", DataFormat = DataFormat.Default)]
        public List<AttrSync> Array
        {
            get { return _Array; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
