/*
 * Holds seven optional values in a protobuf-net message: one fixed64 ulong and six varint ints.
 * Property names match the wire names exactly, snake case included. No field is required, so a
 * message missing any of them decodes with that value at zero.
 */
using System;
using System.ComponentModel;

using ProtoBuf;

namespace PbProtocol
{
  	[Serializable, ProtoContract(Name=@"IosReviews")]
  	public class IosReviews : IExtensible
  	{

        /// <summary>
        /// Field numbers 1 to 7 are the wire identity of these values. Renaming a property leaves
        /// the encoding unchanged, but renumbering one makes existing encoded data map to the wrong
        /// property or be dropped.
        /// </summary>
        private ulong _update_time;
        private int _version;
        private int _invite_cnt;
        private int _round_cnt;
        private int _active_days;
        private int _cd_time;
        private int _total_round_cnt;
        private IExtension extensionObject;
        public IosReviews() {}

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
  		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// update_time is encoded as fixed64, always 8 bytes when non-zero.
        /// </summary>
        [DefaultValue(default(ulong))]
        [ProtoMember(1, IsRequired = false, Name=@"update_time", DataFormat = DataFormat.FixedSize)]
        public ulong update_time
        {
            get { return _update_time; }
            set { _update_time = value; }
        }

        /// <summary>
        /// Each int below is written as a varint only when non-zero. A negative value would take
        /// ten bytes.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name=@"version", DataFormat = DataFormat.TwosComplement)]
        public int version
        {
            get { return _version; }
            set { _version = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name=@"invite_cnt", DataFormat = DataFormat.TwosComplement)]
        public int invite_cnt
        {
            get { return _invite_cnt; }
            set { _invite_cnt = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name=@"round_cnt", DataFormat = DataFormat.TwosComplement)]
        public int round_cnt
        {
            get { return _round_cnt; }
            set { _round_cnt = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name=@"active_days", DataFormat = DataFormat.TwosComplement)]
        public int active_days
        {
            get { return _active_days; }
            set { _active_days = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name=@"cd_time", DataFormat = DataFormat.TwosComplement)]
        public int cd_time
        {
            get { return _cd_time; }
            set { _cd_time = value; }
        }

        /// <summary>
        /// total_round_cnt is stored independently of round_cnt. This type does no summing or
        /// checking between them.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name=@"total_round_cnt", DataFormat = DataFormat.TwosComplement)]
        public int total_round_cnt
        {
            get { return _total_round_cnt; }
            set { _total_round_cnt = value; }
        }
    }
}
