/*
 * Bundles every GradeDescConfig row into one repeated field under tag 1, kept in the order read;
 * the list is created up front and has no setter.
 */
#region Designer generated code

using ProtoBuf;
using System.Collections.Generic;
    
namespace Profile
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GradeDescConfigs")]
	public class GradeDescConfigs : global::ProtoBuf.IExtensible
	{
        /// <summary>
        /// Because the reader appends to this list, loading two streams into the same instance
        /// yields the rows of both, including any repeated ids.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::Profile.GradeDescConfig> _all_grade_desc_config = new global::System.Collections.Generic.List<global::Profile.GradeDescConfig>();
		private global::ProtoBuf.IExtension extensionObject;
		public GradeDescConfigs() {}
		
		[global::ProtoBuf.ProtoMember(1, Name=@"all_grade_desc_config", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Profile.GradeDescConfig> all_grade_desc_config
		{
			get { return _all_grade_desc_config; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
#endregion
