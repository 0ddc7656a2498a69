/*
 * Carries one required long at tag 1, written even when 0; being 64-bit, it holds ids beyond int
 * range.
 */
using System;

namespace rennotia
{
	/// <summary>
	/// Built by NetSender.RequestSumittals(model girl id) from GUIPageantJoin.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Beauty_First_Stage_Ready_Req")]
	public partial class C2GS_Beauty_First_Stage_Ready_Req
	{
		private long _roleGirlId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long roleGirlId
		{
			get { return _roleGirlId; }
			set { _roleGirlId = value; }
		}
	}
}
