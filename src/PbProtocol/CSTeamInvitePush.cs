/*
 * Defines a request and response pair for a team invite push. The request carries Uin, PlatId,
 * OpenId, a UinCnt and a repeated list of Uins, and the response holds only Dummy. Fields at their
 * defaults are omitted when protobuf-net serializes them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
  [Serializable(), ProtoContract(Name = @"CSTeamInvitePushReq")]
  public class CSTeamInvitePushReq : IExtensible
  {
    public CSTeamInvitePushReq(){}

    /// <summary>
    /// FixedSize makes this a fixed64 field, so every written value takes exactly 8 bytes. Uin 1
    /// costs 8 bytes where a varint would take 1, while values near 2^64 cost 8 instead of 10.
    /// </summary>
    private ulong _Uin = default(ulong);
    [ProtoMember(1, IsRequired = false, Name = @"Uin", DataFormat = DataFormat.FixedSize), DefaultValue(default(ulong))]
    public ulong Uin
    {
      get { return _Uin; }
      set { _Uin = value; }
    }

    private uint _PlatId = default(uint);
    [ProtoMember(2, IsRequired = false, Name = @"PlatId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint PlatId
    {
      get { return _PlatId; }
      set { _PlatId = value; }
    }

    private string _OpenId = "";
    [ProtoMember(3, IsRequired = false, Name = @"OpenId", DataFormat = DataFormat.Default), DefaultValue("")]
    public string OpenId
    {
      get { return _OpenId; }
      set { _OpenId = value; }
    }

    /// <summary>
    /// UinCnt is a separate field; nothing in the class sets it from Uins.Count or checks it
    /// against the list.
    /// </summary>
    private int _UinCnt = default(int);
    [ProtoMember(4, IsRequired = false, Name = @"UinCnt", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int UinCnt
    {
      get { return _UinCnt; }
      set { _UinCnt = value; }
    }

    /// <summary>
    /// Elements are written unpacked, one fixed64 field-5 entry each, including any zero entries.
    /// Three Uins therefore take 3 × 9 bytes: 1 tag byte plus 8 value bytes each.
    /// </summary>
    private readonly List<ulong> _Uins = new List<ulong>();
    [ProtoMember(5, Name = @"Uins", DataFormat = DataFormat.FixedSize)]
    public List<ulong> Uins
    {
      get { return _Uins; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable(), ProtoContract(Name = @"CSTeamInvitePushRsp")]
  public class CSTeamInvitePushRsp : IExtensible
  {
    public CSTeamInvitePushRsp() { }
    private int _Dummy = default(int);
    [ProtoMember(1, IsRequired = false, Name = @"Dummy", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int Dummy
    {
      get { return _Dummy; }
      set { _Dummy = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
