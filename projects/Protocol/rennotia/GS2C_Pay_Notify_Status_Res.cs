/*
 * Defines a protobuf-net reply with just two required members, a status code and an order id, so
 * both are written even when they are zero or empty.
 */
using System;
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Pay_Notify_Status_Res")]
	public class GS2C_Pay_Notify_Status_Res
	{
		private int _errorCode;
		/// <summary>
		/// No initializer, so it is null until set.
		/// </summary>
		private string _orderId;
		public GS2C_Pay_Notify_Status_Res() {}
		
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
	}
	
}
