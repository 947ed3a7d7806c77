/*
 * Gives three members the wire numbers 0 to 2, with EGG_HELP_PLATFORM at 0 as the value of
 * default(EggHelpType).
 */
using ProtoBuf;

namespace PbProtocol
{
	[global::ProtoBuf.ProtoContract(Name="EggHelpType")]
    public enum EggHelpType
    {
        [global::ProtoBuf.ProtoEnum(Name="EGG_HELP_PLATFORM", Value=0)]
        EGG_HELP_PLATFORM = 0,
		
		[global::ProtoBuf.ProtoEnum(Name="EGG_HELP_GUILD", Value=1)]
		EGG_HELP_GUILD = 1,
		
		[global::ProtoBuf.ProtoEnum(Name="EGG_HELP_GAMEFRIEND", Value=2)]
		EGG_HELP_GAMEFRIEND = 2
    }
}
