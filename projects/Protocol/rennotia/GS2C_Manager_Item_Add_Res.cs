/*
 * Defines a protobuf-net reply with a required error code, five required integers under tags 2 to
 * 6, and a repeated list of nested DoctrineAdditionAttibute entries under tag 7, each a required
 * type and value pair. Tags 1 to 6 match GS2C_Manager_Item_Delete_Res tag for tag in name and
 * type; only this reply carries the additions list.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="GS2C_Manager_Item_Add_Res")]
	public class GS2C_Manager_Item_Add_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
		public int errorCode
		{
			get
			{
				return this._errorCode;
			}
			set
			{
				this._errorCode = value;
			}
		}
		
		private int _packType;
		[ProtoMember(2, IsRequired=true, Name="packType", DataFormat=DataFormat.TwosComplement)]
		public int packType
		{
			get
			{
				return this._packType;
			}
			set
			{
				this._packType = value;
			}
		}
		
		private int _serialNumber;
		[ProtoMember(3, IsRequired=true, Name="serialNumber", DataFormat=DataFormat.TwosComplement)]
		public int serialNumber
		{
			get
			{
				return this._serialNumber;
			}
			set
			{
				this._serialNumber = value;
			}
		}
		
		private int _itemId;
		[ProtoMember(4, IsRequired=true, Name="itemId", DataFormat=DataFormat.TwosComplement)]
		public int itemId
		{
			get
			{
				return this._itemId;
			}
			set
			{
				this._itemId = value;
			}
		}
		
		private int _strengthenLevel;
		[ProtoMember(5, IsRequired=true, Name="strengthenLevel", DataFormat=DataFormat.TwosComplement)]
		public int strengthenLevel
		{
			get
			{
				return this._strengthenLevel;
			}
			set
			{
				this._strengthenLevel = value;
			}
		}
		
		private int _amount;
		[ProtoMember(6, IsRequired=true, Name="amount", DataFormat=DataFormat.TwosComplement)]
		public int amount
		{
			get
			{
				return this._amount;
			}
			set
			{
				this._amount = value;
			}
		}
		/// <summary>
		/// Readonly and initialized, so never null; an empty list writes nothing under tag 7, so a
		/// reader cannot tell empty from absent.
		/// </summary>
		private readonly global::System.Collections.Generic.List<GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute> _additionAttibutes = new global::System.Collections.Generic.List<GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute>();
		[ProtoMember(7, Name="additionAttibutes", DataFormat=DataFormat.Default)]
		public global::System.Collections.Generic.List<GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute> additionAttibutes
		{
			get
			{
				return this._additionAttibutes;
			}
		}
		
		/// <summary>
		/// Each entry is written under tag 7 as its own length-delimited message; its tags 1 and 2
		/// don't clash with the outer message's tags.
		/// </summary>
		[Serializable]
		[ProtoContract(Name="DoctrineAdditionAttibute")]
		public class DoctrineAdditionAttibute
		{
			
			private int _type;
			[ProtoMember(1, IsRequired=true, Name="type", DataFormat=DataFormat.TwosComplement)]
			public int type
			{
				get
				{
					return this._type;
				}
				set
				{
					this._type = value;
				}
			}
			
			private int _value;
			/// <summary>
			/// Inside the setter below, the bare word value means the incoming parameter, not this
			/// property, so this._value = value stores the argument.
			/// </summary>
			[ProtoMember(2, IsRequired=true, Name="value", DataFormat=DataFormat.TwosComplement)]
			public int value
			{
				get
				{
					return this._value;
				}
				set
				{
					this._value = value;
				}
			}
			
		}
		
	}
}
