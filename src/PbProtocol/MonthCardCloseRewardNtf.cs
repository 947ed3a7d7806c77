/*
 * Defines a one-field protobuf-net notification whose only content is a Tip string at tag 1. An
 * empty Tip is not written, so the default message encodes to zero bytes.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

//月卡关闭后奖励
namespace PbProtocol
{
  [Serializable(), ProtoContract(Name = @"MonthCardCloseRewardNtf")]
  public class MonthCardCloseRewardNtf : IExtensible
  {
    public MonthCardCloseRewardNtf(){}
    private string _Tip = "";
    [ProtoMember(1, IsRequired = false, Name = @"Tip", DataFormat = DataFormat.Default), DefaultValue("")]
    public string Tip
    {
      get { return _Tip; }
      set { _Tip = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
