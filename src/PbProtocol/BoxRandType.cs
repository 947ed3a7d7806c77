/*
 * Defines two wire values, 1 and 2, bracketed by BRT_BEG at 0 and BRT_END at 3.
 */
using ProtoBuf;

namespace PbProtocol
{
    [global::ProtoBuf.ProtoContract(Name="BoxRandType")]
    public enum BoxRandType
    {
        
        [global::ProtoBuf.ProtoEnum(Name="BRT_BEG", Value=0)]
        BRT_BEG = 0,
        
        [global::ProtoBuf.ProtoEnum(Name="BRT_Weight", Value=1)]
        BRT_Weight = 1,
        
        [global::ProtoBuf.ProtoEnum(Name="BRT_Probability", Value=2)]
        BRT_Probability = 2,
        
        /// <summary>
        /// Because BRT_END is 3, a check BRT_BEG &lt; v &lt; BRT_END passes only 1 and 2.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="BRT_END", Value=3)]
        BRT_END = 3
    }
}
