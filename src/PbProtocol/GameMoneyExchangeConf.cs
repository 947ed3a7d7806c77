/*
 * Pairs a source item string with a destination item string as a protobuf-net message, tagged 1
 * and 2. Both are optional and are omitted from the output when empty.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GameMoneyExchangeConf")]
	public partial class GameMoneyExchangeConf : IExtensible
	{
		public GameMoneyExchangeConf(){}
		
		private string _SrcItem = string.Empty;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="SrcItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string SrcItem
		{
			get { return _SrcItem; }
			set { _SrcItem = value; }
		}
		private string _DstItem = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="DstItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string DstItem
		{
			get { return _DstItem; }
			set { _DstItem = value; }
		}
  
		/// <summary>
		/// Unknown fields found while reading are kept in this extension slot, which is created on
		/// demand when createIfMissing is true, so they are written back out when the object is
		/// serialized again.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
