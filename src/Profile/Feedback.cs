/*
 * Carries the full set of FeedbackConfig entries as one repeated field under tag 1; an empty list
 * writes no bytes and reads back as an empty list rather than null.
 */
#region Designer generated code
    
using ProtoBuf;
using System.Collections.Generic;
    
namespace Profile
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Feedback")]
	public class Feedback : global::ProtoBuf.IExtensible
	{
        /// <summary>
        /// The list exists from construction and is never reassigned, so callers can iterate
        /// all_configs without a null check.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::Profile.FeedbackConfig> _all_configs = new global::System.Collections.Generic.List<global::Profile.FeedbackConfig>();
		private global::ProtoBuf.IExtension extensionObject;
		public Feedback() {}
		
		[global::ProtoBuf.ProtoMember(1, Name=@"all_configs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Profile.FeedbackConfig> all_configs
		{
			get { return _all_configs; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
#endregion
