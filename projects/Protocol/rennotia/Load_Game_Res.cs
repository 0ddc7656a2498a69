using System;

namespace rennotia
{
	/// <summary>
	/// Listed in MySerialize9; no file reads or sets a field of it, so it has none.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Load_Game_Res")]
	public partial class Load_Game_Res
	{
	}
}
