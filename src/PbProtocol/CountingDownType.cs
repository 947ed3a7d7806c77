/*
 * Numbers six members 1 through 6 between CDT_BEG at 0 and CDT_END at 7.
 */
using ProtoBuf;

namespace PbProtocol
{
    [global::ProtoBuf.ProtoContract(Name="CountingDownType")]
    public enum CountingDownType
    {
        
        /// <summary>
        /// CDT_BEG is also default(CountingDownType), so an uninitialised variable holds the lower
        /// bracket, not one of the six inner members.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="CDT_BEG", Value=0)]
        CDT_BEG = 0,
        
        [global::ProtoBuf.ProtoEnum(Name="CDT_BattleStart", Value=1)]
        CDT_BattleStart = 1,
        
        [global::ProtoBuf.ProtoEnum(Name="CDT_BattleEnd", Value=2)]
        CDT_BattleEnd = 2,
        
        [global::ProtoBuf.ProtoEnum(Name="CDT_BattleTerm", Value=3)]
        CDT_BattleTerm = 3,
        
        [global::ProtoBuf.ProtoEnum(Name="CDT_ZombieComing", Value=4)]
        CDT_ZombieComing = 4,
        
        [global::ProtoBuf.ProtoEnum(Name="CDT_HumanWin", Value=5)]
        CDT_HumanWin = 5,
        
        [global::ProtoBuf.ProtoEnum(Name="CDT_ZombieWin", Value=6)]
        CDT_ZombieWin = 6,
        
        /// <summary>
        /// With CDT_END at 7, a check CDT_BEG &lt; v &lt; CDT_END passes exactly the six values 1
        /// to 6.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="CDT_END", Value=7)]
        CDT_END = 7
    }
}
