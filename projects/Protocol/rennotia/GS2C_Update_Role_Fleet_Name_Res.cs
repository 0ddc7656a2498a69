using System;

namespace rennotia
{
	/// <summary>
	/// Reply read by NetReceiver.ReceiveUpdateFleetName, which checks errorCode only; listed in
	/// MySerialize9.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Update_Role_Fleet_Name_Res")]
	public partial class GS2C_Update_Role_Fleet_Name_Res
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
