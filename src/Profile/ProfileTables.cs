// Profile tables (Snake/Profile/*, the CDN asset list) that OblaRex.ProfileMgr's loaders and their
// callers read but no file of the tree declared, in the protogen style of the tables beside them:
// a sheet message whose one repeated field (tag 1) holds the rows, and the row with the columns
// the callers read, tagged in the order given here.
namespace Profile
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FoodColor")]
    public partial class FoodColor : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<FoodColorInfo> _foodColors = new global::System.Collections.Generic.List<FoodColorInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"foodColors", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FoodColorInfo> foodColors
        {
            get { return _foodColors; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FoodColorInfo")]
    public partial class FoodColorInfo : global::ProtoBuf.IExtensible
    {
        private int _ID = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _layer_1 = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"layer_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string layer_1
        {
            get { return _layer_1; }
            set { _layer_1 = value; }
        }

        private string _layer_2 = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"layer_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string layer_2
        {
            get { return _layer_2; }
            set { _layer_2 = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopTab")]
    public partial class ShopTab : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<ShopTabInfo> _items = new global::System.Collections.Generic.List<ShopTabInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ShopTabInfo> items
        {
            get { return _items; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopTabInfo")]
    public partial class ShopTabInfo : global::ProtoBuf.IExtensible
    {
        private int _Id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private int _IsOn = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"IsOn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int IsOn
        {
            get { return _IsOn; }
            set { _IsOn = value; }
        }

        private string _TypeMap = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"TypeMap", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string TypeMap
        {
            get { return _TypeMap; }
            set { _TypeMap = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SnakeName")]
    public partial class SnakeName : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<SnakeNameInfo> _names = new global::System.Collections.Generic.List<SnakeNameInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"names", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SnakeNameInfo> names
        {
            get { return _names; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SnakeNameInfo")]
    public partial class SnakeNameInfo : global::ProtoBuf.IExtensible
    {
        private int _ID = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _name = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SnakeSurname")]
    public partial class SnakeSurname : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<SnakeSurnameInfo> _surNames = new global::System.Collections.Generic.List<SnakeSurnameInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"surNames", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SnakeSurnameInfo> surNames
        {
            get { return _surNames; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SnakeSurnameInfo")]
    public partial class SnakeSurnameInfo : global::ProtoBuf.IExtensible
    {
        private int _ID = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _surname = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"surname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string surname
        {
            get { return _surname; }
            set { _surname = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SnakeCompleteName")]
    public partial class SnakeCompleteName : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<SnakeCompleteNameInfo> _completeNames = new global::System.Collections.Generic.List<SnakeCompleteNameInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"completeNames", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SnakeCompleteNameInfo> completeNames
        {
            get { return _completeNames; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SnakeCompleteNameInfo")]
    public partial class SnakeCompleteNameInfo : global::ProtoBuf.IExtensible
    {
        private int _ID = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _completename = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"completename", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string completename
        {
            get { return _completename; }
            set { _completename = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RobotName")]
    public partial class RobotName : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<RobotNameInfo> _items = new global::System.Collections.Generic.List<RobotNameInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RobotNameInfo> items
        {
            get { return _items; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RobotNameInfo")]
    public partial class RobotNameInfo : global::ProtoBuf.IExtensible
    {
        private string _Name = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AutoCaptureConfigs")]
    public partial class AutoCaptureConfigs : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<AutoCaptureConfig> _all_configs = new global::System.Collections.Generic.List<AutoCaptureConfig>();
        [global::ProtoBuf.ProtoMember(1, Name=@"all_configs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AutoCaptureConfig> all_configs
        {
            get { return _all_configs; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AutoCaptureConfig")]
    public partial class AutoCaptureConfig : global::ProtoBuf.IExtensible
    {
        private int _Priority = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Priority", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Priority
        {
            get { return _Priority; }
            set { _Priority = value; }
        }

        private string _Title = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }

        private AutoCaptureTrigger _Trigger;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Trigger", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public AutoCaptureTrigger Trigger
        {
            get { return _Trigger; }
            set { _Trigger = value; }
        }

        private string _BattleMode = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"BattleMode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string BattleMode
        {
            get { return _BattleMode; }
            set { _BattleMode = value; }
        }

        private string _Rule_MultiKill = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Rule_MultiKill", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Rule_MultiKill
        {
            get { return _Rule_MultiKill; }
            set { _Rule_MultiKill = value; }
        }

        private string _Rule_Rank = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Rule_Rank", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Rule_Rank
        {
            get { return _Rule_Rank; }
            set { _Rule_Rank = value; }
        }

        private string _Rule_KillCount = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Rule_KillCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Rule_KillCount
        {
            get { return _Rule_KillCount; }
            set { _Rule_KillCount = value; }
        }

        private string _Rule_DeadRank = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Rule_DeadRank", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Rule_DeadRank
        {
            get { return _Rule_DeadRank; }
            set { _Rule_DeadRank = value; }
        }

        private string _Rule_Length = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"Rule_Length", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Rule_Length
        {
            get { return _Rule_Length; }
            set { _Rule_Length = value; }
        }

        private string _Rule_DeadLength = "";
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"Rule_DeadLength", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Rule_DeadLength
        {
            get { return _Rule_DeadLength; }
            set { _Rule_DeadLength = value; }
        }

        private string _Rule_NewRecord = "";
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"Rule_NewRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Rule_NewRecord
        {
            get { return _Rule_NewRecord; }
            set { _Rule_NewRecord = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LocalRecallPush")]
    public partial class LocalRecallPush : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<LocalRecallPushInfo> _items = new global::System.Collections.Generic.List<LocalRecallPushInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<LocalRecallPushInfo> items
        {
            get { return _items; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LocalRecallPushInfo")]
    public partial class LocalRecallPushInfo : global::ProtoBuf.IExtensible
    {
        private int _Delay = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Delay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Delay
        {
            get { return _Delay; }
            set { _Delay = value; }
        }

        private string _Title = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }

        private string _Message = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Message", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Message
        {
            get { return _Message; }
            set { _Message = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SpSnakeReviveConfigs")]
    public partial class SpSnakeReviveConfigs : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<SpSnakeReviveConfig> _all_cfgs = new global::System.Collections.Generic.List<SpSnakeReviveConfig>();
        [global::ProtoBuf.ProtoMember(1, Name=@"all_cfgs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SpSnakeReviveConfig> all_cfgs
        {
            get { return _all_cfgs; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SpSnakeReviveConfig")]
    public partial class SpSnakeReviveConfig : global::ProtoBuf.IExtensible
    {
        private int _times = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int times
        {
            get { return _times; }
            set { _times = value; }
        }

        private int _costType = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"costType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int costType
        {
            get { return _costType; }
            set { _costType = value; }
        }

        private int _costPrice = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"costPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int costPrice
        {
            get { return _costPrice; }
            set { _costPrice = value; }
        }

        private float _costRetainLengthRate = default(float);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"costRetainLengthRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float costRetainLengthRate
        {
            get { return _costRetainLengthRate; }
            set { _costRetainLengthRate = value; }
        }

        private float _freeRetainLengthRate = default(float);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"freeRetainLengthRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float freeRetainLengthRate
        {
            get { return _freeRetainLengthRate; }
            set { _freeRetainLengthRate = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkinConfSheet")]
    public partial class SkinConfSheet : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<SkinConf> _all_configs = new global::System.Collections.Generic.List<SkinConf>();
        [global::ProtoBuf.ProtoMember(1, Name=@"all_configs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SkinConf> all_configs
        {
            get { return _all_configs; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkinConf")]
    public partial class SkinConf : global::ProtoBuf.IExtensible
    {
        private int _id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private bool _is_default = default(bool);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_default", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool is_default
        {
            get { return _is_default; }
            set { _is_default = value; }
        }

        private bool _ai_can_use = default(bool);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ai_can_use", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool ai_can_use
        {
            get { return _ai_can_use; }
            set { _ai_can_use = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AccFxConfSheet")]
    public partial class AccFxConfSheet : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<AccFxConf> _all_configs = new global::System.Collections.Generic.List<AccFxConf>();
        [global::ProtoBuf.ProtoMember(1, Name=@"all_configs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AccFxConf> all_configs
        {
            get { return _all_configs; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AccFxConf")]
    public partial class AccFxConf : global::ProtoBuf.IExtensible
    {
        private int _id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClothConfSheet")]
    public partial class ClothConfSheet : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<ClothConf> _all_configs = new global::System.Collections.Generic.List<ClothConf>();
        [global::ProtoBuf.ProtoMember(1, Name=@"all_configs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ClothConf> all_configs
        {
            get { return _all_configs; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClothConf")]
    public partial class ClothConf : global::ProtoBuf.IExtensible
    {
        private int _id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _res_name = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"res_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string res_name
        {
            get { return _res_name; }
            set { _res_name = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DecorationConfSheet")]
    public partial class DecorationConfSheet : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<DecorationConf> _all_configs = new global::System.Collections.Generic.List<DecorationConf>();
        [global::ProtoBuf.ProtoMember(1, Name=@"all_configs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DecorationConf> all_configs
        {
            get { return _all_configs; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DecorationConf")]
    public partial class DecorationConf : global::ProtoBuf.IExtensible
    {
        private int _id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrailConfSheet")]
    public partial class TrailConfSheet : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<TrailConf> _all_configs = new global::System.Collections.Generic.List<TrailConf>();
        [global::ProtoBuf.ProtoMember(1, Name=@"all_configs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TrailConf> all_configs
        {
            get { return _all_configs; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrailConf")]
    public partial class TrailConf : global::ProtoBuf.IExtensible
    {
        private int _id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FoodConfSheet")]
    public partial class FoodConfSheet : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<FoodConf> _all_configs = new global::System.Collections.Generic.List<FoodConf>();
        [global::ProtoBuf.ProtoMember(1, Name=@"all_configs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FoodConf> all_configs
        {
            get { return _all_configs; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FoodConf")]
    public partial class FoodConf : global::ProtoBuf.IExtensible
    {
        private int _id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _res_name = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"res_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string res_name
        {
            get { return _res_name; }
            set { _res_name = value; }
        }

        private int _res_num = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"res_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int res_num
        {
            get { return _res_num; }
            set { _res_num = value; }
        }

        private bool _need_rotate = default(bool);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"need_rotate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool need_rotate
        {
            get { return _need_rotate; }
            set { _need_rotate = value; }
        }

        private float _scale_min = default(float);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"scale_min", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float scale_min
        {
            get { return _scale_min; }
            set { _scale_min = value; }
        }

        private float _scale_max = default(float);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"scale_max", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float scale_max
        {
            get { return _scale_max; }
            set { _scale_max = value; }
        }

        private bool _self_rotate = default(bool);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"self_rotate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool self_rotate
        {
            get { return _self_rotate; }
            set { _self_rotate = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SliceDropConfig")]
    public partial class SliceDropConfig : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// The asset list a CDN update compares with the local one, by Name and Hash.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CDNUpdateList")]
    public partial class CDNUpdateList : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<AssetInfo> _AssetInfos = new global::System.Collections.Generic.List<AssetInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"AssetInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AssetInfo> AssetInfos
        {
            get { return _AssetInfos; }
        }

        private int _VersionCode = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"VersionCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int VersionCode
        {
            get { return _VersionCode; }
            set { _VersionCode = value; }
        }

        private long _Timestamp = default(long);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long Timestamp
        {
            get { return _Timestamp; }
            set { _Timestamp = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AssetInfo")]
    public partial class AssetInfo : global::ProtoBuf.IExtensible
    {
        private string _Name = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _Hash = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Hash", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Hash
        {
            get { return _Hash; }
            set { _Hash = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
