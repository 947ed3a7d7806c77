/*
 * A protobuf-net message that pairs a PriorityData value (field 1) with an AttrItemArray (field
 * 2), both marked required. An extension slot holds fields the class does not declare, so they are
 * kept when a message is read and written again.
 */
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;
#pragma warning disable CS1591
namespace PbProtocol
{
    [global::ProtoBuf.ProtoContract()]
    public partial class PriorityBonus : global::ProtoBuf.IExtensible
    {
        private PbProtocol.PriorityData _PriorityData;
        /// <summary>
        /// Tag numbers 1 and 2 are the wire identity of these fields, so changing them breaks
        /// compatibility with data already encoded.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"PriorityData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PbProtocol.PriorityData PriorityData
        {
            get { return _PriorityData; }
            set { _PriorityData = value; }
        }

        private PbProtocol.AttrItemArray _ArrBonus;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ArrBonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PbProtocol.AttrItemArray ArrBonus
        {
            get { return _ArrBonus; }
            set { _ArrBonus = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
