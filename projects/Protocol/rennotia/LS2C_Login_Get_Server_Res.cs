/*
 * Lists the game servers a client may join, with an error code and an invitation string; each
 * server is a nested LoginGameServer, and protobuf-net adds one for each field 3 entry. The nested
 * type's six members are all optional, so any server entry may arrive with zeros or empty strings
 * in place of missing values.
 */
using System;

namespace rennotia
{
	/// <summary>
	/// Reply read by LSNetManager.ReceiveGameServerList.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LS2C_Login_Get_Server_Res")]
	public partial class LS2C_Login_Get_Server_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// invitationCode starts empty and stays empty when field 2 is not sent.
		/// </summary>
		private string _invitationCode = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"invitationCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string invitationCode
		{
			get { return _invitationCode; }
			set { _invitationCode = value; }
		}
		/// <summary>
		/// Readonly and get-only, so decoding adds into this list; a reply with no servers leaves
		/// it empty rather than null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<LoginGameServer> _allGameList = new global::System.Collections.Generic.List<LoginGameServer>();
		[global::ProtoBuf.ProtoMember(3, Name=@"allGameList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<LoginGameServer> allGameList
		{
			get { return _allGameList; }
		}

		/// <summary>
		/// One game server; LSNetManager picks the latest-login or the recommended one and connects
		/// to ip and port.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginGameServer")]
		public partial class LoginGameServer
		{
			/// <summary>
			/// An id of zero is not written and reads back as zero, so a zero id looks the same as
			/// a missing one.
			/// </summary>
			private int _id = default(int);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int id
			{
				get { return _id; }
				set { _id = value; }
			}
			/// <summary>
			/// ip starts empty; an entry without field 2 keeps it empty, which leaves no host to
			/// connect to.
			/// </summary>
			private string _ip = "";
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string ip
			{
				get { return _ip; }
				set { _ip = value; }
			}
			/// <summary>
			/// port is a plain int, so the wire allows any 32-bit value; nothing in this type holds
			/// it to the 0 to 65535 range.
			/// </summary>
			private int _port = default(int);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int port
			{
				get { return _port; }
				set { _port = value; }
			}
			/// <summary>
			/// loginState and recommendState read as zero when omitted, so a zero state cannot be
			/// told apart from one the server never sent.
			/// </summary>
			private int _loginState = default(int);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"loginState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int loginState
			{
				get { return _loginState; }
				set { _loginState = value; }
			}
			private int _recommendState = default(int);
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"recommendState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int recommendState
			{
				get { return _recommendState; }
				set { _recommendState = value; }
			}
			/// <summary>
			/// name starts empty and keeps that value when field 6 is absent.
			/// </summary>
			private string _name = "";
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string name
			{
				get { return _name; }
				set { _name = value; }
			}
		}
	}
}
