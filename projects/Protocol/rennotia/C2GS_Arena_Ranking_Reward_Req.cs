using System;

namespace rennotia
{
	/// <summary>
	/// Sent by NetSender.RequestRankingReward(), which takes no arguments, so it has no field;
	/// listed in MySerialize1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Arena_Ranking_Reward_Req")]
	public partial class C2GS_Arena_Ranking_Reward_Req
	{
	}
}
