/*
 * Declares a protobuf-net request with two integers at tags 1 and 2, both written as varints and
 * left out when they are 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"GSHiScoreReq")]
	public class GSHiScoreReq : global::ProtoBuf.IExtensible
	{
	    private int _CurScore;

	    private int _MaxCurScore;

	    private IExtension extensionObject;

	    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
	        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	    }

	    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"CurScore", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int CurScore
		{
            get { return _CurScore; }
			set { _CurScore = value;}
		}

		/// <summary>
		/// Has its own tag 2, so it is sent and read independently of CurScore. Nothing here checks
		/// one against the other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"MaxCurScore", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int MaxCurScore
		{
            get { return _MaxCurScore; }
			set { _MaxCurScore = value;}
		}
	}
}
