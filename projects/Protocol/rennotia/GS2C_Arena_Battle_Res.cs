/*
 * Holds a protobuf-net message with a required errorCode, then ids, names and integer lists for an
 * attacking and a defending side, a list of nested Battle_Round entries, a win flag, and rank and
 * reward integers. Apart from errorCode, every scalar is optional and dropped from the wire at its
 * default. The three lists are getter-only and filled in place during reading. The round list
 * keeps the order in which entries were added.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
	//GS2C_Arena_Battle_Res
	[Serializable, ProtoContract(Name="GS2C_Arena_Battle_Res")]
	public class GS2C_Arena_Battle_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return this._errorCode; }
			set { this._errorCode = value; }
		}

		/// <summary>
		/// The attacking side is described only by this int id and attackCloth. The defending side
		/// also sends a long role id and two names.
		/// </summary>
		private int _attackGirlId = 0;
		[DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, Name="attackGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int attackGirlId
		{
			get { return this._attackGirlId; }
			set { this._attackGirlId = value; }
		}

		/// <summary>
		/// Repeated ints are not marked packed, so each element is written with its own tag: three
		/// entries cost three tags plus three varints, and an empty list writes nothing.
		/// </summary>
		private readonly List<int> _attackCloth = new List<int>();
		[ProtoMember(3, Name="attackCloth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> attackCloth
		{
			get { return this._attackCloth; }
		}

		private long _defenseRoleId = 0L;
		[DefaultValue(0L)]
		[ProtoMember(4, IsRequired = false, Name="defenseRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long defenseRoleId
		{
			get { return this._defenseRoleId; }
			set { this._defenseRoleId = value; }
		}

		private string _defenseRoleName = "";
		[DefaultValue("")]
		[ProtoMember(5, IsRequired = false, Name="defenseRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string defenseRoleName
		{
			get { return this._defenseRoleName; }
			set { this._defenseRoleName = value; }
		}

		private int _defenseGirlId = 0;
		[DefaultValue(0)]
		[ProtoMember(6, IsRequired = false, Name="defenseGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int defenseGirlId
		{
			get { return this._defenseGirlId; }
			set { this._defenseGirlId = value; }
		}

		private string _defenseGirlName = "";
		[DefaultValue("")]
		[ProtoMember(7, IsRequired = false, Name="defenseGirlName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string defenseGirlName
		{
			get { return this._defenseGirlName; }
			set { this._defenseGirlName = value; }
		}

		/// <summary>
		/// Encoded the same way as attackCloth. Nothing checks the two lists against each other, so
		/// their sizes may differ.
		/// </summary>
		private readonly List<int> _defenseCloth = new List<int>();
		[ProtoMember(8, Name="defenseCloth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> defenseCloth
		{
			get { return this._defenseCloth; }
		}

		/// <summary>
		/// A long encoded as a varint. The default 0 is left off the wire and reads back as 0.
		/// </summary>
		private long _natureWinner = 0L;
		[DefaultValue(0L)]
		[ProtoMember(9, IsRequired = false, Name="natureWinner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long natureWinner
		{
			get { return this._natureWinner; }
			set { this._natureWinner = value; }
		}

		/// <summary>
		/// Each round is written as a length-prefixed sub-message under field 10 in list order, and
		/// read back in that same order.
		/// </summary>
		private readonly List<Battle_Round> _rounds = new List<Battle_Round>();
		[ProtoMember(10, Name="rounds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Battle_Round> rounds
		{
			get { return this._rounds; }
		}

		/// <summary>
		/// A false value is not sent, so the receiver sees false both when the sender set it false
		/// and when the sender never set it.
		/// </summary>
		private bool _isWin = false;
		[DefaultValue(false)]
		[ProtoMember(11, IsRequired = false, Name="isWin", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isWin
		{
			get { return this._isWin; }
			set { this._isWin = value; }
		}

		/// <summary>
		/// rankLast and rankNow are independent fields, and nothing here derives one from the
		/// other. A move from 50 to 40, for example, shows only by comparing the two.
		/// </summary>
		private int _rankLast = 0;
		[DefaultValue(0)]
		[ProtoMember(12, IsRequired = false, Name="rankLast", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rankLast
		{
			get { return this._rankLast; }
			set { this._rankLast = value; }
		}

		private int _rankNow = 0;
		[DefaultValue(0)]
		[ProtoMember(13, IsRequired = false, Name="rankNow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rankNow
		{
			get { return this._rankNow; }
			set { this._rankNow = value; }
		}

		/// <summary>
		/// Omitted when 0, so a message with nothing here spends no bytes on it.
		/// </summary>
		private int _rewardContact = 0;
		[DefaultValue(0)]
		[ProtoMember(14, IsRequired = false, Name="rewardContact", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rewardContact
		{
			get { return this._rewardContact; }
			set { this._rewardContact = value; }
		}

		/// <summary>
		/// Every Battle_Round member is optional with default 0. A round whose fields are all 0
		/// still adds one entry, encoded as an empty sub-message.
		/// </summary>
		[Serializable, ProtoContract(Name="Battle_Round")]
		public class Battle_Round
		{
			private int _roundType = 0;
			[DefaultValue(0)]
			[ProtoMember(1, IsRequired = false, Name="roundType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int roundType
			{
				get { return this._roundType; }
				set { this._roundType = value; }
			}

			private int _attackScore = 0;
			[DefaultValue(0)]
			[ProtoMember(2, IsRequired = false, Name="attackScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int attackScore
			{
				get { return this._attackScore; }
				set { this._attackScore = value; }
			}

			private int _defenseScore = 0;
			[DefaultValue(0)]
			[ProtoMember(3, IsRequired = false, Name="defenseScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int defenseScore
			{
				get { return this._defenseScore; }
				set { this._defenseScore = value; }
			}

			/// <summary>
			/// Two separate fields rather than a list, so each round carries at most two of these
			/// values.
			/// </summary>
			private int _bodyPart1 = 0;
			[DefaultValue(0)]
			[ProtoMember(4, IsRequired = false, Name="bodyPart1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int bodyPart1
			{
				get { return this._bodyPart1; }
				set { this._bodyPart1 = value; }
			}

			private int _bodyPart2 = 0;
			[DefaultValue(0)]
			[ProtoMember(5, IsRequired = false, Name="bodyPart2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int bodyPart2
			{
				get { return this._bodyPart2; }
				set { this._bodyPart2 = value; }
			}

			/// <summary>
			/// attackNature and defenseNature travel with each round, separately from the
			/// message-level natureWinner. This class does not tie them together.
			/// </summary>
			private int _attackNature = 0;
			[DefaultValue(0)]
			[ProtoMember(6, IsRequired = false, Name="attackNature", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int attackNature
			{
				get { return this._attackNature; }
				set { this._attackNature = value; }
			}

			private int _defenseNature = 0;
			[DefaultValue(0)]
			[ProtoMember(7, IsRequired = false, Name="defenseNature", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int defenseNature
			{
				get { return this._defenseNature; }
				set { this._defenseNature = value; }
			}
		}

	}
}
