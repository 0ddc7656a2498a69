/*
 * Defines the protobuf-net message for one member of a defense team: a member id, a role id, an
 * admiral name, an avatar string, a leader flag and a degree value. Only memberID is required; the
 * other members are optional and fall back to their initializer values when absent.
 */
namespace rennotia
{
	using ProtoBuf;
	using System;
	using System.ComponentModel;
	using System.Xml.Serialization;
	
	
	[Serializable(), ProtoContract(Name=@"BI_PortDefense_Team_Member_Mes")]
	public class BI_PortDefense_Team_Member_Mes
	{
		
		/// <summary>
		/// The only required member, so it is written even when 0, while every other field here may
		/// be omitted.
		/// </summary>
		private int _memberID;
		
		/// <summary>
		/// A long varint of up to ten bytes; an id of 0 matches the default and is not sent.
		/// </summary>
		private long _roleID = 0L;
		
		private string _admiralName = "";
		
		private string _admiralAvatar = "";
		
		private bool _isTeamLeader = false;
		
		private int _admiralDegree = 0;
		
		public BI_PortDefense_Team_Member_Mes()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"memberID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int memberID
		{
			get
			{
				return this._memberID;
			}
			set
			{
				this._memberID = value;
			}
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"roleID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
		public long roleID
		{
			get
			{
				return this._roleID;
			}
			set
			{
				this._roleID = value;
			}
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"admiralName", DataFormat=global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
		public string admiralName
		{
			get
			{
				return this._admiralName;
			}
			set
			{
				this._admiralName = value;
			}
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired=false, Name=@"admiralAvatar", DataFormat=global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
		public string admiralAvatar
		{
			get
			{
				return this._admiralAvatar;
			}
			set
			{
				this._admiralAvatar = value;
			}
		}

		/// <summary>
		/// An optional bool whose default is false, so only team leaders carry this tag on the
		/// wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired=false, Name=@"isTeamLeader", DataFormat=global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isTeamLeader
		{
			get
			{
				return this._isTeamLeader;
			}
			set
			{
				this._isTeamLeader = value;
			}
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired=false, Name=@"admiralDegree", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int admiralDegree
		{
			get
			{
				return this._admiralDegree;
			}
			set
			{
				this._admiralDegree = value;
			}
		}
	}
}
