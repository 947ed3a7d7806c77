/*
 * A two-field protobuf-net message of optional varint ints, RecommendCodeUsed and
 * ActiveRecCodeCnt.
 */
using System;
using System.ComponentModel;

using ProtoBuf;

namespace PbProtocol
{
  	[Serializable, ProtoContract(Name=@"RecommendInfo")]
  	public class RecommendInfo : IExtensible
  	{

        /// <summary>
        /// Both ints default to zero and are left off the wire when zero. An all-zero instance
        /// therefore encodes to no bytes beyond any preserved unknown fields.
        /// </summary>
        private int _RecommendCodeUsed;
        private int _ActiveRecCodeCnt;
        private IExtension extensionObject;
        public RecommendInfo() {}

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
  		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"RecommendCodeUsed", DataFormat = DataFormat.TwosComplement)]
        public int RecommendCodeUsed
        {
            get { return _RecommendCodeUsed; }
            set { _RecommendCodeUsed = value; }
        }

        /// <summary>
        /// Field 2 is encoded independently of field 1, and no relation between the two counts is
        /// enforced.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name=@"ActiveRecCodeCnt", DataFormat = DataFormat.TwosComplement)]
        public int ActiveRecCodeCnt
        {
            get { return _ActiveRecCodeCnt; }
            set { _ActiveRecCodeCnt = value; }
        }
    }
}
