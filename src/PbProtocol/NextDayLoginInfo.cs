/*
 * A protobuf-net message with one set of fields (SubId, AwardCount, Awards, ChoosedIdx), a Last
 * set (LastAwardCount, LastAwards, LastIdx), and an optional single AttrItem, ToGetAward. Field
 * numbers are sparse: only the listed numbers are read into properties, and any other number
 * arriving on the wire lands in the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
  	[Serializable, ProtoContract(Name=@"NextDayLoginInfo")]
  	public class NextDayLoginInfo : IExtensible
  	{
        private int _SubId;
        private int _AwardCount;
        private int _ChoosedIdx;
        private int _LastAwardCount;
        private int _LastIdx;
        private AttrItem _ToGetAward;
        private IExtension extensionObject;
        /// <summary>
        /// Both award lists are readonly and never null. Merging a message into an existing
        /// instance appends to what the lists already hold rather than replacing it.
        /// </summary>
        private readonly List<AttrItem> _Awards = new List<AttrItem>();
        private readonly List<AttrItem> _LastAwards = new List<AttrItem>();
        public NextDayLoginInfo() {}

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
  		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"SubId", DataFormat = DataFormat.TwosComplement)]
        public int SubId
        {
            get { return _SubId; }
            set { _SubId = value; }
        }

        /// <summary>
        /// AwardCount and LastAwardCount are stored apart from the list lengths, and nothing here
        /// checks that they match.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name=@"AwardCount", DataFormat = DataFormat.TwosComplement)]
        public int AwardCount
        {
            get { return _AwardCount; }
            set { _AwardCount = value; }
        }

        [ProtoMember(4, Name=@"Awards", DataFormat = DataFormat.Default)]
        public List<AttrItem> Awards
        {
            get { return _Awards; }
        }

        /// <summary>
        /// ChoosedIdx and LastIdx are plain ints with no bounds check against their lists. Zero is
        /// the default and is not written.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name=@"ChoosedIdx", DataFormat = DataFormat.TwosComplement)]
        public int ChoosedIdx
        {
            get { return _ChoosedIdx; }
            set { _ChoosedIdx = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(9, IsRequired = false, Name=@"LastAwardCount", DataFormat = DataFormat.TwosComplement)]
        public int LastAwardCount
        {
            get { return _LastAwardCount; }
            set { _LastAwardCount = value; }
        }

        [ProtoMember(10, Name=@"LastAwards", DataFormat = DataFormat.Default)]
        public List<AttrItem> LastAwards
        {
            get { return _LastAwards; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(11, IsRequired = false, Name=@"LastIdx", DataFormat = DataFormat.TwosComplement)]
        public int LastIdx
        {
            get { return _LastIdx; }
            set { _LastIdx = value; }
        }

        /// <summary>
        /// ToGetAward stays null unless set or decoded.
        /// </summary>
        [DefaultValue(default(AttrItem))]
        [ProtoMember(12, IsRequired = false, Name=@"ToGetAward", DataFormat = DataFormat.Default)]
        public AttrItem ToGetAward
        {
            get { return _ToGetAward; }
            set { _ToGetAward = value; }
        }
    }
}
