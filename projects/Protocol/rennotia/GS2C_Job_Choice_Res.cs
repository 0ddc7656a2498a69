/*
 * Shapes a protobuf-net reply holding a required errorCode, a repeated list of Job_Items entries
 * and two optional refresh values.
 */
using System;

namespace rennotia
{
	/// <summary>
	/// Reply read by NetReceiver.ReceiveBuildingJobListResponse and passed to GUIJob.UpdateData and
	/// SetRefreshNeedMoney.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Job_Choice_Res")]
	public partial class GS2C_Job_Choice_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// The list is readonly and has no setter, so protobuf-net appends each decoded entry to
		/// this instance in stream order. A reply with no entries leaves it empty, never null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Job_Items> _choice = new global::System.Collections.Generic.List<Job_Items>();
		[global::ProtoBuf.ProtoMember(2, Name=@"choice", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Job_Items> choice
		{
			get { return _choice; }
		}
		/// <summary>
		/// refreshTime is a 64-bit varint; a value of 0 is not sent and reads back as 0.
		/// </summary>
		private long _refreshTime = default(long);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"refreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long refreshTime
		{
			get { return _refreshTime; }
			set { _refreshTime = value; }
		}
		private int _refreshMoney = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"refreshMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int refreshMoney
		{
			get { return _refreshMoney; }
			set { _refreshMoney = value; }
		}
	}
}
