/*
 * SnakeDelElem holds a pair of Uins, WinUin and LoseUin, and SnakeDel gathers these elements under
 * a Count, all encoded by protobuf-net. Both Uins are fixed64, so an element with two nonzero Uins
 * takes 18 bytes of fields. In the outer message it grows to 20 bytes with its tag byte and length
 * prefix.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace PbProtocol
{
    [Serializable]
    [ProtoContract(Name=@"SnakeDelElem")]
    public class SnakeDelElem : IExtensible
    {
        private ulong _WinUin;
        private ulong _LoseUin;
        
        /// <summary>
        /// Zero equals the default and is left out, which shrinks the element to nine bytes when
        /// only one Uin is set.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"WinUin", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong WinUin
        {
            get { return _WinUin; }
            set { _WinUin = value; }
        }
        [ProtoMember(2, IsRequired = false, Name=@"LoseUin", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong LoseUin
        {
            get { return _LoseUin; }
            set { _LoseUin = value; }
        }
  
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    [Serializable]
    [ProtoContract(Name=@"SnakeDel")]
    public class SnakeDel : IExtensible
    {
        private int _Count;
        
        [ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }
        /// <summary>
        /// protobuf-net fills this list in place, writing one tag-2 entry per element. Count is set
        /// and read separately.
        /// </summary>
        private readonly System.Collections.Generic.List<SnakeDelElem> _SnakeDelElem = new System.Collections.Generic.List<SnakeDelElem>();
        [ProtoMember(2, Name=@"SnakeDelElem", DataFormat = DataFormat.Default)]
        public List<SnakeDelElem> SnakeDelElem
        {
            get { return _SnakeDelElem; }
        }
  
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
