/*
 * Defines the protobuf-net message for one point of a formation. It holds a required point id,
 * buffer id and buffer value, and an optional buffer type string.
 */
namespace rennotia
{
	using ProtoBuf;
	using System;
	using System.ComponentModel;
	using System.Xml.Serialization;
	
	
	[Serializable(), ProtoContract(Name=@"Role_Formation_Point")]
	public class Role_Formation_Point
	{
		
		private int _roleFormationPointId;
		
		private int _bufferId;
		
		/// <summary>
		/// A required member with no initializer, so 0 is still sent.
		/// </summary>
		private int _bufferValue;
		
		private string _bufferType = "";
		
		public Role_Formation_Point()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"roleFormationPointId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int roleFormationPointId
		{
			get
			{
				return this._roleFormationPointId;
			}
			set
			{
				this._roleFormationPointId = value;
			}
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired=true, Name=@"bufferId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int bufferId
		{
			get
			{
				return this._bufferId;
			}
			set
			{
				this._bufferId = value;
			}
		}

		/// <summary>
		/// Tag 3 sits between the required ids and bufferValue's tag 4 despite the declaration
		/// order; an empty type string is omitted and reads back as "".
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"bufferType", DataFormat=global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
		public string bufferType
		{
			get
			{
				return this._bufferType;
			}
			set
			{
				this._bufferType = value;
			}
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired=true, Name=@"bufferValue", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int bufferValue
		{
			get
			{
				return this._bufferValue;
			}
			set
			{
				this._bufferValue = value;
			}
		}
	}
}
