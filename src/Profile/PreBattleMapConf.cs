/*
 * Holds one map and battle setting row, read through protobuf-net, and produces the matching
 * PbProtocol.MapConf message. The twenty-four int properties are optional fields 1 to 24, each
 * stored as a plain varint and defaulting to 0, so an absent field and a written zero read back
 * alike. Convert copies values across by reflection, matching properties by name, so a property
 * added here reaches MapConf only if that type has a writable property of the same name. Unknown
 * fields met while reading go to the extension object rather than being dropped.
 */
using System;

using System.Reflection;

namespace Profile
{
	[ProtoBuf.ProtoContract(Name=@"PreBattleMapConf")]
	[Serializable]

	public class PreBattleMapConf : ProtoBuf.IExtensible
	{
		/// <summary>
		/// Field 1. Every field below repeats the same three parts: a backing field initialised to
		/// 0, a ProtoMember tag that fixes its wire number, and a DefaultValue of 0 that tells
		/// protobuf-net to leave zeros off the wire.
		/// </summary>
		private int _BattleMode = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BattleMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BattleMode
		{
			get { return _BattleMode; }
			set { _BattleMode = value; }
		}
		private int _MapSize = default(int);
		/// <summary>
		/// Tag numbers, not property names, decide which stored field fills which property, so
		/// renaming a property does not affect stored data. Convert, however, matches by name, so a
		/// rename stops the value reaching MapConf unless MapConf is renamed too.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"MapSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MapSize
		{
			get { return _MapSize; }
			set { _MapSize = value; }
		}
		private int _MapRadius = default(int);
		/// <summary>
		/// TwosComplement writes the int as a plain varint. A value of 5 takes one byte, while a
		/// negative value is sign-extended and takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MapRadius", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MapRadius
		{
			get { return _MapRadius; }
			set { _MapRadius = value; }
		}
		private int _MapBorder = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"MapBorder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MapBorder
		{
			get { return _MapBorder; }
			set { _MapBorder = value; }
		}
		private int _ViewRadius = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ViewRadius", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ViewRadius
		{
			get { return _ViewRadius; }
			set { _ViewRadius = value; }
		}
		private int _BornArea = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"BornArea", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BornArea
		{
			get { return _BornArea; }
			set { _BornArea = value; }
		}
		private int _FoodArea = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"FoodArea", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int FoodArea
		{
			get { return _FoodArea; }
			set { _FoodArea = value; }
		}
		private int _FoodBlockNum = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"FoodBlockNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int FoodBlockNum
		{
			get { return _FoodBlockNum; }
			set { _FoodBlockNum = value; }
		}
		private int _MaxPlayerInBtl = default(int);
		/// <summary>
		/// No setter here checks the range of a value or how fields relate to each other. Any int,
		/// including negatives and zero, is stored and later copied to MapConf as is.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"MaxPlayerInBtl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MaxPlayerInBtl
		{
			get { return _MaxPlayerInBtl; }
			set { _MaxPlayerInBtl = value; }
		}
		private int _MSPerFrame = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"MSPerFrame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MSPerFrame
		{
			get { return _MSPerFrame; }
			set { _MSPerFrame = value; }
		}
		private int _BattleTime = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"BattleTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BattleTime
		{
			get { return _BattleTime; }
			set { _BattleTime = value; }
		}
		private int _LeastLeftTime = default(int);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"LeastLeftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int LeastLeftTime
		{
			get { return _LeastLeftTime; }
			set { _LeastLeftTime = value; }
		}
		private int _ReconnectWaitTime = default(int);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"ReconnectWaitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ReconnectWaitTime
		{
			get { return _ReconnectWaitTime; }
			set { _ReconnectWaitTime = value; }
		}
		private int _ReconnectLeastLeftTime = default(int);
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"ReconnectLeastLeftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ReconnectLeastLeftTime
		{
			get { return _ReconnectLeastLeftTime; }
			set { _ReconnectLeastLeftTime = value; }
		}
		private int _TeamCnt = default(int);
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"TeamCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int TeamCnt
		{
			get { return _TeamCnt; }
			set { _TeamCnt = value; }
		}
		private int _MaxPlayerPerTeam = default(int);
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"MaxPlayerPerTeam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MaxPlayerPerTeam
		{
			get { return _MaxPlayerPerTeam; }
			set { _MaxPlayerPerTeam = value; }
		}
		private int _MaxAIPerTeam = default(int);
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"MaxAIPerTeam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MaxAIPerTeam
		{
			get { return _MaxAIPerTeam; }
			set { _MaxAIPerTeam = value; }
		}
		private int _MSPerDirNtfFrame = default(int);
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"MSPerDirNtfFrame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MSPerDirNtfFrame
		{
			get { return _MSPerDirNtfFrame; }
			set { _MSPerDirNtfFrame = value; }
		}
		private int _ViewRadiusY = default(int);
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"ViewRadiusY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ViewRadiusY
		{
			get { return _ViewRadiusY; }
			set { _ViewRadiusY = value; }
		}
		private int _MaxRobotSnake = default(int);
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"MaxRobotSnake", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MaxRobotSnake
		{
			get { return _MaxRobotSnake; }
			set { _MaxRobotSnake = value; }
		}
		private int _GenerateInterval = default(int);
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"GenerateInterval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int GenerateInterval
		{
			get { return _GenerateInterval; }
			set { _GenerateInterval = value; }
		}
		private int _MinAIRobot = default(int);
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"MinAIRobot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MinAIRobot
		{
			get { return _MinAIRobot; }
			set { _MinAIRobot = value; }
		}
		private int _SkillInvisibleTurnOn = default(int);
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"SkillInvisibleTurnOn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SkillInvisibleTurnOn
		{
			get { return _SkillInvisibleTurnOn; }
			set { _SkillInvisibleTurnOn = value; }
		}
		private int _SkillPauseTurnOn = default(int);
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"SkillPauseTurnOn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SkillPauseTurnOn
		{
			get { return _SkillPauseTurnOn; }
			set { _SkillPauseTurnOn = value; }
		} 

		/// <summary>
		/// Returns a new MapConf on every call. All copied values are ints, so editing this object
		/// or the result afterwards leaves the other unchanged.
		/// </summary>
		public PbProtocol.MapConf Convert()
		{
			PbProtocol.MapConf conf = new PbProtocol.MapConf ();

			System.Type thisType = this.GetType ();
			System.Type confType = conf.GetType ();

			// With no binding flags, this returns only public instance properties, so the backing
			// fields and the explicit IExtensible method are never visited. The property list is
			// fetched again on each call.
			PropertyInfo[] properties = thisType.GetProperties ();
			foreach (var p in properties) 
			{
				// Matching is by exact, case-sensitive name. For example, with ViewRadius set to
				// 30, the value 30 is written to MapConf.ViewRadius if that type declares it.
				PropertyInfo target = confType.GetProperty (p.Name);
				// A name that MapConf lacks, or a MapConf property with no setter, is skipped
				// without error. That property keeps whatever value the MapConf constructor gave
				// it.
				if (target == null || target.GetType() != p.GetType() || !target.CanWrite )
				{
					continue;
				}
				// GetValue returns the int boxed as an object, and SetValue passes it to the
				// setter of the matching property on conf.
				var value = p.GetValue (this, null);
				target.SetValue (conf, value, null);
			}

			return conf;
		}
			
		/// <summary>
		/// Collects fields read from the wire that match no tag above. protobuf-net creates it only
		/// when asked with createIfMissing set to true, and writes its contents back out when
		/// serialising.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
