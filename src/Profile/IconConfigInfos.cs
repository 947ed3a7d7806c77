/*
 * Wraps a list of IconConfigInfo records under repeated tag 1, so the whole icon table reads and
 * writes as one message, with order matching the stream.
 */
#region Designer generated code

using ProtoBuf;
using System.Collections.Generic;
    
namespace Profile
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IconConfigInfos")]
	public class IconConfigInfos : global::ProtoBuf.IExtensible
	{
        /// <summary>
        /// The list is exposed only through a getter, so callers change its contents through the
        /// list itself, and the reader appends into it rather than swapping it out.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::Profile.IconConfigInfo> _all_icon_config = new global::System.Collections.Generic.List<global::Profile.IconConfigInfo>();
		private global::ProtoBuf.IExtension extensionObject;
		public IconConfigInfos() {}
		
		[global::ProtoBuf.ProtoMember(1, Name=@"all_icon_config", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Profile.IconConfigInfo> all_icon_config
		{
			get { return _all_icon_config; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
#endregion
