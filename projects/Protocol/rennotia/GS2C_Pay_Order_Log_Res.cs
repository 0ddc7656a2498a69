/*
 * Defines a protobuf-net reply whose only member is a required status code, so even a code of 0 is
 * written as tag 1.
 */
using System;
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Pay_Order_Log_Res")]
	public class GS2C_Pay_Order_Log_Res
	{
		private int _errorCode;
		public GS2C_Pay_Order_Log_Res() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
	}
	
}
