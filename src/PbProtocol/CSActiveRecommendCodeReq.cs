/*
 * Defines a protobuf-net message that carries one string at tag 1, read and written through the
 * RecommendCode property. Fields the serializer does not recognise while reading are kept in the
 * extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"CSActiveRecommendCodeReq")]
	public class CSActiveRecommendCodeReq : global::ProtoBuf.IExtensible
	{
	    /// <summary>
	    /// Starts empty. An empty value matches DefaultValue("") and is left out when writing.
	    /// </summary>
	    private string _RecommendCode = string.Empty;

	    private IExtension extensionObject;

	    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
	        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	    }

	    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"RecommendCode", DataFormat = DataFormat.Default), DefaultValue("")]
		public string RecommendCode
		{
            get { return _RecommendCode; }
			set { _RecommendCode = value;}
		}
	}
	
}
