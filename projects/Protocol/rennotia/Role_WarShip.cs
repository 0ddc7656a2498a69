/*
 * Defines a protobuf-net message for a warship role, with nested messages for base data and combat
 * stats plus two Item_Pack lists. Serialization follows the member numbers in the attributes.
 * Optional members equal to their DefaultValue are skipped, and an absent member on read keeps its
 * field initializer, so initializers and defaults must agree. The stat message uses -1 throughout,
 * so a stats object received without a given field reads back -1 for it. The equipment and
 * doctrine lists are get-only and receive items by being appended to during deserialization.
 */
namespace rennotia
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = "Role_WarShip")]
	public class Role_WarShip
	{
		[global::ProtoBuf.ProtoContract(Name = "Role_WarShip_Base")]
		[global::System.Serializable]
		public class Role_WarShip_Base
		{
			private string _warShipName;

			private int _warShipId;

			private int _warShipTypeId;

			private int _warShipTon;

			private int _warShipRank;

			private int _warShipExp;

			/// <summary>
			/// This flag is an int carried as a plain varint, not a bool, so any int value passes
			/// through unchanged.
			/// </summary>
			private int _isDating;

			/// <summary>
			/// This initializer matches DefaultValue(0) on warShipNextExp, which keeps round-trips
			/// exact when 0 is skipped on write.
			/// </summary>
			private int _warShipNextExp = 0;

			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "warShipName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string warShipName
			{
				get
				{
					return _warShipName;
				}
				set
				{
					_warShipName = value;
				}
			}

			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "warShipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int warShipId
			{
				get
				{
					return _warShipId;
				}
				set
				{
					_warShipId = value;
				}
			}

			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "warShipTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int warShipTypeId
			{
				get
				{
					return _warShipTypeId;
				}
				set
				{
					_warShipTypeId = value;
				}
			}

			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "warShipTon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int warShipTon
			{
				get
				{
					return _warShipTon;
				}
				set
				{
					_warShipTon = value;
				}
			}

			[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = "warShipRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int warShipRank
			{
				get
				{
					return _warShipRank;
				}
				set
				{
					_warShipRank = value;
				}
			}

			[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = "warShipExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int warShipExp
			{
				get
				{
					return _warShipExp;
				}
				set
				{
					_warShipExp = value;
				}
			}

			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "warShipNextExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(0)]
			public int warShipNextExp
			{
				get
				{
					return _warShipNextExp;
				}
				set
				{
					_warShipNextExp = value;
				}
			}

			/// <summary>
			/// The member is declared after tag 7 and numbered 8. On the wire it is identified by
			/// 8, not by where it sits in this class.
			/// </summary>
			[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = "isDating", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int isDating
			{
				get
				{
					return _isDating;
				}
				set
				{
					_isDating = value;
				}
			}
		}

		[global::ProtoBuf.ProtoContract(Name = "Role_WarShip_Property")]
		[global::System.Serializable]
		public class Role_WarShip_Property
		{
			/// <summary>
			/// Each -1 here pairs with DefaultValue(-1) on its property. Changing only one side
			/// would make a transmitted -1 come back as something else, or drop a real value.
			/// </summary>
			private int _maxSeaAttack = -1;

			private int _minSeaAttack = -1;

			private int _maxSubmarineAttack = -1;

			private int _minSubmarineAttack = -1;

			private int _warShipDefense = -1;

			private int _skillAddition = -1;

			private int _maxLife = -1;

			private int _range = -1;

			private int _hitRate = -1;

			private int _critRate = -1;

			private int _dodgeRate = -1;

			private int _fillSpeed = -1;

			/// <summary>
			/// An example round-trip: with maxSeaAttack at 120, the field is written as a one-byte
			/// key plus a one-byte varint. At -1 it is omitted entirely and restored from the
			/// initializer.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "maxSeaAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int maxSeaAttack
			{
				get
				{
					return _maxSeaAttack;
				}
				set
				{
					_maxSeaAttack = value;
				}
			}

			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "minSeaAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int minSeaAttack
			{
				get
				{
					return _minSeaAttack;
				}
				set
				{
					_minSeaAttack = value;
				}
			}

			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "maxSubmarineAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int maxSubmarineAttack
			{
				get
				{
					return _maxSubmarineAttack;
				}
				set
				{
					_maxSubmarineAttack = value;
				}
			}

			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "minSubmarineAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int minSubmarineAttack
			{
				get
				{
					return _minSubmarineAttack;
				}
				set
				{
					_minSubmarineAttack = value;
				}
			}

			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "warShipDefense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int warShipDefense
			{
				get
				{
					return _warShipDefense;
				}
				set
				{
					_warShipDefense = value;
				}
			}

			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "skillAddition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int skillAddition
			{
				get
				{
					return _skillAddition;
				}
				set
				{
					_skillAddition = value;
				}
			}

			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "maxLife", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int maxLife
			{
				get
				{
					return _maxLife;
				}
				set
				{
					_maxLife = value;
				}
			}

			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "range", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int range
			{
				get
				{
					return _range;
				}
				set
				{
					_range = value;
				}
			}

			/// <summary>
			/// Tags 41 to 44 exceed 15, so each of these four fields uses a two-byte key on the
			/// wire instead of one.
			/// </summary>
			[global::ProtoBuf.ProtoMember(41, IsRequired = false, Name = "hitRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int hitRate
			{
				get
				{
					return _hitRate;
				}
				set
				{
					_hitRate = value;
				}
			}

			[global::ProtoBuf.ProtoMember(42, IsRequired = false, Name = "critRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int critRate
			{
				get
				{
					return _critRate;
				}
				set
				{
					_critRate = value;
				}
			}

			[global::ProtoBuf.ProtoMember(43, IsRequired = false, Name = "dodgeRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int dodgeRate
			{
				get
				{
					return _dodgeRate;
				}
				set
				{
					_dodgeRate = value;
				}
			}

			[global::ProtoBuf.ProtoMember(44, IsRequired = false, Name = "fillSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int fillSpeed
			{
				get
				{
					return _fillSpeed;
				}
				set
				{
					_fillSpeed = value;
				}
			}
		}

		/// <summary>
		/// This is the required 64-bit id, written under tag 1 every time.
		/// </summary>
		private long _roleWarShipId;

		/// <summary>
		/// There is no initializer, so this starts at 0. Unlike most int members here, it is
		/// required, so even 0 is written under tag 2.
		/// </summary>
		private int _roleCurrentLife;

		private int _evolutionLevel = 0;

		/// <summary>
		/// The -1 initializer pairs with DefaultValue(-1L), so -1 is omitted on write and restored
		/// on read.
		/// </summary>
		private long _generalListId = -1L;

		/// <summary>
		/// Both nested messages start null and stay null after deserialization when their tag is
		/// absent, so consumers must check for null before use.
		/// </summary>
		private Role_WarShip_Base _roleWarShipBase = null;

		private Role_WarShip_Property _roleWarShipProperty = null;

		/// <summary>
		/// Both lists are readonly and created up front, so the properties below never return null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Item_Pack> _roleWarShipEquipmentList = new global::System.Collections.Generic.List<Item_Pack>();

		private readonly global::System.Collections.Generic.List<Item_Pack> _roleWarShipDoctrineList = new global::System.Collections.Generic.List<Item_Pack>();

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "roleWarShipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long roleWarShipId
		{
			get
			{
				return _roleWarShipId;
			}
			set
			{
				_roleWarShipId = value;
			}
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "roleCurrentLife", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int roleCurrentLife
		{
			get
			{
				return _roleCurrentLife;
			}
			set
			{
				_roleCurrentLife = value;
			}
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "evolutionLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int evolutionLevel
		{
			get
			{
				return _evolutionLevel;
			}
			set
			{
				_evolutionLevel = value;
			}
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "generalListId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(-1L)]
		public long generalListId
		{
			get
			{
				return _generalListId;
			}
			set
			{
				_generalListId = value;
			}
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "roleWarShipBase", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Role_WarShip_Base roleWarShipBase
		{
			get
			{
				return _roleWarShipBase;
			}
			set
			{
				_roleWarShipBase = value;
			}
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "roleWarShipProperty", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Role_WarShip_Property roleWarShipProperty
		{
			get
			{
				return _roleWarShipProperty;
			}
			set
			{
				_roleWarShipProperty = value;
			}
		}

		/// <summary>
		/// The list is get-only, so protobuf-net appends each Item_Pack under tag 7 to this
		/// existing list. Existing contents are kept, and an empty list produces no bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, Name = "roleWarShipEquipmentList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Item_Pack> roleWarShipEquipmentList
		{
			get
			{
				return _roleWarShipEquipmentList;
			}
		}

		/// <summary>
		/// The doctrine items use the same Item_Pack type as equipment and are kept apart only by
		/// tag 8. Mixing the two lists would change what receivers see under each tag.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, Name = "roleWarShipDoctrineList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Item_Pack> roleWarShipDoctrineList
		{
			get
			{
				return _roleWarShipDoctrineList;
			}
		}
	}
}
