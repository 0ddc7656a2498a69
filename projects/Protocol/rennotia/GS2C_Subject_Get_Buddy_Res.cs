/*
 * Protobuf-net reply message that returns a required errorCode and a repeated list of nested Buddy
 * messages. Each Buddy carries six required fields: int type and reward values, a long buddyId and
 * two strings. The serializer writes each entry as an embedded message under tag 2 in list order,
 * and reading appends entries back in that same order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia 
{
	[Serializable, ProtoContract(Name=@"GS2C_Subject_Get_Buddy_Res")]
	public class GS2C_Subject_Get_Buddy_Res
	{
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Readonly and pre-created, so callers add to it rather than assign it; an empty list
		/// produces no tag 2 bytes.
		/// </summary>
		private readonly List<GS2C_Subject_Get_Buddy_Res.Buddy> _buddys = new List<GS2C_Subject_Get_Buddy_Res.Buddy>();
		[global::ProtoBuf.ProtoMember(2, Name=@"buddys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<GS2C_Subject_Get_Buddy_Res.Buddy> buddys
		{
			get { return _buddys; }
		}
			
		[Serializable, ProtoContract(Name=@"Buddy")]
		public class Buddy
		{
			
			private int _buddyType;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buddyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int buddyType
			{
				get { return _buddyType; }
				set { _buddyType = value; }
			}
			
			private long _buddyId;
			/// <summary>
			/// A long varint, so it holds ids beyond int range; negative values take ten bytes on
			/// the wire.
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"buddyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long buddyId
			{
				get { return _buddyId; }
				set { _buddyId = value; }
			}
			
			private string _buddyName;
			/// <summary>
			/// Strings are sent as length-prefixed UTF-8, as is familyId below.
			/// </summary>
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"buddyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string buddyName
			{
				get { return _buddyName; }
				set { _buddyName = value; }
			}
			
			private int _rewardType;
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"rewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int rewardType
			{
				get { return _rewardType; }
				set { _rewardType = value; }
			}
			
			private int _rewardParam;
			[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"rewardParam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int rewardParam
			{
				get { return _rewardParam; }
				set { _rewardParam = value; }
			}
			
			private string _familyId;
			[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"familyId", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string familyId
			{
				get { return _familyId; }
				set { _familyId = value; }
			}
		}
	}
	
}
