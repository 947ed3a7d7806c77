/*
 * Holds two text fields, MailTitle and MailContent, as a protobuf-net message with optional string
 * members at tags 1 and 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ReportFeedbackMailText")]
	public partial class ReportFeedbackMailText : IExtensible
	{
		public ReportFeedbackMailText(){}
		
		/// <summary>
		/// Both strings start empty and are omitted from the output when empty, so an absent field
		/// and an empty one read back the same.
		/// </summary>
		private string _MailTitle = string.Empty;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="MailTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string MailTitle
		{
			get { return _MailTitle; }
			set { _MailTitle = value; }
		}
		private string _MailContent = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="MailContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string MailContent
		{
			get { return _MailContent; }
			set { _MailContent = value; }
		}
  
		/// <summary>
		/// Stores unknown fields so they survive a round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
