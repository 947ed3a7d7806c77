/*
 * Holds one snake setting row, read through protobuf-net, and produces the matching
 * PbProtocol.SnakeConf message. Int fields use plain varint encoding and float fields use fixed
 * four-byte encoding. All fields are optional and default to 0, so a missing field and a written
 * zero read back the same. Convert builds a new SnakeConf and copies public properties into the
 * SnakeConf properties of the same name by reflection, skipping names that SnakeConf lacks or
 * cannot set.
 */
using System;

using System.Reflection;

namespace Profile
{
	[ProtoBuf.ProtoContract(Name=@"PreBattleSnakeConf")]
	[Serializable]
	public class PreBattleSnakeConf : ProtoBuf.IExtensible
	{
		/// <summary>
		/// Field 1. Each field below has the same three parts: a backing field set to 0, a
		/// ProtoMember tag that fixes its wire number and encoding, and a DefaultValue of 0 so
		/// protobuf-net leaves zeros off the wire.
		/// </summary>
		private int _BattleMode = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BattleMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BattleMode
		{
			get { return _BattleMode; }
			set { _BattleMode = value; }
		}
		private int _SnakeEnergy = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SnakeEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SnakeEnergy
		{
			get { return _SnakeEnergy; }
			set { _SnakeEnergy = value; }
		}
		private int _SnakeNodes = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"SnakeNodes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SnakeNodes
		{
			get { return _SnakeNodes; }
			set { _SnakeNodes = value; }
		}
		private int _AccEnergy = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"AccEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int AccEnergy
		{
			get { return _AccEnergy; }
			set { _AccEnergy = value; }
		}
		private int _EnergyDec = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"EnergyDec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int EnergyDec
		{
			get { return _EnergyDec; }
			set { _EnergyDec = value; }
		}
		private int _HeartBeat = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"HeartBeat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int HeartBeat
		{
			get { return _HeartBeat; }
			set { _HeartBeat = value; }
		}
		/// <summary>
		/// Every int tag from 1 to 11 uses varint encoding, so values from 0 to 127 fit in one byte
		/// on the wire.
		/// </summary>
		private int _ViewOffset = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ViewOffset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ViewOffset
		{
			get { return _ViewOffset; }
			set { _ViewOffset = value; }
		}
		private int _SnakeSkinId = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"SnakeSkinId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SnakeSkinId
		{
			get { return _SnakeSkinId; }
			set { _SnakeSkinId = value; }
		}
		private int _SnakeHeadExtraSize = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"SnakeHeadExtraSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SnakeHeadExtraSize
		{
			get { return _SnakeHeadExtraSize; }
			set { _SnakeHeadExtraSize = value; }
		}
		private int _MoveFoodExtraSize = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"MoveFoodExtraSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MoveFoodExtraSize
		{
			get { return _MoveFoodExtraSize; }
			set { _MoveFoodExtraSize = value; }
		}
		private int _SnakeBornGodTime = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"SnakeBornGodTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SnakeBornGodTime
		{
			get { return _SnakeBornGodTime; }
			set { _SnakeBornGodTime = value; }
		}
		/// <summary>
		/// Tag 13 follows tag 11, and no property here uses tag 12. A field 12 found in stored data
		/// is therefore bound to no property and is kept only in the extension object.
		/// </summary>
		private int _ProtectedLength = default(int);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"ProtectedLength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ProtectedLength
		{
			get { return _ProtectedLength; }
			set { _ProtectedLength = value; }
		}
		/// <summary>
		/// FixedSize stores a float as four little-endian bytes whatever its value. With a default
		/// of 0f, a zero is not written at all.
		/// </summary>
		private float _SkillPauseDurationSeconds = default(float);
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"SkillPauseDurationSeconds", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float SkillPauseDurationSeconds
		{
			get { return _SkillPauseDurationSeconds; }
			set { _SkillPauseDurationSeconds = value; }
		}
		/// <summary>
		/// Tags 14 and 15 are independent fields, and nothing here ties a duration value to a
		/// cooldown value.
		/// </summary>
		private float _SkillPauseCDSeconds = default(float);
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"SkillPauseCDSeconds", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float SkillPauseCDSeconds
		{
			get { return _SkillPauseCDSeconds; }
			set { _SkillPauseCDSeconds = value; }
		}
		/// <summary>
		/// Int and float fields are mixed by tag, and the DataFormat on each tag sets its wire
		/// type. Changing a property between int and float means it no longer matches data already
		/// stored under that tag.
		/// </summary>
		private int _SkillPauseMinEnergy = default(int);
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"SkillPauseMinEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SkillPauseMinEnergy
		{
			get { return _SkillPauseMinEnergy; }
			set { _SkillPauseMinEnergy = value; }
		}
		private int _SkillPauseEnergyDec = default(int);
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"SkillPauseEnergyDec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SkillPauseEnergyDec
		{
			get { return _SkillPauseEnergyDec; }
			set { _SkillPauseEnergyDec = value; }
		}
		private float _SkillInvisibleDurationSeconds = default(float);
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"SkillInvisibleDurationSeconds", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float SkillInvisibleDurationSeconds
		{
			get { return _SkillInvisibleDurationSeconds; }
			set { _SkillInvisibleDurationSeconds = value; }
		}
		private float _SkillInvisibleCDSeconds = default(float);
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"SkillInvisibleCDSeconds", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float SkillInvisibleCDSeconds
		{
			get { return _SkillInvisibleCDSeconds; }
			set { _SkillInvisibleCDSeconds = value; }
		}
		private int _SkillInvisibleMinEnergy = default(int);
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"SkillInvisibleMinEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SkillInvisibleMinEnergy
		{
			get { return _SkillInvisibleMinEnergy; }
			set { _SkillInvisibleMinEnergy = value; }
		}
		private int _SkillInvisibleEnergyDec = default(int);
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"SkillInvisibleEnergyDec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SkillInvisibleEnergyDec
		{
			get { return _SkillInvisibleEnergyDec; }
			set { _SkillInvisibleEnergyDec = value; }
		}
		/// <summary>
		/// Ratio and rate fields are plain floats. Nothing here clamps them, so any value,
		/// including a negative one or one above 1, is stored and copied unchanged.
		/// </summary>
		private float _SkillInvisibleSpeedAddRatio = default(float);
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"SkillInvisibleSpeedAddRatio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float SkillInvisibleSpeedAddRatio
		{
			get { return _SkillInvisibleSpeedAddRatio; }
			set { _SkillInvisibleSpeedAddRatio = value; }
		}
		private float _SkillInvisibleAccSpeedAddRatio = default(float);
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"SkillInvisibleAccSpeedAddRatio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float SkillInvisibleAccSpeedAddRatio
		{
			get { return _SkillInvisibleAccSpeedAddRatio; }
			set { _SkillInvisibleAccSpeedAddRatio = value; }
		}
		private float _SkillInvisibleFoodCollAreaRate = default(float);
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"SkillInvisibleFoodCollAreaRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float SkillInvisibleFoodCollAreaRate
		{
			get { return _SkillInvisibleFoodCollAreaRate; }
			set { _SkillInvisibleFoodCollAreaRate = value; }
		}
		private float _SkillPauseAccelerateAddRatio = default(float);
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"SkillPauseAccelerateAddRatio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float SkillPauseAccelerateAddRatio
		{
			get { return _SkillPauseAccelerateAddRatio; }
			set { _SkillPauseAccelerateAddRatio = value; }
		}
		private float _SkillPauseAccelerateAddDurationSeconds = default(float);
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"SkillPauseAccelerateAddDurationSeconds", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float SkillPauseAccelerateAddDurationSeconds
		{
			get { return _SkillPauseAccelerateAddDurationSeconds; }
			set { _SkillPauseAccelerateAddDurationSeconds = value; }
		}
		private float _SkillPauseAccelerateAddInSeconds = default(float);
		[global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"SkillPauseAccelerateAddInSeconds", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float SkillPauseAccelerateAddInSeconds
		{
			get { return _SkillPauseAccelerateAddInSeconds; }
			set { _SkillPauseAccelerateAddInSeconds = value; }
		}

		/// <summary>
		/// Returns a new SnakeConf on each call. The loop below copies values only, so later edits
		/// to this object do not reach a result already returned.
		/// </summary>
		public PbProtocol.SnakeConf Convert()
		{
			PbProtocol.SnakeConf conf = new PbProtocol.SnakeConf ();

			System.Type thisType = this.GetType ();
			System.Type confType = conf.GetType ();

			// Only public instance properties are returned, fetched again on each call. The int
			// and float properties are visited, while the private fields and the IExtensible
			// method are not.
			PropertyInfo[] properties = thisType.GetProperties ();
			foreach (var p in properties) 
			{
				// The name lookup on SnakeConf is case-sensitive. For example, with
				// SkillPauseCDSeconds at 2.5, the boxed 2.5f is written to
				// SnakeConf.SkillPauseCDSeconds if that type declares it.
				PropertyInfo target = confType.GetProperty (p.Name);
				// Missing or read-only counterparts are passed over silently, so the result keeps
				// SnakeConf's own value for them. Nothing reports which names were skipped.
				if (target == null || target.GetType() != p.GetType() || !target.CanWrite )
				{
					continue;
				}
				// The value is read boxed from this object and handed to the setter on conf.
				var value = p.GetValue (this, null);
				target.SetValue (conf, value, null);
			}

			return conf;
		}	
		/// <summary>
		/// Holds wire fields that match no tag in this class, such as a field 12. protobuf-net
		/// creates it on demand when createIfMissing is true and writes it back out when
		/// serialising.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
