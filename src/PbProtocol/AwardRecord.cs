/*
 * Carries two repeated AttrItem lists in a protobuf-net message, under field numbers 1 and 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace PbProtocol
{
  	[Serializable, ProtoContract(Name=@"AwardRecord")]
  	public class AwardRecord : IExtensible
  	{
        private IExtension extensionObject;
        /// <summary>
        /// Both lists are readonly and start empty, and deserializing appends to them. An empty
        /// list writes no bytes, so empty and absent look the same to a reader.
        /// </summary>
        private readonly List<AttrItem> _AwardToday = new List<AttrItem>();
        private readonly List<AttrItem> _AwardTotal = new List<AttrItem>();
        public AwardRecord() {}

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
  		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [ProtoMember(1, Name=@"AwardToday", DataFormat = DataFormat.Default)]
        public List<AttrItem> AwardToday
        {
            get { return _AwardToday; }
        }

        [ProtoMember(2, Name=@"AwardTotal", DataFormat = DataFormat.Default)]
        public List<AttrItem> AwardTotal
        {
            get { return _AwardTotal; }
        }
    }
}
