using System;

namespace rennotia
{
	/// <summary>
	/// Sent by NetSender.RequestAskTickets(), which takes no arguments, so it has no field; listed
	/// in MySerialize1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Beauty_Ask_Tickets_Req")]
	public partial class C2GS_Beauty_Ask_Tickets_Req
	{
	}
}
