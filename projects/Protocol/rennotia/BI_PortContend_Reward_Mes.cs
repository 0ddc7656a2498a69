/*
 * Defines a flat protobuf-net message for one reward row in the port contest. It holds a role
 * name, a rank number, a total score, a win count, four reward amounts and a flag. Every member is
 * optional with a default equal to its initializer, so only non-default values reach the wire and
 * missing ones read back as those defaults.
 */
namespace rennotia
{
	using ProtoBuf;
	using System;
	using System.ComponentModel;
	using System.Xml.Serialization;
	
	
	/// <summary>
	/// No member is required, so an instance with all default values serializes to an empty
	/// payload.
	/// </summary>
	[Serializable(), ProtoContract(Name=@"BI_PortContend_Reward_Mes")]
	public class BI_PortContend_Reward_Mes
	{
		
		/// <summary>
		/// An empty name is the DefaultValue, so it is not written and a missing tag yields "".
		/// </summary>
		private string _roleName = "";
		
		private int _topSerial = 0;
		
		private int _totalFraction = 0;
		
		private int _winNumber = 0;
		
		private int _rewardContribution = 0;
		
		private int _rewardFeat = 0;
		
		private int _rewardHonor = 0;
		
		private int _rewardIngot = 0;
		
		private bool _isSelf = false;
		
		public BI_PortContend_Reward_Mes()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"roleName", DataFormat=global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
		public string roleName
		{
			get
			{
				return this._roleName;
			}
			set
			{
				this._roleName = value;
			}
		}

		/// <summary>
		/// topSerial and the counters after it are plain varints; a value of 0 is omitted and is
		/// read back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"topSerial", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int topSerial
		{
			get
			{
				return this._topSerial;
			}
			set
			{
				this._topSerial = value;
			}
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"totalFraction", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int totalFraction
		{
			get
			{
				return this._totalFraction;
			}
			set
			{
				this._totalFraction = value;
			}
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired=false, Name=@"winNumber", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int winNumber
		{
			get
			{
				return this._winNumber;
			}
			set
			{
				this._winNumber = value;
			}
		}

		/// <summary>
		/// Tags 5–8 carry the four reward amounts; each is sent only when nonzero.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired=false, Name=@"rewardContribution", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int rewardContribution
		{
			get
			{
				return this._rewardContribution;
			}
			set
			{
				this._rewardContribution = value;
			}
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired=false, Name=@"rewardFeat", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int rewardFeat
		{
			get
			{
				return this._rewardFeat;
			}
			set
			{
				this._rewardFeat = value;
			}
		}

		[global::ProtoBuf.ProtoMember(7, IsRequired=false, Name=@"rewardHonor", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int rewardHonor
		{
			get
			{
				return this._rewardHonor;
			}
			set
			{
				this._rewardHonor = value;
			}
		}

		[global::ProtoBuf.ProtoMember(8, IsRequired=false, Name=@"rewardIngot", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int rewardIngot
		{
			get
			{
				return this._rewardIngot;
			}
			set
			{
				this._rewardIngot = value;
			}
		}

		/// <summary>
		/// A false flag is not written, so a reader gets true only when the sender set it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired=false, Name=@"isSelf", DataFormat=global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isSelf
		{
			get
			{
				return this._isSelf;
			}
			set
			{
				this._isSelf = value;
			}
		}
	}
}
