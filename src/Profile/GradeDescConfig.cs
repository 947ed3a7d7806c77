/*
 * Holds one row that pairs integer id, grade and level values with description text, icon strings
 * and title data. protobuf-net reads and writes the row as message "GradeDescConfig", and
 * GradeDescConfigs gathers the rows in a list. Setters accept any value, and no member is checked
 * against another. Members equal to their defaults (zero or an empty string) are left out when
 * writing and come back as those defaults when absent.
 */
#region Designer generated code

using ProtoBuf;
    
namespace Profile
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GradeDescConfig")]
	public class GradeDescConfig : global::ProtoBuf.IExtensible
	{
		private int _id;
		private int _grade;
		private int _level;
		/// <summary>
		/// Strings start empty to match DefaultValue(""), so a string absent from the input reads
		/// back as empty, not null.
		/// </summary>
		private string _desc = string.Empty;
		private string _smallIcon = string.Empty;
		private string _bigIcon = string.Empty;
		private string _numIcon = string.Empty;
		/// <summary>
		/// showTitle is an int, not a bool, so any integer value survives a round trip; nothing
		/// here limits it to 0 or 1.
		/// </summary>
		private int _showTitle;
		private string _title = string.Empty;
		private string _titleIcon = string.Empty;
		private global::ProtoBuf.IExtension extensionObject;
		public GradeDescConfig() {}
		
		/// <summary>
		/// Ids go out as varints: 1 to 127 take one byte after key 0x08, while 128 takes two bytes
		/// (0x80 0x01).
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int grade
		{
			get { return _grade; }
			set { _grade = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string desc
		{
			get { return _desc; }
			set { _desc = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"smallIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string smallIcon
		{
			get { return _smallIcon; }
			set { _smallIcon = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"bigIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string bigIcon
		{
			get { return _bigIcon; }
			set { _bigIcon = value; }
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"numIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string numIcon
		{
			get { return _numIcon; }
			set { _numIcon = value; }
		}
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"showTitle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int showTitle
		{
			get { return _showTitle; }
			set { _showTitle = value; }
		}
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string title
		{
			get { return _title; }
			set { _title = value; }
		}
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"titleIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string titleIcon
		{
			get { return _titleIcon; }
			set { _titleIcon = value; }
		}
		/// <summary>
		/// Hands protobuf-net the store for fields this class has no member for, so those fields
		/// survive a read followed by a rewrite.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
#endregion
