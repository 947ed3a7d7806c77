/*
 * Describes notice entries as protobuf-net messages: NoticeConfigInfo carries one entry's ids,
 * strings and play counters, and NoticeConfigInfos holds a list of them under field 1. Every field
 * on NoticeConfigInfo is optional, and each backing field starts at the value its DefaultValue
 * attribute names, so a field absent from the data reads back as 0 or an empty string.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace Profile
{
    [ProtoContract]
    [System.Serializable]
    public class NoticeConfigInfo : IExtensible
    {
        /// <summary>
        /// The int backing fields have no initializers, so they start at 0, which matches the
        /// DefaultValue(0) on their properties.
        /// </summary>
        private int _id;
        private int _scene_id;
        private int _play_speed;
        private int _play_delta;
        private int _play_times;
        
        [ProtoMember(1, IsRequired = false)]
        [DefaultValue(0)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        [ProtoMember(2, IsRequired = false)]
        [DefaultValue(0)]
        public int scene_id
        {
            get { return _scene_id; }
            set { _scene_id = value; }
        }

        /// <summary>
        /// notice_type uses field number 10 even though it is declared among the lower numbers;
        /// protobuf-net matches data by field number, not by position in the class, so the numbers
        /// must stay as they are for existing data to load.
        /// </summary>
        private string _notice_type = @"";
        [ProtoMember(10, IsRequired = false)]
        [DefaultValue(@"")]
        public string notice_type
        {
            get { return _notice_type; }
            set { _notice_type = value; }
        }

        private string _window_name = @"";
        [ProtoMember(3, IsRequired = false)]
        [DefaultValue(@"")]
        public string window_name
        {
            get { return _window_name; }
            set { _window_name = value; }
        }

        private string _domain = @"";
        [ProtoMember(4, IsRequired = false)]
        [DefaultValue(@"")]
        public string domain
        {
            get { return _domain; }
            set { _domain = value; }
        }

        private string _show_condition = @"";
        [ProtoMember(5, IsRequired = false)]
        [DefaultValue(@"")]
        public string show_condition
        {
            get { return _show_condition; }
            set { _show_condition = value; }
        }

        /// <summary>
        /// Field numbers jump from 5 to 7 here; incoming data that carries field 6 has no matching
        /// property and is kept in the extension object.
        /// </summary>
        [ProtoMember(7, IsRequired = false)]
        [DefaultValue(0)]
        public int play_speed
        {
            get { return _play_speed; }
            set { _play_speed = value; }
        }

        [ProtoMember(8, IsRequired = false)]
        [DefaultValue(0)]
        public int play_delta
        {
            get { return _play_delta; }
            set { _play_delta = value; }
        }

        [ProtoMember(9, IsRequired = false)]
        [DefaultValue(0)]
        public int play_times
        {
            get { return _play_times; }
            set { _play_times = value; }
        }

        private string _show_day_startTime = @"";
        [ProtoMember(11, IsRequired = false)]
        [DefaultValue(@"")]
        public string show_day_startTime
        {
            get { return _show_day_startTime; }
            set { _show_day_startTime = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    [ProtoContract]
    [System.Serializable]
    public class NoticeConfigInfos : IExtensible
    {
        /// <summary>
        /// The list is created once and exposed without a setter, so protobuf-net deserializes by
        /// adding items to this existing instance.
        /// </summary>
        private readonly List<NoticeConfigInfo> _all_noitceCfgInfos = new List<NoticeConfigInfo>();
        [ProtoMember(1)]
        public List<NoticeConfigInfo> all_noitceCfgInfos
        {
            get { return _all_noitceCfgInfos; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
