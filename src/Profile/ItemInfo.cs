/*
 * Holds one item entry, an integer pair under Type and Key plus a Desc string, as protobuf-net
 * message "ItemInfo"; zero and empty values are not written and come back as those same defaults.
 */
#region Designer generated code

using ProtoBuf;
    
namespace Profile
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemInfo")]
	public class ItemInfo : global::ProtoBuf.IExtensible
	{
		private int _Type;
		private int _Key;
		/// <summary>
		/// Desc starts as an empty string, so a record without it reads back as empty, not null.
		/// </summary>
		private string _Desc = string.Empty;
		private global::ProtoBuf.IExtension extensionObject;
		public ItemInfo() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Type
		{
			get { return _Type; }
			set { _Type = value; }
		}
		/// <summary>
		/// Key is an ordinary optional field, not a map key; nothing here stops two ItemInfo
		/// entries from sharing a Key.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Key
		{
			get { return _Key; }
			set { _Key = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Desc
		{
			get { return _Desc; }
			set { _Desc = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
#endregion
