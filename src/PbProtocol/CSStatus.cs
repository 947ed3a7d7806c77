using ProtoBuf;

namespace PbProtocol
{
	/// <summary>
	/// Outcome of a follow request: followed now, or already followed before.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="CSStatus")]
	public enum CSStatus
	{
		[global::ProtoBuf.ProtoEnum(Name="FB_FollowOK", Value=0)]
		FB_FollowOK = 0,
		
		[global::ProtoBuf.ProtoEnum(Name="FB_AlreadFollow", Value=1)]
		FB_AlreadFollow = 1
	}
}
