/*
 * Numbers nine keys 0 through 8 with no gaps, and each ProtoEnum Name matches its C# identifier.
 * The number is what a message carries, so existing Values must stay fixed.
 */
using ProtoBuf;

namespace PbProtocol
{
    [global::ProtoBuf.ProtoContract(Name="GachaConfKey")]
    public enum GachaConfKey
    {
        
        [global::ProtoBuf.ProtoEnum(Name="Gacha_MaxChangeNameTimes", Value=0)]
        Gacha_MaxChangeNameTimes = 0,
        
        [global::ProtoBuf.ProtoEnum(Name="Gacha_GuildLockTime", Value=1)]
        Gacha_GuildLockTime = 1,
        
        [global::ProtoBuf.ProtoEnum(Name="Gacha_GuildSkin", Value=2)]
        Gacha_GuildSkin = 2,

        [global::ProtoBuf.ProtoEnum(Name="Gacha_ChangeNameInterval", Value=3)]
        Gacha_ChangeNameInterval = 3,

        /// <summary>
        /// Gacha_ChangeNameBasePrice and Gacha_ChangeNameAddPrice are adjacent at 4 and 5, while
        /// the other change-name keys sit at 0 and 3.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="Gacha_ChangeNameBasePrice", Value=4)]
        Gacha_ChangeNameBasePrice = 4,

        [global::ProtoBuf.ProtoEnum(Name="Gacha_ChangeNameAddPrice", Value=5)]
        Gacha_ChangeNameAddPrice = 5,

        [global::ProtoBuf.ProtoEnum(Name="Gacha_CDReduceTimePerDay", Value=6)]
        Gacha_CDReduceTimePerDay = 6,

        [global::ProtoBuf.ProtoEnum(Name="Gacha_RewardModeBattleTime", Value=7)]
        Gacha_RewardModeBattleTime = 7,

        /// <summary>
        /// The last member keeps a trailing comma, which C# permits, so a key numbered 9 can be
        /// appended below it as a one-line change.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="Gacha_RewardModeBattleExtTime", Value=8)]
        Gacha_RewardModeBattleExtTime = 8,
    }
}
