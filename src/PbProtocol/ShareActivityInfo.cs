/*
 * A protobuf-net message with an Id, two fixed64 times, a count and a repeated list of AwardRecord
 * messages, under field numbers 1, 2, 5, 8 and 9. Each AwardRecord in the list is written as its
 * own length-delimited entry under field 9.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
  	[Serializable, ProtoContract(Name=@"ShareActivityInfo")]
  	public class ShareActivityInfo : IExtensible
  	{
        private int _Id;
        /// <summary>
        /// Both times are fixed64, so each costs 8 bytes when non-zero. Zero is skipped as the
        /// default.
        /// </summary>
        private ulong _LastGetAwardTime;
        private ulong _LastShareTime;
        /// <summary>
        /// AwardRecordCnt is a separate field and is not computed from the AwardRecord list's
        /// length.
        /// </summary>
        private int _AwardRecordCnt;
        private IExtension extensionObject;
        /// <summary>
        /// The list is readonly and created here, so it is never null and decoding appends to it.
        /// </summary>
        private readonly List<AwardRecord> _AwardRecord = new List<AwardRecord>();
        public ShareActivityInfo() {}

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
  		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DefaultValue(default(ulong))]
        [ProtoMember(2, IsRequired = false, Name=@"LastGetAwardTime", DataFormat = DataFormat.FixedSize)]
        public ulong LastGetAwardTime
        {
            get { return _LastGetAwardTime; }
            set { _LastGetAwardTime = value; }
        }

        [DefaultValue(default(ulong))]
        [ProtoMember(5, IsRequired = false, Name=@"LastShareTime", DataFormat = DataFormat.FixedSize)]
        public ulong LastShareTime
        {
            get { return _LastShareTime; }
            set { _LastShareTime = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(8, IsRequired = false, Name=@"AwardRecordCnt", DataFormat = DataFormat.TwosComplement)]
        public int AwardRecordCnt
        {
            get { return _AwardRecordCnt; }
            set { _AwardRecordCnt = value; }
        }

        [ProtoMember(9, Name=@"AwardRecord", DataFormat = DataFormat.Default)]
        public List<AwardRecord> AwardRecord
        {
            get { return _AwardRecord; }
        }
    }
}
