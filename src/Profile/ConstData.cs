/*
 * Holds one record of tunable numeric settings that protobuf-net reads and writes as message
 * "ConstData", and ConstDatas carries these records as a list. Each property is a plain get/set
 * over its backing field with no checks, so zero, negative or any other value passes through
 * unchanged. Int members travel as varints and float members as four-byte fixed values. A member
 * equal to its declared default of zero is left off the wire, and a member absent from the input
 * reads back as zero. Fields whose tags match no member are kept in the extension store rather
 * than dropped.
 */
#region Designer generated code
    
using ProtoBuf;
    
namespace Profile
{
	/// <summary>
	/// Only the tag numbers below reach the wire; the contract and member names do not, so renaming
	/// keeps stored data readable while changing a tag number does not.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConstData")]
	public class ConstData : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The fields start at zero, matching each DefaultValue below; if an initializer and its
		/// DefaultValue ever differed, a value equal to the DefaultValue would be skipped on write
		/// and the reader would then keep the initializer instead.
		/// </summary>
		private int _max_request_friends_teammode;
		private float _teammode_request_cdtime;
		private float _acc_camera_scale_relat_should;
		private float _acc_camera_scale_begin_speed;
		private float _acc_camera_scale_back_speed;
		private float _acc_scale_camera_need_passed_time;
		private float _camera_default_size;
		private int _quality_high_memory;
		private int _quality_medium_memory;
		private float _quality_medium_screen_scale;
		private float _quality_low_screen_scale;
		/// <summary>
		/// Lazily created store for fields whose tags match no member here; it is filled and read
		/// through GetExtensionObject.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		public ConstData() {}
		
		/// <summary>
		/// Tag 1 is written as a varint: a value of 300 becomes key byte 0x08 followed by 0xAC
		/// 0x02, while a negative value takes ten bytes because TwosComplement applies no zigzag
		/// step.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"max_request_friends_teammode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int max_request_friends_teammode
		{
			get { return _max_request_friends_teammode; }
			set { _max_request_friends_teammode = value; }
		}
		/// <summary>
		/// FixedSize makes each float take four bytes after its key, whatever the value; for tag 2
		/// with wire type 5 the key byte is 0x15.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"teammode_request_cdtime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float teammode_request_cdtime
		{
			get { return _teammode_request_cdtime; }
			set { _teammode_request_cdtime = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"acc_camera_scale_relat_should", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float acc_camera_scale_relat_should
		{
			get { return _acc_camera_scale_relat_should; }
			set { _acc_camera_scale_relat_should = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"acc_camera_scale_begin_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float acc_camera_scale_begin_speed
		{
			get { return _acc_camera_scale_begin_speed; }
			set { _acc_camera_scale_begin_speed = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"acc_camera_scale_back_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float acc_camera_scale_back_speed
		{
			get { return _acc_camera_scale_back_speed; }
			set { _acc_camera_scale_back_speed = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"acc_scale_camera_need_passed_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float acc_scale_camera_need_passed_time
		{
			get { return _acc_scale_camera_need_passed_time; }
			set { _acc_scale_camera_need_passed_time = value; }
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"camera_default_size", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float camera_default_size
		{
			get { return _camera_default_size; }
			set { _camera_default_size = value; }
		}
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"quality_high_memory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int quality_high_memory
		{
			get { return _quality_high_memory; }
			set { _quality_high_memory = value; }
		}
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"quality_medium_memory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int quality_medium_memory
		{
			get { return _quality_medium_memory; }
			set { _quality_medium_memory = value; }
		}
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"quality_medium_screen_scale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float quality_medium_screen_scale
		{
			get { return _quality_medium_screen_scale; }
			set { _quality_medium_screen_scale = value; }
		}
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"quality_low_screen_scale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float quality_low_screen_scale
		{
			get { return _quality_low_screen_scale; }
			set { _quality_low_screen_scale = value; }
		}
		/// <summary>
		/// Returns the unknown-field store and creates it only when createIfMissing is true, so
		/// messages without unknown fields need not allocate one.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
#endregion
