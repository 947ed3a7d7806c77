using System;
using System.Collections.Generic;

namespace Profile
{
	/// <summary>
	/// Root container for the map records. Field 1 lists every PreBattleMapConf in file order, and
	/// duplicates of a BattleMode are not removed.
	/// </summary>
	[ProtoBuf.ProtoContract(Name=@"PreBattleMapConfs")]
	[Serializable]
	public class PreBattleMapConfs : ProtoBuf.IExtensible
	{
		private readonly global::System.Collections.Generic.List<Profile.PreBattleMapConf> _items = new global::System.Collections.Generic.List<Profile.PreBattleMapConf>();
		[global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Profile.PreBattleMapConf> items
		{
			get { return _items; }
		}

  
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
