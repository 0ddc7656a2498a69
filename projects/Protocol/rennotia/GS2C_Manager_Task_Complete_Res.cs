/*
 * Carries the outcome of completing a task as a protobuf-net message: a required error code and
 * task id, five optional reward amounts, a repeated list of reward items and an optional nested
 * ship record. The nested classes form a tree that the serializer walks by tag number.
 * WarShip_Info holds a WarShip_Basic_Info stat block, a WarShip_General and a repeated
 * WarShip_Equipment list. The classes contain no logic and each property only stores a value. The
 * ProtoMember tags, not property names or declaration order, identify fields on the wire, so both
 * ends must use the same tags.
 */
using System;

namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Manager_Task_Complete_Res")]
	public partial class GS2C_Manager_Task_Complete_Res
	{
		/// <summary>
		/// Marked IsRequired, so protobuf-net writes this field even when it is 0. The optional
		/// fields below are instead skipped when they equal their DefaultValue.
		/// </summary>
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Also required and always written, unlike the reward fields that follow, so a taskId of 0
		/// still goes on the wire under tag 2.
		/// </summary>
		private int _taskId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int taskId
		{
			get { return _taskId; }
			set { _taskId = value; }
		}
		/// <summary>
		/// The initializer must stay equal to the DefaultValue attribute. A value equal to the
		/// default is not written, and the reader keeps the initializer. So rewardMoney 0 is
		/// skipped and reads back as 0. If the initializer were 5 with DefaultValue 0, a sent 0
		/// would be skipped and read back as 5.
		/// </summary>
		private int _rewardMoney = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rewardMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rewardMoney
		{
			get { return _rewardMoney; }
			set { _rewardMoney = value; }
		}
		/// <summary>
		/// TwosComplement encodes ints as plain varints. A negative amount such as -1 takes ten
		/// bytes on the wire, while small positive amounts take one or two. The same applies to
		/// every TwosComplement field in the file.
		/// </summary>
		private int _rewardExp = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rewardExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rewardExp
		{
			get { return _rewardExp; }
			set { _rewardExp = value; }
		}
		private int _rewardFeat = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rewardFeat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rewardFeat
		{
			get { return _rewardFeat; }
			set { _rewardFeat = value; }
		}
		private int _rewardTechnology = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rewardTechnology", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rewardTechnology
		{
			get { return _rewardTechnology; }
			set { _rewardTechnology = value; }
		}
		/// <summary>
		/// Optional like the other reward amounts: left at 0, it is omitted from the message
		/// entirely.
		/// </summary>
		private int _rewardContribution = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rewardContribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rewardContribution
		{
			get { return _rewardContribution; }
			set { _rewardContribution = value; }
		}
		/// <summary>
		/// Repeated field with no setter. protobuf-net appends each decoded Reward_Item to this
		/// existing list through the getter, so the list is never null. An empty list writes
		/// nothing, and merging into an already filled instance adds to the items it holds.
		/// </summary>
		private readonly global::System.Collections.Generic.List<rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item> _rewardItems = new global::System.Collections.Generic.List<rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item>();
		[global::ProtoBuf.ProtoMember(8, Name=@"rewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item> rewardItems
		{
			get { return _rewardItems; }
		}

		/// <summary>
		/// Null means the ship block is absent. Nothing is written under tag 9, and a reader that
		/// finds no tag 9 leaves the property null, so code reading ship details must check for
		/// null first.
		/// </summary>
		private rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info _warshipInfo = null;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"warshipInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info warshipInfo
		{
			get { return _warshipInfo; }
			set { _warshipInfo = value; }
		}
  
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Reward_Item")]
		public partial class Reward_Item
		{
			/// <summary>
			/// Reward_Item has the same five tagged fields as WarShip_Equipment but is a separate
			/// contract, so a change to one does not carry over to the other. Every field is
			/// optional and reads back as 0 when left out.
			/// </summary>
			private int _packType = default(int);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"packType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int packType
			{
				get { return _packType; }
				set { _packType = value; }
			}
			private int _serialNumber = default(int);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int serialNumber
			{
				get { return _serialNumber; }
				set { _serialNumber = value; }
			}
			private int _itemId = default(int);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int itemId
			{
				get { return _itemId; }
				set { _itemId = value; }
			}
			private int _strengthenLevel = default(int);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"strengthenLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int strengthenLevel
			{
				get { return _strengthenLevel; }
				set { _strengthenLevel = value; }
			}
			private int _amount = default(int);
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int amount
			{
				get { return _amount; }
				set { _amount = value; }
			}

		}
  
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WarShip_Info")]
		public partial class WarShip_Info
		{
			/// <summary>
			/// The ship id is a long, so ids beyond the int range survive the round trip; it is
			/// encoded as a varint like the int fields.
			/// </summary>
			private long _shipId = default(long);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"shipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(long))]
			public long shipId
			{
				get { return _shipId; }
				set { _shipId = value; }
			}
			/// <summary>
			/// Omitted from the message when it still equals its initial value; a reader that sees
			/// no tag 2 keeps that initial value rather than null.
			/// </summary>
			private string _shipName = "";
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"shipName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string shipName
			{
				get { return _shipName; }
				set { _shipName = value; }
			}
			private int _typeID = default(int);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int typeID
			{
				get { return _typeID; }
				set { _typeID = value; }
			}
			/// <summary>
			/// Nested stat block for the ship. Null means not sent; when set, protobuf-net writes
			/// it as a length-prefixed submessage under tag 4.
			/// </summary>
			private rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info _WarShipBasicInfo = null;
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"WarShipBasicInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(null)]
			public rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info WarShipBasicInfo
			{
				get { return _WarShipBasicInfo; }
				set { _WarShipBasicInfo = value; }
			}
			/// <summary>
			/// Follows the same null-when-absent rule as WarShipBasicInfo; the referenced class has
			/// a single field, generalListId.
			/// </summary>
			private rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General _warshipGeneral = null;
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"warshipGeneral", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(null)]
			public rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General warshipGeneral
			{
				get { return _warshipGeneral; }
				set { _warshipGeneral = value; }
			}
			/// <summary>
			/// Getter-only repeated field like rewardItems: decoded WarShip_Equipment entries are
			/// appended to this list, which starts empty and is never replaced.
			/// </summary>
			private readonly global::System.Collections.Generic.List<rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment> _warShipEquipment = new global::System.Collections.Generic.List<rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment>();
			[global::ProtoBuf.ProtoMember(6, Name=@"warShipEquipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment> warShipEquipment
			{
				get { return _warShipEquipment; }
			}

			/// <summary>
			/// Tag 7 follows the list's tag 6. protobuf-net orders members by tag number, not by
			/// where they sit in the class, so a new field needs a new unused tag rather than a
			/// renumbering.
			/// </summary>
			private int _logicId = default(int);
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"logicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int logicId
			{
				get { return _logicId; }
				set { _logicId = value; }
			}

		}
  
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WarShip_Basic_Info")]
		public partial class WarShip_Basic_Info
		{
			/// <summary>
			/// Every stat in WarShip_Basic_Info is an optional int defaulting to 0. A stat of 0
			/// sends no bytes, so a reader cannot tell an explicit 0 from an omitted value.
			/// </summary>
			private int _Sea_Attack = default(int);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Sea_Attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int Sea_Attack
			{
				get { return _Sea_Attack; }
				set { _Sea_Attack = value; }
			}
			private int _Submarine_Attack = default(int);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Submarine_Attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int Submarine_Attack
			{
				get { return _Submarine_Attack; }
				set { _Submarine_Attack = value; }
			}
			private int _Skill_Attack = default(int);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Skill_Attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int Skill_Attack
			{
				get { return _Skill_Attack; }
				set { _Skill_Attack = value; }
			}
			private int _defense = default(int);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"defense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int defense
			{
				get { return _defense; }
				set { _defense = value; }
			}
			private int _life = default(int);
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"life", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int life
			{
				get { return _life; }
				set { _life = value; }
			}
			private int _hitRate = default(int);
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"hitRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int hitRate
			{
				get { return _hitRate; }
				set { _hitRate = value; }
			}
			private int _critRate = default(int);
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"critRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int critRate
			{
				get { return _critRate; }
				set { _critRate = value; }
			}
			private int _dodgeRate = default(int);
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"dodgeRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int dodgeRate
			{
				get { return _dodgeRate; }
				set { _dodgeRate = value; }
			}
			private int _ton = default(int);
			[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ton", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int ton
			{
				get { return _ton; }
				set { _ton = value; }
			}
			private int _skillId = default(int);
			[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int skillId
			{
				get { return _skillId; }
				set { _skillId = value; }
			}
			/// <summary>
			/// Tag 11 is the highest in this class. A new stat needs an unused tag, because reusing
			/// a tag would make old and new readers decode each other's values into the wrong
			/// property.
			/// </summary>
			private int _maxLife = default(int);
			[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"maxLife", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int maxLife
			{
				get { return _maxLife; }
				set { _maxLife = value; }
			}

		}
  
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WarShip_Equipment")]
		public partial class WarShip_Equipment
		{
			/// <summary>
			/// WarShip_Equipment matches Reward_Item field for field, tags 1 to 5 included, yet
			/// protobuf-net treats them as distinct types. Entries cannot be moved between the two
			/// lists without copying each property.
			/// </summary>
			private int _packType = default(int);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"packType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int packType
			{
				get { return _packType; }
				set { _packType = value; }
			}
			private int _serialNumber = default(int);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int serialNumber
			{
				get { return _serialNumber; }
				set { _serialNumber = value; }
			}
			private int _itemId = default(int);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int itemId
			{
				get { return _itemId; }
				set { _itemId = value; }
			}
			private int _strengthenLevel = default(int);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"strengthenLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int strengthenLevel
			{
				get { return _strengthenLevel; }
				set { _strengthenLevel = value; }
			}
			private int _amount = default(int);
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int amount
			{
				get { return _amount; }
				set { _amount = value; }
			}

		}
  
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WarShip_General")]
		public partial class WarShip_General
		{
			/// <summary>
			/// The single field generalListId is skipped when 0. An attached WarShip_General with
			/// no id set therefore still writes an empty submessage under tag 5 of WarShip_Info.
			/// </summary>
			private int _generalListId = default(int);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"generalListId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int generalListId
			{
				get { return _generalListId; }
				set { _generalListId = value; }
			}

		}


	}
}
