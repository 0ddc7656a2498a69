/*
 * Defines a protobuf-net message with the contract name PlayerCheckResult, whose only member is a
 * required status code that is written even when it is 0.
 */
using System;
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerCheckResult")]
	public class PlayerCheckResult
	{
		private int _errorCode;
		public PlayerCheckResult() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
	}
	
}
