/*
 * Numbers CLT_None 0, CLT_zh_CN 1 and CLT_en_US 2 as protobuf wire values.
 */
using ProtoBuf;

namespace PbProtocol
{
    [global::ProtoBuf.ProtoContract(Name="ClientLanguageType")]
    public enum ClientLanguageType
    {
        
        [global::ProtoBuf.ProtoEnum(Name="CLT_None", Value=0)]
        CLT_None = 0,
        
        [global::ProtoBuf.ProtoEnum(Name="CLT_zh_CN", Value=1)]
        CLT_zh_CN = 1,
        
        [global::ProtoBuf.ProtoEnum(Name="CLT_en_US", Value=2)]
        CLT_en_US = 2,
        
        /// <summary>
        /// CLT_COUNT is 9, not 3, so it does not equal the number of members before it, and 3
        /// through 8 carry no name.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="CLT_COUNT", Value=9)]
        CLT_COUNT = 9
    }
}
