/*
 * Holds one icon record as protobuf-net message "IconConfigInfo": two integers under tags 1 and 2,
 * followed by seven strings naming text and image resources. The code treats the strings as opaque
 * text and does not check that any of them is set or that path and icon agree. Empty strings and
 * zero integers are left off the wire and are restored from the field initializers on read.
 */
#region Designer generated code

using ProtoBuf;
    
namespace Profile
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IconConfigInfo")]
	public class IconConfigInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// type comes before id in tag order; this class does not check the pair for uniqueness.
		/// </summary>
		private int _type;
		private int _id;
		/// <summary>
		/// All string fields start empty so they agree with the "" DefaultValue; a string of any
		/// length is written as its key, a byte-count varint and the UTF-8 bytes.
		/// </summary>
		private string _name = string.Empty;
		private string _path = string.Empty;
		private string _icon = string.Empty;
		private string _signIconPath = string.Empty;
		private string _signIcon = string.Empty;
		private string _desc = string.Empty;
		private string _nameSprite = string.Empty;
		private global::ProtoBuf.IExtension extensionObject;
		public IconConfigInfo() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"path", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string path
		{
			get { return _path; }
			set { _path = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"signIconPath", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string signIconPath
		{
			get { return _signIconPath; }
			set { _signIconPath = value; }
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"signIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string signIcon
		{
			get { return _signIcon; }
			set { _signIcon = value; }
		}
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string desc
		{
			get { return _desc; }
			set { _desc = value; }
		}
		/// <summary>
		/// nameSprite (tag 9) is the last string; a value of "ab" would be written as 0x4A 0x02
		/// 0x61 0x62.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"nameSprite", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string nameSprite
		{
			get { return _nameSprite; }
			set { _nameSprite = value; }
		}
		/// <summary>
		/// Returns the unknown-field store for protobuf-net and allocates it the first time it is
		/// needed.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
#endregion
