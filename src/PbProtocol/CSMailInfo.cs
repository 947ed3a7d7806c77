/*
 * Holds one mail record as a protobuf-net contract: strings, unsigned counters, 64-bit values and
 * a repeated list of AttrItem attachments. The serializer reads and writes the public properties
 * by their ProtoMember tags, so the wire layout depends on the tag numbers and data formats, not
 * on property order or names. Fields the class does not map are kept in the extension object, so
 * they survive a read and re-write through this class. GSMailNtf carries lists of these records.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
    [Serializable, ProtoContract(Name=@"CSMailInfo")]
    public class CSMailInfo : IExtensible
    {
        /// <summary>
        /// protobuf-net calls this parameterless constructor to create the instance before it fills
        /// fields during deserialization.
        /// </summary>
        public CSMailInfo() {}
        
        /// <summary>
        /// Strings start as empty rather than null. Because the declared default is "" and the
        /// member is optional, an empty MailID is left out of the output and reads back as empty.
        /// </summary>
        private string _MailID = string.Empty;
        [ProtoMember(1, IsRequired = false, Name=@"MailID", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string MailID
        {
            get { return _MailID; }
            set { _MailID = value; }
        }

        private uint _MailType = default(uint);
        /// <summary>
        /// TwosComplement stores the uint as a plain varint, so small values are cheap: 5 is
        /// written as the tag byte 0x10 ((2 &lt;&lt; 3) | 0) followed by 0x05.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"MailType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint MailType
        {
            get { return _MailType; }
            set { _MailType = value; }
        }

        private uint _MailStatus = default(uint);
        [ProtoMember(3, IsRequired = false, Name=@"MailStatus", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint MailStatus
        {
            get { return _MailStatus; }
            set { _MailStatus = value; }
        }

        private ulong _MailFrom = default(ulong);
        /// <summary>
        /// FixedSize writes the ulong as fixed64, always 8 bytes after the tag byte 0x21 ((4
        /// &lt;&lt; 3) | 1), however small the value. A zero is skipped entirely because it matches
        /// the default.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name=@"MailFrom", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(ulong))]
        public ulong MailFrom
        {
            get { return _MailFrom; }
            set { _MailFrom = value; }
        }

        private string _MailFromNickName = string.Empty;
        [ProtoMember(5, IsRequired = false, Name=@"MailFromNickName", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string MailFromNickName
        {
            get { return _MailFromNickName; }
            set { _MailFromNickName = value; }
        }

        private string _MailFromImage = string.Empty;
        [ProtoMember(6, IsRequired = false, Name=@"MailFromImage", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string MailFromImage
        {
            get { return _MailFromImage; }
            set { _MailFromImage = value; }
        }

        private string _MailTitle = string.Empty;
        [ProtoMember(7, IsRequired = false, Name=@"MailTitle", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string MailTitle
        {
            get { return _MailTitle; }
            set { _MailTitle = value; }
        }

        private string _MailContent = string.Empty;
        [ProtoMember(8, IsRequired = false, Name=@"MailContent", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string MailContent
        {
            get { return _MailContent; }
            set { _MailContent = value; }
        }

        /// <summary>
        /// Nothing in this class ties AttachCount to Attachments.Count. The two are set and
        /// serialized independently, so code that fills one must update the other itself.
        /// </summary>
        private int _AttachCount = default(int);
        [ProtoMember(9, IsRequired = false, Name=@"AttachCount", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AttachCount
        {
            get { return _AttachCount; }
            set { _AttachCount = value; }
        }

        /// <summary>
        /// The list is readonly and has no setter, so deserialization appends decoded AttrItem
        /// entries into this existing instance. Merging a second message into the same object adds
        /// to the entries already present.
        /// </summary>
        private readonly List<AttrItem> _Attachments = new List<AttrItem>();
        /// <summary>
        /// No IsPacked option is set, so each attachment is written as its own length-delimited
        /// entry under tag 10, and an empty list produces no bytes.
        /// </summary>
        [ProtoMember(10, Name=@"Attachments", DataFormat = DataFormat.Default)]
        public List<AttrItem> Attachments
        {
            get { return _Attachments; }
        }

        private int _MailFromHeadImgFrame = default(int);
        /// <summary>
        /// Tag 11 is not mapped in this class. Any field 11 a peer sends is not bound to a property
        /// and goes to the extension object instead.
        /// </summary>
        [ProtoMember(12, IsRequired = false, Name=@"MailFromHeadImgFrame", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int MailFromHeadImgFrame
        {
            get { return _MailFromHeadImgFrame; }
            set { _MailFromHeadImgFrame = value; }
        }

        private ulong _SendTime = default(ulong);
        /// <summary>
        /// SendTime and ExpireTime use the same fixed 8-byte encoding as MailFrom. This class
        /// neither compares them nor checks their order.
        /// </summary>
        [ProtoMember(13, IsRequired = false, Name=@"SendTime", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(ulong))]
        public ulong SendTime
        {
            get { return _SendTime; }
            set { _SendTime = value; }
        }

        private ulong _ExpireTime = default(ulong);
        [ProtoMember(14, IsRequired = false, Name=@"ExpireTime", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(ulong))]
        public ulong ExpireTime
        {
            get { return _ExpireTime; }
            set { _ExpireTime = value; }
        }

        /// <summary>
        /// Holds unmapped fields. It stays null until protobuf-net asks for it with createIfMissing
        /// set to true.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface implementation, so it is only reachable through an
        /// IExtensible reference. Extensible.GetExtensionObject creates the store on demand only
        /// when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
