/*
 * Defines the protobuf-net contract for a raid progress reply. It carries a top-level error code,
 * copy id, status, counters and remaining seconds, then a tree of loot. In that tree each CopyFall
 * stage holds a BaseInfo reward set and a list of NPCFall battles, and each battle has its own
 * BaseInfo and ItemInfo items. Every scalar is a private field behind a get/set property whose
 * ProtoMember tag fixes its wire slot. The lists are readonly fields behind getters, so the
 * serializer fills them in place.
 */
using System;

namespace rennotia
{
	/// <summary>
	/// Reply read by NetReceiver.ReceiveGetRaid: status 2 carries progress and loot, 3 ends the
	/// timer.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Raid_GetRaid_Res")]
	public partial class GS2C_Raid_GetRaid_Res
	{
		/// <summary>
		/// Tag 1 is marked required and has no DefaultValue, so it is written even when 0; every
		/// other scalar in this message is optional.
		/// </summary>
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// TwosComplement is the plain varint encoding: small non-negative values take one or two
		/// bytes, while a negative value takes ten.
		/// </summary>
		private int _copyId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"copyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int copyId
		{
			get { return _copyId; }
			set { _copyId = value; }
		}
		/// <summary>
		/// With DefaultValue 0, a status of 0 is not written and an absent tag reads back as 0, so
		/// the reader cannot tell the two apart.
		/// </summary>
		private int _status = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}
		/// <summary>
		/// alreadyNumber and overageSecond follow the same rule as status: a 0 value is skipped on
		/// write and restored as 0 on read.
		/// </summary>
		private int _alreadyNumber = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"alreadyNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int alreadyNumber
		{
			get { return _alreadyNumber; }
			set { _alreadyNumber = value; }
		}
		private int _overageSecond = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"overageSecond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int overageSecond
		{
			get { return _overageSecond; }
			set { _overageSecond = value; }
		}
		/// <summary>
		/// The bool defaults to false, so only true is written; false and a missing tag decode the
		/// same way.
		/// </summary>
		private bool _isFinished = default(bool);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isFinished", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isFinished
		{
			get { return _isFinished; }
			set { _isFinished = value; }
		}
		/// <summary>
		/// Readonly with a getter only, so the serializer adds decoded CopyFall entries to this
		/// instance. A new reply always holds an empty list rather than null, and merging data into
		/// an existing reply appends to what is already there.
		/// </summary>
		private readonly global::System.Collections.Generic.List<CopyFall> _copyFalls = new global::System.Collections.Generic.List<CopyFall>();
		[global::ProtoBuf.ProtoMember(7, Name=@"copyFalls", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<CopyFall> copyFalls
		{
			get { return _copyFalls; }
		}

		/// <summary>
		/// One swept stage; raidNO keys it in the sweep data.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CopyFall")]
		public partial class CopyFall
		{
			/// <summary>
			/// Here isFinished carries tag 2 and raidNO tag 1, while the CopyFall nested in
			/// GS2C_Raid_Stop_Res swaps the two. The nested types are therefore distinct in C# and
			/// also disagree on the wire, so bytes of one read as the other land in the wrong
			/// fields.
			/// </summary>
			private bool _isFinished = default(bool);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isFinished", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(bool))]
			public bool isFinished
			{
				get { return _isFinished; }
				set { _isFinished = value; }
			}
			/// <summary>
			/// Declared after isFinished but holding tag 1; the serializer writes members in tag
			/// order, not declaration order.
			/// </summary>
			private int _raidNO = default(int);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"raidNO", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int raidNO
			{
				get { return _raidNO; }
				set { _raidNO = value; }
			}
			/// <summary>
			/// Null until set or decoded: a stage sent without tag 3 keeps null, so code reading
			/// stage rewards must check it first.
			/// </summary>
			private BaseInfo _baseInfo = null;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"baseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(null)]
			public BaseInfo baseInfo
			{
				get { return _baseInfo; }
				set { _baseInfo = value; }
			}
			/// <summary>
			/// Filled in place like copyFalls; a stage with no battles yields an empty list.
			/// </summary>
			private readonly global::System.Collections.Generic.List<NPCFall> _npcFalls = new global::System.Collections.Generic.List<NPCFall>();
			[global::ProtoBuf.ProtoMember(4, Name=@"npcFalls", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<NPCFall> npcFalls
			{
				get { return _npcFalls; }
			}

			/// <summary>
			/// Base rewards of a stage or of one battle in it.
			/// </summary>
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BaseInfo")]
			public partial class BaseInfo
			{
				/// <summary>
				/// BaseInfo is shared by CopyFall.baseInfo and NPCFall.baseInfo. Each of its five
				/// rewards is an optional int with DefaultValue 0, so zero rewards take no bytes
				/// and read back as 0.
				/// </summary>
				private int _basicContribution = default(int);
				[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"basicContribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(int))]
				public int basicContribution
				{
					get { return _basicContribution; }
					set { _basicContribution = value; }
				}
				private int _basicMoney = default(int);
				[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"basicMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(int))]
				public int basicMoney
				{
					get { return _basicMoney; }
					set { _basicMoney = value; }
				}
				private int _technology = default(int);
				[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"technology", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(int))]
				public int technology
				{
					get { return _technology; }
					set { _technology = value; }
				}
				private int _basicExp = default(int);
				[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"basicExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(int))]
				public int basicExp
				{
					get { return _basicExp; }
					set { _basicExp = value; }
				}
				private int _feat = default(int);
				[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"feat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(int))]
				public int feat
				{
					get { return _feat; }
					set { _feat = value; }
				}
			}

			/// <summary>
			/// One dropped item: a kept item is found in the bag by packType and serialNumber, a
			/// sold one (isSale) by itemId.
			/// </summary>
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemInfo")]
			public partial class ItemInfo
			{
				/// <summary>
				/// amount, itemId, packType and serialNumber are independent optional ints; nothing
				/// here links them or checks a range, and each is 0 when not sent.
				/// </summary>
				private int _amount = default(int);
				[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(int))]
				public int amount
				{
					get { return _amount; }
					set { _amount = value; }
				}
				private int _itemId = default(int);
				[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(int))]
				public int itemId
				{
					get { return _itemId; }
					set { _itemId = value; }
				}
				private int _packType = default(int);
				[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"packType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(int))]
				public int packType
				{
					get { return _packType; }
					set { _packType = value; }
				}
				private int _serialNumber = default(int);
				[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"serialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(int))]
				public int serialNumber
				{
					get { return _serialNumber; }
					set { _serialNumber = value; }
				}
				/// <summary>
				/// Nothing here clears packType or serialNumber when isSale is true; all fields
				/// decode independently of the flag.
				/// </summary>
				private bool _isSale = default(bool);
				[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isSale", DataFormat = global::ProtoBuf.DataFormat.Default)]
				[global::System.ComponentModel.DefaultValue(default(bool))]
				public bool isSale
				{
					get { return _isSale; }
					set { _isSale = value; }
				}
			}

			/// <summary>
			/// One battle of the stage; npcNO keys it.
			/// </summary>
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NPCFall")]
			public partial class NPCFall
			{
				/// <summary>
				/// Tag numbers are scoped per message, so npcNO's tag 1 does not clash with
				/// raidNO's tag 1 in CopyFall.
				/// </summary>
				private int _npcNO = default(int);
				[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"npcNO", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(int))]
				public int npcNO
				{
					get { return _npcNO; }
					set { _npcNO = value; }
				}
				/// <summary>
				/// Same null rule as the stage's baseInfo: a battle sent without tag 2 leaves it
				/// null.
				/// </summary>
				private BaseInfo _baseInfo = null;
				[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"baseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
				[global::System.ComponentModel.DefaultValue(null)]
				public BaseInfo baseInfo
				{
					get { return _baseInfo; }
					set { _baseInfo = value; }
				}
				/// <summary>
				/// Items dropped in this battle, appended in place by the serializer; a battle with
				/// no drops has an empty list, never null.
				/// </summary>
				private readonly global::System.Collections.Generic.List<ItemInfo> _items = new global::System.Collections.Generic.List<ItemInfo>();
				[global::ProtoBuf.ProtoMember(3, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public global::System.Collections.Generic.List<ItemInfo> items
				{
					get { return _items; }
				}
			}
		}
	}
}
