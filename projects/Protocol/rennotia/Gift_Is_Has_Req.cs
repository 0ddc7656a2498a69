using System;

namespace rennotia
{
	/// <summary>
	/// Sent by NetSender.RequestHasGift(), which takes no arguments, so it has no field; listed in
	/// MySerialize5.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Gift_Is_Has_Req")]
	public partial class Gift_Is_Has_Req
	{
	}
}
