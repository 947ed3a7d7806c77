/*
 * Declares FoodGenerate, a small protobuf-net message of one float and two ints. Each value is a
 * plain get/set over a private field, alongside the unknown-field store that IExtensible needs.
 * FoodGenerateConf holds a list of these under its field 3.
 */
namespace PbProtocol
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    [Serializable, ProtoBuf.ProtoContract(Name="FoodGenerate")]
    public class FoodGenerate : ProtoBuf.IExtensible
    {
        private float _Energy;
        private int _Radius;
        private int _Ratio;
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Take Energy 1.5, Radius 10 and Ratio 0. Energy encodes as 0D plus four float bytes, then
        /// Radius as 10 0A. Ratio equals its default and is dropped, for 8 bytes in all.
        /// </summary>
        [DefaultValue(0f), ProtoBuf.ProtoMember(1, IsRequired=false, Name="Energy", DataFormat=ProtoBuf.DataFormat.FixedSize)]
        public float Energy
        {
            get
            {
                return this._Energy;
            }
            set
            {
                this._Energy = value;
            }
        }
        [ProtoBuf.ProtoMember(2, IsRequired=false, Name="Radius", DataFormat=ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int Radius
        {
            get
            {
                return this._Radius;
            }
            set
            {
                this._Radius = value;
            }
        }
        [ProtoBuf.ProtoMember(3, IsRequired=false, Name="Ratio", DataFormat=ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int Ratio
        {
            get
            {
                return this._Ratio;
            }
            set
            {
                this._Ratio = value;
            }
        }
    }
}
