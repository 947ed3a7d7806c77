/*
 * Holds one pair of string key and string value as fields 1 and 2. Both start as empty strings,
 * and with DefaultValue set to empty, protobuf-net does not write empty strings, so an absent
 * field and an empty one read back the same.
 */
using System;

namespace Profile
{	
	[ProtoBuf.ProtoContract(Name=@"RateConfigInfo")]
	[Serializable]
	public class RateConfigInfo : ProtoBuf.IExtensible
	{
		private string _Key = string.Empty;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Key", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Key
		{
			get { return _Key; }
			set { _Key = value; }
		}
		private string _Value = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Value", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Value
		{
			get { return _Value; }
			set { _Value = value; }
		}

		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
