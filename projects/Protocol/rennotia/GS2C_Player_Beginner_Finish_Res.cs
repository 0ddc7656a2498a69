/*
 * Defines a protobuf-net reply with a required status code and an optional int isBeginnerFinsh.
 */
using System;
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Player_Beginner_Finish_Res")]
	public class GS2C_Player_Beginner_Finish_Res
	{
		private int _errorCode;
		private int _isBeginnerFinsh = default(int);
		public GS2C_Player_Beginner_Finish_Res() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
	
		/// <summary>
		/// An int rather than a bool; 0 is its default and is not written, so any nonzero value is
		/// sent and a missing tag 2 reads as 0.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isBeginnerFinsh", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int isBeginnerFinsh
		{
			get { return _isBeginnerFinsh; }
			set { _isBeginnerFinsh = value; }
		}
	}
	
}
