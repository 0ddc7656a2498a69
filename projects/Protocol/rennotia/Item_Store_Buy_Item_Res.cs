/*
 * Returns the outcome of an item purchase as an error code and a list of Item_Pack records at wire
 * number 2.
 */
using System;

namespace rennotia
{
	/// <summary>
	/// Reply read by NetReceiver.ReceiveBuyItem; the field name keeps the capital I the handler
	/// uses.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Item_Store_Buy_Item_Res")]
	public partial class Item_Store_Buy_Item_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// The wire name ItemPackList and number 2 identify this field, so changing either stops it
		/// matching the other side; the list is never null and stays empty when no entries arrive.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Item_Pack> _ItemPackList = new global::System.Collections.Generic.List<Item_Pack>();
		[global::ProtoBuf.ProtoMember(2, Name=@"ItemPackList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Item_Pack> ItemPackList
		{
			get { return _ItemPackList; }
		}
	}
}
