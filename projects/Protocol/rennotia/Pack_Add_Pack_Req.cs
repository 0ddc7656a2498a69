/*
 * Holds a protobuf-net message whose four members are all marked IsRequired, so each is written
 * even when it holds 0. For example, a cost of 0 still goes out as tag 0x20 followed by byte 0x00.
 * The packType, serialNumber and needIngot members are varints in fields 1, 2 and 4.
 */
using System;

namespace rennotia
{
	/// <summary>
	/// Built by NetSender.RequestExtendBagGrid(pack type, slot location, slot type name, ingot
	/// cost) from GUIDialog; the cost is the one the dialog showed.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pack_Add_Pack_Req")]
	public partial class Pack_Add_Pack_Req
	{
		private int _packType;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"packType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int packType
		{
			get { return _packType; }
			set { _packType = value; }
		}
		private int _serialNumber;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"serialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int serialNumber
		{
			get { return _serialNumber; }
			set { _serialNumber = value; }
		}
		private string _slotType;
		/// <summary>
		/// slotType is the only length-prefixed member. A three-character ASCII name is sent as tag
		/// 0x1A, then the length byte 3, then the three bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"slotType", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string slotType
		{
			get { return _slotType; }
			set { _slotType = value; }
		}
		private int _needIngot;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"needIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int needIngot
		{
			get { return _needIngot; }
			set { _needIngot = value; }
		}
	}
}
