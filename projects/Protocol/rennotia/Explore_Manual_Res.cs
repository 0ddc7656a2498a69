using System;

namespace rennotia
{
	/// <summary>
	/// Listed in MySerialize5; no file reads or sets a field of it, so it has none.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Explore_Manual_Res")]
	public partial class Explore_Manual_Res
	{
	}
}
