/*
 * Protobuf-net reply message with a flat set of seven required int fields: errorCode under tag 1,
 * then literature, math, language, technology, sports and art under tags 2 to 7. Because every
 * field is required, each one is written even when zero, and the message has no lists or nested
 * messages.
 */
using System;
using ProtoBuf;

namespace rennotia 
{
	[Serializable, ProtoContract(Name=@"GS2C_Subject_Properties_Res")]
	public class GS2C_Subject_Properties_Res
	{
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		
		private int _literature;
		/// <summary>
		/// The tag numbers fix each field's identity on the wire; swapping two properties' tags
		/// would silently swap their values for any peer that uses the current tags.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"literature", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int literature
		{
			get { return _literature; }
			set { _literature = value; }
		}
		
		private int _math;
		/// <summary>
		/// TwosComplement varint: small non-negative values take one or two bytes, and negative
		/// ones take ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"math", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int math
		{
			get { return _math; }
			set { _math = value; }
		}
		
		private int _language;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"language", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int language
		{
			get { return _language; }
			set { _language = value; }
		}
		
		private int _technology;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"technology", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int technology
		{
			get { return _technology; }
			set { _technology = value; }
		}
		
		private int _sports;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"sports", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sports
		{
			get { return _sports; }
			set { _sports = value; }
		}
		
		private int _art;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int art
		{
			get { return _art; }
			set { _art = value; }
		}
	}
	
}
