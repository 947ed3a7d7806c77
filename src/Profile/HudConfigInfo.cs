/*
 * Holds four integers for one HUD entry as protobuf-net message "HudConfigInfo". Each is a plain
 * varint member that is skipped when zero and reads back as zero when missing.
 */
#region Designer generated code

using ProtoBuf;
    
namespace Profile
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HudConfigInfo")]
	public class HudConfigInfo : global::ProtoBuf.IExtensible
	{
		private int _id;
		private int _mode;
		private int _width;
		private int _offset;
		private global::ProtoBuf.IExtension extensionObject;
		public HudConfigInfo() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mode
		{
			get { return _mode; }
			set { _mode = value; }
		}
		/// <summary>
		/// Tags jump from 2 to 4, so data carrying a tag 3 field has no member to land in and is
		/// kept by the extension store instead.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int width
		{
			get { return _width; }
			set { _width = value; }
		}
		/// <summary>
		/// A negative offset, like any negative int here, is written as a ten-byte varint because
		/// TwosComplement applies no zigzag step.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"offset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int offset
		{
			get { return _offset; }
			set { _offset = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
#endregion
