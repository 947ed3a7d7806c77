/*
 * Numbers protobuf command codes in two runs, 1 through 22 and 101 through 109, plus GM_OTHER
 * alone at 700. No member has the value 0, so default(GMCmd) names no command.
 */
using ProtoBuf;

namespace PbProtocol
{
    [global::ProtoBuf.ProtoContract(Name="GMCmd")]
	public enum GMCmd 
	{
		/// <summary>
		/// Numbering starts at 1, so a zero in a GMCmd variable is not a listed member and
		/// Enum.IsDefined reports it as false.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="GM_CLEARRANK", Value=1)]
		GM_CLEARRANK = 1,
		
		[global::ProtoBuf.ProtoEnum(Name="GM_SETTIMEOFFSET", Value=2)]
		GM_SETTIMEOFFSET = 2,
		
		[global::ProtoBuf.ProtoEnum(Name="GM_DELETEPLAYER", Value=3)]
		GM_DELETEPLAYER = 3,
		
		[global::ProtoBuf.ProtoEnum(Name="GM_ADDGAMEMONEY", Value=4)]
		GM_ADDGAMEMONEY = 4,
		
		[global::ProtoBuf.ProtoEnum(Name="GM_ADDSKIN", Value=5)]
		GM_ADDSKIN = 5,
		
		[global::ProtoBuf.ProtoEnum(Name="GM_ADDSKINSLICE", Value=6)]
		GM_ADDSKINSLICE = 6,
		
		[global::ProtoBuf.ProtoEnum(Name="GM_BATTLE", Value=7)]
		GM_BATTLE = 7,
		
		[global::ProtoBuf.ProtoEnum(Name="GM_SETSIGNDAY", Value=8)]
		GM_SETSIGNDAY = 8,
		
		[global::ProtoBuf.ProtoEnum(Name="GM_ADDGRADE", Value=9)]
		GM_ADDGRADE = 9,
		
		[global::ProtoBuf.ProtoEnum(Name="GM_RESETRECCODE", Value=10)]
		GM_RESETRECCODE = 10,
		
		[global::ProtoBuf.ProtoEnum(Name="GM_ADDADORN", Value=11)]
		GM_ADDADORN = 11,
		
		[global::ProtoBuf.ProtoEnum(Name="GM_ADDSLICE", Value=12)]
		GM_ADDSLICE = 12,
		
		[global::ProtoBuf.ProtoEnum(Name="GM_SENDITEM", Value=13)]
		GM_SENDITEM = 13,
		
		[global::ProtoBuf.ProtoEnum(Name="GM_HELP", Value=14)]
		GM_HELP = 14,
		
		[global::ProtoBuf.ProtoEnum(Name="GM_ADDEXP", Value=15)]
		GM_ADDEXP = 15,
		
		[global::ProtoBuf.ProtoEnum(Name="GM_GETALL", Value=16)]
		GM_GETALL = 16,

		/// <summary>
		/// Members from GM_ACHIEVEMENT on are set apart by blank lines, but their numbering
		/// continues unbroken from 17 to 22.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="GM_ACHIEVEMENT", Value=17)]
		GM_ACHIEVEMENT = 17,

		[global::ProtoBuf.ProtoEnum(Name="GM_SENDFLOWER", Value=18)]
		GM_SENDFLOWER = 18,

		[global::ProtoBuf.ProtoEnum(Name="GM_SENDFLOWER_GENERATE", Value=19)]
		GM_SENDFLOWER_GENERATE = 19,

		[global::ProtoBuf.ProtoEnum(Name="GM_ALL_IMAG_VALID", Value=20)]
		GM_ALL_IMAG_VALID = 20,

		[global::ProtoBuf.ProtoEnum(Name="GM_FLOWER_DATA", Value=21)]
		GM_FLOWER_DATA = 21,

		/// <summary>
		/// GM_TPAYTEST at 22 ends the first run. The next member jumps to 101, leaving 23 through
		/// 100 unnamed.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="GM_TPAYTEST", Value=22)]
		GM_TPAYTEST = 22,

		/// <summary>
		/// From here the values run without gaps from 101 to 109, so a new member in this run would
		/// take 110.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="GM_TESTBOXDROP", Value=101)]
		GM_TESTBOXDROP = 101,

		[global::ProtoBuf.ProtoEnum(Name="GM_ADDMC", Value=102)]
		GM_ADDMC = 102,

		[global::ProtoBuf.ProtoEnum(Name="GM_ADDMGA", Value=103)]
		GM_ADDMGA = 103,

		[global::ProtoBuf.ProtoEnum(Name="GM_ADDGA", Value=104)]
		GM_ADDGA = 104,

		[global::ProtoBuf.ProtoEnum(Name="GM_SETACTIVITYSTATUS", Value=105)]
		GM_SETACTIVITYSTATUS = 105,

		[global::ProtoBuf.ProtoEnum(Name="GM_CLEARPURCHASELIMIT", Value=106)]
		GM_CLEARPURCHASELIMIT = 106,

		[global::ProtoBuf.ProtoEnum(Name="GM_CLEARALLGUILDWISH", Value=107)]
		GM_CLEARALLGUILDWISH = 107,

		[global::ProtoBuf.ProtoEnum(Name="GM_CLEARALLRANK", Value=108)]
		GM_CLEARALLRANK = 108,

		[global::ProtoBuf.ProtoEnum(Name="GM_GETGSTR", Value=109)]
		GM_GETGSTR = 109,

		/// <summary>
		/// GM_OTHER at 700 stays clear of both runs, and 110 through 699 remain unnamed.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="GM_OTHER", Value=700)]
		GM_OTHER = 700
	}
}
