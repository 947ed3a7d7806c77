/*
 * Declares SliceDropConfigs, a protobuf-net message whose only content is a repeated list of
 * SliceDropConfig entries under field 1, each written as a length-prefixed submessage. Decoding
 * appends to the getter-only list, and unknown fields are retained in the extension object.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace Profile {

  #region Messages
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"SliceDropConfigs")]
  public class SliceDropConfigs : global::ProtoBuf.IExtensible
  {
    private readonly scg::List<global::Profile.SliceDropConfig> _SliceDropInfos = new scg::List<global::Profile.SliceDropConfig>();
    [global::ProtoBuf.ProtoMember(1, Name=@"SliceDropInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<global::Profile.SliceDropConfig> SliceDropInfos
    {
      get { return _SliceDropInfos; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
  
}

#endregion Designer generated code
