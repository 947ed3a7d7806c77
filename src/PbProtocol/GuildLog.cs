/*
 * A protobuf-net message with a fixed64 CreateTime, two string fields, and two optional nested
 * message fields of types PlayerLevelInfo and AvatarFrameData.
 */
using System;
using System.ComponentModel;

using ProtoBuf;

namespace PbProtocol
{
  	[Serializable, ProtoContract(Name=@"GuildLog")]
  	public class GuildLog : IExtensible
  	{

        private ulong _CreateTime;
        private PlayerLevelInfo _PlayerLevel;
        private AvatarFrameData _FaceFrame;
        private IExtension extensionObject;
        /// <summary>
        /// The strings start non-null. A value equal to the declared default is not written, so a
        /// decoded instance with no Log or Pic field keeps this initial value instead of null.
        /// </summary>
        private string _Log = string.Empty;
        private string _Pic = string.Empty;
        public GuildLog() {}

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
  		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// CreateTime uses fixed 64-bit encoding, always 8 bytes when present. Zero counts as unset
        /// and is skipped.
        /// </summary>
        [DefaultValue(default(ulong))]
        [ProtoMember(1, IsRequired = false, Name=@"CreateTime", DataFormat = DataFormat.FixedSize)]
        public ulong CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; }
        }

        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name=@"Log", DataFormat = DataFormat.Default)]
        public string Log
        {
            get { return _Log; }
            set { _Log = value; }
        }

        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name=@"Pic", DataFormat = DataFormat.Default)]
        public string Pic
        {
            get { return _Pic; }
            set { _Pic = value; }
        }

        /// <summary>
        /// PlayerLevel and FaceFrame default to null and are written only when set, so readers must
        /// allow for null.
        /// </summary>
        [DefaultValue(default(PlayerLevelInfo))]
        [ProtoMember(4, IsRequired = false, Name=@"PlayerLevel", DataFormat = DataFormat.Default)]
        public PlayerLevelInfo PlayerLevel
        {
            get { return _PlayerLevel; }
            set { _PlayerLevel = value; }
        }

        [DefaultValue(default(AvatarFrameData))]
        [ProtoMember(5, IsRequired = false, Name=@"FaceFrame", DataFormat = DataFormat.Default)]
        public AvatarFrameData FaceFrame
        {
            get { return _FaceFrame; }
            set { _FaceFrame = value; }
        }
    }
}
