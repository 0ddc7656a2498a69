/*
 * Protobuf-net contract for a reply holding a required error code and a repeated list of
 * BI_Activity sub-messages under tag 2.
 */
using System;

namespace rennotia
{
	/// <summary>
	/// Reply read by NetReceiver.ReceiveActivityList and GUIMain.ActivityButtonList.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Activity_List_Res")]
	public partial class GS2C_Activity_List_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Getter-only list filled in place; it is empty, not null, when no entries are sent, and a
		/// second deserialize into the same object appends.
		/// </summary>
		private readonly global::System.Collections.Generic.List<BI_Activity> _activitys = new global::System.Collections.Generic.List<BI_Activity>();
		[global::ProtoBuf.ProtoMember(2, Name=@"activitys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BI_Activity> activitys
		{
			get { return _activitys; }
		}
	}
}
