/*
 * Defines the protobuf-net contract for a start reply carrying an error code, the copy id, the
 * seconds remaining and a 64-bit beginTime.
 */
using System;

namespace rennotia
{
	/// <summary>
	/// Reply read by NetReceiver.ReceiveRaidStart before the sweep timer starts; beginTime is a JS
	/// time.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Raid_Start_Res")]
	public partial class GS2C_Raid_Start_Res
	{
		/// <summary>
		/// Required, so it is written even when 0.
		/// </summary>
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _copyId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"copyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int copyId
		{
			get { return _copyId; }
			set { _copyId = value; }
		}
		/// <summary>
		/// An int with DefaultValue 0: a 0 countdown is not sent and reads back as 0.
		/// </summary>
		private int _overageSecond = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"overageSecond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int overageSecond
		{
			get { return _overageSecond; }
			set { _overageSecond = value; }
		}
		/// <summary>
		/// Held as a long varint, so its byte count grows with its magnitude, and any negative
		/// value takes ten bytes.
		/// </summary>
		private long _beginTime = default(long);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"beginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long beginTime
		{
			get { return _beginTime; }
			set { _beginTime = value; }
		}
	}
}
