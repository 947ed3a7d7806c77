/*
 * Declares a protobuf-net request with an integer count at tag 1 and a repeated integer list at
 * tag 2, both varint-encoded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"CSGuildRecommendReq")]
	public class CSGuildRecommendReq : global::ProtoBuf.IExtensible
	{
	    private int _ExcludeCnt;

	    /// <summary>
	    /// Filled in place by callers and by the deserializer. ExcludeCnt is a separate field, and
	    /// nothing here keeps it equal to Exclude.Count.
	    /// </summary>
	    private readonly List<int> _Exclude = new List<int>();

	    private IExtension extensionObject;

	    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
	        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	    }

	    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ExcludeCnt", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int ExcludeCnt
		{
            get { return _ExcludeCnt; }
			set { _ExcludeCnt = value;}
		}

		[global::ProtoBuf.ProtoMember(2, Name = @"Exclude", DataFormat = DataFormat.TwosComplement)]
		public List<int> Exclude
		{
			get { return _Exclude; }
		}
	}
	
}
