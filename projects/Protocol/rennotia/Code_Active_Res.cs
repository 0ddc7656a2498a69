using System;

namespace rennotia
{
	/// <summary>
	/// Reply read by NetReceiver.ReceiveInviteCodeResponse, which checks errorCode only; listed in
	/// MySerialize5.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Code_Active_Res")]
	public partial class Code_Active_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
	}
}
