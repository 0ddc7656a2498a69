/*
 * Protobuf-net reply message with a required errorCode, a required subjectId and one optional
 * costIngot.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia 
{
	[Serializable, ProtoContract(Name=@"GS2C_Subject_Study_Flash_Res")]
	public class GS2C_Subject_Study_Flash_Res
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
		
		private int _costIngot = (int)0;
		/// <summary>
		/// Optional with DefaultValue 0: protobuf-net skips the field when it is 0, and a reader
		/// that finds no tag 3 keeps the initializer's 0, so a zero cost and an absent cost cannot
		/// be told apart.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"costIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int costIngot
		{
			get { return _costIngot; }
			set { _costIngot = value; }
		}
	}
	
}
