/*
 * Defines a protobuf-net reply with a required status code and order id, plus an optional pay
 * status that is omitted whenever it is 0, the value its field starts with and its DefaultValue
 * declares.
 */
using System;
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Pay_Get_Status_Res")]
	public class GS2C_Pay_Get_Status_Res
	{
		private int _errorCode;
		/// <summary>
		/// Starts as null; tag 2 is required, so it is always written.
		/// </summary>
		private string _orderId;
		private int _payStatus = default(int);
		public GS2C_Pay_Get_Status_Res() {}
		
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
	
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"payStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int payStatus
		{
			get { return _payStatus; }
			set { _payStatus = value; }
		}
	}
	
}
