/*
 * Carries an error code and two byte arrays for a login challenge, the arrays at fields 2 and 3.
 */
using System;

namespace rennotia
{
	/// <summary>
	/// Reply read by LSNetManager.ReceiveLoginChallenge: the SRP server value B and the salt,
	/// big-endian bytes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LS2C_Login_Challenge_Res")]
	public partial class LS2C_Login_Challenge_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// b and salt default to null and a null array is not written, so when the server sends
		/// only an error code both stay null and must be checked before use.
		/// </summary>
		private byte[] _b = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"b", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] b
		{
			get { return _b; }
			set { _b = value; }
		}
		private byte[] _salt = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"salt", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] salt
		{
			get { return _salt; }
			set { _salt = value; }
		}
	}
}
