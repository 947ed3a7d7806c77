/*
 * Holds one AI pool configuration as a protobuf-net contract: an Id, five AI entries each paired
 * with its own weight integer in alternating fields 2 to 11, and three refresh settings, one of
 * which is a float. Every member is an optional scalar with a zero default, so only non-zero
 * values reach the wire and absent ones read back as zero. The class contains no selection or
 * refresh logic of its own.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace PbProtocol
{
    [Serializable, ProtoContract(Name=@"AIPoolConf")]
    public class AIPoolConf : IExtensible
    {
        private int _Id;
        private int _AI1;
        private int _AI1Weight;
        private int _AI2;
        private int _AI2Weight;
        private int _AI3;
        private int _AI3Weight;
        private int _AI4;
        private int _AI4Weight;
        private int _AI5;
        private int _AI5Weight;
        private int _RefreshAfterBattleSeconds;
        private float _RefreshInterval;
        private int _RefreshWhenForbidEnter;
        [ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Each AIn value sits at an even field number and its weight at the next odd one. Keeping
        /// these numbers unchanged is what lets previously written data map back to the same pair.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"AI1", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int AI1
        {
            get { return _AI1; }
            set { _AI1 = value; }
        }

        /// <summary>
        /// Weights are stored exactly as set, with no check on range or on their sum. A weight of
        /// 300 is written after its tag as the two-byte varint 0xAC 0x02, and a weight of 0 is not
        /// written at all.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"AI1Weight", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int AI1Weight
        {
            get { return _AI1Weight; }
            set { _AI1Weight = value; }
        }

        [ProtoMember(4, IsRequired = false, Name=@"AI2", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int AI2
        {
            get { return _AI2; }
            set { _AI2 = value; }
        }

        [ProtoMember(5, IsRequired = false, Name=@"AI2Weight", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int AI2Weight
        {
            get { return _AI2Weight; }
            set { _AI2Weight = value; }
        }

        [ProtoMember(6, IsRequired = false, Name=@"AI3", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int AI3
        {
            get { return _AI3; }
            set { _AI3 = value; }
        }

        [ProtoMember(7, IsRequired = false, Name=@"AI3Weight", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int AI3Weight
        {
            get { return _AI3Weight; }
            set { _AI3Weight = value; }
        }

        [ProtoMember(8, IsRequired = false, Name=@"AI4", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int AI4
        {
            get { return _AI4; }
            set { _AI4 = value; }
        }

        [ProtoMember(9, IsRequired = false, Name=@"AI4Weight", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int AI4Weight
        {
            get { return _AI4Weight; }
            set { _AI4Weight = value; }
        }

        [ProtoMember(10, IsRequired = false, Name=@"AI5", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int AI5
        {
            get { return _AI5; }
            set { _AI5 = value; }
        }

        [ProtoMember(11, IsRequired = false, Name=@"AI5Weight", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int AI5Weight
        {
            get { return _AI5Weight; }
            set { _AI5Weight = value; }
        }

        [ProtoMember(12, IsRequired = false, Name=@"RefreshAfterBattleSeconds", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int RefreshAfterBattleSeconds
        {
            get { return _RefreshAfterBattleSeconds; }
            set { _RefreshAfterBattleSeconds = value; }
        }

        /// <summary>
        /// RefreshInterval is the only float here. Because it is FixedSize, it always takes four
        /// bytes plus the one-byte tag (13 &lt;&lt; 3) | 5 = 109 (0x6D).
        /// </summary>
        [ProtoMember(13, IsRequired = false, Name=@"RefreshInterval", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float RefreshInterval
        {
            get { return _RefreshInterval; }
            set { _RefreshInterval = value; }
        }

        [ProtoMember(14, IsRequired = false, Name=@"RefreshWhenForbidEnter", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int RefreshWhenForbidEnter
        {
            get { return _RefreshWhenForbidEnter; }
            set { _RefreshWhenForbidEnter = value; }
        }

        /// <summary>
        /// Keeps unknown fields from the input so they are written back out when the instance is
        /// serialized again. The store is created lazily through the explicit IExtensible method
        /// below.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
