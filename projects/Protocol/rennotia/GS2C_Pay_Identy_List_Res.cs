/*
 * Defines a protobuf-net reply holding a status code and a repeated list of nested Pay_Identy
 * records, each pairing a required int id with a required string. Deserialization creates each
 * record through its parameterless constructor and appends it to the list.
 */
using System;
using System.Collections.Generic;
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Pay_Identy_List_Res")]
	public class GS2C_Pay_Identy_List_Res
	{
		private int _errorCode;
		/// <summary>
		/// Readonly with a getter only, so decoding adds to this list, and an empty list sends
		/// nothing for tag 2.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Pay_Identy> _Pay_Identys = new global::System.Collections.Generic.List<Pay_Identy>();
		public GS2C_Pay_Identy_List_Res() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		[global::ProtoBuf.ProtoMember(2, Name=@"Pay_Identys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Pay_Identy> Pay_Identys
		{
			get { return _Pay_Identys; }
		}
	
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pay_Identy")]
		public class Pay_Identy
		{
			private int _identyId;
			/// <summary>
			/// Starts as null, unlike identyId, which starts at 0.
			/// </summary>
			private string _regGoodId;
			public Pay_Identy() {}
			
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"identyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int identyId
			{
				get { return _identyId; }
				set { _identyId = value; }
			}
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"regGoodId", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string regGoodId
			{
				get { return _regGoodId; }
				set { _regGoodId = value; }
			}
		}
	
	}
	
}
