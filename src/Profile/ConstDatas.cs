/*
 * Wraps a repeated list of ConstData records under tag 1, so a whole table of settings loads in
 * one read, with records kept in the order they appear in the stream.
 */
#region Designer generated code
    
using ProtoBuf;
using System.Collections.Generic;
    
namespace Profile
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConstDatas")]
	public class ConstDatas : global::ProtoBuf.IExtensible
	{
        /// <summary>
        /// The field is readonly and has no setter, so the reader adds to this same list;
        /// deserializing into an instance that already holds items appends to them rather than
        /// replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Profile.ConstData> _m_datas = new global::System.Collections.Generic.List<Profile.ConstData>();
		private global::ProtoBuf.IExtension extensionObject;
		public ConstDatas() {}
		
		[global::ProtoBuf.ProtoMember(1, Name=@"m_datas", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Profile.ConstData> m_datas
		{
			get { return _m_datas; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
#endregion
