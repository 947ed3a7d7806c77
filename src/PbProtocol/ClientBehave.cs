/*
 * Numbers nine members 0 through 8 without gaps, and each ProtoEnum Name matches its C# identifier
 * exactly.
 */
using ProtoBuf;

namespace PbProtocol
{
    [global::ProtoBuf.ProtoContract(Name="ClientBehave")]
    public enum ClientBehave
    {
        
        /// <summary>
        /// BEHAVE_NULL is 0, so default(ClientBehave) and an uninitialised variable read as this
        /// member.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="BEHAVE_NULL", Value=0)]
        BEHAVE_NULL = 0,
        
        [global::ProtoBuf.ProtoEnum(Name="BEHAVE_RECONNECT", Value=1)]
        BEHAVE_RECONNECT = 1,
        
        [global::ProtoBuf.ProtoEnum(Name="BEHAVE_RELOGIN", Value=2)]
        BEHAVE_RELOGIN = 2,
        
        [global::ProtoBuf.ProtoEnum(Name="BEHAVE_REAUTH", Value=3)]
        BEHAVE_REAUTH = 3,
        
        [global::ProtoBuf.ProtoEnum(Name="BEHAVE_RETUENMAINFRAME", Value=4)]
        BEHAVE_RETUENMAINFRAME = 4,
        
        [global::ProtoBuf.ProtoEnum(Name="BEHAVE_RETUENLOGINFRAME", Value=5)]
        BEHAVE_RETUENLOGINFRAME = 5,
        
        [global::ProtoBuf.ProtoEnum(Name="BEHAVE_QUITGAME", Value=6)]
        BEHAVE_QUITGAME = 6,
        
        /// <summary>
        /// BEHAVE_DEFAULT is 7, not 0, so the C# default value of this enum is BEHAVE_NULL rather
        /// than BEHAVE_DEFAULT.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="BEHAVE_DEFAULT", Value=7)]
        BEHAVE_DEFAULT = 7,
        
        [global::ProtoBuf.ProtoEnum(Name="BEHAVE_EXIT", Value=8)]
        BEHAVE_EXIT = 8
    }
}
