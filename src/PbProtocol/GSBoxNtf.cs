/*
 * Declares the box notification message and the configuration and price messages nested under it,
 * all serialized by protobuf-net. GSBoxNtf is the root: it carries a BoxInfo, scalar limits, a
 * repeated PointsPerBox list, a BoxConfClient and a BoxPriceClient. Prices nest three deep:
 * BoxPriceClient holds BoxPrice entries, and each of those holds BoxPriceElem rows. Each nested
 * object travels as a length-prefixed embedded message under its parent's tag. Every type keeps
 * fields outside this contract in its own extension object, so decoding and re-encoding here does
 * not drop them.
 */
namespace PbProtocol
{

    using System;
    using System.Collections.Generic;
    using ProtoBuf;
    using System.ComponentModel;

    /// <summary>
    /// SpeedUpCount and BoxTypeCount travel as independent fields and are not derived from
    /// SpeedUpConf.Count or TypeConf.Count. A sender must set both sides itself if a reader relies
    /// on them.
    /// </summary>
    [Serializable, ProtoContract(Name = "BoxConfClient")]
    public class BoxConfClient : IExtensible
    {
        private int _SpeedUpCount;
        [ProtoMember(1, IsRequired = false, Name = "SpeedUpCount", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int SpeedUpCount
        {
            get { return _SpeedUpCount; }
            set { _SpeedUpCount = value; }
        }
        /// <summary>
        /// This getter-only list is created in the initializer, so it is never null. Decoding
        /// appends one element per tag-2 entry on the wire, and an empty list writes nothing.
        /// </summary>
        private readonly List<TimeBoxSpeedUpConf> _SpeedUpConf = new List<TimeBoxSpeedUpConf>();
        [ProtoMember(2, Name = "SpeedUpConf", DataFormat = DataFormat.Default)]
        public List<TimeBoxSpeedUpConf> SpeedUpConf
        {
            get { return _SpeedUpConf; }
        }
        private int _BoxTypeCount;
        [ProtoMember(3, IsRequired = false, Name = "BoxTypeCount", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int BoxTypeCount
        {
            get { return _BoxTypeCount; }
            set { _BoxTypeCount = value; }
        }
        private readonly List<TimeBoxTypeConf> _TypeConf = new List<TimeBoxTypeConf>();
        [ProtoMember(4, Name = "TypeConf", DataFormat = DataFormat.Default)]
        public List<TimeBoxTypeConf> TypeConf
        {
            get { return _TypeConf; }
        }
        /// <summary>
        /// ConstConf is null in a new instance and after decoding a message without tag 5. A null
        /// value is simply not written.
        /// </summary>
        private LivenessConstConf _ConstConf = null;
        [ProtoMember(5, IsRequired = false, Name = "ConstConf", DataFormat = DataFormat.Default), DefaultValue(null)]
        public LivenessConstConf ConstConf
        {
            get { return _ConstConf; }
            set { _ConstConf = value; }
        }
        private IExtension extensionObject;
        /// <summary>
        /// Hands protobuf-net the per-instance store for unknown fields. With createIfMissing true
        /// the store is created on first use; otherwise the current value, possibly null, is
        /// returned.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

  /// <summary>
  /// One price row, with a coin group in tags 1 to 4 and a diamond group in tags 5 to 8. Each int
  /// is a plain varint, so a value such as 300 takes two bytes while any negative value, for
  /// example -1, takes ten.
  /// </summary>
  [Serializable, ProtoContract(Name = "BoxPriceElem")]
  public class BoxPriceElem : IExtensible
  {
    private int _CoinBoxPrice;
    [ProtoMember(1, IsRequired = false, Name = "CoinBoxPrice", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int CoinBoxPrice
    {
      get { return _CoinBoxPrice; }
      set { _CoinBoxPrice = value; }
    }
    private int _CoinBoxDiscountPrice;
    [ProtoMember(2, IsRequired = false, Name = "CoinBoxDiscountPrice", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int CoinBoxDiscountPrice
    {
      get { return _CoinBoxDiscountPrice; }
      set { _CoinBoxDiscountPrice = value; }
    }
    private int _CoinBoxDiscountTime;
    [ProtoMember(3, IsRequired = false, Name = "CoinBoxDiscountTime", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int CoinBoxDiscountTime
    {
      get { return _CoinBoxDiscountTime; }
      set { _CoinBoxDiscountTime = value; }
    }
    private int _CoinBoxTicket;
    [ProtoMember(4, IsRequired = false, Name = "CoinBoxTicket", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int CoinBoxTicket
    {
      get { return _CoinBoxTicket; }
      set { _CoinBoxTicket = value; }
    }
    private int _DiamondBoxPrice;
    [ProtoMember(5, IsRequired = false, Name = "DiamondBoxPrice", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int DiamondBoxPrice
    {
      get { return _DiamondBoxPrice; }
      set { _DiamondBoxPrice = value; }
    }
    private int _DiamondBoxDiscountPrice;
    [ProtoMember(6, IsRequired = false, Name = "DiamondBoxDiscountPrice", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int DiamondBoxDiscountPrice
    {
      get { return _DiamondBoxDiscountPrice; }
      set { _DiamondBoxDiscountPrice = value; }
    }
    private int _DiamondBoxDiscountTime;
    [ProtoMember(7, IsRequired = false, Name = "DiamondBoxDiscountTime", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int DiamondBoxDiscountTime
    {
      get { return _DiamondBoxDiscountTime; }
      set { _DiamondBoxDiscountTime = value; }
    }
    private int _DiamondBoxTicket;
    [ProtoMember(8, IsRequired = false, Name = "DiamondBoxTicket", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int DiamondBoxTicket
    {
      get { return _DiamondBoxTicket; }
      set { _DiamondBoxTicket = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Groups price rows under a Level. Count is carried next to Price and is not computed from it.
  /// </summary>
  [Serializable, ProtoContract(Name = "BoxPrice")]
  public class BoxPrice : IExtensible
  {
    private int _Level;
    [ProtoMember(1, IsRequired = false, Name = "Level", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int Level
    {
      get { return _Level; }
      set { _Level = value; }
    }
    private int _Count;
    [ProtoMember(2, IsRequired = false, Name = "Count", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    private readonly List<BoxPriceElem> _Price = new List<BoxPriceElem>();
    [ProtoMember(3, Name = "Price", DataFormat = DataFormat.Default)]
    public List<BoxPriceElem> Price
    {
      get { return _Price; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Outermost price container, holding a Count plus the BoxPrice list; it is sent under tag 8 of
  /// GSBoxNtf.
  /// </summary>
  [Serializable, ProtoContract(Name = "BoxPriceClient")]
  public class BoxPriceClient : IExtensible
  {
    private int _Count;
    [ProtoMember(1, IsRequired = false, Name = "Count", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    private readonly List<BoxPrice> _Price = new List<BoxPrice>();
    [ProtoMember(2, Name = "Price", DataFormat = DataFormat.Default)]
    public List<BoxPrice> Price
    {
      get { return _Price; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Members here are declared out of tag order: PointsPerBox at tag 10 comes before tags 7 to 9.
  /// The wire identity of each field is its tag number, so moving declarations changes nothing on
  /// the wire, while renumbering a tag breaks agreement with the other side.
  /// </summary>
  [Serializable, ProtoContract(Name = "GSBoxNtf")]
    public class GSBoxNtf : IExtensible
    {
        /// <summary>
        /// BoxInfo, BoxConfClient and BoxPriceClient all default to null and stay null when their
        /// tags are absent, so each consumer must null-check them separately.
        /// </summary>
        private BoxInfo _BoxInfo;
        [ProtoMember(1, IsRequired = false, Name = "BoxInfo", DataFormat = DataFormat.Default), DefaultValue(null)]
        public BoxInfo BoxInfo
        {
            get { return _BoxInfo; }
            set { _BoxInfo = value; }
        }
        private int _MaxBoxCount;
        [ProtoMember(2, IsRequired = false, Name = "MaxBoxCount", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int MaxBoxCount
        {
            get { return _MaxBoxCount; }
            set { _MaxBoxCount = value; }
        }
    /// <summary>
    /// Repeated int under tag 10 without packing, so each element is written with its own one-byte
    /// key. Three values 1, 2 and 3 therefore cost six bytes.
    /// </summary>
    private readonly List<int> _PointsPerBox = new List<int>();
    [ProtoMember(10, Name = "PointsPerBox", DataFormat = DataFormat.TwosComplement)]
    public List<int> PointsPerBox
    {
      get { return _PointsPerBox; }
    }

    private BoxConfClient _BoxConfClient = null;
        [ProtoMember(7, IsRequired = false, Name = "BoxConfClient", DataFormat = DataFormat.Default), DefaultValue(null)]
        public BoxConfClient BoxConfClient
        {
            get { return _BoxConfClient; }
            set { _BoxConfClient = value; }
        }
        private BoxPriceClient _BoxPriceClient = null;
        [ProtoMember(8, IsRequired = false, Name = "BoxPriceClient", DataFormat = DataFormat.Default), DefaultValue(null)]
        public BoxPriceClient BoxPriceClient
        {
            get { return _BoxPriceClient; }
            set { _BoxPriceClient = value; }
        }
        private int _BoxPerDay;
        [ProtoMember(9, IsRequired = false, Name = "BoxPerDay", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int BoxPerDay
        {
            get { return _BoxPerDay; }
            set { _BoxPerDay = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
