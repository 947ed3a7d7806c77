/*
 * Wraps a repeated field 1 of RateConfigInfo key and value pairs. The list keeps read order and
 * keeps duplicate keys, since nothing here looks entries up or checks that keys are unique.
 */
using System;
using System.Collections.Generic;

namespace Profile
{
	[ProtoBuf.ProtoContract(Name=@"RateConfig")]
	[Serializable]
	public class RateConfig : ProtoBuf.IExtensible
	{
		private readonly global::System.Collections.Generic.List<Profile.RateConfigInfo> _infos = new global::System.Collections.Generic.List<Profile.RateConfigInfo>();
		[global::ProtoBuf.ProtoMember(1, Name=@"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Profile.RateConfigInfo> infos
		{
			get { return _infos; }
		}
  
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
