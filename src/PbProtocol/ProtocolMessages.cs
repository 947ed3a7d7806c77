// Messages of the game protocol that the body (ProtocolBody, ConfigInfo lists) names but no file of
// the tree declared, written in the protogen style of the files beside them with the fields their
// callers read and write. Where the TDR twin in Protocol/ exists, a field's tag is its place in
// that twin; else tags follow the order of the fields here.
namespace PbProtocol
{
    /// <summary>
    /// Attribute payloads carried in AttrData.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameMoney")]
    public partial class GameMoney : global::ProtoBuf.IExtensible
    {
        private int _Amount = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkinData")]
    public partial class SkinData : global::ProtoBuf.IExtensible
    {
        private int _Status = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        private ulong _GetTime = default(ulong);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"GetTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong GetTime
        {
            get { return _GetTime; }
            set { _GetTime = value; }
        }

        private ulong _ExpireTime = default(ulong);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ExpireTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong ExpireTime
        {
            get { return _ExpireTime; }
            set { _ExpireTime = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkinSliceData")]
    public partial class SkinSliceData : global::ProtoBuf.IExtensible
    {
        private int _Id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private int _Count = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GachaInfo")]
    public partial class GachaInfo : global::ProtoBuf.IExtensible
    {
        private int _Value = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopRedPointInfo")]
    public partial class ShopRedPointInfo : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Cumulative sign-in: the activity, its awards and the claim.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSAddupSignNtf")]
    public partial class GSAddupSignNtf : global::ProtoBuf.IExtensible
    {
        private int _HasSigned = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"HasSigned", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HasSigned
        {
            get { return _HasSigned; }
            set { _HasSigned = value; }
        }

        private int _IsOpen = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"IsOpen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int IsOpen
        {
            get { return _IsOpen; }
            set { _IsOpen = value; }
        }

        private readonly global::System.Collections.Generic.List<AddupSignAwards> _Awards = new global::System.Collections.Generic.List<AddupSignAwards>();
        [global::ProtoBuf.ProtoMember(10, Name=@"Awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AddupSignAwards> Awards
        {
            get { return _Awards; }
        }

        private readonly global::System.Collections.Generic.List<AddupSignAwards> _NextAwards = new global::System.Collections.Generic.List<AddupSignAwards>();
        [global::ProtoBuf.ProtoMember(14, Name=@"NextAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AddupSignAwards> NextAwards
        {
            get { return _NextAwards; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddupSignAwards")]
    public partial class AddupSignAwards : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<AttrItem> _Items = new global::System.Collections.Generic.List<AttrItem>();
        [global::ProtoBuf.ProtoMember(2, Name=@"Items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AttrItem> Items
        {
            get { return _Items; }
        }

        private PriorityBonusData _PriorityBonusData = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"PriorityBonusData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PriorityBonusData PriorityBonusData
        {
            get { return _PriorityBonusData; }
            set { _PriorityBonusData = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSAddupSignAwardReq")]
    public partial class GSAddupSignAwardReq : global::ProtoBuf.IExtensible
    {
        private int _SignDay = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SignDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SignDay
        {
            get { return _SignDay; }
            set { _SignDay = value; }
        }

        private int _SignId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SignId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SignId
        {
            get { return _SignId; }
            set { _SignId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSAddupSignAwardRes")]
    public partial class GSAddupSignAwardRes : global::ProtoBuf.IExtensible
    {
        private AddupSignAwards _Awards = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AddupSignAwards Awards
        {
            get { return _Awards; }
            set { _Awards = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSGetAddupSignInfoReq")]
    public partial class GSGetAddupSignInfoReq : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSGetAddupSignInfoRes")]
    public partial class GSGetAddupSignInfoRes : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Shop lists, sent in chunks (BeginFlag on the first, EndFlag on the last).
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSShopInfo")]
    public partial class CSShopInfo : global::ProtoBuf.IExtensible
    {
        private int _Id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private int _Type = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private int _PayInfoCount = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"PayInfoCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PayInfoCount
        {
            get { return _PayInfoCount; }
            set { _PayInfoCount = value; }
        }

        private readonly global::System.Collections.Generic.List<AttrItem> _PayInfo = new global::System.Collections.Generic.List<AttrItem>();
        [global::ProtoBuf.ProtoMember(6, Name=@"PayInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AttrItem> PayInfo
        {
            get { return _PayInfo; }
        }

        private int _ShowSequence = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ShowSequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ShowSequence
        {
            get { return _ShowSequence; }
            set { _ShowSequence = value; }
        }

        private int _PurchaseType = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"PurchaseType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PurchaseType
        {
            get { return _PurchaseType; }
            set { _PurchaseType = value; }
        }

        private int _ShopId = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ShopId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ShopId
        {
            get { return _ShopId; }
            set { _ShopId = value; }
        }

        private int _Quality = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"Quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Quality
        {
            get { return _Quality; }
            set { _Quality = value; }
        }

        private int _NewFlag = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"NewFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int NewFlag
        {
            get { return _NewFlag; }
            set { _NewFlag = value; }
        }

        private int _UnlockType = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"UnlockType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int UnlockType
        {
            get { return _UnlockType; }
            set { _UnlockType = value; }
        }

        private int _UnlockPara = default(int);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"UnlockPara", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int UnlockPara
        {
            get { return _UnlockPara; }
            set { _UnlockPara = value; }
        }

        private int _DailyPurchaseCount = default(int);
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"DailyPurchaseCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int DailyPurchaseCount
        {
            get { return _DailyPurchaseCount; }
            set { _DailyPurchaseCount = value; }
        }

        private int _HotSequence = default(int);
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"HotSequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HotSequence
        {
            get { return _HotSequence; }
            set { _HotSequence = value; }
        }

        private int _ShowPlace = default(int);
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"ShowPlace", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ShowPlace
        {
            get { return _ShowPlace; }
            set { _ShowPlace = value; }
        }

        private int _PurchaseCnt = default(int);
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"PurchaseCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PurchaseCnt
        {
            get { return _PurchaseCnt; }
            set { _PurchaseCnt = value; }
        }

        private int _WardrobeShowSequence = default(int);
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"WardrobeShowSequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int WardrobeShowSequence
        {
            get { return _WardrobeShowSequence; }
            set { _WardrobeShowSequence = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSShopInfoRewrite")]
    public partial class CSShopInfoRewrite : global::ProtoBuf.IExtensible
    {
        private int _ShopId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ShopId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ShopId
        {
            get { return _ShopId; }
            set { _ShopId = value; }
        }

        private int _ShowPlace = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ShowPlace", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ShowPlace
        {
            get { return _ShowPlace; }
            set { _ShowPlace = value; }
        }

        private int _NewFlag = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"NewFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int NewFlag
        {
            get { return _NewFlag; }
            set { _NewFlag = value; }
        }

        private int _DailyPurchaseCount = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"DailyPurchaseCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int DailyPurchaseCount
        {
            get { return _DailyPurchaseCount; }
            set { _DailyPurchaseCount = value; }
        }

        private int _PurchaseCnt = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"PurchaseCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PurchaseCnt
        {
            get { return _PurchaseCnt; }
            set { _PurchaseCnt = value; }
        }

        private int _DeleteThis = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"DeleteThis", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int DeleteThis
        {
            get { return _DeleteThis; }
            set { _DeleteThis = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSShopInfoNotify")]
    public partial class GSShopInfoNotify : global::ProtoBuf.IExtensible
    {
        private int _BeginFlag = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BeginFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BeginFlag
        {
            get { return _BeginFlag; }
            set { _BeginFlag = value; }
        }

        private int _Count = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }

        private readonly global::System.Collections.Generic.List<CSShopInfo> _ShopInfo = new global::System.Collections.Generic.List<CSShopInfo>();
        [global::ProtoBuf.ProtoMember(4, Name=@"ShopInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CSShopInfo> ShopInfo
        {
            get { return _ShopInfo; }
        }

        private int _Flag = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Flag
        {
            get { return _Flag; }
            set { _Flag = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSShopInfoNotifyRewrite")]
    public partial class GSShopInfoNotifyRewrite : global::ProtoBuf.IExtensible
    {
        private int _EndFlag = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"EndFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int EndFlag
        {
            get { return _EndFlag; }
            set { _EndFlag = value; }
        }

        private int _Count = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }

        private readonly global::System.Collections.Generic.List<CSShopInfoRewrite> _ShopInfo = new global::System.Collections.Generic.List<CSShopInfoRewrite>();
        [global::ProtoBuf.ProtoMember(4, Name=@"ShopInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CSShopInfoRewrite> ShopInfo
        {
            get { return _ShopInfo; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSReqClearShopRedPoint")]
    public partial class GSReqClearShopRedPoint : global::ProtoBuf.IExtensible
    {
        private int _Type = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSRspClearShopRedPoint")]
    public partial class GSRspClearShopRedPoint : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSShopAdNtf")]
    public partial class GSShopAdNtf : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSReqShopPurchase")]
    public partial class GSReqShopPurchase : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSRspShopPurchase")]
    public partial class GSRspShopPurchase : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Single-player game report sent when the player leaves the game.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSPlayerLeavePve")]
    public partial class GSPlayerLeavePve : global::ProtoBuf.IExtensible
    {
        private ulong _StartTime = default(ulong);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"StartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        private ulong _EndTime = default(ulong);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"EndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }

        private int _AccTimes = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"AccTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AccTimes
        {
            get { return _AccTimes; }
            set { _AccTimes = value; }
        }

        private int _TotalAccTime = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"TotalAccTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TotalAccTime
        {
            get { return _TotalAccTime; }
            set { _TotalAccTime = value; }
        }

        private int _AccCostEnergy = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"AccCostEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AccCostEnergy
        {
            get { return _AccCostEnergy; }
            set { _AccCostEnergy = value; }
        }

        private int _KillTimes = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"KillTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int KillTimes
        {
            get { return _KillTimes; }
            set { _KillTimes = value; }
        }

        private int _AvgKillSnakeLength = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"AvgKillSnakeLength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AvgKillSnakeLength
        {
            get { return _AvgKillSnakeLength; }
            set { _AvgKillSnakeLength = value; }
        }

        private int _AvgBeKilledSnakeLength = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"AvgBeKilledSnakeLength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AvgBeKilledSnakeLength
        {
            get { return _AvgBeKilledSnakeLength; }
            set { _AvgBeKilledSnakeLength = value; }
        }

        private int _MoveEnergy = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"MoveEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MoveEnergy
        {
            get { return _MoveEnergy; }
            set { _MoveEnergy = value; }
        }

        private int _GrowEnergy = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"GrowEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int GrowEnergy
        {
            get { return _GrowEnergy; }
            set { _GrowEnergy = value; }
        }

        private int _NormaEnergy = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"NormaEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int NormaEnergy
        {
            get { return _NormaEnergy; }
            set { _NormaEnergy = value; }
        }

        private int _DeathEnergy = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"DeathEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int DeathEnergy
        {
            get { return _DeathEnergy; }
            set { _DeathEnergy = value; }
        }

        private int _EndLength = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"EndLength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int EndLength
        {
            get { return _EndLength; }
            set { _EndLength = value; }
        }

        private int _GameTime = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"GameTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int GameTime
        {
            get { return _GameTime; }
            set { _GameTime = value; }
        }

        private int _SkinId = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"SkinId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SkinId
        {
            get { return _SkinId; }
            set { _SkinId = value; }
        }

        private int _Ranking = default(int);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"Ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Ranking
        {
            get { return _Ranking; }
            set { _Ranking = value; }
        }

        private int _DeathCount = default(int);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"DeathCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int DeathCount
        {
            get { return _DeathCount; }
            set { _DeathCount = value; }
        }

        private int _RebornCount = default(int);
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"RebornCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int RebornCount
        {
            get { return _RebornCount; }
            set { _RebornCount = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSPlayerEnterPve")]
    public partial class GSPlayerEnterPve : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Ads, payment state and their configuration.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InterstitialConfNtf")]
    public partial class InterstitialConfNtf : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<InterstitialConf> _Array = new global::System.Collections.Generic.List<InterstitialConf>();
        [global::ProtoBuf.ProtoMember(2, Name=@"Array", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<InterstitialConf> Array
        {
            get { return _Array; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RebornPayConfNtf")]
    public partial class RebornPayConfNtf : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<RebornPayConf> _Array = new global::System.Collections.Generic.List<RebornPayConf>();
        [global::ProtoBuf.ProtoMember(2, Name=@"Array", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RebornPayConf> Array
        {
            get { return _Array; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PayStatusNtf")]
    public partial class PayStatusNtf : global::ProtoBuf.IExtensible
    {
        private int _HasPaid = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"HasPaid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HasPaid
        {
            get { return _HasPaid; }
            set { _HasPaid = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ProgressiveVedioRewardNtf")]
    public partial class ProgressiveVedioRewardNtf : global::ProtoBuf.IExtensible
    {
        private int _ReceivedRewardCnt = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ReceivedRewardCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ReceivedRewardCnt
        {
            get { return _ReceivedRewardCnt; }
            set { _ReceivedRewardCnt = value; }
        }

        private AttrItemArray _Rewards = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AttrItemArray Rewards
        {
            get { return _Rewards; }
            set { _Rewards = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSReceiveProgressiveVedioRewardReq")]
    public partial class CSReceiveProgressiveVedioRewardReq : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSReceiveProgressiveVedioRewardRsp")]
    public partial class CSReceiveProgressiveVedioRewardRsp : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSReportPlayerAdDataReq")]
    public partial class CSReportPlayerAdDataReq : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSReportPlayerAdDataRsp")]
    public partial class CSReportPlayerAdDataRsp : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSReadPrivacyTermRsp")]
    public partial class CSReadPrivacyTermRsp : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSReadAdvertisingConsentReq")]
    public partial class CSReadAdvertisingConsentReq : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSReadAdvertisingConsentRsp")]
    public partial class CSReadAdvertisingConsentRsp : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Notices and configuration pushed by the server.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSOvertimeTipsNtf")]
    public partial class CSOvertimeTipsNtf : global::ProtoBuf.IExtensible
    {
        private string _Text = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Text", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGameItemsIconConfNtf")]
    public partial class CSGameItemsIconConfNtf : global::ProtoBuf.IExtensible
    {
        private int _Reset = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Reset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Reset
        {
            get { return _Reset; }
            set { _Reset = value; }
        }

        private int _Count = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSNextDayLoginInfoNtf")]
    public partial class GSNextDayLoginInfoNtf : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSGetGuildAwardProgressNtf")]
    public partial class GSGetGuildAwardProgressNtf : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleIndexChoseNtf")]
    public partial class BattleIndexChoseNtf : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleNetConfig")]
    public partial class BattleNetConfig : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityGameModeOpenConf")]
    public partial class ActivityGameModeOpenConf : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FlowerConf")]
    public partial class FlowerConf : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildActiveConf")]
    public partial class GuildActiveConf : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimeBoxTypeConf")]
    public partial class TimeBoxTypeConf : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LivenessConstConf")]
    public partial class LivenessConstConf : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSSkillDebugInfoNtf")]
    public partial class CSSkillDebugInfoNtf : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MonitorStat")]
    public partial class MonitorStat : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Skins and uploaded images.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSRspComposeSkin")]
    public partial class GSRspComposeSkin : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSReqLevelUpSkin")]
    public partial class GSReqLevelUpSkin : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSRspLevelUpSkin")]
    public partial class GSRspLevelUpSkin : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSReqReportUncheckImageResult")]
    public partial class GSReqReportUncheckImageResult : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSResReportUncheckImageResult")]
    public partial class GSResReportUncheckImageResult : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Team, guide and follow messages.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSTeamGotoPosReq")]
    public partial class CSTeamGotoPosReq : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSTeamGotoPosRes")]
    public partial class CSTeamGotoPosRes : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetForceGuideFinishAwdsReq")]
    public partial class GetForceGuideFinishAwdsReq : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetForceGuideFinishAwdsRsp")]
    public partial class GetForceGuideFinishAwdsRsp : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NewerGuideNotify")]
    public partial class NewerGuideNotify : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BanFoucusRecommendGuideTodayTips")]
    public partial class BanFoucusRecommendGuideTodayTips : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FoucusRecommendGuideNotify")]
    public partial class FoucusRecommendGuideNotify : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FocusAllTeamFriendsReq")]
    public partial class FocusAllTeamFriendsReq : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FocusAllTeamFriendsRsp")]
    public partial class FocusAllTeamFriendsRsp : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EggClickReq")]
    public partial class EggClickReq : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EggClickRsp")]
    public partial class EggClickRsp : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EggCheck")]
    public partial class EggCheck : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EggHelperInfo")]
    public partial class EggHelperInfo : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SSPlayerReLoginToMatchsvrNtf")]
    public partial class SSPlayerReLoginToMatchsvrNtf : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SSIsFollowReq")]
    public partial class SSIsFollowReq : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SSIsFollowRes")]
    public partial class SSIsFollowRes : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SSIsFansReq")]
    public partial class SSIsFansReq : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SSIsFansRes")]
    public partial class SSIsFansRes : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SSIsFeedReq")]
    public partial class SSIsFeedReq : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SSIsFeedRes")]
    public partial class SSIsFeedRes : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SSSetFollowReq")]
    public partial class SSSetFollowReq : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SSSetFollowRes")]
    public partial class SSSetFollowRes : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SSGetFollowFansNumReq")]
    public partial class SSGetFollowFansNumReq : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SSGetFollowFansNumRes")]
    public partial class SSGetFollowFansNumRes : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SSGetFollowEachReq")]
    public partial class SSGetFollowEachReq : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SSGetFollowEachRes")]
    public partial class SSGetFollowEachRes : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
