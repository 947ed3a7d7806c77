/*
 * Describes a chat entry addressed to a room as a protobuf-net message. It holds an index, sender,
 * time, text, an operation code and an extra data payload. Four values are fixed64; the rest are
 * varints or length-delimited strings, and members equal to their defaults are not written. Tag 2
 * is not declared, so a message that carries it keeps that field only in the extension object.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace PbProtocol
{


    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChatMsg")]
    public partial class ChatMsg : global::ProtoBuf.IExtensible
    {
        public ChatMsg() {}
        
        private ulong _roomid = default(ulong);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roomid", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
        public ulong roomid
        {
            get { return _roomid; }
            set { _roomid = value; }
        }
        /// <summary>
        /// Numbering skips tag 2. Adding a member with tag 2 would take over any tag-2 values that
        /// currently pass through extensionObject untouched.
        /// </summary>
        private ulong _msgidx = default(ulong);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"msgidx", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
        public ulong msgidx
        {
            get { return _msgidx; }
            set { _msgidx = value; }
        }
        private ulong _from = default(ulong);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"from", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
        public ulong from
        {
            get { return _from; }
            set { _from = value; }
        }
        private ulong _time = default(ulong);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
        public ulong time
        {
            get { return _time; }
            set { _time = value; }
        }
        /// <summary>
        /// Nothing in this class ties content_len to content; they are separate fields the caller
        /// must set. After content changes, content_len keeps its old value until assigned. Zero is
        /// omitted on write, and a reader sees zero when the field is absent.
        /// </summary>
        private int _content_len = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"content_len", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int content_len
        {
            get { return _content_len; }
            set { _content_len = value; }
        }
        private string _content = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        /// <summary>
        /// optype, extdata_type and extdata_size are plain varints. Values 0 through 127 take one
        /// payload byte and 128 through 16383 take two. A negative value takes ten.
        /// </summary>
        private int _optype = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"optype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int optype
        {
            get { return _optype; }
            set { _optype = value; }
        }
        private int _extdata_type = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"extdata_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int extdata_type
        {
            get { return _extdata_type; }
            set { _extdata_type = value; }
        }
        private int _extdata_size = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"extdata_size", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int extdata_size
        {
            get { return _extdata_size; }
            set { _extdata_size = value; }
        }
        /// <summary>
        /// The payload is carried as UTF-8 text. extdata_size is a separate field that the caller
        /// keeps in step with it; nothing here derives one from the other.
        /// </summary>
        private string _extdata = string.Empty;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"extdata", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string extdata
        {
            get { return _extdata; }
            set { _extdata = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021
