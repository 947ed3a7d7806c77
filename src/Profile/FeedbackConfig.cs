/*
 * Describes one feedback entry as protobuf-net message "FeedbackConfig", made of enum-typed kind
 * and target values, integer arguments, a priority, play time bounds and display strings.
 * Properties store whatever they are given with no range or ordering checks, so nothing here keeps
 * PlayMinTime at or below PlayMaxTime. Every member is optional. A member equal to its default is
 * not written, and a member missing from the input keeps its initializer, which matches that
 * default.
 */
#region Designer generated code
    
using ProtoBuf;
    
namespace Profile
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FeedbackConfig")]
	public class FeedbackConfig : global::ProtoBuf.IExtensible
	{
		private int _ID;
		/// <summary>
		/// Enum fields start at NONE and NOBODY to match their DefaultValue attributes, so a stored
		/// NONE costs no bytes and reads back as NONE.
		/// </summary>
		private FeedbackType _Type = FeedbackType.NONE;
		private int _Arg1;
		private int _Arg2;
		private int _Arg3;
		private FeedbackShowTarget _ShowTarget = FeedbackShowTarget.NOBODY;
		private int _Priority;
		private FeedbackType _BinType = FeedbackType.NONE;
		/// <summary>
		/// Strings start empty rather than null, so an entry with no Content, ClientArg or Icon
		/// still reads back as an empty string; this also matches the "" default that keeps such a
		/// value off the wire.
		/// </summary>
		private string _Content = string.Empty;
		private int _PlayMaxTime;
		private int _PlayMinTime;
		private string _ClientArg = string.Empty;
		private string _Icon = string.Empty;
		private global::ProtoBuf.IExtension extensionObject;
		public FeedbackConfig() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		/// <summary>
		/// The enum is written as its underlying integer in varint form.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(FeedbackType.NONE)]
		public FeedbackType Type
		{
			get { return _Type; }
			set { _Type = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Arg1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Arg1
		{
			get { return _Arg1; }
			set { _Arg1 = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Arg2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Arg2
		{
			get { return _Arg2; }
			set { _Arg2 = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Arg3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Arg3
		{
			get { return _Arg3; }
			set { _Arg3 = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ShowTarget", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(FeedbackShowTarget.NOBODY)]
		public FeedbackShowTarget ShowTarget
		{
			get { return _ShowTarget; }
			set { _ShowTarget = value; }
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Priority", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Priority
		{
			get { return _Priority; }
			set { _Priority = value; }
		}
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"BinType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(FeedbackType.NONE)]
		public FeedbackType BinType
		{
			get { return _BinType; }
			set { _BinType = value; }
		}
		/// <summary>
		/// Content is length-delimited: key byte 0x4A for tag 9 with wire type 2, then the UTF-8
		/// byte count, then the bytes; a null value is not written at all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Content
		{
			get { return _Content; }
			set { _Content = value; }
		}
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"PlayMaxTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int PlayMaxTime
		{
			get { return _PlayMaxTime; }
			set { _PlayMaxTime = value; }
		}
		/// <summary>
		/// Tag 11 follows tag 10 on the wire, but field order in the stream does not matter to the
		/// reader, which matches each value by its tag.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"PlayMinTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int PlayMinTime
		{
			get { return _PlayMinTime; }
			set { _PlayMinTime = value; }
		}
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"ClientArg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ClientArg
		{
			get { return _ClientArg; }
			set { _ClientArg = value; }
		}
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"Icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Icon
		{
			get { return _Icon; }
			set { _Icon = value; }
		}
		/// <summary>
		/// Gives protobuf-net the store for fields with unknown tags and creates it on demand when
		/// createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
#endregion
