using System;

namespace rennotia
{
	/// <summary>
	/// Listed in MySerialize5; no file reads or sets a field of it, so it has none.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Gift_Is_Has_Res")]
	public partial class Gift_Is_Has_Res
	{
		/// <summary>
		/// Listed in MySerialize5; no file reads or sets a field of it, so it has none.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Gift_Catalog")]
		public partial class Gift_Catalog
		{
		}
	}
}
