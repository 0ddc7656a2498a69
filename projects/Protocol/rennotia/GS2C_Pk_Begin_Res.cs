/*
 * Defines a protobuf-net reply with a required status code and an optional long PK_CD.
 */
using System;
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Pk_Begin_Res")]
	public class GS2C_Pk_Begin_Res
	{
		private int _errorCode;
		private long _PK_CD = default(long);
		public GS2C_Pk_Begin_Res() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
	
		/// <summary>
		/// Optional long defaulting to 0: a value of 0 is not written and a missing tag 2 reads
		/// back as 0, while a negative value takes ten bytes as a TwosComplement varint.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PK_CD", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long PK_CD
		{
			get { return _PK_CD; }
			set { _PK_CD = value; }
		}
	}
	
}
