/*
 * Describes one points shop entry as a protobuf-net message: an id, an open flag, a platform id,
 * points, an amount, display strings, a month card value and a product id string. Every member is
 * an optional field with a zero or empty default, so only values that differ from those defaults
 * are written.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PointsShopConf")]
	public partial class PointsShopConf : IExtensible
	{
		public PointsShopConf(){}
		
		private int _Id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		/// <summary>
		/// IsOpen, PlatId and MonthCard are uint fields encoded as plain varints, and the class
		/// accepts any uint value, not just 0 and 1.
		/// </summary>
		private uint _IsOpen = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="IsOpen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint IsOpen
		{
			get { return _IsOpen; }
			set { _IsOpen = value; }
		}
		private uint _PlatId = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="PlatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint PlatId
		{
			get { return _PlatId; }
			set { _PlatId = value; }
		}
		/// <summary>
		/// Points and RMBAmt are signed ints with no range check, so a negative value is stored and
		/// written as a 10-byte varint, while a value such as 600 takes 2 bytes.
		/// </summary>
		private int _Points = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="Points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Points
		{
			get { return _Points; }
			set { _Points = value; }
		}
		private int _RMBAmt = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="RMBAmt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int RMBAmt
		{
			get { return _RMBAmt; }
			set { _RMBAmt = value; }
		}
		/// <summary>
		/// Icon, Text and Tag are stored as given; a null passed to a setter stays null rather than
		/// being reset to empty.
		/// </summary>
		private string _Icon = string.Empty;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="Icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Icon
		{
			get { return _Icon; }
			set { _Icon = value; }
		}
		private string _Text = string.Empty;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="Text", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Text
		{
			get { return _Text; }
			set { _Text = value; }
		}
		private string _Tag = string.Empty;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="Tag", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Tag
		{
			get { return _Tag; }
			set { _Tag = value; }
		}
		private uint _MonthCard = default(uint);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="MonthCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint MonthCard
		{
			get { return _MonthCard; }
			set { _MonthCard = value; }
		}
		/// <summary>
		/// ProductId is an ordinary string at tag 10; an empty value is omitted from the output and
		/// reads back as empty.
		/// </summary>
		private string _ProductId = string.Empty;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="ProductId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ProductId
		{
			get { return _ProductId; }
			set { _ProductId = value; }
		}
  
		/// <summary>
		/// Extension slot that preserves fields this class does not declare, created on demand
		/// through GetExtensionObject.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
