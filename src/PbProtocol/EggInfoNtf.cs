/*
 * Protobuf-net contract for an egg notice that holds a Count, a repeated list of EggHelperInfo
 * entries, and Progress with TotalProgress. All are read and written by ProtoMember number through
 * plain properties, and unknown fields go to the extension store.
 */
using PbProtocol;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace PbProtocol
{
	[ProtoContract(Name="EggInfoNtf")]
	[Serializable]
	public class EggInfoNtf : IExtensible
	{
		private int _Count;
		
		private int _Progress;
		
		private int _TotalProgress;
		
		private IExtension extensionObject;
		
		/// <summary>
		/// Readonly list that deserialization appends to; Count at field 1 is not tied to its
		/// length.
		/// </summary>
		private readonly List<EggHelperInfo> _Items = new List<EggHelperInfo>();
		
		[ProtoMember(1, IsRequired=false, Name="Count", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int Count
		{
			get
			{
				return this._Count;
			}
			set
			{
				this._Count = value;
			}
		}
		
		[ProtoMember(2, Name="Items", DataFormat=DataFormat.Default)]
		public List<EggHelperInfo> Items
		{
			get
			{
				return this._Items;
			}
		}
		
		/// <summary>
		/// Progress and TotalProgress are independent varints; no check keeps Progress at or below
		/// TotalProgress.
		/// </summary>
		[ProtoMember(3, IsRequired=false, Name="Progress", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int Progress
		{
			get
			{
				return this._Progress;
			}
			set
			{
				this._Progress = value;
			}
		}
		
		[ProtoMember(4, IsRequired=false, Name="TotalProgress", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int TotalProgress
		{
			get
			{
				return this._TotalProgress;
			}
			set
			{
				this._TotalProgress = value;
			}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
