/*
 * Defines a request and response pair for exchanging slices. The request carries a SkinAdornId and
 * a SliceCnt, and the response carries only a SliceCnt. Both are plain protobuf-net contracts
 * whose int fields are written as varints and omitted when 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
  [Serializable(), ProtoContract(Name = @"CSExchangeSliceReq")]
  public class CSExchangeSliceReq : IExtensible
  {
    public CSExchangeSliceReq() {}
    

    private int _SkinAdornId = default(int);
    [ProtoMember(1, IsRequired = false, Name = @"SkinAdornId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int SkinAdornId
    {
      get { return _SkinAdornId; }
      set { _SkinAdornId = value; }
    }

    /// <summary>
    /// Signed int on the wire as a varint: 5 takes one byte, while a negative count such as -1
    /// takes ten because it is sign-extended to 64 bits.
    /// </summary>
    private int _SliceCnt = default(int);
    [ProtoMember(2, IsRequired = false, Name = @"SliceCnt", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int SliceCnt
    {
      get { return _SliceCnt; }
      set { _SliceCnt = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable(), ProtoContract(Name = @"CSExchangeSliceRsp")]
  public class CSExchangeSliceRsp : IExtensible
  {
    public CSExchangeSliceRsp() { }
    

    private int _SliceCnt = default(int);
    [ProtoMember(1, IsRequired = false, Name = @"SliceCnt", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int SliceCnt
    {
      get { return _SliceCnt; }
      set { _SliceCnt = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
