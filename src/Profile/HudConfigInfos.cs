/*
 * Collects HudConfigInfo entries in one repeated field under tag 1; each entry is written as its
 * own length-prefixed record, in list order.
 */
#region Designer generated code

using ProtoBuf;
using System.Collections.Generic;
    
namespace Profile
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HudConfigInfos")]
	public class HudConfigInfos : global::ProtoBuf.IExtensible
	{
        /// <summary>
        /// The list is created once and is readonly, so deserialization adds to it, and an empty
        /// stream leaves it empty rather than null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::Profile.HudConfigInfo> _all_config = new global::System.Collections.Generic.List<global::Profile.HudConfigInfo>();
		private global::ProtoBuf.IExtension extensionObject;
		public HudConfigInfos() {}
		
		[global::ProtoBuf.ProtoMember(1, Name=@"all_config", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Profile.HudConfigInfo> all_config
		{
			get { return _all_config; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
#endregion
