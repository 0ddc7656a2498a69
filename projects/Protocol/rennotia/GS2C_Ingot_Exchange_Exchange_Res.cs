/*
 * Holds the serializer contract for a reply with a required errorCode plus four optional ints.
 * Each optional int is skipped on write when it is 0 and reads back as 0 when absent.
 */
using System;

namespace rennotia
{
	/// <summary>
	/// Reply read by NetReceiver.ReceiveIngotExchangeExchange into the ingot exchange data.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Ingot_Exchange_Exchange_Res")]
	public partial class GS2C_Ingot_Exchange_Exchange_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Tags 2 and 3 carry the same names as in GS2C_Ingot_Exchange_Get_Exchange_Info_Res. Tag
		/// 4, however, is extraGetMoney here while that reply uses it for exchangeMaxNumber, so the
		/// bytes of one message can't be read as the other.
		/// </summary>
		private int _consumeIngot = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"consumeIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int consumeIngot
		{
			get { return _consumeIngot; }
			set { _consumeIngot = value; }
		}
		private int _exchangedNumber = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"exchangedNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int exchangedNumber
		{
			get { return _exchangedNumber; }
			set { _exchangedNumber = value; }
		}
		private int _extraGetMoney = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"extraGetMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int extraGetMoney
		{
			get { return _extraGetMoney; }
			set { _extraGetMoney = value; }
		}
		/// <summary>
		/// A getMoney of 0 is not written at all, so a reader can't tell a zero amount from a
		/// missing one.
		/// </summary>
		private int _getMoney = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"getMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int getMoney
		{
			get { return _getMoney; }
			set { _getMoney = value; }
		}
	}
}
