/*
 * Declares protobuf-net contracts in which a TSSInfo message, a Count plus a byte payload, travels
 * as a nested message inside a request and a notification, alongside a response with a single
 * dummy field. The classes hold only data, and tags and encodings come from their attributes. A
 * missing nested TSSInfo or a missing payload is null after reading, not an empty object.
 */
using ProtoBuf;

namespace PbProtocol {
  [ProtoContract(Name = @"TSSInfo")]
  [System.Serializable]
  public class TSSInfo : IExtensible {
    private int _Count;

    [ProtoMember(1, IsRequired = false, Name = @"Count",
               DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int Count {
      get { return _Count; }
      set { _Count = value; }
    }

    /// <summary>
    /// The default is null rather than an empty array. An absent Data field therefore reads back as
    /// null, and callers need to check for it before using the length. The bytes are carried as a
    /// length-delimited field, and this class does not read them.
    /// </summary>
    private byte[] _Data;
    [ProtoMember(2, IsRequired = false, Name = @"Data",
               DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public byte[] Data {
      get { return _Data; }
      set { _Data = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  [ProtoContract(Name = @"GSTssReq")]
  [System.Serializable]
  public class GSTssReq : IExtensible {
    /// <summary>
    /// The nested message is written under tag 1 as a length-delimited field. When it is null
    /// nothing is written, and on reading an absent field leaves it null.
    /// </summary>
    private TSSInfo _TSSInfo;
    [ProtoMember(1, IsRequired = false, Name = @"TSSInfo",
               DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public TSSInfo TSSInfo {
      get { return _TSSInfo; }
      set { _TSSInfo = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

    [ProtoContract(Name = @"GSTssRes")]
    [System.Serializable]
    public class GSTssRes : IExtensible {
        /// <summary>
        /// This is the response's only field. At 0 it is omitted, so a default response serializes
        /// to zero bytes.
        /// </summary>
        private int _dummy;

        [ProtoMember(1, IsRequired = false, Name = @"dummy",
                   DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int dummy {
            get { return _dummy; }
            set { _dummy = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

    [ProtoContract(Name = @"GSTssNtf")]
    [System.Serializable]
    public class GSTssNtf : IExtensible {
        /// <summary>
        /// Has the same layout as GSTssReq, with the nested TSSInfo under tag 1, so one TSSInfo can
        /// be encoded identically into either message.
        /// </summary>
        private TSSInfo _TSSInfo;
        [ProtoMember(1, IsRequired = false, Name = @"TSSInfo",
                   DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public TSSInfo TSSInfo {
            get { return _TSSInfo; }
            set { _TSSInfo = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }
}
