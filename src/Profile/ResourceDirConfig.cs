/*
 * Holds one resource directory record as a protobuf-net message: type and subType ints, an
 * ExpressionType, a directory string and a name format, each a plain get/set over a private field.
 * Required members are written even when they hold default values. Optional ones are left out when
 * they equal their DefaultValue, and a reader then keeps the field initializer.
 */
namespace Profile
{
    using System.ComponentModel;
    using System;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="ResourceDirConfig")]
    public class ResourceDirConfig : IExtensible
    {
        private int _type;
        private int _subType;
        /// <summary>
        /// An enum goes on the wire as its numeric value, so renumbering ExpressionType members
        /// changes what stored records read back as.
        /// </summary>
        private ExpressionType _expressionType;
        private string _dir;
        /// <summary>
        /// Must match DefaultValue("") on nameFormat: an empty value is skipped on write and
        /// restored from this initializer on read.
        /// </summary>
        private string _nameFormat = string.Empty;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, Name="type", DataFormat=DataFormat.TwosComplement)]
        public int type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }

        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="subType", DataFormat=DataFormat.TwosComplement)]
        public int subType
        {
            get
            {
                return this._subType;
            }
            set
            {
                this._subType = value;
            }
        }

        [ProtoMember(3, IsRequired=true, Name="expressionType", DataFormat=DataFormat.TwosComplement)]
        public ExpressionType expressionType
        {
            get
            {
                return this._expressionType;
            }
            set
            {
                this._expressionType = value;
            }
        }

        [ProtoMember(4, IsRequired=true, Name="dir", DataFormat=DataFormat.Default)]
        public string dir
        {
            get
            {
                return this._dir;
            }
            set
            {
                this._dir = value;
            }
        }

        [DefaultValue(""), ProtoMember(5, IsRequired=false, Name="nameFormat", DataFormat=DataFormat.Default)]
        public string nameFormat
        {
            get
            {
                return this._nameFormat;
            }
            set
            {
                this._nameFormat = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
