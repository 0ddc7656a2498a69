/*
 * Defines a protobuf-net reply with a required status code and an optional costIngot count.
 */
using System;
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Pk_Clear_CD_Res")]
	public class GS2C_Pk_Clear_CD_Res
	{
		private int _errorCode;
		private int _costIngot = default(int);
		public GS2C_Pk_Clear_CD_Res() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
	
		/// <summary>
		/// Skipped on write when it is 0, matching both its initializer and its DefaultValue, so a
		/// reply with no cost carries only tag 1.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"costIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int costIngot
		{
			get { return _costIngot; }
			set { _costIngot = value; }
		}
	}
	
}
