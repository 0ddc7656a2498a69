/*
 * Four required fields, tags 1 to 4, all written every time, so a fresh instance sends four zeros.
 * Three are ints; only voteRoleId is 64-bit, and the values pass through without any check between
 * them.
 */
using System;

namespace rennotia
{
	/// <summary>
	/// Built by NetSender.RequestBeautyFourthReceiveReward from GUIPageantEnd with the values that
	/// GS2C_Beauty_Second_Reward_Res gave (auditionNum, contestNumber, rewardType) and the voted
	/// role, -1 when none.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Beauty_Fourth_Receive_Reward_Req")]
	public partial class C2GS_Beauty_Fourth_Receive_Reward_Req
	{
		private int _auditionNum;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"auditionNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int auditionNum
		{
			get { return _auditionNum; }
			set { _auditionNum = value; }
		}
		private int _contestNumber;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"contestNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int contestNumber
		{
			get { return _contestNumber; }
			set { _contestNumber = value; }
		}
		/// <summary>
		/// A voteRoleId of -1 is written as a ten-byte varint, because TwosComplement sign-extends
		/// negatives rather than zigzag-encoding them. A reader gets -1 back unchanged.
		/// </summary>
		private long _voteRoleId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"voteRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long voteRoleId
		{
			get { return _voteRoleId; }
			set { _voteRoleId = value; }
		}
		/// <summary>
		/// Tag 4 is an int copied as given; nothing here limits which values are allowed.
		/// </summary>
		private int _rewardType;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"rewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rewardType
		{
			get { return _rewardType; }
			set { _rewardType = value; }
		}
	}
}
