/*
 * Wraps a single ServerAddress as field 1 of a protobuf-net message. A null ServerAddress is
 * skipped, so the message then serializes to zero bytes.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
  [Serializable(), ProtoContract(Name = @"BattleTgwReport")]
  public class BattleTgwReport : IExtensible
  {
    public BattleTgwReport() { }

    private ServerAddress _ServerAddress = null;
    [ProtoMember(1, IsRequired = false, Name = @"ServerAddress", DataFormat = DataFormat.Default), DefaultValue(null)]
    public ServerAddress ServerAddress
    {
      get { return _ServerAddress; }
      set { _ServerAddress = value; }
    }

    /// <summary>
    /// Holds fields the contract does not declare, so they survive a decode and re-encode.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
