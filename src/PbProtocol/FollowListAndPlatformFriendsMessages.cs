/*
 * Defines protobuf-net contracts for five messages: a follow-list request and notification, a
 * single-string notification, and a request and response pair built around a list of
 * FollowElement. Each class is a plain holder whose attributes fix the wire tag and encoding of
 * every property. The serializer reads and writes these through the public properties. Lists are
 * exposed read-only, so callers fill them with Add rather than by assigning new lists. Each class
 * also keeps an IExtension slot so that fields it does not declare survive a read-then-write round
 * trip.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace PbProtocol {
  [ProtoContract(Name = @"GSFollowListReq")]
  [System.Serializable]
  public class GSFollowListReq : IExtensible {
    /// <summary>
    /// The only property in the request uses tag 3, and tags 1 and 2 are unused. A peer that sends
    /// fields under those tags has them kept in the extension object rather than dropped.
    /// </summary>
    private int _OnlyFo;

    /// <summary>
    /// Together with IsRequired = false, the DefaultValue attribute means an OnlyFo of 0 is not
    /// written at all, so a default request serializes to zero bytes.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name = @"OnlyFo",
               DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int OnlyFo {
      get { return _OnlyFo; }
      set { _OnlyFo = value; }
    }

    /// <summary>
    /// Starts out null. Extensible.GetExtensionObject creates the object only when asked with
    /// createIfMissing true, which the serializer does when it meets an unknown field.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

  [ProtoContract(Name = @"GSFollowListNtf")]
  [System.Serializable]
  public class GSFollowListNtf : IExtensible {
    /// <summary>
    /// Count is serialized independently of Uin, and nothing in the class checks that the two
    /// agree. Consumers must decide which of them to trust.
    /// </summary>
    private int _Count;

    [ProtoMember(1, IsRequired = false, Name = @"Count",
               DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int Count {
      get { return _Count; }
      set { _Count = value; }
    }

    /// <summary>
    /// The list is created here and has no setter, so deserialization appends to it. Deserializing
    /// into an instance that already holds entries leaves the old entries in place.
    /// </summary>
    private readonly List<ulong> _Uin = new List<ulong>();
    /// <summary>
    /// FixedSize makes each ulong take exactly 8 bytes. With no packing requested, each element
    /// carries its own tag byte, so three entries cost 3 × (1 + 8) = 27 bytes regardless of their
    /// values.
    /// </summary>
    [ProtoMember(2, Name = @"Uin",
      DataFormat = DataFormat.FixedSize)]
    public List<ulong> Uin {
      get { return _Uin; }
    }

    /// <summary>
    /// Uses tag 3, the same tag as OnlyFo in GSFollowListReq. Both messages therefore carry the
    /// field with the same number and the same varint encoding.
    /// </summary>
    private int _OnlyFo;

    [ProtoMember(3, IsRequired = false, Name = @"OnlyFo",
               DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int OnlyFo {
      get { return _OnlyFo; }
      set { _OnlyFo = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

  [ProtoContract(Name = @"GSDebuMsgNtf")]
  [System.Serializable]
  public class GSDebuMsgNtf : IExtensible {
    /// <summary>
    /// Initialised to the empty string so that readers never see null when the field is absent. An
    /// empty Msg matches the default and is omitted on the wire.
    /// </summary>
    private string _Msg = string.Empty;

    [ProtoMember(1, IsRequired = false, Name = @"Msg",
               DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string Msg {
      get { return _Msg; }
      set { _Msg = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

    [ProtoContract(Name = @"GSPlatformFriendsReq")]
    [System.Serializable]
    public class GSPlatformFriendsReq : IExtensible {
        /// <summary>
        /// This is the message's only field. At its default of 0 nothing is written, so the
        /// message's presence is its whole content.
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

    [ProtoContract(Name = @"GSPlatformFriendsRes")]
    [System.Serializable]
    public class GSPlatformFriendsRes : IExtensible {
        private int _Count;

        [ProtoMember(1, IsRequired = false, Name = @"Count",
                   DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Count {
            get { return _Count; }
            set { _Count = value; }
        }

        /// <summary>
        /// Each FollowElement is written as a length-delimited nested message under tag 2, once per
        /// element. An empty list writes nothing, and a receiver then sees an empty list.
        /// </summary>
        private readonly List<FollowElement> _Element = new List<FollowElement>();
        [ProtoMember(2, Name = @"Element",
          DataFormat = DataFormat.Default)]
        public List<FollowElement> Element {
            get { return _Element; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }
}
