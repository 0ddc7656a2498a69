/*
 * Carries a required error code and a repeated list of PortInfo entries as a protobuf-net message.
 * Each PortInfo must carry seaId, which is marked IsRequired. Its flags, camp ids, flourish
 * values, names and three requirement ints are optional and skipped when they equal their
 * defaults. The outer list is getter-only, so the deserializer fills it in place, appending one
 * PortInfo per repeated tag-2 entry.
 */
using System;

namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Map_Port_Info_Res")]
	public partial class GS2C_Map_Port_Info_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Readonly and initialized here, so the list is never null. A reply with no ports writes
		/// no tag 2 at all and reads back as an empty list, not null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<rennotia.GS2C_Map_Port_Info_Res.PortInfo> _portInfo = new global::System.Collections.Generic.List<rennotia.GS2C_Map_Port_Info_Res.PortInfo>();
		[global::ProtoBuf.ProtoMember(2, Name=@"portInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<rennotia.GS2C_Map_Port_Info_Res.PortInfo> portInfo
		{
			get { return _portInfo; }
		}

		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PortInfo")]
		public partial class PortInfo
		{
			/// <summary>
			/// seaId is the one required member of PortInfo and is written even when 0, unlike
			/// every other field of the entry.
			/// </summary>
			private int _seaId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"seaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int seaId
			{
				get { return _seaId; }
				set { _seaId = value; }
			}
			/// <summary>
			/// Bools default to false and are omitted when false, so only true flags cost bytes; an
			/// absent isCanEnter reads back as false.
			/// </summary>
			private bool _isCanEnter = default(bool);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isCanEnter", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(bool))]
			public bool isCanEnter
			{
				get { return _isCanEnter; }
				set { _isCanEnter = value; }
			}
			private bool _campChange = default(bool);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"campChange", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(bool))]
			public bool campChange
			{
				get { return _campChange; }
				set { _campChange = value; }
			}
			/// <summary>
			/// campIdOriginal and campId are separate tags 4 and 5. The message stores both as
			/// given and does not tie either to campChange.
			/// </summary>
			private int _campIdOriginal = default(int);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"campIdOriginal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int campIdOriginal
			{
				get { return _campIdOriginal; }
				set { _campIdOriginal = value; }
			}
			private int _campId = default(int);
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"campId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int campId
			{
				get { return _campId; }
				set { _campId = value; }
			}
			private int _flourishLevel = default(int);
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"flourishLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int flourishLevel
			{
				get { return _flourishLevel; }
				set { _flourishLevel = value; }
			}
			/// <summary>
			/// flourishValue is a long while flourishLevel is an int, so the value can exceed the
			/// int range; both use varint encoding.
			/// </summary>
			private long _flourishValue = default(long);
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"flourishValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(long))]
			public long flourishValue
			{
				get { return _flourishValue; }
				set { _flourishValue = value; }
			}
			/// <summary>
			/// Like winnerPlayerName, this string is skipped when it is unchanged from its
			/// initializer.
			/// </summary>
			private string _maxFlourishMoneyName = "";
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"maxFlourishMoneyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string maxFlourishMoneyName
			{
				get { return _maxFlourishMoneyName; }
				set { _maxFlourishMoneyName = value; }
			}
			private string _winnerPlayerName = "";
			[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"winnerPlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string winnerPlayerName
			{
				get { return _winnerPlayerName; }
				set { _winnerPlayerName = value; }
			}
			/// <summary>
			/// The three requirement ints, tags 10 to 12, each read back as 0 when the sender
			/// leaves them out, so the reader cannot tell 0 from absent.
			/// </summary>
			private int _levelRequire = default(int);
			[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"levelRequire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int levelRequire
			{
				get { return _levelRequire; }
				set { _levelRequire = value; }
			}
			private int _featRequire = default(int);
			[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"featRequire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int featRequire
			{
				get { return _featRequire; }
				set { _featRequire = value; }
			}
			private int _taskRequire = default(int);
			[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"taskRequire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int taskRequire
			{
				get { return _taskRequire; }
				set { _taskRequire = value; }
			}

		}


	}
}
