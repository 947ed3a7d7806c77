/*
 * A protobuf-net message of two varint ints and one fixed64 time, all optional, which ActivityInfo
 * carries as its field 4.
 */
using System;
using System.ComponentModel;

using ProtoBuf;

namespace PbProtocol
{
  	[Serializable, ProtoContract(Name=@"SignActivityInfo")]
  	public class SignActivityInfo : IExtensible
  	{

        /// <summary>
        /// Each int is skipped on the wire when zero, so a reader cannot tell a zero
        /// AddupSignedDays from one never sent. The same holds for AddupSignId.
        /// </summary>
        private int _AddupSignId;
        private int _AddupSignedDays;
        private ulong _LastAddupSignTime;
        private IExtension extensionObject;
        public SignActivityInfo() {}

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
  		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"AddupSignId", DataFormat = DataFormat.TwosComplement)]
        public int AddupSignId
        {
            get { return _AddupSignId; }
            set { _AddupSignId = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name=@"AddupSignedDays", DataFormat = DataFormat.TwosComplement)]
        public int AddupSignedDays
        {
            get { return _AddupSignedDays; }
            set { _AddupSignedDays = value; }
        }

        /// <summary>
        /// LastAddupSignTime is fixed64: 8 bytes when non-zero, nothing when zero.
        /// </summary>
        [DefaultValue(default(ulong))]
        [ProtoMember(3, IsRequired = false, Name=@"LastAddupSignTime", DataFormat = DataFormat.FixedSize)]
        public ulong LastAddupSignTime
        {
            get { return _LastAddupSignTime; }
            set { _LastAddupSignTime = value; }
        }
    }
}
