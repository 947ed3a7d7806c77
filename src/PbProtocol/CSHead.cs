/*
 * Defines two protobuf-net message contracts. The first is a header holding an integer MsgId, a
 * fixed-width 64-bit Uin, an integer Result, a Tips string and an integer Cbid; the second pairs
 * an integer with a string. Both store wire fields they do not declare in an extension object, so
 * those fields survive a read-then-write round trip.
 */
using System;
namespace PbProtocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSHead")]
  	public class CSHead : global::ProtoBuf.IExtensible
  	{
	  	public CSHead() {}
		
		/// <summary>
		/// Encoded as a varint. The DefaultValue equals the field's initial 0, so a zero MsgId is
		/// not written at all, while a negative value such as -1 takes ten bytes under
		/// TwosComplement.
		/// </summary>
		private int _MsgId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MsgId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MsgId
		{
		  get { return _MsgId; }
		  set { _MsgId = value; }
		}
		/// <summary>
		/// FixedSize makes this a fixed64 field: a nonzero Uin always takes eight bytes after its
		/// one-byte key (2 &lt;&lt; 3 | 1 = 17), however small the number is.
		/// </summary>
		private ulong _Uin;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Uin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong Uin
		{
		  get { return _Uin; }
		  set { _Uin = value; }
		}
		private int _Result;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Result
		{
		  get { return _Result; }
		  set { _Result = value; }
		}
		/// <summary>
		/// Starts as the empty string, so reading a message without field 4 yields "" rather than
		/// null, and "" itself is not written.
		/// </summary>
		private string _Tips = string.Empty;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Tips", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Tips
		{
		  get { return _Tips; }
		  set { _Tips = value; }
		}
		private int _Cbid;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Cbid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Cbid
		{
		  get { return _Cbid; }
		  set { _Cbid = value; }
		}
		/// <summary>
		/// Holds fields whose tags this class does not declare; GetExtensionObject creates it only
		/// when createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
    	
    	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}
	  	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CallBackBuffer")]
  	public class CallBackBuffer : global::ProtoBuf.IExtensible
  	{
	  	public CallBackBuffer() {}
		
		/// <summary>
		/// Nothing here keeps Length in step with Buffer; each one is set and serialized on its
		/// own.
		/// </summary>
		private int _Length;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Length", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Length
		{
		  get { return _Length; }
		  set { _Length = value; }
		}
		private string _Buffer = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Buffer", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Buffer
		{
		  get { return _Buffer; }
		  set { _Buffer = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
    	
    	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

}
