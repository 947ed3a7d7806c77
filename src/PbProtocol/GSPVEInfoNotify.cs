/*
 * Declares a notification with two optional strings under tags 1 and 2, each written as a UTF-8
 * length-prefixed field.
 */
namespace PbProtocol
{
    using System;
    using ProtoBuf;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name = "GSPVEInfoNotify")]
    public class GSPVEInfoNotify : IExtensible
    {
        /// <summary>
        /// Starts as an empty string rather than null, so a decoded message lacking the tag yields
        /// "". An empty value equals the declared default and is not written.
        /// </summary>
        private string _ShowMsg = string.Empty;
        [ProtoMember(1, IsRequired = false, Name = "ShowMsg", DataFormat = DataFormat.Default), DefaultValue("")]
        public string ShowMsg
        {
            get { return _ShowMsg; }
            set { _ShowMsg = value; }
        }
        private string _Picture = string.Empty;
        [ProtoMember(2, IsRequired = false, Name = "Picture", DataFormat = DataFormat.Default), DefaultValue("")]
        public string Picture
        {
            get { return _Picture; }
            set { _Picture = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
