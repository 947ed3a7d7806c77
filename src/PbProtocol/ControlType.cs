/*
 * Has one member, CT_GhostSubscript, at wire number 0, which is also the C# default.
 */
using ProtoBuf;

namespace PbProtocol
{
    [global::ProtoBuf.ProtoContract(Name="ControlType")]
    public enum ControlType
    {
        
        [global::ProtoBuf.ProtoEnum(Name="CT_GhostSubscript", Value=0)]
        CT_GhostSubscript = 0
    }
}
