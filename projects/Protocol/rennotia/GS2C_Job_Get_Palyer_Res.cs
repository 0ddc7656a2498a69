/*
 * Declares a protobuf-net reply with a required errorCode and one repeated list of Job_Item
 * entries.
 */
using System;

namespace rennotia
{
	/// <summary>
	/// Reply read by NetReceiver.ReceiveJobResponse, which refills the job manager from job.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Job_Get_Palyer_Res")]
	public partial class GS2C_Job_Get_Palyer_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// The list is readonly and getter-only, so decoded entries are added to it. With no
		/// entries on the wire it stays empty rather than null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Job_Item> _job = new global::System.Collections.Generic.List<Job_Item>();
		[global::ProtoBuf.ProtoMember(2, Name=@"job", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Job_Item> job
		{
			get { return _job; }
		}
	}
}
