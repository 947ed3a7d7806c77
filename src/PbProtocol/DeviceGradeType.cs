/*
 * Numbers DGT_Auto 0 and DGT_Low, DGT_Medium and DGT_High 1 to 3 in ascending order, so a test v
 * >= DGT_Medium selects Medium and High.
 */
using ProtoBuf;

namespace PbProtocol
{
    [global::ProtoBuf.ProtoContract(Name="DeviceGradeType")]
    public enum DeviceGradeType
    {
        
        [global::ProtoBuf.ProtoEnum(Name="DGT_Auto", Value=0)]
        DGT_Auto = 0,

        [global::ProtoBuf.ProtoEnum(Name="DGT_Low", Value=1)]
        DGT_Low = 1,

        [global::ProtoBuf.ProtoEnum(Name="DGT_Medium", Value=2)]
        DGT_Medium = 2,

        [global::ProtoBuf.ProtoEnum(Name="DGT_High", Value=3)]
        DGT_High = 3
    }
    
}
