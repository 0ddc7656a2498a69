/*
 * Carries a list of Role_Girl records with an error code; protobuf-net fills roleGirl one element
 * at a time as field 2 entries arrive.
 */
using System;

namespace rennotia
{
	/// <summary>
	/// Reply read by NetReceiver.ReceiveGirlInfoList, which rebuilds the girl list from roleGirl.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Girl_Info_Res")]
	public partial class Girl_Info_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Get-only and created at construction, so the decoder adds into this instance; a reply
		/// with no entries leaves it empty rather than null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Role_Girl> _roleGirl = new global::System.Collections.Generic.List<Role_Girl>();
		[global::ProtoBuf.ProtoMember(2, Name=@"roleGirl", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Role_Girl> roleGirl
		{
			get { return _roleGirl; }
		}
	}
}
