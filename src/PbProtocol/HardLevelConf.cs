/*
 * Holds one set of difficulty-level settings as a protobuf-net contract made entirely of fourteen
 * optional integers, numbered 1 to 14 in declaration order. Unlike AIConf and AIPoolConf it has no
 * Id member, so field 1 carries Length and any lookup key must come from outside this record.
 * Every member defaults to zero, is left out of the output when zero, and reads back as zero when
 * absent.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace PbProtocol
{
    [Serializable, ProtoContract(Name=@"HardLevelConf")]
    public class HardLevelConf : IExtensible
    {
        private int _Length;
        private int _SeekFoodInterval;
        private int _DodgeInterval;
        private int _DodgeProbability;
        private int _CheckArea;
        private int _AcceFlagAfterDeath;
        private int _NormalSpeed;
        private int _AccSpeed;
        private int _RotSpeed;
        private int _AccRotSpeed;
        private int _DodgeOffset;
        private int _CheckPlayerInterval;
        private int _CheckPlayerProbability;
        private int _CheckPlayerArea;
        /// <summary>
        /// Every field number here fits a one-byte tag, since the highest is 14. TwosComplement
        /// stores each value as a varint, so 100 takes one byte after the tag but 200 takes two
        /// (0xC8 0x01).
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"Length", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Length
        {
            get { return _Length; }
            set { _Length = value; }
        }

        [ProtoMember(2, IsRequired = false, Name=@"SeekFoodInterval", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int SeekFoodInterval
        {
            get { return _SeekFoodInterval; }
            set { _SeekFoodInterval = value; }
        }

        [ProtoMember(3, IsRequired = false, Name=@"DodgeInterval", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int DodgeInterval
        {
            get { return _DodgeInterval; }
            set { _DodgeInterval = value; }
        }

        /// <summary>
        /// DodgeProbability and CheckPlayerProbability are plain integers. This class applies no
        /// scaling or range check, so any value, including a negative one, is stored as set.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name=@"DodgeProbability", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int DodgeProbability
        {
            get { return _DodgeProbability; }
            set { _DodgeProbability = value; }
        }

        [ProtoMember(5, IsRequired = false, Name=@"CheckArea", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int CheckArea
        {
            get { return _CheckArea; }
            set { _CheckArea = value; }
        }

        [ProtoMember(6, IsRequired = false, Name=@"AcceFlagAfterDeath", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int AcceFlagAfterDeath
        {
            get { return _AcceFlagAfterDeath; }
            set { _AcceFlagAfterDeath = value; }
        }

        [ProtoMember(7, IsRequired = false, Name=@"NormalSpeed", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int NormalSpeed
        {
            get { return _NormalSpeed; }
            set { _NormalSpeed = value; }
        }

        [ProtoMember(8, IsRequired = false, Name=@"AccSpeed", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int AccSpeed
        {
            get { return _AccSpeed; }
            set { _AccSpeed = value; }
        }

        [ProtoMember(9, IsRequired = false, Name=@"RotSpeed", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int RotSpeed
        {
            get { return _RotSpeed; }
            set { _RotSpeed = value; }
        }

        [ProtoMember(10, IsRequired = false, Name=@"AccRotSpeed", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int AccRotSpeed
        {
            get { return _AccRotSpeed; }
            set { _AccRotSpeed = value; }
        }

        /// <summary>
        /// A negative DodgeOffset is sign-extended to 64 bits under TwosComplement and encodes as
        /// ten bytes. For example, -1 becomes 0xFF repeated nine times, then 0x01.
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name=@"DodgeOffset", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int DodgeOffset
        {
            get { return _DodgeOffset; }
            set { _DodgeOffset = value; }
        }

        [ProtoMember(12, IsRequired = false, Name=@"CheckPlayerInterval", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int CheckPlayerInterval
        {
            get { return _CheckPlayerInterval; }
            set { _CheckPlayerInterval = value; }
        }

        [ProtoMember(13, IsRequired = false, Name=@"CheckPlayerProbability", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int CheckPlayerProbability
        {
            get { return _CheckPlayerProbability; }
            set { _CheckPlayerProbability = value; }
        }

        [ProtoMember(14, IsRequired = false, Name=@"CheckPlayerArea", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int CheckPlayerArea
        {
            get { return _CheckPlayerArea; }
            set { _CheckPlayerArea = value; }
        }

        /// <summary>
        /// Stores unknown fields read from the input, so data under numbers this class does not
        /// declare, such as anything above 14, is written back on re-serialization rather than
        /// dropped.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
