/*
 * Protobuf-net reply message with a single required int errorCode under tag 1, written even when
 * zero.
 */
using System;
using ProtoBuf;

namespace rennotia 
{
	[Serializable, ProtoContract(Name=@"GS2C_Statistics_Client_Res")]
	public class GS2C_Statistics_Client_Res
	{
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
	}
	
}
