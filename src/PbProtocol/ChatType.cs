/*
 * Gives five members the wire numbers 0 to 4. CT_Private shares its prefix with members of
 * ChangeType and ControlType, but it is reached as ChatType.CT_Private, so the names don't
 * collide.
 */
using ProtoBuf;

namespace PbProtocol
{
	[global::ProtoBuf.ProtoContract(Name="ChatType")]
	public enum ChatType
	{
		[global::ProtoBuf.ProtoEnum(Name="CT_Private", Value=0)]
		CT_Private = 0,
		
		[global::ProtoBuf.ProtoEnum(Name="CT_Group", Value=1)]
		CT_Group = 1,
		
		[global::ProtoBuf.ProtoEnum(Name="CT_Battle", Value=2)]
		CT_Battle = 2,
		
		[global::ProtoBuf.ProtoEnum(Name="CT_Guild", Value=3)]
		CT_Guild = 3,
		
		[global::ProtoBuf.ProtoEnum(Name="CT_World", Value=4)]
		CT_World = 4
	}
}
