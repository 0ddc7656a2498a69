/*
 * Carries a reply about one payment order as a protobuf-net message: a required status code and
 * order id, optional numbers and strings, and a repeated list of BI_Pay_HandselResources_Mes
 * entries. Only tags 1 and 2 are always written. Every other member is skipped when it equals its
 * declared default of 0 or the empty string.
 */
using System;
using System.Collections.Generic;
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Pay_Get_Order_Res")]
	public class GS2C_Pay_Get_Order_Res
	{
		private int _errorCode;
		/// <summary>
		/// Required and without an initializer, so it starts as null until it is set or read.
		/// </summary>
		private string _orderId;
		private int _payStatus = default(int);
		private string _goodName = "";
		private int _goodNumber = default(int);
		private int _totalAmount = default(int);
		private int _totalRebateAmount = default(int);
		private int _amountUnit = default(int);
		private string _payTime = "";
		private readonly global::System.Collections.Generic.List<BI_Pay_HandselResources_Mes> _handselResourcesArray = new global::System.Collections.Generic.List<BI_Pay_HandselResources_Mes>();
		public GS2C_Pay_Get_Order_Res() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"orderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string orderId
		{
			get { return _orderId; }
			set { _orderId = value; }
		}
	
		/// <summary>
		/// Optional with a default of 0, so a status of 0 is never put on the wire and a reader
		/// cannot tell an explicit 0 from an absent field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"payStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int payStatus
		{
			get { return _payStatus; }
			set { _payStatus = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"goodName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string goodName
		{
			get { return _goodName; }
			set { _goodName = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"goodNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int goodNumber
		{
			get { return _goodNumber; }
			set { _goodNumber = value; }
		}
		/// <summary>
		/// Amounts are plain varint ints: 300 takes two bytes, and any negative total takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"totalAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int totalAmount
		{
			get { return _totalAmount; }
			set { _totalAmount = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"totalRebateAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalRebateAmount
		{
			get { return _totalRebateAmount; }
			set { _totalRebateAmount = value; }
		}
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"amountUnit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int amountUnit
		{
			get { return _amountUnit; }
			set { _amountUnit = value; }
		}
		/// <summary>
		/// Time travels as free text; nothing here checks or applies a format to it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"payTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string payTime
		{
			get { return _payTime; }
			set { _payTime = value; }
		}
		/// <summary>
		/// Readonly list with only a getter; decoding appends to it, and an empty list writes no
		/// tag 10 entries.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, Name=@"handselResourcesArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BI_Pay_HandselResources_Mes> handselResourcesArray
		{
			get { return _handselResourcesArray; }
		}
	
	}
	
}
