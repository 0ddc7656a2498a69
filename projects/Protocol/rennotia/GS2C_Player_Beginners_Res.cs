/*
 * Defines a protobuf-net reply with a required status code and a repeated list of ints.
 */
using System;
using System.Collections.Generic;
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Player_Beginners_Res")]
	public class GS2C_Player_Beginners_Res
	{
		private int _errorCode;
		/// <summary>
		/// Not marked IsPacked, so each int is written as its own tag-2 entry: three values cost
		/// three tag bytes plus their varints. Decoding appends to this list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _beginnerStatus = new global::System.Collections.Generic.List<int>();
		public GS2C_Player_Beginners_Res() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		[global::ProtoBuf.ProtoMember(2, Name=@"beginnerStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> beginnerStatus
		{
			get { return _beginnerStatus; }
		}
	}
	
}
