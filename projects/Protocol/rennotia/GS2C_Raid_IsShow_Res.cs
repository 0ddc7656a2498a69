/*
 * Defines the protobuf-net contract for a reply holding an error code, a copy id and one show
 * flag.
 */
using System;

namespace rennotia
{
	/// <summary>
	/// Reply read by NetReceiver.ReceiveRaidShow; isShow drives both the sweep window and the
	/// sweeping state.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Raid_IsShow_Res")]
	public partial class GS2C_Raid_IsShow_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Omitted when 0 and read back as 0.
		/// </summary>
		private int _copyId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"copyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int copyId
		{
			get { return _copyId; }
			set { _copyId = value; }
		}
		/// <summary>
		/// Only true goes on the wire; an explicit false and an omitted field both read as false
		/// and cannot be told apart.
		/// </summary>
		private bool _isShow = default(bool);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isShow", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isShow
		{
			get { return _isShow; }
			set { _isShow = value; }
		}
	}
}
