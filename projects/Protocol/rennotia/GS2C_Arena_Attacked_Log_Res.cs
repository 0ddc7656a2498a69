/*
 * Holds a protobuf-net message with a required errorCode and a repeated list of nested
 * Arena_Attacked_Log records. Each record has a required int battleLogID and seven optional
 * fields: a string, a bool, a long and four ints, all left off the wire at their defaults.
 * Deserializing appends records to the pre-built list in arrival order, and the list is reachable
 * only through a getter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
	//GS2C_Arena_Attacked_Log_Res
	[Serializable, ProtoContract(Name="GS2C_Arena_Attacked_Log_Res")]
	public class GS2C_Arena_Attacked_Log_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return this._errorCode; }
			set { this._errorCode = value; }
		}

		/// <summary>
		/// This list is never null. Callers add records with Add, and an empty list sends no field
		/// 2 at all.
		/// </summary>
		private readonly List<Arena_Attacked_Log> _arenaAttackedLog = new List<Arena_Attacked_Log>();
		[ProtoMember(2, Name="arenaAttackedLog", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Arena_Attacked_Log> arenaAttackedLog
		{
			get { return this._arenaAttackedLog; }
		}

		[Serializable, ProtoContract(Name="Arena_Attacked_Log")]
		public class Arena_Attacked_Log
		{
			/// <summary>
			/// This is the only required member of a record, so every written record carries at
			/// least this field.
			/// </summary>
			private int _battleLogID;
			[ProtoMember(1, IsRequired = true, Name="battleLogID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int battleLogID
			{
				get { return this._battleLogID; }
				set { this._battleLogID = value; }
			}

			/// <summary>
			/// Left off the wire while empty, and restored as empty by this initializer on read.
			/// </summary>
			private string _admiralName = "";
			[DefaultValue("")]
			[ProtoMember(2, IsRequired = false, Name="admiralName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string admiralName
			{
				get { return this._admiralName; }
				set { this._admiralName = value; }
			}

			private bool _isWinner = false;
			[DefaultValue(false)]
			[ProtoMember(3, IsRequired = false, Name="isWinner", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public bool isWinner
			{
				get { return this._isWinner; }
				set { this._isWinner = value; }
			}

			/// <summary>
			/// Stored as a varint long, so a negative value costs ten bytes, while small positive
			/// values cost one or two.
			/// </summary>
			private long _battleTime = 0L;
			[DefaultValue(0L)]
			[ProtoMember(4, IsRequired = false, Name="battleTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long battleTime
			{
				get { return this._battleTime; }
				set { this._battleTime = value; }
			}

			private int _rankNumLast = 0;
			[DefaultValue(0)]
			[ProtoMember(5, IsRequired = false, Name="rankNumLast", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int rankNumLast
			{
				get { return this._rankNumLast; }
				set { this._rankNumLast = value; }
			}

			private int _rankNumNow = 0;
			[DefaultValue(0)]
			[ProtoMember(6, IsRequired = false, Name="rankNumNow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int rankNumNow
			{
				get { return this._rankNumNow; }
				set { this._rankNumNow = value; }
			}

			/// <summary>
			/// Sent as its own field rather than computed from rankNumLast and rankNumNow, so
			/// nothing in this class keeps the three consistent.
			/// </summary>
			private int _rankChange = 0;
			[DefaultValue(0)]
			[ProtoMember(7, IsRequired = false, Name="rankChange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int rankChange
			{
				get { return this._rankChange; }
				set { this._rankChange = value; }
			}

			private int _deviceModel = 0;
			[DefaultValue(0)]
			[ProtoMember(8, IsRequired = false, Name="deviceModel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int deviceModel
			{
				get { return this._deviceModel; }
				set { this._deviceModel = value; }
			}
		}

	}
}
