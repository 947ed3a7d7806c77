#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace PbProtocol
{

    /// <summary>
    /// Carries Full and More as unsigned varints, an ItemsCount, and a repeated list of ShopBoxItem
    /// entries. Nothing in the class ties ItemsCount to ItemsArray.Count, so a sender sets both,
    /// and the two can disagree after decoding.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSShopBoxPreviewNtf")]
    public class CSShopBoxPreviewNtf : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net calls this empty constructor to create an instance before it fills fields
        /// from the input. Every field therefore starts at 0, null or an empty list, and keeps that
        /// value when its tag is absent.
        /// </summary>
        public CSShopBoxPreviewNtf() {}
        
        /// <summary>
        /// IsRequired is false and the DefaultValue is 0, so protobuf-net omits the field when it
        /// is 0. A receiver cannot tell an explicit 0 from an absent field. A value of 1 encodes as
        /// key byte 0x08 (tag 1, varint) followed by 0x01.
        /// </summary>
        private uint _Full;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Full", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint Full
        {
          get { return _Full; }
          set { _Full = value; }
        }
        /// <summary>
        /// Tag 2 uses key byte 0x10. As with Full, a value of 0 is not written.
        /// </summary>
        private uint _More;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"More", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint More
        {
          get { return _More; }
          set { _More = value; }
        }
        /// <summary>
        /// Negative values are sign-extended to 64 bits before varint encoding, so -1 costs ten
        /// bytes after the key. A value of 0 is skipped entirely.
        /// </summary>
        private int _ItemsCount;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ItemsCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ItemsCount
        {
          get { return _ItemsCount; }
          set { _ItemsCount = value; }
        }
        /// <summary>
        /// The list is created once and has no setter, so protobuf-net fills it by adding to it.
        /// Merging input into an existing instance appends to any entries already present rather
        /// than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ShopBoxItem> _ItemsArray = new global::System.Collections.Generic.List<ShopBoxItem>();
        /// <summary>
        /// IsPacked is not set, so each ShopBoxItem is written as its own length-delimited record
        /// under tag 4, in list order. An empty list writes nothing, so empty and absent decode the
        /// same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"ItemsArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ShopBoxItem> ItemsArray
        {
          get { return _ItemsArray; }
        }

        /// <summary>
        /// Stays null until the IExtensible method below is called with createIfMissing true. From
        /// then on it holds input fields whose tags this class does not declare, so those fields
        /// survive a decode-and-re-encode round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The method is implemented explicitly, so it can only be reached through an IExtensible
        /// reference, not through the class itself.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// One payment option inside a ShopBoxPayConf. PayType and OpenNum are varint integers, and
    /// PayInfo is a nested AttrItem message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopBoxPayInfo")]
    public class ShopBoxPayInfo : global::ProtoBuf.IExtensible
    {
        public ShopBoxPayInfo() {}
        
        private int _PayType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PayType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PayType
        {
          get { return _PayType; }
          set { _PayType = value; }
        }
        private int _OpenNum;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"OpenNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int OpenNum
        {
          get { return _OpenNum; }
          set { _OpenNum = value; }
        }
        /// <summary>
        /// A null PayInfo is left off the wire and decodes back as null, so readers must null-check
        /// it. If tag 3 appears more than once in the input, protobuf-net merges the later
        /// occurrence into the same AttrItem instead of replacing it.
        /// </summary>
        private AttrItem _PayInfo;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"PayInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AttrItem PayInfo
        {
          get { return _PayInfo; }
          set { _PayInfo = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Groups the ShopBoxPayInfo options under one BoxType. CSShopBoxConfNtf carries a list of
    /// these, which gives three levels of nesting below the notification.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopBoxPayConf")]
    public class ShopBoxPayConf : global::ProtoBuf.IExtensible
    {
        public ShopBoxPayConf() {}
        
        private int _BoxType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BoxType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BoxType
        {
          get { return _BoxType; }
          set { _BoxType = value; }
        }
        /// <summary>
        /// Like the other count fields here, this is an independent integer. PayInfoArray.Count is
        /// not derived from it, and nothing here updates it when the list changes.
        /// </summary>
        private int _PayInfoCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PayInfoCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PayInfoCount
        {
          get { return _PayInfoCount; }
          set { _PayInfoCount = value; }
        }
        /// <summary>
        /// Each element is a nested message, so even an entry whose fields are all defaults costs
        /// two bytes: the tag 3 key 0x1A and a zero length.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ShopBoxPayInfo> _PayInfoArray = new global::System.Collections.Generic.List<ShopBoxPayInfo>();
        [global::ProtoBuf.ProtoMember(3, Name=@"PayInfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ShopBoxPayInfo> PayInfoArray
        {
          get { return _PayInfoArray; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Same outer layout as CSShopBoxPreviewNtf and CSPointsShopConfNtf: Full and More at tags 1
    /// and 2, a count at 3 and a list at 4. Here the list holds ShopBoxPayConf entries.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSShopBoxConfNtf")]
    public class CSShopBoxConfNtf : global::ProtoBuf.IExtensible
    {
        public CSShopBoxConfNtf() {}
        
        private uint _Full;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Full", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint Full
        {
          get { return _Full; }
          set { _Full = value; }
        }
        private uint _More;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"More", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint More
        {
          get { return _More; }
          set { _More = value; }
        }
        private int _ConfCount;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ConfCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ConfCount
        {
          get { return _ConfCount; }
          set { _ConfCount = value; }
        }
        /// <summary>
        /// Its element type holds a list of its own, so a full decode builds a two-level tree of
        /// lists, each filled by appending.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ShopBoxPayConf> _ConfArray = new global::System.Collections.Generic.List<ShopBoxPayConf>();
        [global::ProtoBuf.ProtoMember(4, Name=@"ConfArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ShopBoxPayConf> ConfArray
        {
          get { return _ConfArray; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A flat record of five integers. Defaults are omitted, so a record with only BoxType set to 2
    /// encodes to two bytes, 0x08 0x02.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopBoxStat")]
    public class ShopBoxStat : global::ProtoBuf.IExtensible
    {
        public ShopBoxStat() {}
        
        private int _BoxType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BoxType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BoxType
        {
          get { return _BoxType; }
          set { _BoxType = value; }
        }
        private int _Promise;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Promise", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Promise
        {
          get { return _Promise; }
          set { _Promise = value; }
        }
        private int _Quality;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Quality
        {
          get { return _Quality; }
          set { _Quality = value; }
        }
        private int _Level;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Level
        {
          get { return _Level; }
          set { _Level = value; }
        }
        /// <summary>
        /// This Count is a field of a single stat record. It is unrelated to the StatCount list
        /// counter in CSShopBoxStatNtf.
        /// </summary>
        private int _Count;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Count
        {
          get { return _Count; }
          set { _Count = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Unlike the configuration notifications, it has no Full or More fields: only StatCount at tag
    /// 1 and the ShopBoxStat list at tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSShopBoxStatNtf")]
    public class CSShopBoxStatNtf : global::ProtoBuf.IExtensible
    {
        public CSShopBoxStatNtf() {}
        
        private int _StatCount;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"StatCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int StatCount
        {
          get { return _StatCount; }
          set { _StatCount = value; }
        }
        /// <summary>
        /// Each ShopBoxStat is wrapped with key byte 0x12 and its length. The two-byte record from
        /// the ShopBoxStat example becomes four bytes here: 0x12 0x02 0x08 0x02.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ShopBoxStat> _StatArray = new global::System.Collections.Generic.List<ShopBoxStat>();
        [global::ProtoBuf.ProtoMember(2, Name=@"StatArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ShopBoxStat> StatArray
        {
          get { return _StatArray; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Two integers, BoxType and PayType. When both are 0 the message encodes to zero bytes, and
    /// those zero bytes decode back to the same all-zero object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSShopBoxPurchaseReq")]
    public class CSShopBoxPurchaseReq : global::ProtoBuf.IExtensible
    {
        public CSShopBoxPurchaseReq() {}
        
        private int _BoxType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BoxType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BoxType
        {
          get { return _BoxType; }
          set { _BoxType = value; }
        }
        private int _PayType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PayType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PayType
        {
          get { return _PayType; }
          set { _PayType = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Pairs a PoolIdx with an AttrItem. BoxItem is null after decoding whenever tag 2 was absent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopBoxOpenResult")]
    public class ShopBoxOpenResult : global::ProtoBuf.IExtensible
    {
        public ShopBoxOpenResult() {}
        
        /// <summary>
        /// An int varint. Like the other int fields it is omitted at 0, so index 0 and a missing
        /// index decode alike.
        /// </summary>
        private int _PoolIdx;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PoolIdx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PoolIdx
        {
          get { return _PoolIdx; }
          set { _PoolIdx = value; }
        }
        private AttrItem _BoxItem;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"BoxItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AttrItem BoxItem
        {
          get { return _BoxItem; }
          set { _BoxItem = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Uses the same tags 1 and 2 for BoxType and PayType as CSShopBoxPurchaseReq, so the two
    /// layouts agree on those fields. It then adds ItemCount and a ShopBoxOpenResult list at tags 3
    /// and 4.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSShopBoxPurchaseRsp")]
    public class CSShopBoxPurchaseRsp : global::ProtoBuf.IExtensible
    {
        public CSShopBoxPurchaseRsp() {}
        
        private int _BoxType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BoxType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BoxType
        {
          get { return _BoxType; }
          set { _BoxType = value; }
        }
        private int _PayType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PayType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PayType
        {
          get { return _PayType; }
          set { _PayType = value; }
        }
        private int _ItemCount;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ItemCount
        {
          get { return _ItemCount; }
          set { _ItemCount = value; }
        }
        /// <summary>
        /// Entries keep their wire order, so after decoding, a position in ItemArray matches the
        /// order in which the sender added the results.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ShopBoxOpenResult> _ItemArray = new global::System.Collections.Generic.List<ShopBoxOpenResult>();
        [global::ProtoBuf.ProtoMember(4, Name=@"ItemArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ShopBoxOpenResult> ItemArray
        {
          get { return _ItemArray; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Holds one AttrItem at tag 1 and one AttrItemArray at tag 2. Both are nested messages
    /// defaulting to null, so either may be missing after decoding.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSAttrItemReplaceNtf")]
    public class CSAttrItemReplaceNtf : global::ProtoBuf.IExtensible
    {
        public CSAttrItemReplaceNtf() {}
        
        private AttrItem _FromItem;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"FromItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AttrItem FromItem
        {
          get { return _FromItem; }
          set { _FromItem = value; }
        }
        /// <summary>
        /// ToItems is a single AttrItemArray message, not a repeated field. A second tag 2
        /// occurrence therefore merges into the first rather than adding another element.
        /// </summary>
        private AttrItemArray _ToItems;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ToItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AttrItemArray ToItems
        {
          get { return _ToItems; }
          set { _ToItems = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Reset sits at tag 1, followed by MsgCount and a NoticeMsg list at tags 2 and 3. The count
    /// and the list are set separately.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSNoticeMessageNtf")]
    public class CSNoticeMessageNtf : global::ProtoBuf.IExtensible
    {
        public CSNoticeMessageNtf() {}
        
        /// <summary>
        /// A uint varint. Values up to 127 take one byte after key 0x08, and the largest uint takes
        /// five bytes.
        /// </summary>
        private uint _Reset;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Reset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint Reset
        {
          get { return _Reset; }
          set { _Reset = value; }
        }
        private int _MsgCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"MsgCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MsgCount
        {
          get { return _MsgCount; }
          set { _MsgCount = value; }
        }
        private readonly global::System.Collections.Generic.List<NoticeMsg> _MsgArray = new global::System.Collections.Generic.List<NoticeMsg>();
        [global::ProtoBuf.ProtoMember(3, Name=@"MsgArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<NoticeMsg> MsgArray
        {
          get { return _MsgArray; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Wraps a single NoticeMsg rather than a list. The property shares its type's name, which C#
    /// allows.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SSNoticeMessageNtf")]
    public class SSNoticeMessageNtf : global::ProtoBuf.IExtensible
    {
        public SSNoticeMessageNtf() {}
        
        /// <summary>
        /// A null value is not written, so an empty payload decodes with NoticeMsg still null.
        /// </summary>
        private NoticeMsg _NoticeMsg;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"NoticeMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public NoticeMsg NoticeMsg
        {
          get { return _NoticeMsg; }
          set { _NoticeMsg = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A single integer Day at tag 1. A Day of 30 encodes as 0x08 0x1E, and a Day of 0 as no bytes
    /// at all.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SSPayForMonthlyCardSuccNtf")]
    public class SSPayForMonthlyCardSuccNtf : global::ProtoBuf.IExtensible
    {
        public SSPayForMonthlyCardSuccNtf() {}
        
        private int _Day;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Day
        {
          get { return _Day; }
          set { _Day = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Its only field, dummy, defaults to 0, and 0 is never written. An instance left at defaults
    /// therefore serializes to an empty payload.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSRecvMonthlyCardDailyAwardReq")]
    public class CSRecvMonthlyCardDailyAwardReq : global::ProtoBuf.IExtensible
    {
        public CSRecvMonthlyCardDailyAwardReq() {}
        
        private int _dummy;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dummy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dummy
        {
          get { return _dummy; }
          set { _dummy = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Same layout as CSRecvMonthlyCardDailyAwardReq: one int dummy at tag 1. The two produce
    /// identical bytes, and protobuf encoding carries no type name, so only the contract type the
    /// caller picks tells them apart.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSRecvMonthlyCardPayAwardReq")]
    public class CSRecvMonthlyCardPayAwardReq : global::ProtoBuf.IExtensible
    {
        public CSRecvMonthlyCardPayAwardReq() {}
        
        private int _dummy;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dummy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dummy
        {
          get { return _dummy; }
          set { _dummy = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// AttachCount plus an AttrItem list. The layout matches CSRecvMonthlyCardPayAwardRes field for
    /// field, so either type can decode the other's bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSRecvMonthlyCardDailyAwardRes")]
    public class CSRecvMonthlyCardDailyAwardRes : global::ProtoBuf.IExtensible
    {
        public CSRecvMonthlyCardDailyAwardRes() {}
        
        /// <summary>
        /// Set independently of Attachments.Count, which decoding derives only from how many tag 2
        /// records arrive.
        /// </summary>
        private int _AttachCount;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"AttachCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AttachCount
        {
          get { return _AttachCount; }
          set { _AttachCount = value; }
        }
        private readonly global::System.Collections.Generic.List<AttrItem> _Attachments = new global::System.Collections.Generic.List<AttrItem>();
        [global::ProtoBuf.ProtoMember(2, Name=@"Attachments", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AttrItem> Attachments
        {
          get { return _Attachments; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Same two fields and tags as the daily-award response: an int count at tag 1 and repeated
    /// AttrItem records at tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSRecvMonthlyCardPayAwardRes")]
    public class CSRecvMonthlyCardPayAwardRes : global::ProtoBuf.IExtensible
    {
        public CSRecvMonthlyCardPayAwardRes() {}
        
        private int _AttachCount;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"AttachCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AttachCount
        {
          get { return _AttachCount; }
          set { _AttachCount = value; }
        }
        private readonly global::System.Collections.Generic.List<AttrItem> _Attachments = new global::System.Collections.Generic.List<AttrItem>();
        [global::ProtoBuf.ProtoMember(2, Name=@"Attachments", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AttrItem> Attachments
        {
          get { return _Attachments; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Combines two count-and-list pairs at tags 1 to 4, an Expired value sent as fixed 64 bits at
    /// tag 5, and three int fields at tags 6 to 8.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSMonthlyCardAwardInfoNtf")]
    public class CSMonthlyCardAwardInfoNtf : global::ProtoBuf.IExtensible
    {
        public CSMonthlyCardAwardInfoNtf() {}
        
        private int _DailyAwardCount;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"DailyAwardCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int DailyAwardCount
        {
          get { return _DailyAwardCount; }
          set { _DailyAwardCount = value; }
        }
        /// <summary>
        /// DailyAward and PayAward both hold AttrItem entries but use different tags, 2 and 4. Each
        /// list fills independently, even if the input interleaves their records.
        /// </summary>
        private readonly global::System.Collections.Generic.List<AttrItem> _DailyAward = new global::System.Collections.Generic.List<AttrItem>();
        [global::ProtoBuf.ProtoMember(2, Name=@"DailyAward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AttrItem> DailyAward
        {
          get { return _DailyAward; }
        }

        private int _PayAwardCount;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"PayAwardCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PayAwardCount
        {
          get { return _PayAwardCount; }
          set { _PayAwardCount = value; }
        }
        private readonly global::System.Collections.Generic.List<AttrItem> _PayAward = new global::System.Collections.Generic.List<AttrItem>();
        [global::ProtoBuf.ProtoMember(4, Name=@"PayAward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AttrItem> PayAward
        {
          get { return _PayAward; }
        }

        /// <summary>
        /// FixedSize makes this a fixed64 field: key byte 0x29 (tag 5, wire type 1) followed by
        /// exactly eight little-endian bytes. Any nonzero value, even 1, costs nine bytes, and only
        /// 0 is skipped.
        /// </summary>
        private ulong _Expired;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Expired", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong Expired
        {
          get { return _Expired; }
          set { _Expired = value; }
        }
        /// <summary>
        /// CanRecvDailyAward, CanRecvPayAward and CanPayResume are full ints, not bools. Nothing
        /// here restricts them to 0 and 1.
        /// </summary>
        private int _CanRecvDailyAward;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"CanRecvDailyAward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CanRecvDailyAward
        {
          get { return _CanRecvDailyAward; }
          set { _CanRecvDailyAward = value; }
        }
        private int _CanRecvPayAward;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"CanRecvPayAward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CanRecvPayAward
        {
          get { return _CanRecvPayAward; }
          set { _CanRecvPayAward = value; }
        }
        private int _CanPayResume;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"CanPayResume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CanPayResume
        {
          get { return _CanPayResume; }
          set { _CanPayResume = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Holds only an unsigned Dummy at tag 1. Left at 0, it encodes to no bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSTPayRefreshReq")]
    public class CSTPayRefreshReq : global::ProtoBuf.IExtensible
    {
        public CSTPayRefreshReq() {}
        
        /// <summary>
        /// Here Dummy is a uint, while the monthly-card requests use an int named dummy. As
        /// varints, both encode small positive values the same way; for example, 5 becomes 0x08
        /// 0x05.
        /// </summary>
        private uint _Dummy;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Dummy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint Dummy
        {
          get { return _Dummy; }
          set { _Dummy = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Byte-for-byte the same layout as CSTPayRefreshReq. The two differ only in contract name,
    /// which the encoded bytes do not carry.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSTPayRefreshRsp")]
    public class CSTPayRefreshRsp : global::ProtoBuf.IExtensible
    {
        public CSTPayRefreshRsp() {}
        
        private uint _Dummy;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Dummy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint Dummy
        {
          get { return _Dummy; }
          set { _Dummy = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Uses the same Full, More, ConfCount and ConfArray tags as CSShopBoxConfNtf. The outer
    /// layouts match, but the list entries here follow the PointsShopConf contract instead of
    /// ShopBoxPayConf.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSPointsShopConfNtf")]
    public class CSPointsShopConfNtf : global::ProtoBuf.IExtensible
    {
        public CSPointsShopConfNtf() {}
        
        private uint _Full;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Full", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint Full
        {
          get { return _Full; }
          set { _Full = value; }
        }
        private uint _More;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"More", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint More
        {
          get { return _More; }
          set { _More = value; }
        }
        /// <summary>
        /// As in the other notifications, ConfCount is set separately from ConfArray.Count and is
        /// not checked against it.
        /// </summary>
        private int _ConfCount;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ConfCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ConfCount
        {
          get { return _ConfCount; }
          set { _ConfCount = value; }
        }
        private readonly global::System.Collections.Generic.List<PointsShopConf> _ConfArray = new global::System.Collections.Generic.List<PointsShopConf>();
        [global::ProtoBuf.ProtoMember(4, Name=@"ConfArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PointsShopConf> ConfArray
        {
          get { return _ConfArray; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
