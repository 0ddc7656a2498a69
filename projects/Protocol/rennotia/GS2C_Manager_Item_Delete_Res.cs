/*
 * Defines a protobuf-net reply with a required error code and five required integers under tags 2
 * to 6, with the same tags, names and types as the first six of GS2C_Manager_Item_Add_Res but
 * without a list.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="GS2C_Manager_Item_Delete_Res")]
	public class GS2C_Manager_Item_Delete_Res
	{
		private int _errorCode;
		/// <summary>
		/// All six fields are IsRequired, so every one is written even at 0, and each message
		/// carries the same six tagged varints.
		/// </summary>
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
		/// <summary>
		/// amount is a signed int sent as a plain varint; negative values are allowed by the type
		/// and cost ten bytes each.
		/// </summary>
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
	}
}
