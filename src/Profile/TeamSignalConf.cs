/*
 * Ties a team id and background icon to an ordered list of int signal values, stored as a
 * protobuf-net message. teamId and bgIcon are optional, with defaults matching their initializers.
 */
namespace Profile
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="TeamSignalConf")]
    public class TeamSignalConf : IExtensible
    {
        private int _teamId;
        private string _bgIcon = string.Empty;
        /// <summary>
        /// The list is not packed, so each int is written with its own field-3 key, and duplicates
        /// and order are kept as given. With no setter, deserializing appends here.
        /// </summary>
        private readonly List<int> _signals = new List<int>();
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="teamId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int teamId
        {
            get
            {
                return this._teamId;
            }
            set
            {
                this._teamId = value;
            }
        }

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="bgIcon", DataFormat=DataFormat.Default)]
        public string bgIcon
        {
            get
            {
                return this._bgIcon;
            }
            set
            {
                this._bgIcon = value;
            }
        }

        [ProtoMember(3, Name="signals", DataFormat=DataFormat.TwosComplement)]
        public List<int> signals
        {
            get
            {
                return this._signals;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
