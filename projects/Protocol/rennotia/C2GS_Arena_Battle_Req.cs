/*
 * Three required scalars at tags 1 to 3, always written, plus a repeated cloth list at tag 4 that
 * may be empty. A fresh instance has zeros and an empty list until the caller fills it.
 */
using System;

namespace rennotia
{
	/// <summary>
	/// Built by NetSender.RequestArenaBattleReq(ranking, roleId, girl logic id, cloth ids) from
	/// GUIArenaReady; names as in GS2C_Arena_Info_Res.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Arena_Battle_Req")]
	public partial class C2GS_Arena_Battle_Req
	{
		private int _ranking;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ranking
		{
			get { return _ranking; }
			set { _ranking = value; }
		}
		private long _roleId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long roleId
		{
			get { return _roleId; }
			set { _roleId = value; }
		}
		/// <summary>
		/// Tag 3 is an int, unlike the long roleId at tag 2.
		/// </summary>
		private int _girlId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int girlId
		{
			get { return _girlId; }
			set { _girlId = value; }
		}
		/// <summary>
		/// The list is created once and has no setter. Callers fill it with Add, and protobuf-net
		/// appends into it when reading. It is not packed, so ids 3 and 7 are written as 0x20 0x03
		/// 0x20 0x07, and an empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _girlCloth = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(4, Name=@"girlCloth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> girlCloth
		{
			get { return _girlCloth; }
		}
	}
}
