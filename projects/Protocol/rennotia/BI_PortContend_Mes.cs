/*
 * Defines the protobuf-net message for the state of a contest over a port between two camps, with
 * three nested message types carried in its repeated fields. The outer message holds scalar
 * fields: sea and port camp identifiers, battle status, remaining seconds, artillery values and
 * each camp's score. It also holds four lists: a roster of RoleInfo entries for each camp,
 * BattlePublish result entries and WinTop ranking entries. The lists are get-only, so
 * deserialization fills the instances created at construction. Only tag numbers reach the wire, so
 * they must stay in step with the peer that sends or reads this message.
 */
namespace rennotia
{
	using ProtoBuf;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Xml.Serialization;
	
	
	/// <summary>
	/// The contract name only affects schema naming; the encoding uses the tag numbers on each
	/// member, so renaming a property keeps the wire format but renumbering a tag breaks peers.
	/// </summary>
	[Serializable(), ProtoContract(Name="BI_PortContend_Mes")]
	public class BI_PortContend_Mes
	{
		
		/// <summary>
		/// Backs a required member, so it is always written, even when it holds 0.
		/// </summary>
		private int _seaId;
		
		private int _portCampId;
		
		private int _battleStatus;
		
		/// <summary>
		/// Each optional numeric field's initializer equals the DefaultValue on its property.
		/// protobuf-net omits a value equal to that default on write, and an absent tag leaves the
		/// initializer in place on read, so the two must change together.
		/// </summary>
		private int _remainSecond = 0;
		
		private int _artilleryLevel = 0;
		
		private int _artilleryAttackAdditional = 0;
		
		private int _alliesFraction = 0;
		
		private int _axisFraction = 0;
		
		/// <summary>
		/// The list is readonly and its property has no setter, so a deserializer appends into this
		/// instance; reading a second payload into the same object adds to the existing entries
		/// rather than replacing them.
		/// </summary>
		private readonly System.Collections.Generic.List<BI_PortContend_Mes.RoleInfo> _alliesCampRoles = new System.Collections.Generic.List<BI_PortContend_Mes.RoleInfo>();
		
		private readonly System.Collections.Generic.List<BI_PortContend_Mes.RoleInfo> _axisCampRoles = new System.Collections.Generic.List<BI_PortContend_Mes.RoleInfo>();
		
		private readonly System.Collections.Generic.List<BI_PortContend_Mes.BattlePublish> _battlePublishes = new System.Collections.Generic.List<BI_PortContend_Mes.BattlePublish>();
		
		private readonly System.Collections.Generic.List<BI_PortContend_Mes.WinTop> _winTops = new System.Collections.Generic.List<BI_PortContend_Mes.WinTop>();
		
		public BI_PortContend_Mes()
		{
		}

		/// <summary>
		/// Required with TwosComplement, which is a plain varint: small non-negative ids take one
		/// or two bytes, while a negative value takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"seaId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int seaId
		{
			get
			{
				return this._seaId;
			}
			set
			{
				this._seaId = value;
			}
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired=true, Name=@"portCampId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int portCampId
		{
			get
			{
				return this._portCampId;
			}
			set
			{
				this._portCampId = value;
			}
		}

		/// <summary>
		/// Tag 3 belongs here even though battleStatus is declared earlier; tags, not declaration
		/// order, fix the wire layout. Because the member is optional with default 0, a remaining
		/// time of 0 is not sent and reads back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"remainSecond", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int remainSecond
		{
			get
			{
				return this._remainSecond;
			}
			set
			{
				this._remainSecond = value;
			}
		}

		/// <summary>
		/// Required tag 4, so a status of 0 is still written, unlike the optional fields around it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired=true, Name=@"battleStatus", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int battleStatus
		{
			get
			{
				return this._battleStatus;
			}
			set
			{
				this._battleStatus = value;
			}
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired=false, Name=@"artilleryLevel", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int artilleryLevel
		{
			get
			{
				return this._artilleryLevel;
			}
			set
			{
				this._artilleryLevel = value;
			}
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired=false, Name=@"artilleryAttackAdditional", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int artilleryAttackAdditional
		{
			get
			{
				return this._artilleryAttackAdditional;
			}
			set
			{
				this._artilleryAttackAdditional = value;
			}
		}

		/// <summary>
		/// The two camp scores are optional, so a score of 0 is left off the wire; a reader sees 0
		/// either way.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired=false, Name=@"alliesFraction", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int alliesFraction
		{
			get
			{
				return this._alliesFraction;
			}
			set
			{
				this._alliesFraction = value;
			}
		}

		[global::ProtoBuf.ProtoMember(8, IsRequired=false, Name=@"axisFraction", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int axisFraction
		{
			get
			{
				return this._axisFraction;
			}
			set
			{
				this._axisFraction = value;
			}
		}

		/// <summary>
		/// Repeated sub-message field: each RoleInfo is written as its own length-prefixed entry
		/// under tag 9, in list order. An empty list writes nothing, so a reader cannot tell an
		/// empty roster from a missing one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, Name=@"alliesCampRoles", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<BI_PortContend_Mes.RoleInfo> alliesCampRoles
		{
			get
			{
				return this._alliesCampRoles;
			}
		}

		[global::ProtoBuf.ProtoMember(10, Name=@"axisCampRoles", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<BI_PortContend_Mes.RoleInfo> axisCampRoles
		{
			get
			{
				return this._axisCampRoles;
			}
		}

		/// <summary>
		/// Entries keep their list order on the wire, so a reader receives the results in the order
		/// the sender added them.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, Name=@"battlePublishes", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<BI_PortContend_Mes.BattlePublish> battlePublishes
		{
			get
			{
				return this._battlePublishes;
			}
		}

		/// <summary>
		/// Ranking entries under tag 12, encoded like the roster lists; any ordering comes from the
		/// sender, since nothing here sorts them.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, Name=@"winTops", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<BI_PortContend_Mes.WinTop> winTops
		{
			get
			{
				return this._winTops;
			}
		}

		/// <summary>
		/// Nested contract for one roster entry; both of its members are optional, so an entry with
		/// id 0 and an empty name encodes as an empty sub-message.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoleInfo")]
		public class RoleInfo
		{
			
			/// <summary>
			/// A long in TwosComplement is a varint of up to ten bytes; an id of 0 is omitted.
			/// </summary>
			private long _roleId = 0L;
			
			private string _roleName = "";
			
			public RoleInfo()
			{
			}

			[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"roleId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
			public long roleId
			{
				get
				{
					return this._roleId;
				}
				set
				{
					this._roleId = value;
				}
			}

			[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"roleName", DataFormat=global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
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
		}

		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattlePublish")]
		public class BattlePublish
		{
			
			/// <summary>
			/// Every BattlePublish member is optional with a default matching its initializer. A
			/// record in which all fields are false, 0 or "" serializes to zero bytes but still
			/// counts as one list entry.
			/// </summary>
			private bool _isFlat = false;
			
			private int _winCampId = 0;
			
			private string _winRoleName = "";
			
			private int _winRoleTitleType = 0;
			
			private string _winRoleTitleName = "";
			
			private int _failCampId = 0;
			
			private string _failRoleName = "";
			
			private int _failRoleTitleType = 0;
			
			private string _failRoleTitleName = "";
			
			private int _winNumber = 0;
			
			private int _rewardFraction = 0;
			
			public BattlePublish()
			{
			}

			/// <summary>
			/// Uses DataFormat.Default, which for a bool is a one-byte varint; false is omitted as
			/// the default.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"isFlat", DataFormat=global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
			public bool isFlat
			{
				get
				{
					return this._isFlat;
				}
				set
				{
					this._isFlat = value;
				}
			}

			[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"winCampId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
			public int winCampId
			{
				get
				{
					return this._winCampId;
				}
				set
				{
					this._winCampId = value;
				}
			}

			[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"winRoleName", DataFormat=global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
			public string winRoleName
			{
				get
				{
					return this._winRoleName;
				}
				set
				{
					this._winRoleName = value;
				}
			}

			[global::ProtoBuf.ProtoMember(4, IsRequired=false, Name=@"winRoleTitleType", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
			public int winRoleTitleType
			{
				get
				{
					return this._winRoleTitleType;
				}
				set
				{
					this._winRoleTitleType = value;
				}
			}

			[global::ProtoBuf.ProtoMember(5, IsRequired=false, Name=@"winRoleTitleName", DataFormat=global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
			public string winRoleTitleName
			{
				get
				{
					return this._winRoleTitleName;
				}
				set
				{
					this._winRoleTitleName = value;
				}
			}

			[global::ProtoBuf.ProtoMember(6, IsRequired=false, Name=@"failCampId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
			public int failCampId
			{
				get
				{
					return this._failCampId;
				}
				set
				{
					this._failCampId = value;
				}
			}

			[global::ProtoBuf.ProtoMember(7, IsRequired=false, Name=@"failRoleName", DataFormat=global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
			public string failRoleName
			{
				get
				{
					return this._failRoleName;
				}
				set
				{
					this._failRoleName = value;
				}
			}

			[global::ProtoBuf.ProtoMember(8, IsRequired=false, Name=@"failRoleTitleType", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
			public int failRoleTitleType
			{
				get
				{
					return this._failRoleTitleType;
				}
				set
				{
					this._failRoleTitleType = value;
				}
			}

			[global::ProtoBuf.ProtoMember(9, IsRequired=false, Name=@"failRoleTitleName", DataFormat=global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
			public string failRoleTitleName
			{
				get
				{
					return this._failRoleTitleName;
				}
				set
				{
					this._failRoleTitleName = value;
				}
			}

			/// <summary>
			/// Tags 10 and 11 follow the win and fail blocks (2–5 and 6–9); a new field needs an
			/// unused tag, not one of these.
			/// </summary>
			[global::ProtoBuf.ProtoMember(10, IsRequired=false, Name=@"winNumber", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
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

			[global::ProtoBuf.ProtoMember(11, IsRequired=false, Name=@"rewardFraction", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
			public int rewardFraction
			{
				get
				{
					return this._rewardFraction;
				}
				set
				{
					this._rewardFraction = value;
				}
			}
		}

		/// <summary>
		/// Nested contract for one ranking entry, holding a camp id, a role name and a win count,
		/// all optional with zero or empty defaults.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WinTop")]
		public class WinTop
		{
			
			private int _campId = 0;
			
			private string _roleName = "";
			
			private int _winNumber = 0;
			
			public WinTop()
			{
			}

			[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"campId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
			public int campId
			{
				get
				{
					return this._campId;
				}
				set
				{
					this._campId = value;
				}
			}

			[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"roleName", DataFormat=global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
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

			[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"winNumber", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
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
		}
	}
}
