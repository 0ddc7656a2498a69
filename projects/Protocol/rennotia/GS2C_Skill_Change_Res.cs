/*
 * Protobuf-net reply message with two required fields, an int errorCode under tag 1 and a bool
 * changeResult under tag 2, both written even when zero or false.
 */
using System;
using ProtoBuf;

namespace rennotia 
{
	[Serializable, ProtoContract(Name=@"GS2C_Skill_Change_Res")]
	public class GS2C_Skill_Change_Res
	{
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		
		private bool _changeResult;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"changeResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool changeResult
		{
			get { return _changeResult; }
			set { _changeResult = value; }
		}
	}
	
}
