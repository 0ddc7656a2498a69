using System;

namespace rennotia
{
	/// <summary>
	/// Sent by NetSender.RequestBeautyHistoryRecord(), which takes no arguments, so it has no
	/// field; listed in MySerialize1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Beauty_History_Record_Req")]
	public partial class C2GS_Beauty_History_Record_Req
	{
	}
}
