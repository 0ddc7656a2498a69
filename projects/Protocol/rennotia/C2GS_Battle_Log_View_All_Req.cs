using System;

namespace rennotia
{
	/// <summary>
	/// Listed in MySerialize1; no file reads or sets a field of it, so it has none.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Battle_Log_View_All_Req")]
	public partial class C2GS_Battle_Log_View_All_Req
	{
	}
}
