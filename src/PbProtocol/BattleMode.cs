/*
 * Names the battle modes for protobuf messages. Each member's ProtoEnum Value is the number
 * written on the wire, so that number, not the C# name, is what must stay fixed for both sides to
 * agree.
 */
using ProtoBuf;

namespace PbProtocol
{
	[global::ProtoBuf.ProtoContract(Name="BattleMode")]
	public enum BattleMode 
	{
		[global::ProtoBuf.ProtoEnum(Name="BM_Normal", Value=0)]
        BM_Normal = 0,
		
		[global::ProtoBuf.ProtoEnum(Name="BM_Team", Value=1)]
		BM_Team = 1,
		
		[global::ProtoBuf.ProtoEnum(Name="BM_PVE", Value=2)]
		BM_PVE = 2,
		
		[global::ProtoBuf.ProtoEnum(Name="BM_Room555", Value=3)]
		BM_Room555 = 3,
		
		[global::ProtoBuf.ProtoEnum(Name="BM_Zombie", Value=4)]
		BM_Zombie = 4,
		
		[global::ProtoBuf.ProtoEnum(Name="BM_Team2P", Value=5)]
		BM_Team2P = 5,
		
		[global::ProtoBuf.ProtoEnum(Name="BM_RewardMode", Value=6)]
		BM_RewardMode = 6,
		
		[global::ProtoBuf.ProtoEnum(Name="BM_Grade555", Value=7)]
		BM_Grade555 = 7,
		
		[global::ProtoBuf.ProtoEnum(Name="BM_LockStepTeam", Value=8)]
		BM_LockStepTeam = 8,
		
		[global::ProtoBuf.ProtoEnum(Name="BM_LockStepNormal", Value=9)]
		BM_LockStepNormal = 9,
		
		/// <summary>
		/// BM_Count is 10, one past BM_LockStepNormal, which equals the count of the ten members 0
		/// through 9 above it.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="BM_Count", Value=10)]
		BM_Count = 10,
		
		/// <summary>
		/// BM_MaxCnt jumps to 16, leaving 11 through 15 with no name.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="BM_MaxCnt", Value=16)]
		BM_MaxCnt = 16
	}
}
