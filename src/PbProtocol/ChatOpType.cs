/*
 * Numbers COT_Chat as 0 and the six other members as the single-bit values 1, 2, 4, 8, 16 and 32.
 */
using ProtoBuf;

namespace PbProtocol
{
	[global::ProtoBuf.ProtoContract(Name="ChatOpType")]
	public enum ChatOpType
	{
		[global::ProtoBuf.ProtoEnum(Name="COT_Chat", Value=0)]
		COT_Chat = 0,
		
		[global::ProtoBuf.ProtoEnum(Name="COT_Add", Value=1)]
		COT_Add = 1,
		
		[global::ProtoBuf.ProtoEnum(Name="COT_Delete", Value=2)]
		COT_Delete = 2,
		
		/// <summary>
		/// 3 is skipped because 4 is the next power of two. The enum has no Flags attribute, so a
		/// combined value such as 6 prints as a number rather than as names.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="COT_Quit", Value=4)]
		COT_Quit = 4,
		
		[global::ProtoBuf.ProtoEnum(Name="COT_Update", Value=8)]
		COT_Update = 8,

		[global::ProtoBuf.ProtoEnum(Name="COT_Destroy", Value=16)]
		COT_Destroy = 16,

		[global::ProtoBuf.ProtoEnum(Name="COT_ChangeName", Value=32)]
		COT_ChangeName = 32
	}
}
