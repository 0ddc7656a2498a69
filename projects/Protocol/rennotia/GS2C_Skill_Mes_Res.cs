/*
 * Protobuf-net reply message that pairs a required errorCode with a repeated list of nested Skill
 * messages, each holding four required int fields. On the wire, each list entry is a separate
 * length-delimited embedded message under tag 2, decoded into a new Skill and appended to the
 * list.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia 
{
	[Serializable, ProtoContract(Name=@"GS2C_Skill_Mes_Res")]
	public class GS2C_Skill_Mes_Res
	{
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Never null and has no setter; an empty list sends no tag 2 at all.
		/// </summary>
		private readonly List<GS2C_Skill_Mes_Res.Skill> _skill = new List<GS2C_Skill_Mes_Res.Skill>();
		[global::ProtoBuf.ProtoMember(2, Name=@"skill", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<GS2C_Skill_Mes_Res.Skill> skill
		{
			get { return _skill; }
		}
			
		/// <summary>
		/// This nested contract numbers its own tags from 1, and they do not clash with the outer
		/// message's tags.
		/// </summary>
		[Serializable, ProtoContract(Name=@"Skill")]
		public class Skill
		{
			
			private int _Skill_Id;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Skill_Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int Skill_Id
			{
				get { return _Skill_Id; }
				set { _Skill_Id = value; }
			}
			
			private int _Skill_Type;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Skill_Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int Skill_Type
			{
				get { return _Skill_Type; }
				set { _Skill_Type = value; }
			}
			
			private int _Skill_Beging_Time;
			/// <summary>
			/// All four members are required, so zeros are still written for each one.
			/// </summary>
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Skill_Beging_Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int Skill_Beging_Time
			{
				get { return _Skill_Beging_Time; }
				set { _Skill_Beging_Time = value; }
			}
			
			private int _Skill_Time;
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Skill_Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int Skill_Time
			{
				get { return _Skill_Time; }
				set { _Skill_Time = value; }
			}
		}
	}
	
}
