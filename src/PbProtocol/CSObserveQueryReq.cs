/*
 * Carries a single 64-bit Uin as a protobuf-net message, written as a fixed 8-byte value under tag
 * 1 and omitted when zero; unmapped fields are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
    [Serializable, ProtoContract(Name=@"CSObserveQueryReq")]
    public class CSObserveQueryReq : IExtensible
    {
        public CSObserveQueryReq() {}
        
        /// <summary>
        /// No initializer is needed, because a ulong field already starts at 0, which matches the
        /// declared default.
        /// </summary>
        private ulong _Uin;
        [ProtoMember(1, IsRequired = false, Name=@"Uin", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(ulong))]
        public ulong Uin
        {
            get { return _Uin; }
            set { _Uin = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
