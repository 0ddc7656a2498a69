using System;

namespace rennotia
{
	/// <summary>
	/// Listed in MySerialize9; no file reads or sets a field of it, so it has none.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pack_From_Temp_To_Other_Req")]
	public partial class Pack_From_Temp_To_Other_Req
	{
	}
}
