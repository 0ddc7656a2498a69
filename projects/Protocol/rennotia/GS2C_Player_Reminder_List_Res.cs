/*
 * Holds a protobuf-net reply with a required errorCode, an optional nowTime and a repeated list of
 * nested Record entries. Each Record has eight optional members of int, long, bool and string
 * types. protobuf-net fills the list in stream order, and any member not sent keeps its
 * initializer: 0, false or "".
 */
using System;

namespace rennotia
{
	/// <summary>
	/// Reply read by NetReceiver.ReceivePlayerReminderList: nowTime (JS time) is kept even on
	/// failure, records fill the task manager.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Player_Reminder_List_Res")]
	public partial class GS2C_Player_Reminder_List_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// As a long varint, a value between 2^35 and 2^42 takes six bytes, since each byte holds
		/// seven bits. If nowTime is absent it reads back as 0.
		/// </summary>
		private long _nowTime = default(long);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nowTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long nowTime
		{
			get { return _nowTime; }
			set { _nowTime = value; }
		}
		/// <summary>
		/// A readonly list with no setter: decoded records are added to it, so it is empty rather
		/// than null when none arrive.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Record> _records = new global::System.Collections.Generic.List<Record>();
		[global::ProtoBuf.ProtoMember(3, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Record> records
		{
			get { return _records; }
		}

		/// <summary>
		/// One reminder shown by GUIDating; date is a JS time.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Record")]
		public partial class Record
		{
			private int _type = default(int);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int type
			{
				get { return _type; }
				set { _type = value; }
			}
			private long _date = default(long);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(long))]
			public long date
			{
				get { return _date; }
				set { _date = value; }
			}
			/// <summary>
			/// isDone false is the default and is not written, so an unfinished record carries no
			/// tag 3 at all.
			/// </summary>
			private bool _isDone = default(bool);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isDone", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(bool))]
			public bool isDone
			{
				get { return _isDone; }
				set { _isDone = value; }
			}
			private int _placeId = default(int);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"placeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int placeId
			{
				get { return _placeId; }
				set { _placeId = value; }
			}
			private string _placeName = "";
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"placeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string placeName
			{
				get { return _placeName; }
				set { _placeName = value; }
			}
			/// <summary>
			/// girlId is a long here, unlike the int girlId of GS2C_Beauty_Second_Reward_Res; a
			/// value above int range would not fit that other member.
			/// </summary>
			private long _girlId = default(long);
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(long))]
			public long girlId
			{
				get { return _girlId; }
				set { _girlId = value; }
			}
			/// <summary>
			/// datingID is a 64-bit varint like girlId and date, and a value of 0 is not written.
			/// </summary>
			private long _datingID = default(long);
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"datingID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(long))]
			public long datingID
			{
				get { return _datingID; }
				set { _datingID = value; }
			}
			/// <summary>
			/// FestivalInfo, like placeName, reads back as "" when absent. A string field is only
			/// written when it differs from "", as its key (8 &lt;&lt; 3) | 2 = 66 followed by a
			/// length prefix.
			/// </summary>
			private string _FestivalInfo = "";
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"FestivalInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string FestivalInfo
			{
				get { return _FestivalInfo; }
				set { _FestivalInfo = value; }
			}
		}
	}
}
