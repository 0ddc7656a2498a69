using System;

namespace rennotia
{
	/// <summary>
	/// No file sets a field of it; it only holds the two enums that MySerialize1 writes and reads
	/// by their own keys.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Battle_Req")]
	public partial class C2GS_Battle_Req
	{
		/// <summary>
		/// Wire values as MySerialize1 WriteBattleType/ReadBattleType map them.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleType")]
		public enum BattleType
		{
			[global::ProtoBuf.ProtoEnum(Name=@"BT_Normal", Value=0)]
			BT_Normal = 0,
			[global::ProtoBuf.ProtoEnum(Name=@"BT_Joust", Value=1)]
			BT_Joust = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"BT_LadderDuel", Value=2)]
			BT_LadderDuel = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"BT_SoloArenaDuel", Value=3)]
			BT_SoloArenaDuel = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"BT_LudusMagnaDuel", Value=4)]
			BT_LudusMagnaDuel = 4
		}

		/// <summary>
		/// Wire values as MySerialize1 WriteSneakAttack/ReadSneakAttack map them.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SneakAttack")]
		public enum SneakAttack
		{
			[global::ProtoBuf.ProtoEnum(Name=@"SNEAK_ATTACK_NONE", Value=0)]
			SNEAK_ATTACK_NONE = 0,
			[global::ProtoBuf.ProtoEnum(Name=@"SNEAK_ATTACK_CHALLENGE", Value=1)]
			SNEAK_ATTACK_CHALLENGE = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"SNEAK_ATTACK_DECIDED", Value=2)]
			SNEAK_ATTACK_DECIDED = 2
		}
	}
}
