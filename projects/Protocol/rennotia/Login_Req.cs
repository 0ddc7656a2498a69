using System;

namespace rennotia
{
	/// <summary>
	/// Listed in MySerialize5 with its enum; no file reads or sets a field of it.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Login_Req")]
	public partial class Login_Req
	{
		/// <summary>
		/// MySerialize5 reads and writes it as an enum; no file names a member.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AccountType")]
		public enum AccountType
		{
		}
	}
}
