/*
 * Assigns protobuf wire numbers 0 through 14 to fifteen members with no gaps. The number is what a
 * message carries, so existing Values must stay as they are and a new member would take 15.
 */
using ProtoBuf;

namespace PbProtocol
{
    [global::ProtoBuf.ProtoContract(Name="BoxType")]
    public enum BoxType
    {
        
        /// <summary>
        /// BOXT_Empty is 0, the value default(BoxType) yields, so an uninitialised variable reads
        /// as this member.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="BOXT_Empty", Value=0)]
        BOXT_Empty = 0,
        
        [global::ProtoBuf.ProtoEnum(Name="BOXT_Liveness", Value=1)]
        BOXT_Liveness = 1,
        
        [global::ProtoBuf.ProtoEnum(Name="BOXT_Vampire", Value=2)]
        BOXT_Vampire = 2,
        
        /// <summary>
        /// The five BOXT_Time members hold the consecutive numbers 3 through 7, A to E in order.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="BOXT_Time_A", Value=3)]
        BOXT_Time_A = 3,
        
        [global::ProtoBuf.ProtoEnum(Name="BOXT_Time_B", Value=4)]
        BOXT_Time_B = 4,
        
        [global::ProtoBuf.ProtoEnum(Name="BOXT_Time_C", Value=5)]
        BOXT_Time_C = 5,
        
        [global::ProtoBuf.ProtoEnum(Name="BOXT_Time_D", Value=6)]
        BOXT_Time_D = 6,
        
        [global::ProtoBuf.ProtoEnum(Name="BOXT_Time_E", Value=7)]
        BOXT_Time_E = 7,
        
        /// <summary>
        /// The shop members here take 8 and 9, while BOXT_Shop_HotItem further down has 12, so
        /// members sharing a prefix are not contiguous.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="BOXT_Shop_Coin", Value=8)]
        BOXT_Shop_Coin = 8,
        
        [global::ProtoBuf.ProtoEnum(Name="BOXT_Shop_Diamond", Value=9)]
        BOXT_Shop_Diamond = 9,
        
        [global::ProtoBuf.ProtoEnum(Name="BOXT_Battle_End", Value=10)]
        BOXT_Battle_End = 10,
        
        [global::ProtoBuf.ProtoEnum(Name="BOXT_Egg", Value=11)]
        BOXT_Egg = 11,

        [global::ProtoBuf.ProtoEnum(Name="BOXT_Shop_HotItem", Value=12)]
        BOXT_Shop_HotItem = 12,

        [global::ProtoBuf.ProtoEnum(Name="BOXT_FavorableDiamondBox", Value=13)]
        BOXT_FavorableDiamondBox = 13,

        [global::ProtoBuf.ProtoEnum(Name="BOXT_FavorableCoinBox", Value=14)]
        BOXT_FavorableCoinBox = 14
    }
}
