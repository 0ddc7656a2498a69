/*
 * Protobuf-net contract for a server reply about an activity: a required error code, a type
 * selector, and optional nested blocks for counts, a list of ids and a month-card record.
 * protobuf-net fills an instance member by member as each tag arrives, and members whose tag never
 * arrives keep their initial value, so the nested blocks stay null and the id list stays empty.
 * The two nested classes are their own contracts, written as length-prefixed sub-messages inside
 * the outer message under tags 3 and 5.
 */
using System;

namespace rennotia
{
	/// <summary>
	/// Reply read by NetReceiver.ReceiveActivityInfo: activityType 1 fills GUISmallGame from
	/// activityCount and noRoleGirlIds, 2 passes payMonth (null when no card is held) to
	/// GUIMonthVip.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Activity_Info_Res")]
	public partial class GS2C_Activity_Info_Res
	{
		/// <summary>
		/// Marked required, so protobuf-net writes it even when it is 0, whereas the optional ints
		/// below are skipped on write when they equal their DefaultValue of 0.
		/// </summary>
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Optional with DefaultValue 0, so a value of 0 is not written and a reader cannot tell a
		/// sent 0 from an absent tag; TwosComplement writes it as a plain varint, e.g. 2 goes out
		/// as key byte 0x10 then 0x02.
		/// </summary>
		private int _activityType = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"activityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int activityType
		{
			get { return _activityType; }
			set { _activityType = value; }
		}
		/// <summary>
		/// Null unless tag 3 arrives, so readers must null-check it before touching its counts.
		/// </summary>
		private Activity_Count _activityCount = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"activityCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Activity_Count activityCount
		{
			get { return _activityCount; }
			set { _activityCount = value; }
		}
		/// <summary>
		/// Getter-only list that protobuf-net adds decoded items to, so it is never null and is
		/// empty when no tag 4 arrives; deserializing into an already filled object appends rather
		/// than replaces, and with no IsPacked each long is written as its own tag-4 entry.
		/// </summary>
		private readonly global::System.Collections.Generic.List<long> _noRoleGirlIds = new global::System.Collections.Generic.List<long>();
		[global::ProtoBuf.ProtoMember(4, Name=@"noRoleGirlIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<long> noRoleGirlIds
		{
			get { return _noRoleGirlIds; }
		}
		/// <summary>
		/// Null when tag 5 is absent, handled the same way as activityCount.
		/// </summary>
		private Activity_Pay_Month _payMonth = null;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"payMonth", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Activity_Pay_Month payMonth
		{
			get { return _payMonth; }
			set { _payMonth = value; }
		}

		/// <summary>
		/// Play counts shown by GUISmallGame.SetTimeCount and SetPlayTimes.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Activity_Count")]
		public partial class Activity_Count
		{
			/// <summary>
			/// Four independent optional counters, each 0 when absent and not written when 0; the
			/// contract does not enforce any relation between them.
			/// </summary>
			private int _totalMaxCount = default(int);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"totalMaxCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int totalMaxCount
			{
				get { return _totalMaxCount; }
				set { _totalMaxCount = value; }
			}
			private int _totalUseCount = default(int);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"totalUseCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int totalUseCount
			{
				get { return _totalUseCount; }
				set { _totalUseCount = value; }
			}
			private int _leftCount = default(int);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"leftCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int leftCount
			{
				get { return _leftCount; }
				set { _leftCount = value; }
			}
			private int _maxCount = default(int);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"maxCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int maxCount
			{
				get { return _maxCount; }
				set { _maxCount = value; }
			}
		}

		/// <summary>
		/// The held month card, read by GUIMonthVip: goodRegId names the recharge item, cardEndTime
		/// is a JS time.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Activity_Pay_Month")]
		public partial class Activity_Pay_Month
		{
			/// <summary>
			/// Starts as an empty string rather than null, and an empty value is not written
			/// because it matches DefaultValue("").
			/// </summary>
			private string _goodRegId = "";
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"goodRegId", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string goodRegId
			{
				get { return _goodRegId; }
				set { _goodRegId = value; }
			}
			/// <summary>
			/// False when tag 2 is absent; a false value is not written.
			/// </summary>
			private bool _canReceive = default(bool);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"canReceive", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(bool))]
			public bool canReceive
			{
				get { return _canReceive; }
				set { _canReceive = value; }
			}
			/// <summary>
			/// Kept as a raw long with no conversion here; 0 reads the same as an absent tag.
			/// </summary>
			private long _cardEndTime = default(long);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cardEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(long))]
			public long cardEndTime
			{
				get { return _cardEndTime; }
				set { _cardEndTime = value; }
			}
		}
	}
}
