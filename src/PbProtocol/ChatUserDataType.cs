/*
 * Holds a single member, CUDT_GUILD, at wire number 0, which is also its C# default.
 */
using ProtoBuf;

namespace PbProtocol
{
	[global::ProtoBuf.ProtoContract(Name="ChatUserDataType")]
	public enum ChatUserDataType
	{
		[global::ProtoBuf.ProtoEnum(Name="CUDT_GUILD", Value=0)]
		CUDT_GUILD = 0
	}
}
