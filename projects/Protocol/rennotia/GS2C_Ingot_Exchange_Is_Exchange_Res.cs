/*
 * Declares a protobuf-net reply with a required errorCode, two optional int counts at tags 2 and
 * 3, and an optional bool at tag 4.
 */
using System;

namespace rennotia
{
	/// <summary>
	/// Reply read by NetReceiver.ReceiveIngotExchangeIsExchange into the ingot exchange data.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Ingot_Exchange_Is_Exchange_Res")]
	public partial class GS2C_Ingot_Exchange_Is_Exchange_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// exchangedNumber is tag 2 here but tag 3 in the other two ingot exchange replies, so each
		/// message must be read with its own type.
		/// </summary>
		private int _exchangedNumber = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"exchangedNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int exchangedNumber
		{
			get { return _exchangedNumber; }
			set { _exchangedNumber = value; }
		}
		private int _exchangeMaxNumber = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"exchangeMaxNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int exchangeMaxNumber
		{
			get { return _exchangeMaxNumber; }
			set { _exchangeMaxNumber = value; }
		}
		private bool _isExchange = default(bool);
		/// <summary>
		/// A bool with DataFormat.Default goes out as a varint 0 or 1. Because false equals the
		/// DefaultValue it is never written, so only true appears on the wire, as the two bytes
		/// 0x20 0x01.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isExchange", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isExchange
		{
			get { return _isExchange; }
			set { _isExchange = value; }
		}
	}
}
