/*
 * Nested reward entry for Code_Redeem_Res, with three optional int members in tags 1 to 3 that
 * each default to zero.
 */
using System;

namespace rennotia
{
	public partial class Code_Redeem_Res
	{
		/// <summary>
		/// One reward of Code_Redeem_Res.rewardItems, read by
		/// NetReceiver.ReceiveDuiHuanCodeResponse: rewardType 1 money, 2 ingots, 3 the item itemId;
		/// rewardNum is the amount.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Reward_Item")]
		public partial class Reward_Item
		{
			/// <summary>
			/// Each member is skipped on the wire while it equals zero, and a missing tag reads
			/// back as zero. An entry with rewardType 3, rewardNum 5 and itemId 1001 encodes as 08
			/// 03 10 05 18 E9 07, while one with itemId 0 drops the last three bytes.
			/// </summary>
			private int _rewardType = default(int);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int rewardType
			{
				get { return _rewardType; }
				set { _rewardType = value; }
			}
			private int _rewardNum = default(int);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rewardNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int rewardNum
			{
				get { return _rewardNum; }
				set { _rewardNum = value; }
			}
			private int _itemId = default(int);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int itemId
			{
				get { return _itemId; }
				set { _itemId = value; }
			}
		}
	}
}
