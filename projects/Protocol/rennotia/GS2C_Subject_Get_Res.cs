/*
 * Protobuf-net reply message that returns a required errorCode and a repeated list of nested
 * Subject messages. Each Subject holds three required ints, subjectId, score and totalScore, and
 * all three are written even when zero.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia 
{
	[Serializable, ProtoContract(Name=@"GS2C_Subject_Get_Res")]
	public class GS2C_Subject_Get_Res
	{
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Never null; entries decode in wire order and are appended, so list order follows the
		/// sender's order.
		/// </summary>
		private readonly List<GS2C_Subject_Get_Res.Subject> _subjects = new List<GS2C_Subject_Get_Res.Subject>();
		[global::ProtoBuf.ProtoMember(2, Name=@"subjects", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<GS2C_Subject_Get_Res.Subject> subjects
		{
			get { return _subjects; }
		}
			
		/// <summary>
		/// Its tags 1 to 3 belong to this nested message only and do not clash with the outer tags.
		/// </summary>
		[Serializable, ProtoContract(Name=@"Subject")]
		public class Subject
		{
			
			private int _subjectId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"subjectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int subjectId
			{
				get { return _subjectId; }
				set { _subjectId = value; }
			}
			
			private int _score;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int score
			{
				get { return _score; }
				set { _score = value; }
			}
			
			private int _totalScore;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"totalScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int totalScore
			{
				get { return _totalScore; }
				set { _totalScore = value; }
			}
		}
	}
	
}
