/*
 * Delivers a store listing as Item_Pack records with an error code, the list at field 2 under the
 * lower-case name itemPackList.
 */
using System;

namespace rennotia
{
	/// <summary>
	/// Reply read by NetReceiver.ReceiveShopInfo.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Item_Store_Get_All_Res")]
	public partial class Item_Store_Get_All_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Readonly and get-only: protobuf-net adds decoded entries to this list, which is empty,
		/// not null, when the reply has none.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Item_Pack> _itemPackList = new global::System.Collections.Generic.List<Item_Pack>();
		[global::ProtoBuf.ProtoMember(2, Name=@"itemPackList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Item_Pack> itemPackList
		{
			get { return _itemPackList; }
		}
	}
}
