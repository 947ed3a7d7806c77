/*
 * Numbers both members from 1, so default(BoxPointsType), which is 0, matches no named member.
 */
using ProtoBuf;

namespace PbProtocol
{
    [global::ProtoBuf.ProtoContract(Name="BoxPointsType")]
    public enum BoxPointsType
    {
        
        [global::ProtoBuf.ProtoEnum(Name="BPT_Normal", Value=1)]
        BPT_Normal = 1,
        
        [global::ProtoBuf.ProtoEnum(Name="BPT_JS", Value=2)]
        BPT_JS = 2
    }
}
