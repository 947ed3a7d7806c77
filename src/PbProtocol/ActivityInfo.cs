/*
 * Groups activity state into one protobuf-net message: a Count, a repeated list of ActivityData,
 * and three optional nested messages (ShareActivityInfo, SignActivityInfo, NextDayLoginInfo). Each
 * nested message is written as a length-delimited sub-message under its field number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
  	[Serializable, ProtoContract(Name=@"ActivityInfo")]
  	public class ActivityInfo : IExtensible
  	{
        private int _Count;
        private ShareActivityInfo _ShareActivityInfo;
        private SignActivityInfo _SignActivityInfo;
        private NextDayLoginInfo _NextDayLoginInfo;
        private IExtension extensionObject;
        private readonly List<ActivityData> _ActivityData = new List<ActivityData>();
        public ActivityInfo() {}

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
  		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Count is sent separately from the ActivityData list, and nothing here keeps the two in
        /// step. A zero Count is omitted from the wire.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = DataFormat.TwosComplement)]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }

        [ProtoMember(2, Name=@"ActivityData", DataFormat = DataFormat.Default)]
        public List<ActivityData> ActivityData
        {
            get { return _ActivityData; }
        }

        /// <summary>
        /// These message properties default to null, so an unset sub-message is not written. A
        /// reader that gets no field 3, 4 or 5 sees null and must check before use.
        /// </summary>
        [DefaultValue(default(ShareActivityInfo))]
        [ProtoMember(3, IsRequired = false, Name=@"ShareActivityInfo", DataFormat = DataFormat.Default)]
        public ShareActivityInfo ShareActivityInfo
        {
            get { return _ShareActivityInfo; }
            set { _ShareActivityInfo = value; }
        }

        [DefaultValue(default(SignActivityInfo))]
        [ProtoMember(4, IsRequired = false, Name=@"SignActivityInfo", DataFormat = DataFormat.Default)]
        public SignActivityInfo SignActivityInfo
        {
            get { return _SignActivityInfo; }
            set { _SignActivityInfo = value; }
        }

        [DefaultValue(default(NextDayLoginInfo))]
        [ProtoMember(5, IsRequired = false, Name=@"NextDayLoginInfo", DataFormat = DataFormat.Default)]
        public NextDayLoginInfo NextDayLoginInfo
        {
            get { return _NextDayLoginInfo; }
            set { _NextDayLoginInfo = value; }
        }
    }
}
