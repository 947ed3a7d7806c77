/*
 * Numbers eight members 0 through 7 with no gaps, followed by FT_Count.
 */
using ProtoBuf;

namespace PbProtocol
{
    [global::ProtoBuf.ProtoContract(Name="FoodType")]
    public enum FoodType
    {

        [global::ProtoBuf.ProtoEnum(Name="FT_Basic", Value=0)]
        FT_Basic = 0,
        
        [global::ProtoBuf.ProtoEnum(Name="FT_Growing", Value=1)]
        FT_Growing = 1,
        
        [global::ProtoBuf.ProtoEnum(Name="FT_Movable", Value=2)]
        FT_Movable = 2,
        
        [global::ProtoBuf.ProtoEnum(Name="FT_AfterAcc", Value=3)]
        FT_AfterAcc = 3,
        
        [global::ProtoBuf.ProtoEnum(Name="FT_AfterDead", Value=4)]
        FT_AfterDead = 4,
        
        [global::ProtoBuf.ProtoEnum(Name="FT_TracingSkill", Value=5)]
        FT_TracingSkill = 5,
        
        [global::ProtoBuf.ProtoEnum(Name="FT_Bomb", Value=6)]
        FT_Bomb = 6,
        
        [global::ProtoBuf.ProtoEnum(Name="FT_Sickle", Value=7)]
        FT_Sickle = 7,
        
        /// <summary>
        /// FT_Count is 8, one past FT_Sickle, which equals the count of the eight members above it.
        /// That lets it size an array indexed by this enum, with slots 0 to 7.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="FT_Count", Value=8)]
        FT_Count = 8
    }
}
