/*
 * Describes one food generation entry as a protobuf-net message with three optional values, Energy
 * as a float and Radius and Ratio as ints, each reading as zero when absent from the data.
 */
using System.ComponentModel;
using UnityEngine;
using ProtoBuf;
namespace Profile
{
    [ProtoContract]
    [System.Serializable]
    public class PreBattleFoodGenerate : IExtensible
    {
        private float _Energy;
        [ProtoMember(1, IsRequired = false)]
        [DefaultValue(0f)]
        public float Energy
        {
            get { return _Energy; }
            set { _Energy = value; }
        }

        private int _Radius;
        [ProtoMember(2, IsRequired = false)]
        [DefaultValue(0)]
        public int Radius
        {
            get { return _Radius; }
            set { _Radius = value; }
        }

        /// <summary>
        /// Ratio is stored as an int, so a fractional ratio such as 0.25 cannot be held in this
        /// field.
        /// </summary>
        private int _Ratio;
        [ProtoMember(3, IsRequired = false)]
        [DefaultValue(0)]
        public int Ratio
        {
            get { return _Ratio; }
            set { _Ratio = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
