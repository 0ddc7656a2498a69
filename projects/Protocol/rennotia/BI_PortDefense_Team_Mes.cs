/*
 * Defines the protobuf-net message that summarizes one defense team: a team id, a port id, fort
 * degree, an attack addition, the leader's name and degree, a member count and a status. Only
 * teamID is required. The other members use defaults matching their initializers, so zero or empty
 * values are dropped on write and restored as defaults on read.
 */
namespace rennotia
{
	using ProtoBuf;
	using System;
	using System.ComponentModel;
	using System.Xml.Serialization;
	
	
	[Serializable(), ProtoContract(Name=@"BI_PortDefense_Team_Mes")]
	public class BI_PortDefense_Team_Mes
	{
		
		/// <summary>
		/// Backs the single required member, so a team id of 0 is still sent explicitly.
		/// </summary>
		private int _teamID;
		
		private int _portID = 0;
		
		private int _fortDegree = 0;
		
		private int _attackAddition = 0;
		
		private string _teamLeaderName = "";
		
		private int _teamLeaderDegree = 0;
		
		private int _teamMemberNumber = 0;
		
		private int _teamStatus = 0;
		
		public BI_PortDefense_Team_Mes()
		{
		}

		/// <summary>
		/// Tag 1 is required; any later field added to this message needs an unused tag above 8.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"teamID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int teamID
		{
			get
			{
				return this._teamID;
			}
			set
			{
				this._teamID = value;
			}
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"portID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int portID
		{
			get
			{
				return this._portID;
			}
			set
			{
				this._portID = value;
			}
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"fortDegree", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int fortDegree
		{
			get
			{
				return this._fortDegree;
			}
			set
			{
				this._fortDegree = value;
			}
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired=false, Name=@"attackAddition", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int attackAddition
		{
			get
			{
				return this._attackAddition;
			}
			set
			{
				this._attackAddition = value;
			}
		}

		/// <summary>
		/// The leader name is a length-prefixed string; "" matches the default and is omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired=false, Name=@"teamLeaderName", DataFormat=global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
		public string teamLeaderName
		{
			get
			{
				return this._teamLeaderName;
			}
			set
			{
				this._teamLeaderName = value;
			}
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired=false, Name=@"teamLeaderDegree", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int teamLeaderDegree
		{
			get
			{
				return this._teamLeaderDegree;
			}
			set
			{
				this._teamLeaderDegree = value;
			}
		}

		/// <summary>
		/// The member count is a separate value sent by the peer; nothing here ties it to any list
		/// of member messages.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired=false, Name=@"teamMemberNumber", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int teamMemberNumber
		{
			get
			{
				return this._teamMemberNumber;
			}
			set
			{
				this._teamMemberNumber = value;
			}
		}

		/// <summary>
		/// A status of 0 is not written, so it cannot be told apart from an unset status.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired=false, Name=@"teamStatus", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int teamStatus
		{
			get
			{
				return this._teamStatus;
			}
			set
			{
				this._teamStatus = value;
			}
		}
	}
}
