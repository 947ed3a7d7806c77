/*
 * Carries every ItemInfo as the repeated field ItemInfos under tag 1; entries are read in stream
 * order and appended to the existing list.
 */
#region Designer generated code

using ProtoBuf;
using System.Collections.Generic;
    
namespace Profile
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemInfoConfigs")]
	public class ItemInfoConfigs : global::ProtoBuf.IExtensible
	{
        /// <summary>
        /// The field is readonly and set at construction, so the property never returns null and an
        /// empty message yields an empty list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::Profile.ItemInfo> _ItemInfos = new global::System.Collections.Generic.List<global::Profile.ItemInfo>();
		private global::ProtoBuf.IExtension extensionObject;
		public ItemInfoConfigs() {}
		
		[global::ProtoBuf.ProtoMember(1, Name=@"ItemInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Profile.ItemInfo> ItemInfos
		{
			get { return _ItemInfos; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
#endregion
