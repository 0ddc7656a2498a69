using System;

namespace rennotia
{
	/// <summary>
	/// Listed in MySerialize9; no file reads or sets a field of it, so it has none.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Vip_Func_Switch_Res")]
	public partial class GS2C_Vip_Func_Switch_Res
	{
	}
}
