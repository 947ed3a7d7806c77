/*
 * Declares a protobuf-net response with one integer at tag 1, written as a varint and left out
 * when it is 0; unknown fields are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"GSHiScoreRes")]
	public class GSHiScoreRes : global::ProtoBuf.IExtensible
	{
	    private int _OldScore;

	    private IExtension extensionObject;

	    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
	        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	    }

	    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"OldScore", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int OldScore
		{
            get { return _OldScore; }
			set { _OldScore = value;}
		}
	}
}
