/*
 * Describes one job entry as four optional protobuf-net members; each stays at zero when the
 * sender omits it, and a member equal to zero is not written.
 */
using System;

namespace rennotia
{
	/// <summary>
	/// One running job of GS2C_Job_Get_Palyer_Res, read by NetReceiver.ReceiveJobResponse; not
	/// Job_Items, which MySerialize7 lists beside it and which has no type or invite_id.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Job_Item")]
	public partial class Job_Item
	{
		/// <summary>
		/// Because zero is the default, a job_id of zero cannot be told apart from one that was
		/// never sent.
		/// </summary>
		private int _job_id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"job_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int job_id
		{
			get { return _job_id; }
			set { _job_id = value; }
		}
		private int _type = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private int _endTime = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int endTime
		{
			get { return _endTime; }
			set { _endTime = value; }
		}
		/// <summary>
		/// invite_id is 64-bit, unlike the other three members, so a value above int.MaxValue, for
		/// example 3000000000, decodes intact here but would not fit the int fields; as a varint it
		/// still costs only as many bytes as its size needs.
		/// </summary>
		private long _invite_id = default(long);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"invite_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long invite_id
		{
			get { return _invite_id; }
			set { _invite_id = value; }
		}
	}
}
