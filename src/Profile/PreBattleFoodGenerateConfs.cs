/*
 * Wraps a repeated field 1 of PreBattleFoodGenerateConf so that a whole table of food settings is
 * read as one protobuf message. The list keeps read order and duplicates, and nothing here picks
 * an entry by BattleMode.
 */
using System;
using System.Collections.Generic;

namespace Profile
{
	[ProtoBuf.ProtoContract(Name=@"PreBattleFoodGenerateConfs")]
	[Serializable]
	public class PreBattleFoodGenerateConfs : ProtoBuf.IExtensible
	{
		private readonly global::System.Collections.Generic.List<Profile.PreBattleFoodGenerateConf> _items = new global::System.Collections.Generic.List<Profile.PreBattleFoodGenerateConf>();
		[global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Profile.PreBattleFoodGenerateConf> items
		{
			get { return _items; }
		}

  
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
