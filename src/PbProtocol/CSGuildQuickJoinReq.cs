/*
 * Declares a protobuf-net request with one unsigned integer, lv, at tag 1, written as a varint and
 * left out when it is 0; unknown fields are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"CSGuildQuickJoinReq")]
	public class CSGuildQuickJoinReq : global::ProtoBuf.IExtensible
	{
	    private uint _lv;

	    private IExtension extensionObject;

	    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
	        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	    }

	    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lv", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint lv
		{
            get { return _lv; }
			set { _lv = value;}
		}
	}
	
}
