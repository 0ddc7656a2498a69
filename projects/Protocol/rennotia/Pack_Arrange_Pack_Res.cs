/*
 * Decodes an errorCode, which is written even when zero, and any number of itemPack entries in
 * field 2.
 */
using System;

namespace rennotia
{
	/// <summary>
	/// Reply read by NetReceiver.ReceiveTrimBag.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pack_Arrange_Pack_Res")]
	public partial class Pack_Arrange_Pack_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Despite its singular name, this member is a repeated field. It is readonly with only a
		/// getter, so deserialization appends into the list created here, and the list is never
		/// null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Item_Pack> _itemPack = new global::System.Collections.Generic.List<Item_Pack>();
		[global::ProtoBuf.ProtoMember(2, Name=@"itemPack", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Item_Pack> itemPack
		{
			get { return _itemPack; }
		}
	}
}
