/*
 * Declares protobuf-net contracts for a set of responses and the small record types nested in them
 * or embedded by them. Each GS2C_ class starts with a required errorCode at tag 1. Each class
 * holds only plain state: private fields behind properties, with the tag number, required flag and
 * encoding of each member set by ProtoMember attributes. Repeated data sits in read-only lists
 * created with their owner, which protobuf-net fills in place while decoding. Copy_Fall is
 * embedded as an optional sub-message of GS2C_Copy_Fall_Res. No member runs logic, so
 * compatibility with already-encoded data rests on keeping tags, types and formats unchanged.
 */
namespace rennotia
{
	using global::System;
	using global::System.Collections.Generic;
	using ProtoBuf;
	using global::System.ComponentModel;

	/// <summary>
	/// The Name in ProtoContract is not written to the binary stream. Tags 1 to 7 below are what
	/// the encoded bytes depend on, so they must keep their meaning and type.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GS2C_Beauty_Second_Stage_Res")]
	public class GS2C_Beauty_Second_Stage_Res
	{
		public GS2C_Beauty_Second_Stage_Res() {}
		private int _errorCode;
		/// <summary>
		/// Required, so a code of 0 is still written. TwosComplement makes it a plain varint: 0
		/// takes one byte after the tag, and a negative code takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _contestNumber;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"contestNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int contestNumber
		{
			get { return _contestNumber; }
			set { _contestNumber = value; }
		}
		private long _remainTime;
		/// <summary>
		/// A required long, encoded as a varint of its 64-bit two's-complement form. For example,
		/// 300 needs two bytes, while any negative value needs ten.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long remainTime
		{
			get { return _remainTime; }
			set { _remainTime = value; }
		}
		private bool _isEnter;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"isEnter", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isEnter
		{
			get { return _isEnter; }
			set { _isEnter = value; }
		}
		private int _score = default(int);
		/// <summary>
		/// score and rank are optional with default 0. A 0 is not written, and the reader gets 0
		/// from the initializer, so a real 0 and an omitted value look the same after decoding.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}
		private int _rank = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
		private long _roleGirlId = default(long);
		/// <summary>
		/// The long default is 0. The initializer and DefaultValue agree, which keeps a skipped
		/// value decoding to the same 0 that was held before writing.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"roleGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long roleGirlId
		{
			get { return _roleGirlId; }
			set { _roleGirlId = value; }
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GS2C_Beauty_Second_Vote_Res")]
	public class GS2C_Beauty_Second_Vote_Res
	{
		public GS2C_Beauty_Second_Vote_Res() {}
		private int _errorCode;
		/// <summary>
		/// Only errorCode is required here. A message holding just tag 1 is valid and decodes with
		/// the other seven members at 0 or "".
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _payMoney = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"payMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int payMoney
		{
			get { return _payMoney; }
			set { _payMoney = value; }
		}
		private int _reward = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int reward
		{
			get { return _reward; }
			set { _reward = value; }
		}
		private string _roleName = "";
		/// <summary>
		/// roleName and girlName start as "" and match their DefaultValue. An empty name is not
		/// encoded, and a missing tag still leaves "" rather than null on the reader's side.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string roleName
		{
			get { return _roleName; }
			set { _roleName = value; }
		}
		private int _targetNewRank = default(int);
		/// <summary>
		/// targetNewRank and targetNewTickets are independent optional ints. If one is 0 and
		/// omitted, the other can still carry a non-zero value in the same message.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"targetNewRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int targetNewRank
		{
			get { return _targetNewRank; }
			set { _targetNewRank = value; }
		}
		private int _targetNewTickets = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"targetNewTickets", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int targetNewTickets
		{
			get { return _targetNewTickets; }
			set { _targetNewTickets = value; }
		}
		private string _girlName = "";
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"girlName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string girlName
		{
			get { return _girlName; }
			set { _girlName = value; }
		}
		private int _remainVotingNum = default(int);
		/// <summary>
		/// Tag 8 is the last optional int. Its 0 default means a reader cannot tell a count of zero
		/// from a count that was never sent.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"remainVotingNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int remainVotingNum
		{
			get { return _remainVotingNum; }
			set { _remainVotingNum = value; }
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GS2C_Beauty_Third_Enter_Judge_Res")]
	public class GS2C_Beauty_Third_Enter_Judge_Res
	{
		public GS2C_Beauty_Third_Enter_Judge_Res() {}
		private int _errorCode;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// The list is readonly and has no setter, so protobuf-net adds decoded entries to this
		/// existing instance. Merging into an object that already holds entries appends to them
		/// rather than replacing them. The field has no required flag, and an empty list writes
		/// nothing.
		/// </summary>
		private readonly List<GS2C_Beauty_Third_Enter_Judge_Res.Contestants> _contestantInfo = new List<GS2C_Beauty_Third_Enter_Judge_Res.Contestants>();
		[global::ProtoBuf.ProtoMemberAttribute(2, Name=@"contestantInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<GS2C_Beauty_Third_Enter_Judge_Res.Contestants> contestantInfo
		{
			get { return _contestantInfo; }
		}

		/// <summary>
		/// Wraps one list so that contestantInfo can hold a list of lists. Protobuf repeated fields
		/// cannot nest directly, so each inner list travels as its own length-delimited sub-message
		/// under tag 1.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"Contestants")]
		public class Contestants
		{
			public Contestants() {}
			/// <summary>
			/// Created with the owner and never reassigned, so contestants is not null even when
			/// the encoded sub-message had no entries.
			/// </summary>
			private readonly List<Beauty_Contestant> _contestants = new List<Beauty_Contestant>();
			[global::ProtoBuf.ProtoMemberAttribute(1, Name=@"contestants", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public List<Beauty_Contestant> contestants
			{
				get { return _contestants; }
			}
		}

		private int _JackpotNum;
		/// <summary>
		/// Declared after the nested type but holds tag 3; position in the source has no effect on
		/// encoding, only the tag number does.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"JackpotNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int JackpotNum
		{
			get { return _JackpotNum; }
			set { _JackpotNum = value; }
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GS2C_Beauty_Third_Stage_Res")]
	public class GS2C_Beauty_Third_Stage_Res
	{
		public GS2C_Beauty_Third_Stage_Res() {}
		private int _errorCode;
		/// <summary>
		/// All five members of this contract are required, so each one, including 0 and false, is
		/// written on every serialization.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _contestNumber;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"contestNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int contestNumber
		{
			get { return _contestNumber; }
			set { _contestNumber = value; }
		}
		private long _remainTime;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long remainTime
		{
			get { return _remainTime; }
			set { _remainTime = value; }
		}
		private int _JackpotNum;
		/// <summary>
		/// JackpotNum sits at tag 4 here but at tag 3 in GS2C_Beauty_Third_Enter_Judge_Res. The
		/// tags are scoped to each contract, so the two do not interact.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"JackpotNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int JackpotNum
		{
			get { return _JackpotNum; }
			set { _JackpotNum = value; }
		}
		private bool _isEnterThirdStage;
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"isEnterThirdStage", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isEnterThirdStage
		{
			get { return _isEnterThirdStage; }
			set { _isEnterThirdStage = value; }
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GS2C_Beauty_Third_Vote_Res")]
	public class GS2C_Beauty_Third_Vote_Res
	{
		public GS2C_Beauty_Third_Vote_Res() {}
		private int _errorCode;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _voteNum = default(int);
		/// <summary>
		/// The only optional member. A voteNum of 0 is omitted, leaving an encoded message of just
		/// the errorCode tag and value.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"voteNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int voteNum
		{
			get { return _voteNum; }
			set { _voteNum = value; }
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GS2C_Buildings_Res")]
	public class GS2C_Buildings_Res
	{
		public GS2C_Buildings_Res() {}
		private int _errorCode;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Repeated Buildings_Mes sub-messages, filled in place during decoding. Because the field
		/// is readonly and initialized here, mes is not null on a freshly constructed or decoded
		/// instance.
		/// </summary>
		private readonly List<GS2C_Buildings_Res.Buildings_Mes> _mes = new List<GS2C_Buildings_Res.Buildings_Mes>();
		[global::ProtoBuf.ProtoMemberAttribute(2, Name=@"mes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<GS2C_Buildings_Res.Buildings_Mes> mes
		{
			get { return _mes; }
		}

		private string _placeName = "";
		/// <summary>
		/// placeName defaults to "" like the other optional strings in this file, so an empty name
		/// costs nothing on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"placeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string placeName
		{
			get { return _placeName; }
			set { _placeName = value; }
		}
		private int _placeId = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"placeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int placeId
		{
			get { return _placeId; }
			set { _placeId = value; }
		}
		private int _placeNowCount = default(int);
		/// <summary>
		/// placeNowCount and placeTotalCount default to 0 when not sent. Any ratio built from the
		/// two, for example 3 of 10, needs a check for a total of 0.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"placeNowCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int placeNowCount
		{
			get { return _placeNowCount; }
			set { _placeNowCount = value; }
		}
		private int _placeTotalCount = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"placeTotalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int placeTotalCount
		{
			get { return _placeTotalCount; }
			set { _placeTotalCount = value; }
		}

		[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"Buildings_Mes")]
		public class Buildings_Mes
		{
			public Buildings_Mes() {}
			private int _id;
			/// <summary>
			/// Tags 1 to 3 restart inside the nested contract. They are independent of the owner's
			/// tags 1 to 6 because this type is encoded as a separate sub-message.
			/// </summary>
			[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int id
			{
				get { return _id; }
				set { _id = value; }
			}
			/// <summary>
			/// Required and without an initializer, so unlike the optional strings in this file it
			/// is null on a new instance until it is decoded or assigned.
			/// </summary>
			private string _name;
			[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string name
			{
				get { return _name; }
				set { _name = value; }
			}
			private int _param;
			[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int param
			{
				get { return _param; }
				set { _param = value; }
			}
		}

	}

	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GS2C_Buy_Lovepoint_Price_Res")]
	public class GS2C_Buy_Lovepoint_Price_Res
	{
		public GS2C_Buy_Lovepoint_Price_Res() {}
		private int _errorCode;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _costIngot = default(int);
		/// <summary>
		/// costIngot and gainLovepoint are optional with default 0, so a price response holding
		/// only errorCode decodes with both at 0.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"costIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int costIngot
		{
			get { return _costIngot; }
			set { _costIngot = value; }
		}
		private int _gainLovepoint = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"gainLovepoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int gainLovepoint
		{
			get { return _gainLovepoint; }
			set { _gainLovepoint = value; }
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GS2C_Buy_Lovepoint_Res")]
	public class GS2C_Buy_Lovepoint_Res
	{
		public GS2C_Buy_Lovepoint_Res() {}
		private int _errorCode;
		/// <summary>
		/// Holds only the required errorCode. With a code of 0, the encoding is the tag-1 key byte
		/// followed by a single 0 byte: two bytes in all.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GS2C_Buy_Oil_Price_Res")]
	public class GS2C_Buy_Oil_Price_Res
	{
		public GS2C_Buy_Oil_Price_Res() {}
		private int _errorCode;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _costIngot;
		/// <summary>
		/// Here costIngot is required, unlike the optional costIngot in
		/// GS2C_Buy_Lovepoint_Price_Res, so a cost of 0 is written explicitly instead of being
		/// dropped.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"costIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int costIngot
		{
			get { return _costIngot; }
			set { _costIngot = value; }
		}
		private int _gainOil = default(int);
		/// <summary>
		/// gainOil stays optional, so a 0 gain is omitted while the cost next to it is still
		/// encoded.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"gainOil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int gainOil
		{
			get { return _gainOil; }
			set { _gainOil = value; }
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GS2C_Buy_Oil_Res")]
	public class GS2C_Buy_Oil_Res
	{
		public GS2C_Buy_Oil_Res() {}
		private int _errorCode;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GS2C_Can_Move_Res")]
	public class GS2C_Can_Move_Res
	{
		public GS2C_Can_Move_Res() {}
		private int _errorCode;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _targetBuildingId = default(int);
		/// <summary>
		/// Optional with default 0, so a target id of 0 cannot be told apart from an id that was
		/// not sent.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"targetBuildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int targetBuildingId
		{
			get { return _targetBuildingId; }
			set { _targetBuildingId = value; }
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GS2C_Cg_Get_Res")]
	public class GS2C_Cg_Get_Res
	{
		public GS2C_Cg_Get_Res() {}
		private int _errorCode;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// A repeated field of Cg sub-messages. Each entry is a nested message carrying one
		/// required int, not a bare int. Switching the element type to int would change the bytes
		/// under tag 2.
		/// </summary>
		private readonly List<GS2C_Cg_Get_Res.Cg> _Cgs = new List<GS2C_Cg_Get_Res.Cg>();
		[global::ProtoBuf.ProtoMemberAttribute(2, Name=@"Cgs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<GS2C_Cg_Get_Res.Cg> Cgs
		{
			get { return _Cgs; }
		}

		[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"Cg")]
		public class Cg
		{
			public Cg() {}
			private int _CgId;
			/// <summary>
			/// Required, so each Cg entry carries its CgId even when it is 0. An entry with 0
			/// therefore still encodes as a non-empty sub-message.
			/// </summary>
			[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"CgId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int CgId
			{
				get { return _CgId; }
				set { _CgId = value; }
			}
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GS2C_Chest_Get_list_Res")]
	public class GS2C_Chest_Get_list_Res
	{
		public GS2C_Chest_Get_list_Res() {}
		private int _errorCode;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private readonly List<GS2C_Chest_Get_list_Res.ChestInfo> _chestInfo = new List<GS2C_Chest_Get_list_Res.ChestInfo>();
		/// <summary>
		/// Filled in place during decoding like the other read-only lists. The order of ChestInfo
		/// entries is the order they appear in the stream.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, Name=@"chestInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<GS2C_Chest_Get_list_Res.ChestInfo> chestInfo
		{
			get { return _chestInfo; }
		}

		private int _getChestType;
		/// <summary>
		/// getChestType and countTime are required at tags 3 and 4. They are written even when the
		/// chestInfo list before them is empty.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"getChestType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int getChestType
		{
			get { return _getChestType; }
			set { _getChestType = value; }
		}
		private long _countTime;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"countTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long countTime
		{
			get { return _countTime; }
			set { _countTime = value; }
		}

		[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"ChestInfo")]
		public class ChestInfo
		{
			public ChestInfo() {}
			private int _chestType = default(int);
			/// <summary>
			/// Every ChestInfo member is optional with default 0 or "". An entry with all defaults
			/// encodes as an empty sub-message, but it still adds one element to chestInfo.
			/// </summary>
			[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"chestType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int chestType
			{
				get { return _chestType; }
				set { _chestType = value; }
			}
			private int _cost1 = default(int);
			/// <summary>
			/// cost1 and cost10 are separate optional ints. Nothing here derives one from the
			/// other, so each carries its own value or 0.
			/// </summary>
			[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"cost1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int cost1
			{
				get { return _cost1; }
				set { _cost1 = value; }
			}
			private int _cost10 = default(int);
			[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"cost10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int cost10
			{
				get { return _cost10; }
				set { _cost10 = value; }
			}
			private long _freeLeftTime = default(long);
			/// <summary>
			/// An optional long with default 0. A freeLeftTime of 0 is omitted and reads back as 0.
			/// </summary>
			[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"freeLeftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(long))]
			public long freeLeftTime
			{
				get { return _freeLeftTime; }
				set { _freeLeftTime = value; }
			}
			private int _discount = default(int);
			[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int discount
			{
				get { return _discount; }
				set { _discount = value; }
			}
			private string _showCloths = "";
			/// <summary>
			/// showCloths and activityName default to "" and are skipped when empty, so readers get
			/// "" rather than null for either.
			/// </summary>
			[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"showCloths", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string showCloths
			{
				get { return _showCloths; }
				set { _showCloths = value; }
			}
			private string _activityName = "";
			[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"activityName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string activityName
			{
				get { return _activityName; }
				set { _activityName = value; }
			}
		}

	}

	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GS2C_Chest_Open_Res")]
	public class GS2C_Chest_Open_Res
	{
		public GS2C_Chest_Open_Res() {}
		private int _errorCode;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private readonly List<GS2C_Chest_Open_Res.ChestReward> _chestReward = new List<GS2C_Chest_Open_Res.ChestReward>();
		/// <summary>
		/// Repeated ChestReward entries. Each entry is a sub-message of three optional ints, and
		/// one with all zeros still counts as a list element after decoding.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, Name=@"chestReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<GS2C_Chest_Open_Res.ChestReward> chestReward
		{
			get { return _chestReward; }
		}

		[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"ChestReward")]
		public class ChestReward
		{
			public ChestReward() {}
			private int _rewardType = default(int);
			[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"rewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int rewardType
			{
				get { return _rewardType; }
				set { _rewardType = value; }
			}
			private int _rewardItem = default(int);
			[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"rewardItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int rewardItem
			{
				get { return _rewardItem; }
				set { _rewardItem = value; }
			}
			private int _rewardCount = default(int);
			[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"rewardCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int rewardCount
			{
				get { return _rewardCount; }
				set { _rewardCount = value; }
			}
		}

	}

	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"Copy_Fall")]
	public class Copy_Fall
	{
		public Copy_Fall() {}
		private int _money = default(int);
		/// <summary>
		/// Copy_Fall has no errorCode, and each of its four members is optional with default 0. An
		/// instance with all zeros serializes to zero bytes of content.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int money
		{
			get { return _money; }
			set { _money = value; }
		}
		private int _contribution = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int contribution
		{
			get { return _contribution; }
			set { _contribution = value; }
		}
		private int _technology = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"technology", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int technology
		{
			get { return _technology; }
			set { _technology = value; }
		}
		private int _addFleetExp = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"addFleetExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int addFleetExp
		{
			get { return _addFleetExp; }
			set { _addFleetExp = value; }
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GS2C_Copy_Fall_Res")]
	public class GS2C_Copy_Fall_Res
	{
		public GS2C_Copy_Fall_Res() {}
		private int _errorCode;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _copyScore = default(int);
		/// <summary>
		/// Optional with default 0, matching copyScore in Copy_Res; a zero score is omitted on the
		/// wire.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"copyScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int copyScore
		{
			get { return _copyScore; }
			set { _copyScore = value; }
		}
		private Copy_Fall _copyFall = null;
		/// <summary>
		/// The sub-message defaults to null. When it is null, nothing is written under tag 3 and a
		/// reader gets null, so callers must check copyFall before reading money or the other
		/// Copy_Fall members.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"copyFall", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Copy_Fall copyFall
		{
			get { return _copyFall; }
			set { _copyFall = value; }
		}
	}
}
