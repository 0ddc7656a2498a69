using System;

namespace rennotia
{
	/// <summary>
	/// Listed in MySerialize9; no file reads or sets a field of it, so it has none.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_TreasureIsland_Lottery_Res")]
	public partial class GS2C_TreasureIsland_Lottery_Res
	{
		/// <summary>
		/// Listed in MySerialize9; no file reads or sets a field of it, so it has none.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TreasureLog")]
		public partial class TreasureLog
		{
		}
	}
}
