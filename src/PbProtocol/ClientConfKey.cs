/*
 * Numbers six keys 0 to 5, alternating by platform: even values carry IOS in the name and odd
 * values carry ANDROID.
 */
using ProtoBuf;

namespace PbProtocol
{
  [global::ProtoBuf.ProtoContract(Name="ClientConfKey")]
  public enum ClientConfKey
  {
    
    [global::ProtoBuf.ProtoEnum(Name="CLIENT_CONF_IOS_FORCE_UPDATE", Value=0)]
    CLIENT_CONF_IOS_FORCE_UPDATE = 0,
    
    [global::ProtoBuf.ProtoEnum(Name="CLIENT_CONF_ANDROID_FORCE_UPDATE", Value=1)]
    CLIENT_CONF_ANDROID_FORCE_UPDATE = 1,
    
    [global::ProtoBuf.ProtoEnum(Name="CLIENT_CONF_IOS_UNFORCE_UPDATE", Value=2)]
    CLIENT_CONF_IOS_UNFORCE_UPDATE = 2,
    
    [global::ProtoBuf.ProtoEnum(Name="CLIENT_CONF_ANDROID_UNFORCE_UPDATE", Value=3)]
    CLIENT_CONF_ANDROID_UNFORCE_UPDATE = 3,
    
    /// <summary>
    /// The even and odd pattern holds for every pair, so for a key k the other platform's
    /// counterpart is k XOR 1; for example, 4 pairs with 5.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name="CLIENT_CONF_IOS_FORCE_REVERT_RESOURCE", Value=4)]
    CLIENT_CONF_IOS_FORCE_REVERT_RESOURCE = 4,
    
    [global::ProtoBuf.ProtoEnum(Name="CLIENT_CONF_ANDROID_FORCE_REVERT_RESOURCE", Value=5)]
    CLIENT_CONF_ANDROID_FORCE_REVERT_RESOURCE = 5
  }
  
}
