/*
 * Carries a required error code, an optional success flag, an optional count, a repeated list of
 * ModelRoundReward pairs and a repeated list of int scores as a protobuf-net message. Both lists
 * are getter-only and filled in place by the deserializer. Each ModelRoundReward requires both its
 * rewardType and its rewardNum.
 */
using System;

namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Model_Round_Challenge_Res")]
	public partial class GS2C_Model_Round_Challenge_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// isSuc is optional: false is not sent and reads back as false.
		/// </summary>
		private bool _isSuc = default(bool);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isSuc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isSuc
		{
			get { return _isSuc; }
			set { _isSuc = value; }
		}
		private int _canChallengeNum = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"canChallengeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int canChallengeNum
		{
			get { return _canChallengeNum; }
			set { _canChallengeNum = value; }
		}
		private readonly global::System.Collections.Generic.List<rennotia.GS2C_Model_Round_Challenge_Res.ModelRoundReward> _rewards = new global::System.Collections.Generic.List<rennotia.GS2C_Model_Round_Challenge_Res.ModelRoundReward>();
		[global::ProtoBuf.ProtoMember(4, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<rennotia.GS2C_Model_Round_Challenge_Res.ModelRoundReward> rewards
		{
			get { return _rewards; }
		}

		/// <summary>
		/// score has no IsPacked setting, so each element is written with its own tag 5 and varint.
		/// Three scores produce three tag-value pairs, and their order in the list is kept.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _score = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(5, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> score
		{
			get { return _score; }
		}

		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ModelRoundReward")]
		public partial class ModelRoundReward
		{
			/// <summary>
			/// Both ModelRoundReward fields are IsRequired, so a reward of type 0 or count 0 is
			/// still written.
			/// </summary>
			private int _rewardType;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int rewardType
			{
				get { return _rewardType; }
				set { _rewardType = value; }
			}
			private int _rewardNum;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rewardNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int rewardNum
			{
				get { return _rewardNum; }
				set { _rewardNum = value; }
			}
		}
  

	}
}
