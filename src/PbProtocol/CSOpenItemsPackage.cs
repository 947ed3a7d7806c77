/*
 * Defines the request and response for opening item packages. The request sends a package Id and
 * Count, and the response has Id and Count at the same tags plus an AttrItemArray of Items. Both
 * are protobuf-net contracts whose ints are varints omitted when 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
  [Serializable(), ProtoContract(Name = @"CSOpenItemsPackageReq")]
  public class CSOpenItemsPackageReq : IExtensible
  {
    public CSOpenItemsPackageReq(){}
    
    private int _Id = default(int);
    [ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }

    /// <summary>
    /// A Count of 0 cannot be told apart on the wire from no Count at all, because the default
    /// value is not serialized.
    /// </summary>
    private int _Count = default(int);
    [ProtoMember(2, IsRequired = false, Name = @"Count", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable(), ProtoContract(Name = @"CSOpenItemsPackageRsp")]
  public class CSOpenItemsPackageRsp : IExtensible
  {
    public CSOpenItemsPackageRsp() { }
    /// <summary>
    /// Tags 1 and 2 match the request's Id and Count, so for those fields both messages encode the
    /// same values to the same bytes.
    /// </summary>
    private int _Id = default(int);
    [ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }

    private int _Count = default(int);
    [ProtoMember(2, IsRequired = false, Name = @"Count", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }

    /// <summary>
    /// Null until set: a response with no field 3 decodes with Items null, not an empty array.
    /// </summary>
    private AttrItemArray _Items = null;
    [ProtoMember(3, IsRequired = false, Name = @"Items", DataFormat = DataFormat.Default), DefaultValue(null)]
    public AttrItemArray Items
    {
      get { return _Items; }
      set { _Items = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
