/*
 * A protobuf-net enum whose numeric values are what goes on the wire. The numbering skips values
 * such as 8, 11, 12 and 16, so only the listed numbers have names.
 */
using ProtoBuf;

namespace PbProtocol
{
    #region SC
    [ProtoContract]
    public enum ShareCase
    {
        
        /// <summary>
        /// A bare ProtoEnum uses each member's declared value as its wire value, so renumbering or
        /// reusing a number changes how messages already encoded decode.
        /// </summary>
        [ProtoEnum]
         SC_AllCase = 0,
        [ProtoEnum]
         SC_Lobby = 1,
        [ProtoEnum]
         SC_Gameend = 2,
        [ProtoEnum]
         SC_PVEGameend = 3,
        [ProtoEnum]
         SC_NormalGameend = 4,
        [ProtoEnum]
         SC_TeamRank = 5,
        [ProtoEnum]
         SC_ShareActivity = 6,
        [ProtoEnum]
         SC_TeamWin = 7,
        [ProtoEnum]
         SC_GradeUp = 9,
        [ProtoEnum]
         SC_TeamMVP = 10,
        [ProtoEnum]
         SC_ZombieHumanElite = 13,
        [ProtoEnum]
         SC_Zombie = 14,
        [ProtoEnum]
         SC_ZombieHuman = 15,
        [ProtoEnum]
         SC_Shop = 18,
        [ProtoEnum]
         SC_Welfare = 19,
        [ProtoEnum]
         SC_Patface = 20,
        [ProtoEnum]
         SC_Tutorial = 22,
        [ProtoEnum]
         SC_NormalMVP = 23,
        [ProtoEnum]
         SC_PandoraRedPacket = 28,
        [ProtoEnum]
         SC_Team2PRank = 29,
        [ProtoEnum]
         SC_Team2PWin = 30,
        [ProtoEnum]
         SC_Team2PMVP = 31,
        [ProtoEnum]
         SC_Team2PInvite = 32,
        [ProtoEnum]
         SC_TeamInvite = 33,
        [ProtoEnum]
         SC_GuildMemberInvite = 34,
        [ProtoEnum]
         SC_FriendHelp = 35,
        [ProtoEnum]
         SC_AsyncPVP = 36,
        [ProtoEnum]
         SC_LSkin = 37,
        [ProtoEnum]
         SC_LAcc = 38,
        [ProtoEnum]
         SC_CSkin = 39,
        [ProtoEnum]
         SC_CAcc = 40,
        [ProtoEnum]
         SC_BSkin = 41,
        [ProtoEnum]
         SC_BAcc = 42,
        [ProtoEnum]
         SC_USkin = 43,
        [ProtoEnum]
         SC_USkinT = 44,
        [ProtoEnum]
         SC_NiceMoment = 45,
        /// <summary>
        /// SC_All (46) is a different value from SC_AllCase (0), so a comparison against one never
        /// matches the other.
        /// </summary>
        [ProtoEnum]
         SC_All = 46,
    
    }
    #endregion
}
