/*
 * Gives three members the protobuf wire numbers 0 to 2, and a message field of this type carries
 * one of them.
 */
using ProtoBuf;

namespace PbProtocol
{
    [global::ProtoBuf.ProtoContract(Name="BattleProcessNtfType")]
    public enum BattleProcessNtfType
    {
        
        [global::ProtoBuf.ProtoEnum(Name="BPNT_WinningSoon", Value=0)]
        BPNT_WinningSoon = 0,
        
        [global::ProtoBuf.ProtoEnum(Name="BPNT_GoWinning", Value=1)]
        BPNT_GoWinning = 1,
        
        [global::ProtoBuf.ProtoEnum(Name="BPNT_ReachLength", Value=2)]
        BPNT_ReachLength = 2
    }
}
