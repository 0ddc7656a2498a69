using System;

namespace rennotia
{
	/// <summary>
	/// Reply read by NetReceiver.ReceiveVipStoreGameItems, which checks errorCode only; listed in
	/// MySerialize7 with its nested type.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_ItemMall_Get_Goods_Res")]
	public partial class GS2C_ItemMall_Get_Goods_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}

		/// <summary>
		/// Listed in MySerialize7; no file reads or sets a field of it, so it has none.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyGoodsInfo")]
		public partial class BuyGoodsInfo
		{
		}
	}
}
