/*
 * Declares a protobuf-net request with one integer at tag 1, written as a varint and left out when
 * it is 0; unknown fields read from the wire are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"CSGuildGetDetailReq")]
	public class CSGuildGetDetailReq : global::ProtoBuf.IExtensible
	{
	    private int _Id;

	    private IExtension extensionObject;

	    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
	        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	    }

	    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int Id
		{
            get { return _Id; }
			set { _Id = value;}
		}
	}
	
}
