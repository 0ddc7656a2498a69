/*
 * Protobuf-net reply message with four required int fields, errorCode, subjectId, score and
 * totalScore, under tags 1 to 4, each written even when zero. Its last three fields match the
 * members of GS2C_Subject_Get_Res.Subject by name and type, but they sit at tags 2 to 4 instead of
 * 1 to 3.
 */
using System;
using ProtoBuf;

namespace rennotia 
{
	[Serializable, ProtoContract(Name=@"GS2C_Subject_RewardExtra_Res")]
	public class GS2C_Subject_RewardExtra_Res
	{
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		
		private int _subjectId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"subjectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int subjectId
		{
			get { return _subjectId; }
			set { _subjectId = value; }
		}
		
		private int _score;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}
		
		private int _totalScore;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"totalScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalScore
		{
			get { return _totalScore; }
			set { _totalScore = value; }
		}
	}
	
}
