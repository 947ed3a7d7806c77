/*
 * Declares a protobuf-net response with an integer count at tag 1 and a repeated list of nested
 * GuildInfo messages at tag 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"CSGuildRecommendRes")]
	public class CSGuildRecommendRes : global::ProtoBuf.IExtensible
	{
	    private int _GuildCnt;

	    private readonly List<GuildInfo> _GuildInfo = new List<GuildInfo>();

	    private IExtension extensionObject;

	    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
	        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	    }

	    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"GuildCnt", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int GuildCnt
		{
            get { return _GuildCnt; }
			set { _GuildCnt = value;}
		}

		/// <summary>
		/// Each GuildInfo is written as its own length-delimited tag-2 entry, so the elements are
		/// read back in the order they were written. GuildCnt is set separately from the list size.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name = @"GuildInfo", DataFormat = DataFormat.Default)]
		public List<GuildInfo> GuildInfo
		{
			get { return _GuildInfo; }
		}
	}
	
}
