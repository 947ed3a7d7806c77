/*
 * Holds one server entry as a protobuf-net message: a name, alias, default host, per-platform
 * hosts and ports, and a battle host and port. All twelve wire fields are optional, start at their
 * DefaultValue, and are omitted when they equal it. The computed Host property has no ProtoMember,
 * so it is never serialized. Host picks a connection host at read time from the platform reported
 * by the ApolloManager held by Zalvolio.Manager, and falls back to host when the platform-specific
 * entry is null or empty.
 */
namespace Profile
{
    using System.Runtime.CompilerServices;
    using Apollo;
    using System.ComponentModel;
    using System;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="ServerInfo")]
    public class ServerInfo : IExtensible
    {
        /// <summary>
        /// String fields start empty to match DefaultValue(""), so an empty value is not written
        /// and an absent one reads back as empty.
        /// </summary>
        private string _name = string.Empty;
        private string _alias = string.Empty;
        private string _host = string.Empty;
        /// <summary>
        /// Port fields start at zero to match DefaultValue(0). A zero port is therefore not written
        /// and an absent one reads back as zero, so the two cases look the same after a read.
        /// </summary>
        private int _qq_port;
        private int _wx_port;
        private int _guest_android_port;
        private int _guest_ios_port;
        private string _battle_host = string.Empty;
        private int _battle_port;
        private string _qq_host = string.Empty;
        private string _wx_host = string.Empty;
        private string _guest_host = string.Empty;
        private IExtension extensionObject;

        [DefaultValue(""), ProtoMember(1, IsRequired=false, Name="name", DataFormat=DataFormat.Default)]
        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="alias", DataFormat=DataFormat.Default)]
        public string alias
        {
            get
            {
                return this._alias;
            }
            set
            {
                this._alias = value;
            }
        }

        [ProtoMember(3, IsRequired=false, Name="host", DataFormat=DataFormat.Default), DefaultValue("")]
        public string host
        {
            get
            {
                return this._host;
            }
            set
            {
                this._host = value;
            }
        }

        [DefaultValue(0), ProtoMember(4, IsRequired=false, Name="qq_port", DataFormat=DataFormat.TwosComplement)]
        public int qq_port
        {
            get
            {
                return this._qq_port;
            }
            set
            {
                this._qq_port = value;
            }
        }

        [DefaultValue(0), ProtoMember(5, IsRequired=false, Name="wx_port", DataFormat=DataFormat.TwosComplement)]
        public int wx_port
        {
            get
            {
                return this._wx_port;
            }
            set
            {
                this._wx_port = value;
            }
        }

        [ProtoMember(6, IsRequired=false, Name="guest_android_port", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int guest_android_port
        {
            get
            {
                return this._guest_android_port;
            }
            set
            {
                this._guest_android_port = value;
            }
        }

        [ProtoMember(7, IsRequired=false, Name="guest_ios_port", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int guest_ios_port
        {
            get
            {
                return this._guest_ios_port;
            }
            set
            {
                this._guest_ios_port = value;
            }
        }

        [ProtoMember(8, IsRequired=false, Name="battle_host", DataFormat=DataFormat.Default), DefaultValue("")]
        public string battle_host
        {
            get
            {
                return this._battle_host;
            }
            set
            {
                this._battle_host = value;
            }
        }

        [DefaultValue(0), ProtoMember(9, IsRequired=false, Name="battle_port", DataFormat=DataFormat.TwosComplement)]
        public int battle_port
        {
            get
            {
                return this._battle_port;
            }
            set
            {
                this._battle_port = value;
            }
        }

        [DefaultValue(""), ProtoMember(10, IsRequired=false, Name="qq_host", DataFormat=DataFormat.Default)]
        public string qq_host
        {
            get
            {
                return this._qq_host;
            }
            set
            {
                this._qq_host = value;
            }
        }

        [DefaultValue(""), ProtoMember(11, IsRequired=false, Name="wx_host", DataFormat=DataFormat.Default)]
        public string wx_host
        {
            get
            {
                return this._wx_host;
            }
            set
            {
                this._wx_host = value;
            }
        }

        [ProtoMember(12, IsRequired=false, Name="guest_host", DataFormat=DataFormat.Default), DefaultValue("")]
        public string guest_host
        {
            get
            {
                return this._guest_host;
            }
            set
            {
                this._guest_host = value;
            }
        }

        /// <summary>
        /// The platform is fetched on every get, so the result follows the platform at the time of
        /// the call rather than a cached choice.
        /// </summary>
        public string Host
        {
            get
            {
                ApolloPlatform platform = Zalvolio.Manager.Get<ApolloManager>().Platform;
                // On QQ the result is qq_host, unless qq_host is null or empty, in which case it
                // is host.
                if (platform == ApolloPlatform.QQ)
                {
                    return (!string.IsNullOrEmpty(this.qq_host) ? this.qq_host : this.host);
                }
                // Any platform other than QQ, Wechat or QRWechat uses host directly, so qq_host
                // and wx_host only matter on their own platforms.
                if ((platform != ApolloPlatform.Wechat) && (platform != ApolloPlatform.QRWechat))
                {
                    return this.host;
                }
                // Wechat and QRWechat share wx_host, with host as the fallback when wx_host is
                // null or empty.
                return (!string.IsNullOrEmpty(this.wx_host) ? this.wx_host : this.host);
            }
        }

        /// <summary>
        /// Gives protobuf-net the store for undeclared fields read from the wire, so they are kept
        /// when the entry is written again.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
