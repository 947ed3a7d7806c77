/*
 * Declares FoodGenerateConf, a protobuf-net message pairing two ints with a repeated list of
 * FoodGenerate entries under field 3.
 */
namespace PbProtocol
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    [Serializable, ProtoBuf.ProtoContract(Name="FoodGenerateConf")]
    public class FoodGenerateConf : IExtensible
    {
        private int _BattleMode;
        private int _Count;
        private IExtension extensionObject;
        /// <summary>
        /// The list is readonly and created with the instance, so the property never returns null.
        /// protobuf-net adds each decoded entry into this same list, so reading into an instance
        /// that already holds entries appends to them. An empty list writes nothing.
        /// </summary>
        private readonly List<FoodGenerate> _FoodGenerate = new List<FoodGenerate>();

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [DefaultValue(0), ProtoBuf.ProtoMember(1, IsRequired=false, Name="BattleMode", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int BattleMode
        {
            get
            {
                return this._BattleMode;
            }
            set
            {
                this._BattleMode = value;
            }
        }
        /// <summary>
        /// Count is a separate field; nothing sets it from, or checks it against, the list's own
        /// count.
        /// </summary>
        [DefaultValue(0), ProtoBuf.ProtoMember(2, IsRequired=false, Name="Count", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int Count
        {
            get
            {
                return this._Count;
            }
            set
            {
                this._Count = value;
            }
        }
        /// <summary>
        /// Each entry is written with its own key, 1A, then a length and the nested bytes. An
        /// 8-byte FoodGenerate becomes 1A 08 followed by those 8 bytes.
        /// </summary>
        [ProtoBuf.ProtoMember(3, Name="FoodGenerate", DataFormat=ProtoBuf.DataFormat.Default)]
        public List<FoodGenerate> FoodGenerate
        {
            get
            {
                return this._FoodGenerate;
            }
        }
    }
}
