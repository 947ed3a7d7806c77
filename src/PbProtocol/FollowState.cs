/*
 * Gives four members the wire numbers 0 to 3, with FoSNone at 0 as the C# default value.
 */
using ProtoBuf;

namespace PbProtocol
{
	[global::ProtoBuf.ProtoContract(Name="FollowState")]
	public enum FollowState
	{
		[global::ProtoBuf.ProtoEnum(Name="FoSNone", Value=0)]
		FoSNone = 0,
		
		[global::ProtoBuf.ProtoEnum(Name="FoSYou", Value=1)]
		FoSYou = 1,
		
		[global::ProtoBuf.ProtoEnum(Name="FoSMe", Value=2)]
		FoSMe = 2,
		
		[global::ProtoBuf.ProtoEnum(Name="FoSEaOth", Value=3)]
		FoSEaOth = 3
	}
}
