/*
 * Defines a protobuf-net message for a girl role that game code fills, serializes and reads back,
 * with nested messages for base stats, properties and suits. Each ProtoMember number is the
 * field's identity on the wire, so renaming a property keeps compatibility while renumbering
 * breaks it. Optional members are skipped on write when they equal their DefaultValue. On read, an
 * absent member keeps whatever its field initializer set, so each initializer must match its
 * DefaultValue. Required members are written whatever their value. The two lists are get-only and
 * filled in place during deserialization.
 */
namespace rennotia
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = "Role_Girl")]
	public class Role_Girl
	{
		[global::ProtoBuf.ProtoContract(Name = "Role_Girl_Base")]
		[global::System.Serializable]
		public class Role_Girl_Base
		{
			private string _GirlName;

			private int _GirlId;

			private int _GirlTypeId;

			private int _GirlTon;

			private int _GirlRank;

			private int _GirlExp;

			/// <summary>
			/// This initializer must stay equal to DefaultValue(0) below. A 0 is not written, and
			/// the reader relies on this initializer to restore it.
			/// </summary>
			private int _GirlNextExp = 0;

			private bool _ExpLock = false;

			/// <summary>
			/// DataFormat.Default for a string means a length-prefixed UTF-8 field under tag 1.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "GirlName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string GirlName
			{
				get
				{
					return _GirlName;
				}
				set
				{
					_GirlName = value;
				}
			}

			/// <summary>
			/// TwosComplement writes a plain varint. A non-negative id like 300 takes 2 bytes,
			/// while any negative int takes 10.
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "GirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int GirlId
			{
				get
				{
					return _GirlId;
				}
				set
				{
					_GirlId = value;
				}
			}

			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "GirlTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int GirlTypeId
			{
				get
				{
					return _GirlTypeId;
				}
				set
				{
					_GirlTypeId = value;
				}
			}

			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "GirlTon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int GirlTon
			{
				get
				{
					return _GirlTon;
				}
				set
				{
					_GirlTon = value;
				}
			}

			[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = "GirlRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int GirlRank
			{
				get
				{
					return _GirlRank;
				}
				set
				{
					_GirlRank = value;
				}
			}

			[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = "GirlExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int GirlExp
			{
				get
				{
					return _GirlExp;
				}
				set
				{
					_GirlExp = value;
				}
			}

			/// <summary>
			/// Leaving this out when it is 0 costs nothing on read, because _GirlNextExp starts at
			/// 0. For example, 0 written gives no bytes, and on read it gives 0 back from the
			/// initializer.
			/// </summary>
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "GirlNextExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(0)]
			public int GirlNextExp
			{
				get
				{
					return _GirlNextExp;
				}
				set
				{
					_GirlNextExp = value;
				}
			}

			/// <summary>
			/// A bool goes on the wire as a varint 0 or 1. With DefaultValue(false), only true is
			/// actually written.
			/// </summary>
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "ExpLock", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(false)]
			public bool ExpLock
			{
				get
				{
					return _ExpLock;
				}
				set
				{
					_ExpLock = value;
				}
			}
		}

		[global::ProtoBuf.ProtoContract(Name = "Role_Girl_Property")]
		[global::System.Serializable]
		public class Role_Girl_Property
		{
			private int _knowledge = 0;

			private int _charm = 0;

			private int _contact = 0;

			private int _fate = 0;

			private int _dreamId = 0;

			private int _addFate = 0;

			private int _addContact = 0;

			private bool _isDating;

			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "knowledge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(0)]
			public int knowledge
			{
				get
				{
					return _knowledge;
				}
				set
				{
					_knowledge = value;
				}
			}

			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "charm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(0)]
			public int charm
			{
				get
				{
					return _charm;
				}
				set
				{
					_charm = value;
				}
			}

			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "contact", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(0)]
			public int contact
			{
				get
				{
					return _contact;
				}
				set
				{
					_contact = value;
				}
			}

			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "fate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(0)]
			public int fate
			{
				get
				{
					return _fate;
				}
				set
				{
					_fate = value;
				}
			}

			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "dreamId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(0)]
			public int dreamId
			{
				get
				{
					return _dreamId;
				}
				set
				{
					_dreamId = value;
				}
			}

			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "addFate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(0)]
			public int addFate
			{
				get
				{
					return _addFate;
				}
				set
				{
					_addFate = value;
				}
			}

			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "addContact", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(0)]
			public int addContact
			{
				get
				{
					return _addContact;
				}
				set
				{
					_addContact = value;
				}
			}

			/// <summary>
			/// Because this member is required, the bool is written even when false, so readers
			/// always receive an explicit value here.
			/// </summary>
			[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = "isDating", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public bool isDating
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

		[global::ProtoBuf.ProtoContract(Name = "Role_Girl_Suit")]
		[global::System.Serializable]
		public class Role_Girl_Suit
		{
			private int _suitId = 0;

			private int _status = 0;

			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "suitId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(0)]
			public int suitId
			{
				get
				{
					return _suitId;
				}
				set
				{
					_suitId = value;
				}
			}

			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(0)]
			public int status
			{
				get
				{
					return _status;
				}
				set
				{
					_status = value;
				}
			}
		}

		/// <summary>
		/// This is the only required member of the outer message. The 64-bit value is written as a
		/// varint under tag 1 on every serialization.
		/// </summary>
		private long _roleGirlId;

		private int _roleCurrentLife = 0;

		private int _evolutionLevel = 0;

		/// <summary>
		/// The initializer of -1 matches DefaultValue(-1L). That means -1 is never written and
		/// saves the 10-byte negative varint, and the reader gets -1 back from here when tag 4 is
		/// absent.
		/// </summary>
		private long _generalListId = -1L;

		/// <summary>
		/// The nested message starts as null and DefaultValue(null) skips it on write. It stays
		/// null after reading unless tag 5 was present, so callers must check for null.
		/// </summary>
		private Role_Girl_Base _roleGirlBase = null;

		private Role_Girl_Property _roleGirlProperty = null;

		/// <summary>
		/// The field is readonly and initialized here, so the list is never null. Serialization
		/// reads it through the get-only property below.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Item_Pack> _roleGirlEquipmentList = new global::System.Collections.Generic.List<Item_Pack>();

		private readonly global::System.Collections.Generic.List<Role_Girl_Suit> _suits = new global::System.Collections.Generic.List<Role_Girl_Suit>();

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "roleGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long roleGirlId
		{
			get
			{
				return _roleGirlId;
			}
			set
			{
				_roleGirlId = value;
			}
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "roleCurrentLife", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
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

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "roleGirlBase", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Role_Girl_Base roleGirlBase
		{
			get
			{
				return _roleGirlBase;
			}
			set
			{
				_roleGirlBase = value;
			}
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "roleGirlProperty", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Role_Girl_Property roleGirlProperty
		{
			get
			{
				return _roleGirlProperty;
			}
			set
			{
				_roleGirlProperty = value;
			}
		}

		/// <summary>
		/// There is no setter, so protobuf-net adds each incoming Item_Pack to this existing list.
		/// Reading into an object whose list already holds items appends to them rather than
		/// replacing them. An empty list writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, Name = "roleGirlEquipmentList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Item_Pack> roleGirlEquipmentList
		{
			get
			{
				return _roleGirlEquipmentList;
			}
		}

		/// <summary>
		/// Suits are a repeated sub-message under tag 9. Like the equipment list, it is filled in
		/// place and keeps wire order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, Name = "suits", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Role_Girl_Suit> suits
		{
			get
			{
				return _suits;
			}
		}
	}
}
