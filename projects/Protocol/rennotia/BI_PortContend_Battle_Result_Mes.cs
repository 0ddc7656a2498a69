using System;

namespace rennotia
{
	/// <summary>
	/// Listed in MySerialize1; no file reads or sets a field of it, so it has none.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BI_PortContend_Battle_Result_Mes")]
	public partial class BI_PortContend_Battle_Result_Mes
	{
	}
}
