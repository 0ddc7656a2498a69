using System;

namespace rennotia
{
	/// <summary>
	/// Listed in MySerialize9 (LSNetManager.ReceiveLoginProof reads nothing); no file reads or sets
	/// a field of it, so it has none.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LS2C_Login_Proof_Res")]
	public partial class LS2C_Login_Proof_Res
	{
		/// <summary>
		/// Listed in MySerialize9; no file reads or sets a field of it, so it has none.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginGameServer")]
		public partial class LoginGameServer
		{
		}
	}
}
