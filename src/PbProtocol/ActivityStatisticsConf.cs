/*
 * Holds one configuration record with an integer key, a name and two pairs of 64-bit time values,
 * and lets protobuf-net read and write it as a message. Each property is a plain backing field
 * with no checks, and the wire number and encoding of each member are fixed by its attributes. An
 * extension slot keeps any fields this class does not declare.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ActivityStatisticsConf")]
	public partial class ActivityStatisticsConf : IExtensible
	{
		public ActivityStatisticsConf(){}
		
		/// <summary>
		/// Zero is the DefaultValue, so a zero Id is left out of the output, and an absent Id reads
		/// back as zero from this initializer.
		/// </summary>
		private int _Id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		private string _Name = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}
		private ulong _RawBeginTime = default(ulong);
		/// <summary>
		/// RawBeginTime and RawEndTime are written as varints, while BeginTime and EndTime use
		/// fixed 8-byte encoding. A value of 1000 takes 2 bytes as a varint but always 8 bytes
		/// fixed. Changing a DataFormat changes the wire type, so data written before the change
		/// would no longer read back.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="RawBeginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong RawBeginTime
		{
			get { return _RawBeginTime; }
			set { _RawBeginTime = value; }
		}
		private ulong _RawEndTime = default(ulong);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="RawEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong RawEndTime
		{
			get { return _RawEndTime; }
			set { _RawEndTime = value; }
		}
		private ulong _BeginTime = default(ulong);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="BeginTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong BeginTime
		{
			get { return _BeginTime; }
			set { _BeginTime = value; }
		}
		private ulong _EndTime = default(ulong);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="EndTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong EndTime
		{
			get { return _EndTime; }
			set { _EndTime = value; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
