/*
 * Carries a player's VIP state from the server as a protobuf-net message: a required error code
 * plus three optional integers at wire numbers 2 to 4. An optional member whose value is zero is
 * not written, and a decoder leaves it at zero when absent, so a reader sees zero and not sent as
 * the same thing.
 */
using System;

namespace rennotia
{
	/// <summary>
	/// Reply read by NetReceiver.ReceivePlayerVipInfo into the player's VIP data.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Vip_Get_Player_Res")]
	public partial class GS2C_Vip_Get_Player_Res
	{
		/// <summary>
		/// IsRequired makes the serializer write errorCode even when it is zero; as a varint, a
		/// negative code such as -1 takes ten bytes on the wire.
		/// </summary>
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _level = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		private int _amount = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int amount
		{
			get { return _amount; }
			set { _amount = value; }
		}
		private int _nextLevelAmount = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nextLevelAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int nextLevelAmount
		{
			get { return _nextLevelAmount; }
			set { _nextLevelAmount = value; }
		}
	}
}
