/*
 * Defines a protobuf-net reply with a required status code and order id and an optional good id,
 * which is skipped on write when it is 0 and read back as 0 when absent.
 */
using System;
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Pay_GooglePlay_Res")]
	public class GS2C_Pay_GooglePlay_Res
	{
		private int _errorCode;
		/// <summary>
		/// Required string with no initializer, so it is null until assigned.
		/// </summary>
		private string _orderId;
		private int _goodId = default(int);
		public GS2C_Pay_GooglePlay_Res() {}
		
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
	
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"goodId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int goodId
		{
			get { return _goodId; }
			set { _goodId = value; }
		}
	}
	
}
