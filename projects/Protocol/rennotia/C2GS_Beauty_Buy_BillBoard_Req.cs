/*
 * Two required ints, the board at tag 1 and the bid at tag 2, both always written even when 0.
 */
using System;

namespace rennotia
{
	/// <summary>
	/// Built by NetSender.RequestBeautyBuyBillBoardInfo(board index, bid) from GUIPageantAuction;
	/// names as in GS2C_Beauty_Enter_BillBoard_Info_Res.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Beauty_Buy_BillBoard_Req")]
	public partial class C2GS_Beauty_Buy_BillBoard_Req
	{
		private int _boardId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"boardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int boardId
		{
			get { return _boardId; }
			set { _boardId = value; }
		}
		/// <summary>
		/// No limit is applied here. A bid of 1000 encodes as key 0x10 followed by the varint bytes
		/// 0xE8 0x07.
		/// </summary>
		private int _bidMoney;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bidMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int bidMoney
		{
			get { return _bidMoney; }
			set { _bidMoney = value; }
		}
	}
}
