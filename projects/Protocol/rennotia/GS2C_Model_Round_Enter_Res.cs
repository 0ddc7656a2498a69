/*
 * Carries a required error code and five optional values as a flat protobuf-net message with no
 * nested types or lists. roleGirlId is a long, and needScore, themeId, levelId and roundType are
 * ints. Each optional value is omitted when 0 and reads back as 0 when absent.
 */
using System;

namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Model_Round_Enter_Res")]
	public partial class GS2C_Model_Round_Enter_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// The only long in the message. It is encoded as a varint, so ids above the int range
		/// round-trip intact.
		/// </summary>
		private long _roleGirlId = default(long);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long roleGirlId
		{
			get { return _roleGirlId; }
			set { _roleGirlId = value; }
		}
		private int _needScore = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"needScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int needScore
		{
			get { return _needScore; }
			set { _needScore = value; }
		}
		private int _themeId = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"themeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int themeId
		{
			get { return _themeId; }
			set { _themeId = value; }
		}
		private int _levelId = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int levelId
		{
			get { return _levelId; }
			set { _levelId = value; }
		}
		/// <summary>
		/// roundType takes tag 6, the highest here. A new field needs a tag that is not already
		/// used, since tags, not names, identify fields.
		/// </summary>
		private int _roundType = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"roundType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int roundType
		{
			get { return _roundType; }
			set { _roundType = value; }
		}

	}
}
