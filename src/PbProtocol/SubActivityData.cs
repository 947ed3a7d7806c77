/*
 * Describes one entry of ActivityData's repeated field 3: ints for SubId, DataType, FinishNum and
 * Status, two fixed64 times, and an optional SubActivityDataUnion. That union in turn carries an
 * optional SubActivityCounterData, so the counter value sits two message levels down. All fields
 * are optional and skipped when at their default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
  	[Serializable, ProtoContract(Name=@"SubActivityData")]
  	public class SubActivityData : IExtensible
  	{
        private int _SubId;
        /// <summary>
        /// DataType is a plain int. This class does not check it against which member of
        /// SubActivityDataUnion is set.
        /// </summary>
        private int _DataType;
        private ulong _Time;
        /// <summary>
        /// Field 6 holds a nested message that may be null. Reading the counter means checking
        /// SubActivityDataUnion, then its SubActivityCounterData, for null before using Num.
        /// </summary>
        private SubActivityDataUnion _SubActivityDataUnion;
        private int _FinishNum;
        private int _Status;
        private ulong _ResetTime;
        private IExtension extensionObject;
        public SubActivityData() {}

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
  		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"SubId", DataFormat = DataFormat.TwosComplement)]
        public int SubId
        {
            get { return _SubId; }
            set { _SubId = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name=@"DataType", DataFormat = DataFormat.TwosComplement)]
        public int DataType
        {
            get { return _DataType; }
            set { _DataType = value; }
        }

        /// <summary>
        /// Time and ResetTime are fixed64, 8 bytes each when non-zero.
        /// </summary>
        [DefaultValue(default(ulong))]
        [ProtoMember(3, IsRequired = false, Name=@"Time", DataFormat = DataFormat.FixedSize)]
        public ulong Time
        {
            get { return _Time; }
            set { _Time = value; }
        }

        [DefaultValue(default(SubActivityDataUnion))]
        [ProtoMember(6, IsRequired = false, Name=@"SubActivityDataUnion", DataFormat = DataFormat.Default)]
        public SubActivityDataUnion SubActivityDataUnion
        {
            get { return _SubActivityDataUnion; }
            set { _SubActivityDataUnion = value; }
        }

        /// <summary>
        /// FinishNum and Status are varints skipped when zero, so zero and absent decode the same.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name=@"FinishNum", DataFormat = DataFormat.TwosComplement)]
        public int FinishNum
        {
            get { return _FinishNum; }
            set { _FinishNum = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(8, IsRequired = false, Name=@"Status", DataFormat = DataFormat.TwosComplement)]
        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        [DefaultValue(default(ulong))]
        [ProtoMember(10, IsRequired = false, Name=@"ResetTime", DataFormat = DataFormat.FixedSize)]
        public ulong ResetTime
        {
            get { return _ResetTime; }
            set { _ResetTime = value; }
        }
    }
}
