/*
 * Declares a protobuf-net request whose only field is an integer named reserved at tag 1; at its
 * default of 0 nothing is written, so a default instance encodes as an empty message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"CSRecommendAwardsInfoReq")]
	public class CSRecommendAwardsInfoReq : global::ProtoBuf.IExtensible
	{
	    private int _reserved;

	    private IExtension extensionObject;

	    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
	        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	    }

	    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"reserved", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int reserved
		{
            get { return _reserved; }
			set { _reserved = value;}
		}
	}
	
}
