/*
 * Four required fields, tags 1 to 4, each always written. activityId and roleGirlId use the same
 * tags and types as in C2GS_Activity_SPA_Req, while tags 3 and 4 carry other data.
 */
using System;

namespace rennotia
{
	/// <summary>
	/// Built by NetSender.RequestBuyZiShiSPA(activityId, roleGirlId, pose index, ingot) from
	/// GUISmallGame; the names follow the reply GS2C_Activity_Start_SPA_Res.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Activity_Start_SPA_Req")]
	public partial class C2GS_Activity_Start_SPA_Req
	{
		private int _activityId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int activityId
		{
			get { return _activityId; }
			set { _activityId = value; }
		}
		private long _roleGirlId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roleGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long roleGirlId
		{
			get { return _roleGirlId; }
			set { _roleGirlId = value; }
		}
		/// <summary>
		/// Tag 3 is sent even when the index is 0, because required members skip the default check,
		/// so index 0 still reaches the reader as an explicit value.
		/// </summary>
		private int _buyPoseIndex;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"buyPoseIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int buyPoseIndex
		{
			get { return _buyPoseIndex; }
			set { _buyPoseIndex = value; }
		}
		/// <summary>
		/// Tag 4 is an int passed through without a range check. A value of 50 is written as key
		/// 0x20 then 0x32.
		/// </summary>
		private int _buyEnterIngot;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"buyEnterIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int buyEnterIngot
		{
			get { return _buyEnterIngot; }
			set { _buyEnterIngot = value; }
		}
	}
}
