/*
 * Defines a request and a response that each carry only an int named dummy at tag 1. With dummy at
 * 0, both serialize to zero bytes, since protobuf-net omits a value equal to its DefaultValue.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol   {
    [Serializable(), ProtoContract(Name = @"CSGetMCInfoReq")]
    public class CSGetMCInfoReq : IExtensible
    {
		public CSGetMCInfoReq() {}
		

		/// <summary>
		/// No initializer is needed: the int defaults to 0, which matches
		/// DefaultValue(default(int)).
		/// </summary>
		private int _dummy;
		[ProtoMember(1, IsRequired = false, Name=@"dummy", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int dummy
		{
			get { return _dummy; }
			set { _dummy = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	

    [Serializable(), ProtoContract(Name = @"CSGetMCInfoRes")]
    public class CSGetMCInfoRes : IExtensible
    {
		public CSGetMCInfoRes() {}
		

		private int _dummy;
		[ProtoMember(1, IsRequired = false, Name=@"dummy", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int dummy
		{
			get { return _dummy; }
			set { _dummy = value; }
		}
		/// <summary>
		/// Keeps unrecognized fields from a received response so they are written back out on
		/// re-encoding.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
