using System;

namespace rennotia
{
	/// <summary>
	/// Listed in MySerialize5; no file reads or sets a field of it, so it has none.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Gift_Have_New_Res")]
	public partial class Gift_Have_New_Res
	{
	}
}
