using System;

namespace rennotia
{
	/// <summary>
	/// Built by NetSender.RequestBeautyBuyTcount(round) from GUIPageantJoin, which sends the
	/// current round.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Beauty_Buy_Tcount_Req")]
	public partial class C2GS_Beauty_Buy_Tcount_Req
	{
		private int _round;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int round
		{
			get { return _round; }
			set { _round = value; }
		}
	}
}
