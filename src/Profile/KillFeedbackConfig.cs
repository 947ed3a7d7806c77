/*
 * Describes one kill feedback rule as protobuf-net message "KillFeedbackConfig", made of two
 * KillFeedbackType values, float arguments and display times, a notify target, an integer priority
 * and message strings. Floats are stored as four-byte fixed values, and integers and enums as
 * varints. Setters accept any value without checks, so min_display_time may exceed
 * max_display_time and the arguments may be NaN. Members at their defaults are not written, and
 * missing members keep their initializers.
 */
#region Designer generated code

using ProtoBuf;
    
namespace Profile
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"KillFeedbackConfig")]
	public class KillFeedbackConfig : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// type and block_type both start at NONE and notify_target at NOBODY, each equal to its
		/// DefaultValue, so those values cost no bytes and are restored on read when absent.
		/// </summary>
		private KillFeedbackType _type = KillFeedbackType.NONE;
		/// <summary>
		/// Float fields start at 0; a NaN differs from the 0 default and so is written out.
		/// </summary>
		private float _arg1;
		private float _arg2;
		private float _arg3;
		private KillFeedbackNotifyTarget _notify_target = KillFeedbackNotifyTarget.NOBODY;
		private KillFeedbackType _block_type = KillFeedbackType.NONE;
		private int _piority;
		private string _msg = string.Empty;
		private string _winner_name_config = string.Empty;
		private string _loser_name_config = string.Empty;
		private float _min_display_time;
		private float _max_display_time;
		private string _client_config = string.Empty;
		private global::ProtoBuf.IExtension extensionObject;
		public KillFeedbackConfig() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(KillFeedbackType.NONE)]
		public KillFeedbackType type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// Each float goes out as a key byte plus four little-endian bytes; for tag 2 the key is
		/// 0x15, so 1.0 becomes 0x15 0x00 0x00 0x80 0x3F.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"arg1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float arg1
		{
			get { return _arg1; }
			set { _arg1 = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"arg2", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float arg2
		{
			get { return _arg2; }
			set { _arg2 = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"arg3", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float arg3
		{
			get { return _arg3; }
			set { _arg3 = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"notify_target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(KillFeedbackNotifyTarget.NOBODY)]
		public KillFeedbackNotifyTarget notify_target
		{
			get { return _notify_target; }
			set { _notify_target = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"block_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(KillFeedbackType.NONE)]
		public KillFeedbackType block_type
		{
			get { return _block_type; }
			set { _block_type = value; }
		}
		/// <summary>
		/// piority is an unchecked int; a value of 5 is written as 0x38 0x05 under tag 7.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"piority", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int piority
		{
			get { return _piority; }
			set { _piority = value; }
		}
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string msg
		{
			get { return _msg; }
			set { _msg = value; }
		}
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"winner_name_config", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string winner_name_config
		{
			get { return _winner_name_config; }
			set { _winner_name_config = value; }
		}
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"loser_name_config", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string loser_name_config
		{
			get { return _loser_name_config; }
			set { _loser_name_config = value; }
		}
		/// <summary>
		/// min_display_time and max_display_time are separate fixed floats under tags 11 and 12,
		/// and neither setter compares them.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"min_display_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float min_display_time
		{
			get { return _min_display_time; }
			set { _min_display_time = value; }
		}
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"max_display_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float max_display_time
		{
			get { return _max_display_time; }
			set { _max_display_time = value; }
		}
		/// <summary>
		/// client_config is the last member, at tag 13, whose key 0x6A still fits in one byte; tags
		/// above 15 would need a two-byte key.
		/// </summary>
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"client_config", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string client_config
		{
			get { return _client_config; }
			set { _client_config = value; }
		}
		/// <summary>
		/// Lets protobuf-net keep fields with tags other than 1 to 13, creating the store only on
		/// request.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
#endregion
