/*
 * Defines the protobuf-net element of packageItems in GS2C_Login_Package_List_Res: an optional
 * int, an optional bool and a repeated int list, each absent from the wire when at default or
 * empty.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="Package_Items")]
	public class Package_Items
	{
		
		private int _girlId = 0;
		[ProtoMember(1, IsRequired=false, Name="girlId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int girlId
		{
			get
			{
				return this._girlId;
			}
			set
			{
				this._girlId = value;
			}
		}
		
		private bool _isHave = false;
		[ProtoMember(2, IsRequired=false, Name="isHave", DataFormat=DataFormat.Default), DefaultValue(false)]
		public bool isHave
		{
			get
			{
				return this._isHave;
			}
			set
			{
				this._isHave = value;
			}
		}
		private readonly global::System.Collections.Generic.List<int> _rewardTypes = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// Not packed: with no IsPacked set, each int in rewardTypes is written with its own tag 3,
		/// so three entries cost three tag bytes plus their varints.
		/// </summary>
		[ProtoMember(3, Name="rewardTypes", DataFormat=DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> rewardTypes
		{
			get
			{
				return this._rewardTypes;
			}
		}
	}
}
