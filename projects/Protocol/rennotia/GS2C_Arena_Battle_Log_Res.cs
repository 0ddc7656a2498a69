/*
 * Holds a protobuf-net message with a required errorCode and a repeated list of nested Battle_Log
 * records. Every Battle_Log field is optional, so a record left at all defaults encodes as an
 * empty sub-message yet still adds one entry when read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
	//GS2C_Arena_Battle_Log_Res
	[Serializable, ProtoContract(Name="GS2C_Arena_Battle_Log_Res")]
	public class GS2C_Arena_Battle_Log_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return this._errorCode; }
			set { this._errorCode = value; }
		}

		/// <summary>
		/// Created once and never replaced. The deserializer appends, so reading into an instance
		/// that already holds entries adds to them rather than clearing them.
		/// </summary>
		private readonly List<Battle_Log> _battleLog = new List<Battle_Log>();
		[ProtoMember(2, Name="battleLog", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Battle_Log> battleLog
		{
			get { return this._battleLog; }
		}

		[Serializable, ProtoContract(Name="Battle_Log")]
		public class Battle_Log
		{
			/// <summary>
			/// Each side is given as a long id plus a name. Ids of 0 and empty names are omitted
			/// from the encoding.
			/// </summary>
			private long _attackRoleId = 0L;
			[DefaultValue(0L)]
			[ProtoMember(1, IsRequired = false, Name="attackRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long attackRoleId
			{
				get { return this._attackRoleId; }
				set { this._attackRoleId = value; }
			}

			private string _attackName = "";
			[DefaultValue("")]
			[ProtoMember(2, IsRequired = false, Name="attackName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string attackName
			{
				get { return this._attackName; }
				set { this._attackName = value; }
			}

			private long _defenseRoleId = 0L;
			[DefaultValue(0L)]
			[ProtoMember(3, IsRequired = false, Name="defenseRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long defenseRoleId
			{
				get { return this._defenseRoleId; }
				set { this._defenseRoleId = value; }
			}

			private string _defenseName = "";
			[DefaultValue("")]
			[ProtoMember(4, IsRequired = false, Name="defenseName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string defenseName
			{
				get { return this._defenseName; }
				set { this._defenseName = value; }
			}

			/// <summary>
			/// A false flag is not written, so a missing field 5 reads back as false.
			/// </summary>
			private bool _isWinner = false;
			[DefaultValue(false)]
			[ProtoMember(5, IsRequired = false, Name="isWinner", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public bool isWinner
			{
				get { return this._isWinner; }
				set { this._isWinner = value; }
			}

			private long _battleTime = 0L;
			[DefaultValue(0L)]
			[ProtoMember(6, IsRequired = false, Name="battleTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long battleTime
			{
				get { return this._battleTime; }
				set { this._battleTime = value; }
			}

			/// <summary>
			/// Both ranks default to 0 and are dropped when 0, so a rank of 0 and a missing rank
			/// look the same to the receiver.
			/// </summary>
			private int _rankNumLast = 0;
			[DefaultValue(0)]
			[ProtoMember(7, IsRequired = false, Name="rankNumLast", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int rankNumLast
			{
				get { return this._rankNumLast; }
				set { this._rankNumLast = value; }
			}

			private int _rankNumNow = 0;
			[DefaultValue(0)]
			[ProtoMember(8, IsRequired = false, Name="rankNumNow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int rankNumNow
			{
				get { return this._rankNumNow; }
				set { this._rankNumNow = value; }
			}
		}

	}
}
