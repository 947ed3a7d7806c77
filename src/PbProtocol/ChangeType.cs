/*
 * Gives three members the wire numbers 0, 1 and 2, with CT_DEL at 0 so default(ChangeType) is
 * CT_DEL.
 */
using ProtoBuf;

namespace PbProtocol
{
    [global::ProtoBuf.ProtoContract(Name="ChangeType")]
    public enum ChangeType
    {
        
        [global::ProtoBuf.ProtoEnum(Name="CT_DEL", Value=0)]
        CT_DEL = 0,
        
        [global::ProtoBuf.ProtoEnum(Name="CT_ADD", Value=1)]
        CT_ADD = 1,
        
        [global::ProtoBuf.ProtoEnum(Name="CT_SET", Value=2)]
        CT_SET = 2
    }
}
