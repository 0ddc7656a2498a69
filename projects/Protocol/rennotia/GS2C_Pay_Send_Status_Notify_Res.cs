/*
 * Defines a protobuf-net reply with three required members, a status code, an order id and a pay
 * status, so all three are written even when they are zero.
 */
using System;
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Pay_Send_Status_Notify_Res")]
	public class GS2C_Pay_Send_Status_Notify_Res
	{
		private int _errorCode;
		private string _orderId;
		private int _payStatus;
		public GS2C_Pay_Send_Status_Notify_Res() {}
		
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
		/// Required here, unlike the optional pay status in the other status replies, so a status
		/// of 0 still appears on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"payStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int payStatus
		{
			get { return _payStatus; }
			set { _payStatus = value; }
		}
	}
	
}
