/*
 * A protobuf-net message of four varint ints, a fixed64 JoinTime and an optional nested
 * FollowElement, under field numbers 1 to 6. Every field is optional and left off the wire when it
 * equals its default. A zero int, a zero time or a null FollowElement therefore cannot be told
 * apart from one never set.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
  	[Serializable, ProtoContract(Name=@"GuildMemberItem")]
  	public class GuildMemberItem : IExtensible
  	{
        /// <summary>
        /// TwosComplement ints are plain varints. Small non-negative values take one or two bytes,
        /// while any negative value is sign-extended to ten bytes.
        /// </summary>
        private int _Lv;
        private int _Cup;
        private int _ActPtToday;
        private int _ActPtTotal;
        private ulong _JoinTime;
        private FollowElement _FollowElement;
        private IExtension extensionObject;
        public GuildMemberItem() {}

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
  		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"Lv", DataFormat = DataFormat.TwosComplement)]
        public int Lv
        {
            get { return _Lv; }
            set { _Lv = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name=@"Cup", DataFormat = DataFormat.TwosComplement)]
        public int Cup
        {
            get { return _Cup; }
            set { _Cup = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name=@"ActPtToday", DataFormat = DataFormat.TwosComplement)]
        public int ActPtToday
        {
            get { return _ActPtToday; }
            set { _ActPtToday = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name=@"ActPtTotal", DataFormat = DataFormat.TwosComplement)]
        public int ActPtTotal
        {
            get { return _ActPtTotal; }
            set { _ActPtTotal = value; }
        }

        /// <summary>
        /// JoinTime is written as fixed64, so it costs 8 bytes whatever its size.
        /// </summary>
        [DefaultValue(default(ulong))]
        [ProtoMember(5, IsRequired = false, Name=@"JoinTime", DataFormat = DataFormat.FixedSize)]
        public ulong JoinTime
        {
            get { return _JoinTime; }
            set { _JoinTime = value; }
        }

        /// <summary>
        /// A null FollowElement is not serialized. A non-null one is written as a nested
        /// length-prefixed message.
        /// </summary>
        [DefaultValue(default(FollowElement))]
        [ProtoMember(6, IsRequired = false, Name=@"FollowElement", DataFormat = DataFormat.Default)]
        public FollowElement FollowElement
        {
            get { return _FollowElement; }
            set { _FollowElement = value; }
        }
    }
}
