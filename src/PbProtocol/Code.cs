using ProtoBuf;

namespace PbProtocol
{
	/// <summary>
	/// Result codes the server puts in CSHead.Result: zero is success; the watch request's refusals are negative,
	/// as the other error results are.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="Code")]
	public enum Code
	{
		[global::ProtoBuf.ProtoEnum(Name="Success", Value=0)]
		Success = 0,
		
		[global::ProtoBuf.ProtoEnum(Name="WatchPlayGameGameStop", Value=-301)]
		WatchPlayGameGameStop = -301,
		
		[global::ProtoBuf.ProtoEnum(Name="WatchPlayGameUserFull", Value=-302)]
		WatchPlayGameUserFull = -302
	}
}
