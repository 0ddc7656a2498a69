/*
 * Decodes an errorCode that is always present, a repeated Item_Pack list, and an optional
 * roleGirlId.
 */
using System;

namespace rennotia
{
	/// <summary>
	/// Reply read by NetReceiver.ReceiveWarShipClothResponse and passed to GUIChangeCloth.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pack_Warship_Get_Clothes_Res")]
	public partial class Pack_Warship_Get_Clothes_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// This readonly list is filled by adding each decoded field-2 entry. It stays empty, not
		/// null, when no entries arrive.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Item_Pack> _itemPackList = new global::System.Collections.Generic.List<Item_Pack>();
		[global::ProtoBuf.ProtoMember(2, Name=@"itemPackList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Item_Pack> itemPackList
		{
			get { return _itemPackList; }
		}
		/// <summary>
		/// The field is omitted on the wire when 0 and then reads back as 0. It is numbered after
		/// the list, but protobuf decoding does not depend on the order in which fields arrive.
		/// </summary>
		private long _roleGirlId = default(long);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roleGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long roleGirlId
		{
			get { return _roleGirlId; }
			set { _roleGirlId = value; }
		}
	}
}
