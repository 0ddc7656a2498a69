/*
 * Defines a protobuf-net reply with a required errorCode at tag 1 and an optional taskId at tag 2,
 * written only when non-zero. Its tags and types match GS2C_TaskDaily_Quit_Res, so the two
 * messages encode to the same bytes for the same values.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Task_Accept_Res")]
	public class GS2C_Task_Accept_Res
	{
		public GS2C_Task_Accept_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _taskId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int taskId
		{
			get { return _taskId; }
			set { _taskId = value; }
		}
	}
}
