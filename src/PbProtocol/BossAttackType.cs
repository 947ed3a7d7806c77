/*
 * Maps two members to wire numbers 0 and 1, and BAT_SICKLE at 0 is what default(BossAttackType)
 * yields.
 */
using ProtoBuf;

namespace PbProtocol
{
    [global::ProtoBuf.ProtoContract(Name="BossAttackType")]
    public enum BossAttackType
    {
        
        [global::ProtoBuf.ProtoEnum(Name="BAT_SICKLE", Value=0)]
        BAT_SICKLE = 0,
        
        [global::ProtoBuf.ProtoEnum(Name="BAT_SWORD", Value=1)]
        BAT_SWORD = 1
    }
}
