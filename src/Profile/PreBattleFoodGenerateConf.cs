/*
 * Holds one food generation setting, read through protobuf-net, and turns it into the
 * PbProtocol.FoodGenerateConf message. BattleMode and Count are scalar fields, and FoodGenerate is
 * a repeated field of PreBattleFoodGenerate entries. Convert builds a new message, copies the two
 * scalars, then copies Energy, Radius and Ratio from each entry in list order.
 */
using System;
using System.Collections.Generic;

namespace Profile
{
	[ProtoBuf.ProtoContract(Name=@"PreBattleFoodGenerateConf")]
	[Serializable]
	public class PreBattleFoodGenerateConf : ProtoBuf.IExtensible
	{
		private int _BattleMode = default(int);
		/// <summary>
		/// Field 1 is stored as a plain varint. Because DefaultValue is 0, protobuf-net does not
		/// write a zero, and a missing field reads back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BattleMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BattleMode
		{
			get { return _BattleMode; }
			set { _BattleMode = value; }
		}
		private int _Count = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Count
		{
			get { return _Count; }
			set { _Count = value; }
		}
		/// <summary>
		/// The list has no setter, so protobuf-net appends decoded entries to this same list
		/// instead of replacing it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Profile.PreBattleFoodGenerate> _FoodGenerate = new global::System.Collections.Generic.List<Profile.PreBattleFoodGenerate>();
		[global::ProtoBuf.ProtoMember(3, Name=@"FoodGenerate", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Profile.PreBattleFoodGenerate> FoodGenerate
		{
			get { return _FoodGenerate; }
		}
		public PbProtocol.FoodGenerateConf Convert()
		{
			PbProtocol.FoodGenerateConf conf = new PbProtocol.FoodGenerateConf ();

			conf.BattleMode = BattleMode;
			conf.Count = Count;
			// Clearing first makes the result hold exactly one entry per source item, in the same
			// order. Each source entry must be non-null, since its members are read directly.
			conf.FoodGenerate.Clear();

			for (int i = 0; i < FoodGenerate.Count; i++)
			{
				PreBattleFoodGenerate f = FoodGenerate [i];
				PbProtocol.FoodGenerate genF = new PbProtocol.FoodGenerate ();
				genF.Energy = f.Energy;
				genF.Radius = f.Radius;
				genF.Ratio = f.Ratio;
				conf.FoodGenerate.Add( genF );
			}

			return conf;
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
