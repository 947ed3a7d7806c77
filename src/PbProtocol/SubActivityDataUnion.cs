/*
 * Wraps one optional SubActivityCounterData in a protobuf-net message, used as field 6 of
 * SubActivityData.
 */
using System;
using System.ComponentModel;

using ProtoBuf;

namespace PbProtocol
{
  	[Serializable, ProtoContract(Name=@"SubActivityDataUnion")]
  	public class SubActivityDataUnion : IExtensible
  	{

        /// <summary>
        /// Null by default and not written when null. A non-null value is nested as field 1 even if
        /// its own Num is zero, giving a present but empty sub-message.
        /// </summary>
        private SubActivityCounterData _SubActivityCounterData;
        private IExtension extensionObject;
        public SubActivityDataUnion() {}

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
  		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [DefaultValue(default(SubActivityCounterData))]
        [ProtoMember(1, IsRequired = false, Name=@"SubActivityCounterData", DataFormat = DataFormat.Default)]
        public SubActivityCounterData SubActivityCounterData
        {
            get { return _SubActivityCounterData; }
            set { _SubActivityCounterData = value; }
        }
    }
}
