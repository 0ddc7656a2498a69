/*
 * Protobuf-net reply message that carries a required errorCode and subjectId, seven optional int
 * fields defaulting to 0, and a repeated list of Subject_RewardExtra messages. The six fields
 * ending in Get mirror the six subject fields of GS2C_Subject_Properties_Res by name, and
 * needEnergy follows at tag 9. Optional zeros are left off the wire, so a reply in which most
 * values are zero stays short.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia 
{
	[Serializable, ProtoContract(Name=@"GS2C_Subject_Study_Res")]
	public class GS2C_Subject_Study_Res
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
		
		private int _literatureGet = (int)0;
		/// <summary>
		/// Optional with DefaultValue 0: a zero is not written, and an absent tag reads back as 0.
		/// The (int)0 initializer and DefaultValue(0) must agree, because an absent tag leaves the
		/// initializer's value in place.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"literatureGet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int literatureGet
		{
			get { return _literatureGet; }
			set { _literatureGet = value; }
		}
		
		private int _mathGet = (int)0;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mathGet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int mathGet
		{
			get { return _mathGet; }
			set { _mathGet = value; }
		}
		
		private int _languageGet = (int)0;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"languageGet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int languageGet
		{
			get { return _languageGet; }
			set { _languageGet = value; }
		}
		
		private int _technologyGet = (int)0;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"technologyGet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int technologyGet
		{
			get { return _technologyGet; }
			set { _technologyGet = value; }
		}
		
		private int _sportsGet = (int)0;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"sportsGet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int sportsGet
		{
			get { return _sportsGet; }
			set { _sportsGet = value; }
		}
		
		private int _artGet = (int)0;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"artGet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int artGet
		{
			get { return _artGet; }
			set { _artGet = value; }
		}
		
		private int _needEnergy = (int)0;
		/// <summary>
		/// Zero is omitted, so a receiver cannot tell zero energy from a field the sender never
		/// set.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"needEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int needEnergy
		{
			get { return _needEnergy; }
			set { _needEnergy = value; }
		}
		/// <summary>
		/// Get-only and never null; each Subject_RewardExtra is written as an embedded message
		/// under tag 10 and appended on read, and an empty list adds no bytes.
		/// </summary>
		private readonly List<Subject_RewardExtra> _rewardExtras = new List<Subject_RewardExtra>();
		[global::ProtoBuf.ProtoMember(10, Name=@"rewardExtras", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Subject_RewardExtra> rewardExtras
		{
			get { return _rewardExtras; }
		}
	}
	
}
