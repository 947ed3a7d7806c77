/*
 * Numbers three members 0 to 2, with FB_Hidden at 0 so default(FollowButton) is FB_Hidden.
 */
using ProtoBuf;

namespace PbProtocol
{
	[global::ProtoBuf.ProtoContract(Name="FollowButton")]
	public enum FollowButton
	{
		[global::ProtoBuf.ProtoEnum(Name="FB_Hidden", Value=0)]
		FB_Hidden = 0,
		
		[global::ProtoBuf.ProtoEnum(Name="FB_Disable", Value=1)]
		FB_Disable = 1,
		
		[global::ProtoBuf.ProtoEnum(Name="FB_Enable", Value=2)]
		FB_Enable = 2
	}
}
