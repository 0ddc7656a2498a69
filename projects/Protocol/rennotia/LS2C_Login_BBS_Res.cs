/*
 * Delivers a list of notices after an error code, each a LoginBBS with title, content and two
 * integer fields; protobuf-net adds one LoginBBS for each field 2 entry in the reply.
 */
using System;

namespace rennotia
{
	/// <summary>
	/// Reply read by LSNetManager.ReceiveBBSRes; the notices go to GUIBBS.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LS2C_Login_BBS_Res")]
	public partial class LS2C_Login_BBS_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Readonly list created up front, so decoding adds into it and a reply with no notices
		/// leaves it empty, not null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<LoginBBS> _bbsList = new global::System.Collections.Generic.List<LoginBBS>();
		[global::ProtoBuf.ProtoMember(2, Name=@"bbsList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<LoginBBS> bbsList
		{
			get { return _bbsList; }
		}

		/// <summary>
		/// Fields as MySerialize9 WriteLoginBBS/ReadLoginBBS give them: all four always written.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginBBS")]
		public partial class LoginBBS
		{
			/// <summary>
			/// title and content have no initializer and are null until set or decoded, unlike the
			/// empty-string defaults on optional string fields in the other messages.
			/// </summary>
			private string _title;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string title
			{
				get { return _title; }
				set { _title = value; }
			}
			private string _content;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string content
			{
				get { return _content; }
				set { _content = value; }
			}
			/// <summary>
			/// type and mark are required ints, written even when zero; as varints, a negative
			/// value takes ten bytes.
			/// </summary>
			private int _type;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int type
			{
				get { return _type; }
				set { _type = value; }
			}
			private int _mark;
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"mark", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int mark
			{
				get { return _mark; }
				set { _mark = value; }
			}
		}
	}
}
