/*
 * Declares protobuf-net contracts for item packages. CSItemsPackageConf describes one package by
 * Id, two AttrItemArray groups (FixedItems and RandItems), display strings and MaxOverlap, and
 * CSItemsPackageConfNtf ships a list of those descriptions with Full, More and Count.
 * CSAttrItemFirstGetNtf wraps a single AttrItem. Each non-list field equal to its declared default
 * (0, null or empty string) is left off the wire, so a reader sees an explicit default and a
 * missing field identically.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
  [Serializable(), ProtoContract(Name = @"CSAttrItemFirstGetNtf")]
  public class CSAttrItemFirstGetNtf : IExtensible
  {
    public CSAttrItemFirstGetNtf(){}


    /// <summary>
    /// Null by default: a message built without setting Item encodes as empty and decodes with Item
    /// still null, so readers must check it.
    /// </summary>
    private AttrItem _Item = null;
    [ProtoMember(1, IsRequired = false, Name = @"Item", DataFormat = DataFormat.Default), DefaultValue(null)]
    public AttrItem Item
    {
      get { return _Item; }
      set { _Item = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  [Serializable(), ProtoContract(Name = @"CSItemsPackageConf")]
  public class CSItemsPackageConf : IExtensible
  {
    public CSItemsPackageConf(){}

    private int _Id = default(int);
    [ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }

    /// <summary>
    /// Both item groups start null rather than empty, so code reading a decoded package must expect
    /// either one to be absent.
    /// </summary>
    private AttrItemArray _FixedItems = null;
    [ProtoMember(2, IsRequired = false, Name = @"FixedItems", DataFormat = DataFormat.Default), DefaultValue(null)]
    public AttrItemArray FixedItems
    {
      get { return _FixedItems; }
      set { _FixedItems = value; }
    }

    private AttrItemArray _RandItems = null;
    [ProtoMember(3, IsRequired = false, Name = @"RandItems", DataFormat = DataFormat.Default), DefaultValue(null)]
    public AttrItemArray RandItems
    {
      get { return _RandItems; }
      set { _RandItems = value; }
    }

    /// <summary>
    /// The four strings start as empty strings, not null. An empty string matches DefaultValue("")
    /// and is not written, and decoding a message without these fields leaves that empty initial
    /// value in place.
    /// </summary>
    private string _Name = "";
    [ProtoMember(4, IsRequired = false, Name = @"Name", DataFormat = DataFormat.Default), DefaultValue("")]
    public string Name
    {
      get { return _Name; }
      set { _Name = value; }
    }

    private string _Desc = "";
    [ProtoMember(5, IsRequired = false, Name = @"Desc", DataFormat = DataFormat.Default), DefaultValue("")]
    public string Desc
    {
      get { return _Desc; }
      set { _Desc = value; }
    }

    private string _From = "";
    [ProtoMember(6, IsRequired = false, Name = @"From", DataFormat = DataFormat.Default), DefaultValue("")]
    public string From
    {
      get { return _From; }
      set { _From = value; }
    }

    private string _Icon = "";
    [ProtoMember(7, IsRequired = false, Name = @"Icon", DataFormat = DataFormat.Default), DefaultValue("")]
    public string Icon
    {
      get { return _Icon; }
      set { _Icon = value; }
    }

    private int _MaxOverlap = default(int);
    [ProtoMember(8, IsRequired = false, Name = @"MaxOverlap", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int MaxOverlap
    {
      get { return _MaxOverlap; }
      set { _MaxOverlap = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  [Serializable(), ProtoContract(Name = @"CSItemsPackageConfNtf")]
  public class CSItemsPackageConfNtf : IExtensible
  {
    public CSItemsPackageConfNtf() { }


    /// <summary>
    /// Full, More and Count are independent fields; the class neither computes Count from Array nor
    /// checks one against the other.
    /// </summary>
    private uint _Full = default(uint);
    [ProtoMember(1, IsRequired = false, Name = @"Full", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint Full
    {
      get { return _Full; }
      set { _Full = value; }
    }

    private uint _More = default(uint);
    [ProtoMember(2, IsRequired = false, Name = @"More", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint More
    {
      get { return _More; }
      set { _More = value; }
    }

    private int _Count = default(int);
    [ProtoMember(3, IsRequired = false, Name = @"Count", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }

    /// <summary>
    /// Each element is written as its own length-delimited field-4 entry, in list order, and
    /// decoding adds entries to this existing list through the getter.
    /// </summary>
    private readonly List<CSItemsPackageConf> _Array = new List<CSItemsPackageConf>();
    [ProtoMember(4, Name = @"Array", DataFormat = DataFormat.Default)]
    public List<CSItemsPackageConf> Array
    {
      get { return _Array; }
    }
    /// <summary>
    /// Store for unknown fields, which Extensible.GetExtensionObject creates only when
    /// createIfMissing is true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
