/*
 * Wraps a repeated field 1 of PreBattleSnakeConf rows so that a whole snake settings table is read
 * as one message. protobuf-net appends decoded rows to the read-only list in stream order, and
 * rows that share a BattleMode are all kept.
 */
using System;
using System.Collections.Generic;

namespace Profile
{
	[ProtoBuf.ProtoContract(Name=@"PreBattleSnakeConfs")]
	[Serializable]
	public class PreBattleSnakeConfs : ProtoBuf.IExtensible
	{
		private readonly global::System.Collections.Generic.List<Profile.PreBattleSnakeConf> _items = new global::System.Collections.Generic.List<Profile.PreBattleSnakeConf>();
		[global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Profile.PreBattleSnakeConf> items
		{
			get { return _items; }
		}

  
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
