/*
 * Declares protobuf-net contracts for activity messages: request and response pairs, sort
 * notifications carrying lists of ints, and a can-reward notification built from nested
 * ActivityCanRewardInfo entries. The classes hold only data, and wire tags and encodings come from
 * their attributes. Each list has no setter, so deserialization appends to the list created with
 * the object. Each list also has a separate Count field that the classes never reconcile with the
 * list length. Every class keeps an IExtension slot for fields it does not declare.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace PbProtocol {
  [ProtoContract(Name = @"GSFirstTopUpClickReq")]
  [System.Serializable]
  public class GSFirstTopUpClickReq : IExtensible {
    /// <summary>
    /// Reserve is the only field in both the click request and the click response. When it is left
    /// at 0 it is omitted, so either message can encode to zero bytes.
    /// </summary>
    private int _Reserve;

    [ProtoMember(1, IsRequired = false, Name = @"Reserve",
               DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int Reserve {
      get { return _Reserve; }
      set { _Reserve = value; }
    }

    /// <summary>
    /// Holds unknown fields lazily. The serializer asks for creation only when it reads a tag this
    /// class does not map.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

  [ProtoContract(Name = @"GSFirstTopUpClickRsp")]
  [System.Serializable]
  public class GSFirstTopUpClickRsp : IExtensible {
    private int _Reserve;

    [ProtoMember(1, IsRequired = false, Name = @"Reserve",
               DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int Reserve {
      get { return _Reserve; }
      set { _Reserve = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

  [ProtoContract(Name = @"GSGetActivityRewardReq")]
  [System.Serializable]
  public class GSGetActivityRewardReq : IExtensible {
    private int _SubId;

    [ProtoMember(1, IsRequired = false, Name = @"SubId",
               DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int SubId {
      get { return _SubId; }
      set { _SubId = value; }
    }

    /// <summary>
    /// Items is declared before ItemCount but has tag 3 to ItemCount's 2. The tag, not the order of
    /// declaration, identifies the field on the wire, so reordering members here changes nothing.
    /// </summary>
    private readonly List<AttrItem> _Items = new List<AttrItem>();
    [ProtoMember(3, Name = @"Items",
      DataFormat = DataFormat.Default)]
    public List<AttrItem> Items {
      get { return _Items; }
    }

    /// <summary>
    /// Varint encoding means small counts are cheap: 300 takes two bytes, while a negative value
    /// such as -1 takes ten.
    /// </summary>
    private int _ItemCount;

    [ProtoMember(2, IsRequired = false, Name = @"ItemCount",
               DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int ItemCount {
      get { return _ItemCount; }
      set { _ItemCount = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

  [ProtoContract(Name = @"GSGetActivityRewardRes")]
  [System.Serializable]
  public class GSGetActivityRewardRes : IExtensible {
    private int _RewardCount;

    [ProtoMember(1, IsRequired = false, Name = @"RewardCount",
               DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int RewardCount {
      get { return _RewardCount; }
      set { _RewardCount = value; }
    }

    /// <summary>
    /// Each AttrItem is written as its own length-delimited entry under tag 2.
    /// </summary>
    private readonly List<AttrItem> _Rewards = new List<AttrItem>();
    [ProtoMember(2, Name = @"Rewards",
      DataFormat = DataFormat.Default)]
    public List<AttrItem> Rewards {
      get { return _Rewards; }
    }

        /// <summary>
        /// In this response SubId is tag 3, whereas in GSGetActivityRewardReq it is tag 1. Code
        /// that copies between the two must go by property name, since the wire numbers differ.
        /// </summary>
        private int _SubId;

    [ProtoMember(3, IsRequired = false, Name = @"SubId",
               DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int SubId {
      get { return _SubId; }
      set { _SubId = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

    [ProtoContract(Name = @"GSActivitySortNtf")]
    [System.Serializable]
    public class GSActivitySortNtf : IExtensible {
        private int _Count;

        [ProtoMember(1, IsRequired = false, Name = @"Count",
                   DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Count {
            get { return _Count; }
            set { _Count = value; }
        }

        /// <summary>
        /// A repeated int field written without packing, one tag and varint per element. For
        /// example, the values 5 and 7 become two separate tag-3 varint pairs, in list order.
        /// </summary>
        private readonly List<int> _SubId = new List<int>();
        [ProtoMember(2, Name = @"SubId",
          DataFormat = DataFormat.TwosComplement)]
        public List<int> SubId {
            get { return _SubId; }
        }

        private int _Id;

        [ProtoMember(3, IsRequired = false, Name = @"Id",
                   DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Id {
            get { return _Id; }
            set { _Id = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

    [ProtoContract(Name = @"GSAllActivitySortNtf")]
    [System.Serializable]
    public class GSAllActivitySortNtf : IExtensible {
        private int _Count;

        [ProtoMember(1, IsRequired = false, Name = @"Count",
                   DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Count {
            get { return _Count; }
            set { _Count = value; }
        }

        /// <summary>
        /// Deserialization keeps the order in which elements arrive.
        /// </summary>
        private readonly List<int> _Ids = new List<int>();
        [ProtoMember(2, Name = @"Ids",
          DataFormat = DataFormat.TwosComplement)]
        public List<int> Ids {
            get { return _Ids; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

  /// <summary>
  /// A nested message used only as an element of GSActivityCanRewardNtf.Infos, pairing an int SubId
  /// with a text Tip. Both fields are omitted when they hold their defaults, 0 and the empty
  /// string.
  /// </summary>
  [ProtoContract(Name = @"ActivityCanRewardInfo")]
  [System.Serializable]
  public class ActivityCanRewardInfo : IExtensible {
    private int _SubId;

    [ProtoMember(1, IsRequired = false, Name = @"SubId",
               DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int SubId {
      get { return _SubId; }
      set { _SubId = value; }
    }

    private string _Tip = string.Empty;

    [ProtoMember(2, IsRequired = false, Name = @"Tip",
               DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string Tip {
      get { return _Tip; }
      set { _Tip = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

  [ProtoContract(Name = @"GSActivityCanRewardNtf")]
  [System.Serializable]
  public class GSActivityCanRewardNtf : IExtensible {
    private int _Count;

    [ProtoMember(1, IsRequired = false, Name = @"Count",
               DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int Count {
      get { return _Count; }
      set { _Count = value; }
    }

    /// <summary>
    /// Each element is read into a new ActivityCanRewardInfo, and elements lacking SubId or Tip get
    /// 0 or the empty string from the field initialisers.
    /// </summary>
    private readonly List<ActivityCanRewardInfo> _Infos = new List<ActivityCanRewardInfo>();
    [ProtoMember(2, Name = @"Infos",
      DataFormat = DataFormat.Default)]
    public List<ActivityCanRewardInfo> Infos {
      get { return _Infos; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }
}
