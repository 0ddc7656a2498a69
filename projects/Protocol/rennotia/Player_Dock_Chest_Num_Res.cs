using System;

namespace rennotia
{
	/// <summary>
	/// Reply read by NetReceiver.ReceivePlayerDockChestInfo, which checks errorCode only; listed in
	/// MySerialize9.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player_Dock_Chest_Num_Res")]
	public partial class Player_Dock_Chest_Num_Res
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
