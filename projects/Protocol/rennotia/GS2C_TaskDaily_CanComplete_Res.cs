/*
 * Protobuf-net reply message with a required errorCode, which is always written, and an optional
 * taskId under tag 2 that defaults to 0 and is left out when 0. A reader therefore cannot tell a
 * zero taskId from a missing one.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia 
{
	[Serializable, ProtoContract(Name=@"GS2C_TaskDaily_CanComplete_Res")]
	public class GS2C_TaskDaily_CanComplete_Res
	{
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		
		private int _taskId = (int)0;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int taskId
		{
			get { return _taskId; }
			set { _taskId = value; }
		}
	}
	
}
