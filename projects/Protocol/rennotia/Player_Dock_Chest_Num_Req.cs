using System;

namespace rennotia
{
	/// <summary>
	/// Sent by NetSender.RequestPlayerDockInfo(), which takes no arguments, so it has no field;
	/// listed in MySerialize9.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player_Dock_Chest_Num_Req")]
	public partial class Player_Dock_Chest_Num_Req
	{
	}
}
