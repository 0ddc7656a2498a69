using System;

namespace rennotia
{
	/// <summary>
	/// Built by NetSender.RequestLoginProofNew(A, M, isFacebookLogin) from LSNetManager: the SRP
	/// public value A and the proof M1, big-endian bytes; the server answers with m2.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2LS_Login_Proof_New_Req")]
	public partial class C2LS_Login_Proof_New_Req
	{
		private byte[] _a;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"a", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] a
		{
			get { return _a; }
			set { _a = value; }
		}
		private byte[] _m1;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"m1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] m1
		{
			get { return _m1; }
			set { _m1 = value; }
		}
		private bool _isFacebookLogin;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isFacebookLogin", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isFacebookLogin
		{
			get { return _isFacebookLogin; }
			set { _isFacebookLogin = value; }
		}
	}
}
