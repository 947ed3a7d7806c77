/*
 * Defines protobuf-net message contracts for snake tuning tables: per-level growth rows,
 * per-profession rows and AI difficulty rows, each paired with a list wrapper whose single
 * repeated field, tag 1, holds the rows. Bytes are read by protobuf-net into a wrapper's all_infos
 * list, and callers then pick rows from that list. Only SpSnakeAIInfo has logic of its own:
 * Convert copies its values into a new PbProtocol.HardLevelConf, narrowing two floats to int. All
 * the growth wrappers share one shape over SnakeGrowUpInfo and differ only in contract name, so
 * their bytes are interchangeable. Every class keeps an extension object so unknown fields survive
 * a read and re-write.
 */
namespace Profile
{
	using System;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using System.ComponentModel;
  using ProtoBuf;

/// <summary>
/// One row of AI difficulty tuning, tags 1 to 14. Ints are written as varints (TwosComplement), so
/// a negative value costs ten bytes, and floats as fixed 32-bit words. Each member has a
/// DefaultValue of zero, so protobuf-net skips writing any member equal to zero and a reader treats
/// an absent member as zero: zero and "not set" cannot be told apart. Tag numbers, not property
/// names, identify members on the wire, so renaming a property keeps old data readable but
/// renumbering or reusing a tag does not.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SpSnakeAIInfo")]
  public class SpSnakeAIInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net needs this parameterless constructor to create instances while deserializing.
    /// </summary>
    public SpSnakeAIInfo() {}
    
    /// <summary>
    /// Convert truncates this float toward zero into HardLevelConf.Length, so 35.8 becomes 35 and
    /// -0.5 becomes 0.
    /// </summary>
    private float _player_energy;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"player_energy", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float player_energy
    {
      get { return _player_energy; }
      set { _player_energy = value; }
    }
    private int _seek_food_interval;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"seek_food_interval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int seek_food_interval
    {
      get { return _seek_food_interval; }
      set { _seek_food_interval = value; }
    }
    private int _dodge_interval = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dodge_interval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int dodge_interval
    {
      get { return _dodge_interval; }
      set { _dodge_interval = value; }
    }
    private int _dodge_probability = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"dodge_probability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int dodge_probability
    {
      get { return _dodge_probability; }
      set { _dodge_probability = value; }
    }
    /// <summary>
    /// Convert narrows this float into HardLevelConf.CheckArea the same way, so 7.9 becomes 7.
    /// </summary>
    private float _dodge_detect_dist;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"dodge_detect_dist", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float dodge_detect_dist
    {
      get { return _dodge_detect_dist; }
      set { _dodge_detect_dist = value; }
    }
    /// <summary>
    /// An int, not a bool: Convert passes any value, not only 0 or 1, straight into
    /// AcceFlagAfterDeath.
    /// </summary>
    private int _is_acc_after_dead_food;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"is_acc_after_dead_food", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int is_acc_after_dead_food
    {
      get { return _is_acc_after_dead_food; }
      set { _is_acc_after_dead_food = value; }
    }
    private int _NormalSpeed;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"NormalSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int NormalSpeed
    {
      get { return _NormalSpeed; }
      set { _NormalSpeed = value; }
    }
    private int _AccSpeed;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"AccSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AccSpeed
    {
      get { return _AccSpeed; }
      set { _AccSpeed = value; }
    }
    private int _RotSpeed;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"RotSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int RotSpeed
    {
      get { return _RotSpeed; }
      set { _RotSpeed = value; }
    }
    private int _AccRotSpeed;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"AccRotSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AccRotSpeed
    {
      get { return _AccRotSpeed; }
      set { _AccRotSpeed = value; }
    }
    private int _DodgeOffset;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"DodgeOffset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int DodgeOffset
    {
      get { return _DodgeOffset; }
      set { _DodgeOffset = value; }
    }
    /// <summary>
    /// CheckPlayerInterval, CheckPlayerProbability and CheckPlayerArea map one to one onto the
    /// HardLevelConf members of the same names.
    /// </summary>
    private int _CheckPlayerInterval;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"CheckPlayerInterval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CheckPlayerInterval
    {
      get { return _CheckPlayerInterval; }
      set { _CheckPlayerInterval = value; }
    }
    private int _CheckPlayerProbability;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"CheckPlayerProbability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CheckPlayerProbability
    {
      get { return _CheckPlayerProbability; }
      set { _CheckPlayerProbability = value; }
    }
    private int _CheckPlayerArea;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"CheckPlayerArea", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CheckPlayerArea
    {
      get { return _CheckPlayerArea; }
      set { _CheckPlayerArea = value; }
    }
    /// <summary>
    /// Stays null until protobuf-net meets an unknown tag while reading, or until
    /// GetExtensionObject is called with createIfMissing true. It then holds those fields so
    /// writing the object back reproduces them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Builds a fresh HardLevelConf on every call and leaves this row untouched, so repeated calls
    /// give independent objects. Most members map by matching name; player_energy goes to Length,
    /// dodge_detect_dist to CheckArea and is_acc_after_dead_food to AcceFlagAfterDeath. The
    /// extension object is not carried over, so unknown fields read into this row do not reach the
    /// result.
    /// </summary>
    public PbProtocol.HardLevelConf Convert()
    {
      PbProtocol.HardLevelConf conf = new PbProtocol.HardLevelConf();
      // The float-to-int cast drops the fraction toward zero; a value outside the int range, or
      // NaN, has an unspecified result in an unchecked context.
      conf.Length = (int)player_energy;
      conf.SeekFoodInterval = seek_food_interval;
      conf.DodgeInterval = dodge_interval;
      conf.DodgeProbability = dodge_probability;
      // Same narrowing as Length: a detect distance of 12.99 yields a CheckArea of 12.
      conf.CheckArea = (int)dodge_detect_dist;
      conf.AcceFlagAfterDeath = is_acc_after_dead_food;
      conf.NormalSpeed = NormalSpeed;
      conf.AccSpeed = AccSpeed;

      // The remaining members are int to int and are copied unchanged, negatives included.
      conf.RotSpeed = RotSpeed;
      conf.AccRotSpeed = AccRotSpeed;
      conf.DodgeOffset = DodgeOffset;
      conf.CheckPlayerInterval = CheckPlayerInterval;
      conf.CheckPlayerProbability = CheckPlayerProbability;
      conf.CheckPlayerArea = CheckPlayerArea;
      return conf;
    }
    /// <summary>
    /// Explicit interface implementation, reachable only through IExtensible. protobuf-net calls it
    /// with createIfMissing true when it must store an unknown field; with false it returns
    /// whatever is stored, possibly null. Extensible.GetExtensionObject creates the object lazily
    /// and writes it back through the ref into extensionObject.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

/// <summary>
/// Wrapper for the AI difficulty table: its only member is the repeated tag 1 list, each
/// SpSnakeAIInfo written as a length-delimited nested message, in list order.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SpSnakeAIInfos")]
  public class SpSnakeAIInfos : global::ProtoBuf.IExtensible
  {
    public SpSnakeAIInfos() {}
    
    /// <summary>
    /// Readonly and created with the object, so the list is never null and cannot be replaced.
    /// protobuf-net fills it by adding, so deserializing into an instance that already holds rows
    /// appends rather than replaces, and reloading needs Clear first. An empty list writes no
    /// bytes, and an empty message reads back as an empty list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SpSnakeAIInfo> _all_infos = new global::System.Collections.Generic.List<SpSnakeAIInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"all_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SpSnakeAIInfo> all_infos
    {
      get { return _all_infos; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

/// <summary>
/// One row of snake growth tuning. Apart from level and EnergyDec, which are varint ints, every
/// member is a fixed 32-bit float. As with the other rows, members equal to zero are omitted on
/// write and read back as zero.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SnakeGrowUpInfo")]
	public class SnakeGrowUpInfo : global::ProtoBuf.IExtensible
	{
		public SnakeGrowUpInfo() {}
		
		/// <summary>
		/// Nothing here checks that levels in a list are unique, contiguous or sorted; duplicates
		/// and gaps pass through deserialization as they are, and any lookup by level is done by
		/// callers.
		/// </summary>
		private int _level;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		private float _energy;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"energy", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float energy
		{
			get { return _energy; }
			set { _energy = value; }
		}
		private float _length;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"length", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float length
		{
			get { return _length; }
			set { _length = value; }
		}
		private float _width;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"width", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float width
		{
			get { return _width; }
			set { _width = value; }
		}
		private float _normal_speed;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"normal_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float normal_speed
		{
			get { return _normal_speed; }
			set { _normal_speed = value; }
		}
		private float _acc_speed;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"acc_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float acc_speed
		{
			get { return _acc_speed; }
			set { _acc_speed = value; }
		}
		private float _normal_angular_speed;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"normal_angular_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float normal_angular_speed
		{
			get { return _normal_angular_speed; }
			set { _normal_angular_speed = value; }
		}
		private float _acc_angular_speed;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"acc_angular_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float acc_angular_speed
		{
			get { return _acc_angular_speed; }
			set { _acc_angular_speed = value; }
		}
		private float _energy_attenuation;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"energy_attenuation", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float energy_attenuation
		{
			get { return _energy_attenuation; }
			set { _energy_attenuation = value; }
		}
		private float _SnakeHeadExtraSize;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"SnakeHeadExtraSize", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float SnakeHeadExtraSize
		{
			get { return _SnakeHeadExtraSize; }
			set { _SnakeHeadExtraSize = value; }
		}
		/// <summary>
		/// The only int among the growth values besides level, so a fractional decrement cannot be
		/// stored here, unlike energy_attenuation, which is a float.
		/// </summary>
		private int _EnergyDec;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"EnergyDec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int EnergyDec
		{
			get { return _EnergyDec; }
			set { _EnergyDec = value; }
		}
		private float _DeadDropEnergy;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"DeadDropEnergy", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float DeadDropEnergy
		{
			get { return _DeadDropEnergy; }
			set { _DeadDropEnergy = value; }
		}
		private float _DeadKeepEnergy;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"DeadKeepEnergy", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float DeadKeepEnergy
		{
			get { return _DeadKeepEnergy; }
			set { _DeadKeepEnergy = value; }
		}

		/// <summary>
		/// Holds unknown fields read from a newer layout so they are written back unchanged; null
		/// until first needed.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

/// <summary>
/// Repeated tag 1 list of SnakeGrowUpInfo rows. Protobuf keeps element order for repeated fields,
/// so all_infos holds rows in the order they were written.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SnakeGrowUpInfos")]
	public class SnakeGrowUpInfos : global::ProtoBuf.IExtensible
	{
		public SnakeGrowUpInfos() {}
		
		/// <summary>
		/// Same rules as every list here: never null, appended to on deserialization, and omitted
		/// from the output when empty.
		/// </summary>
		private readonly global::System.Collections.Generic.List<SnakeGrowUpInfo> _all_infos = new global::System.Collections.Generic.List<SnakeGrowUpInfo>();
		[global::ProtoBuf.ProtoMember(1, Name=@"all_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SnakeGrowUpInfo> all_infos
		{
			get { return _all_infos; }
		}
	
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

    /// <summary>
    /// Same layout as SnakeGrowUpInfos. The contract Name is not written to the wire, so bytes from
    /// either type read into the other; which table a stream belongs to depends only on the type
    /// the caller deserializes it as.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AISnakeGrowUpInfos")]
    public class AISnakeGrowUpInfos : global::ProtoBuf.IExtensible
    {
        public AISnakeGrowUpInfos() { }

        private readonly global::System.Collections.Generic.List<SnakeGrowUpInfo> _all_infos = new global::System.Collections.Generic.List<SnakeGrowUpInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"all_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SnakeGrowUpInfo> all_infos
        {
            get { return _all_infos; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Another SnakeGrowUpInfo table with the same tag 1 layout; its list starts empty and fills
    /// only through deserialization or direct Add calls on all_infos.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SnakeGrowUpInfos_PVP")]
    public class SnakeGrowUpInfos_PVP : global::ProtoBuf.IExtensible
    {
        public SnakeGrowUpInfos_PVP() { }

        private readonly global::System.Collections.Generic.List<SnakeGrowUpInfo> _all_infos = new global::System.Collections.Generic.List<SnakeGrowUpInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"all_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SnakeGrowUpInfo> all_infos
        {
            get { return _all_infos; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same tag 1 layout over SnakeGrowUpInfo. Adding a member to one of these wrappers would make
    /// its wire shape differ from its siblings; as they stand, any of them can read another's
    /// bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AISnakeGrowUpInfos_PVP")]
    public class AISnakeGrowUpInfos_PVP : global::ProtoBuf.IExtensible
    {
        public AISnakeGrowUpInfos_PVP() { }

        private readonly global::System.Collections.Generic.List<SnakeGrowUpInfo> _all_infos = new global::System.Collections.Generic.List<SnakeGrowUpInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"all_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SnakeGrowUpInfo> all_infos
        {
            get { return _all_infos; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same single-list layout; rows keep their written order, and nothing here filters or sorts
    /// them by level.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SnakeGrowUpInfos_Normal")]
    public class SnakeGrowUpInfos_Normal : global::ProtoBuf.IExtensible
    {
        public SnakeGrowUpInfos_Normal() { }

        private readonly global::System.Collections.Generic.List<SnakeGrowUpInfo> _all_infos = new global::System.Collections.Generic.List<SnakeGrowUpInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"all_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SnakeGrowUpInfo> all_infos
        {
            get { return _all_infos; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same layout as the other growth tables; an empty stream leaves all_infos empty, and nothing
    /// here rejects that.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SnakeGrowUpInfos_NormalAI")]
    public class SnakeGrowUpInfos_NormalAI : global::ProtoBuf.IExtensible
    {
        public SnakeGrowUpInfos_NormalAI() { }

        private readonly global::System.Collections.Generic.List<SnakeGrowUpInfo> _all_infos = new global::System.Collections.Generic.List<SnakeGrowUpInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"all_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SnakeGrowUpInfo> all_infos
        {
            get { return _all_infos; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same tag 1 list of SnakeGrowUpInfo rows; reading a second stream into the same instance adds
    /// its rows after the first.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SnakeGrowUpInfos_Team")]
    public class SnakeGrowUpInfos_Team : global::ProtoBuf.IExtensible
    {
        public SnakeGrowUpInfos_Team() { }

        private readonly global::System.Collections.Generic.List<SnakeGrowUpInfo> _all_infos = new global::System.Collections.Generic.List<SnakeGrowUpInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"all_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SnakeGrowUpInfo> all_infos
        {
            get { return _all_infos; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same single-list layout over SnakeGrowUpInfo; only the contract name distinguishes it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SnakeGrowUpInfos_2PTeamAI")]
    public class SnakeGrowUpInfos_2PTeamAI : global::ProtoBuf.IExtensible
    {
        public SnakeGrowUpInfos_2PTeamAI() { }

        private readonly global::System.Collections.Generic.List<SnakeGrowUpInfo> _all_infos = new global::System.Collections.Generic.List<SnakeGrowUpInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"all_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SnakeGrowUpInfo> all_infos
        {
            get { return _all_infos; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Same tag 1 layout; unknown tags in the stream land in extensionObject rather than in
    /// all_infos.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SnakeGrowUpInfos_2PTeam")]
    public class SnakeGrowUpInfos_2PTeam : global::ProtoBuf.IExtensible
    {
        public SnakeGrowUpInfos_2PTeam() { }

        private readonly global::System.Collections.Generic.List<SnakeGrowUpInfo> _all_infos = new global::System.Collections.Generic.List<SnakeGrowUpInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"all_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SnakeGrowUpInfo> all_infos
        {
            get { return _all_infos; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Same single-list layout; duplicate level values are kept as separate rows.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SnakeGrowUpInfos_TeamAI")]
    public class SnakeGrowUpInfos_TeamAI : global::ProtoBuf.IExtensible
    {
        public SnakeGrowUpInfos_TeamAI() { }

        private readonly global::System.Collections.Generic.List<SnakeGrowUpInfo> _all_infos = new global::System.Collections.Generic.List<SnakeGrowUpInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"all_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SnakeGrowUpInfo> all_infos
        {
            get { return _all_infos; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same tag 1 list of SnakeGrowUpInfo rows as every other growth table.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SnakeGrowUpInfos_Zombie")]
    public class SnakeGrowUpInfos_Zombie : global::ProtoBuf.IExtensible
    {
        public SnakeGrowUpInfos_Zombie() { }

        private readonly global::System.Collections.Generic.List<SnakeGrowUpInfo> _all_infos = new global::System.Collections.Generic.List<SnakeGrowUpInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"all_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SnakeGrowUpInfo> all_infos
        {
            get { return _all_infos; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

	/// <summary>
	/// One row of per-profession tuning: ID is a varint int at tag 1, Type a string at tag 2, and
	/// tags 3 to 14 are fixed 32-bit floats. Zero floats and zero ID are omitted on write and read
	/// back as zero.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SnakeProfessionInfo")]
	public class SnakeProfessionInfo : global::ProtoBuf.IExtensible
	{
		public SnakeProfessionInfo() {}
		
		/// <summary>
		/// Nothing here ensures IDs are unique across the list; any match by ID is left to callers.
		/// </summary>
		private int _ID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		/// <summary>
		/// Starts as "" and its DefaultValue is "", so an empty Type is not written and an absent
		/// Type reads back as "" rather than null. Non-empty values are written as length-delimited
		/// UTF-8.
		/// </summary>
		private string _Type = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Type
		{
			get { return _Type; }
			set { _Type = value; }
		}
		private float _RushCost;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"RushCost", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float RushCost
		{
			get { return _RushCost; }
			set { _RushCost = value; }
		}
		private float _RushSpeed;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"RushSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float RushSpeed
		{
			get { return _RushSpeed; }
			set { _RushSpeed = value; }
		}
		private float _RotSpeed;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"RotSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float RotSpeed
		{
			get { return _RotSpeed; }
			set { _RotSpeed = value; }
		}
		private float _RespawnLength;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"RespawnLength", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float RespawnLength
		{
			get { return _RespawnLength; }
			set { _RespawnLength = value; }
		}
		private float _Drop;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Drop", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float Drop
		{
			get { return _Drop; }
			set { _Drop = value; }
		}
		private float _ProtectionTime;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ProtectionTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ProtectionTime
		{
			get { return _ProtectionTime; }
			set { _ProtectionTime = value; }
		}
		private float _InitLength;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"InitLength", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float InitLength
		{
			get { return _InitLength; }
			set { _InitLength = value; }
		}
		private float _AdsorbRange;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"AdsorbRange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float AdsorbRange
		{
			get { return _AdsorbRange; }
			set { _AdsorbRange = value; }
		}
		private float _InvisibleSkillCDReduction;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"InvisibleSkillCDReduction", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float InvisibleSkillCDReduction
		{
			get { return _InvisibleSkillCDReduction; }
			set { _InvisibleSkillCDReduction = value; }
		}
		private float _SightRange;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"SightRange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float SightRange
		{
			get { return _SightRange; }
			set { _SightRange = value; }
		}
		private float _EnergyEffection;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"EnergyEffection", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float EnergyEffection
		{
			get { return _EnergyEffection; }
			set { _EnergyEffection = value; }
		}
		private float _MoveSpeed;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"MoveSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float MoveSpeed
		{
			get { return _MoveSpeed; }
			set { _MoveSpeed = value; }
		}

		/// <summary>
		/// Keeps unknown fields from the stream so a read-and-write round trip does not drop them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

/// <summary>
/// Wrapper for the profession table: a single repeated tag 1 list of SnakeProfessionInfo messages,
/// kept in written order.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SnakeProfessionInfos")]
	public class SnakeProfessionInfos : global::ProtoBuf.IExtensible
	{
		public SnakeProfessionInfos() {}
		
		/// <summary>
		/// Never null and cannot be reassigned; deserializing into a used instance appends rows, so
		/// call Clear before reloading.
		/// </summary>
		private readonly global::System.Collections.Generic.List<SnakeProfessionInfo> _all_infos = new global::System.Collections.Generic.List<SnakeProfessionInfo>();
		[global::ProtoBuf.ProtoMember(1, Name=@"all_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SnakeProfessionInfo> all_infos
		{
			get { return _all_infos; }
		}
	
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
