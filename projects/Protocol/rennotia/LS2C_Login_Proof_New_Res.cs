using System;

namespace rennotia
{
	/// <summary>
	/// Reply read by LSNetManager.ReceiveLoginProofNew: the server proof m2 (big-endian bytes) and
	/// the account id.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LS2C_Login_Proof_New_Res")]
	public partial class LS2C_Login_Proof_New_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private byte[] _m2 = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"m2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] m2
		{
			get { return _m2; }
			set { _m2 = value; }
		}
		private string _invitationCode = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"invitationCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string invitationCode
		{
			get { return _invitationCode; }
			set { _invitationCode = value; }
		}
		private long _accountID = default(long);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"accountID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long accountID
		{
			get { return _accountID; }
			set { _accountID = value; }
		}

		/// <summary>
		/// Listed in MySerialize9; no file reads or sets a field of it, so it has none.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginGameServer")]
		public partial class LoginGameServer
		{
		}
	}
}
