using System;

namespace rennotia
{
	/// <summary>
	/// Listed in MySerialize9; no file reads or sets a field of it, so it has none.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Item_Store_Buy_Item_Req")]
	public partial class Item_Store_Buy_Item_Req
	{
	}
}
