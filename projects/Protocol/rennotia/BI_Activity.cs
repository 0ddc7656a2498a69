/*
 * Holds one activity entry of four int fields for protobuf-net, numbered 1 to 4 on the wire and
 * written as varints. Every field is optional with a default of 0, so protobuf-net leaves out any
 * field whose value is 0 when writing. A reader therefore sees 0 both for an explicit 0 and for a
 * field that was never sent.
 */
using System;

namespace rennotia
{
	/// <summary>
	/// One activity of GS2C_Activity_List_Res, read by GUIMain.ActivityButtonList and its click
	/// handler.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BI_Activity")]
	public partial class BI_Activity
	{
		/// <summary>
		/// Tag 1. TwosComplement does not zigzag-encode, so a negative id would take ten bytes on
		/// the wire.
		/// </summary>
		private int _activityId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int activityId
		{
			get { return _activityId; }
			set { _activityId = value; }
		}
		private int _activeStatus = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"activeStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int activeStatus
		{
			get { return _activeStatus; }
			set { _activeStatus = value; }
		}
		private int _limitRoleLv = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"limitRoleLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int limitRoleLv
		{
			get { return _limitRoleLv; }
			set { _limitRoleLv = value; }
		}
		private int _activityType = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"activityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int activityType
		{
			get { return _activityType; }
			set { _activityType = value; }
		}
	}
}
