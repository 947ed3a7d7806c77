/*
 * Numbers three members 1 to 3 between FLOWER_TYPE_BEGIN at 0 and FLOWER_TYPE_END at 4.
 */
using ProtoBuf;

namespace PbProtocol
{
	[global::ProtoBuf.ProtoContract (Name = "FlowerType")]
	public enum FlowerType
	{
		[global::ProtoBuf.ProtoEnum (Name = "FLOWER_TYPE_BEGIN", Value = 0)]
		FLOWER_TYPE_BEGIN = 0,
		[global::ProtoBuf.ProtoEnum (Name = "FLOWER_TYPE_1", Value = 1)]
		FLOWER_TYPE_1 = 1,
		/// <summary>
		/// The digits in a name are not its value: FLOWER_TYPE_9 is 2 and FLOWER_TYPE_99 is 3 on
		/// the wire.
		/// </summary>
		[global::ProtoBuf.ProtoEnum (Name = "FLOWER_TYPE_9", Value = 2)]
		FLOWER_TYPE_9 = 2,
		[global::ProtoBuf.ProtoEnum (Name = "FLOWER_TYPE_99", Value = 3)]
		FLOWER_TYPE_99 = 3,
		[global::ProtoBuf.ProtoEnum (Name = "FLOWER_TYPE_END", Value = 4)]
		FLOWER_TYPE_END = 4
	}
}
