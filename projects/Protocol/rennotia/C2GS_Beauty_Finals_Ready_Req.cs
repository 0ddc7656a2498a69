using System;

namespace rennotia
{
	/// <summary>
	/// Built by NetSender.RequestSetCloth(girl id, cloth list text) from GUIPageantJudgeEntrance;
	/// the reply GS2C_Beauty_Finals_Ready_Res carries the same girlId and girlClothes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Beauty_Finals_Ready_Req")]
	public partial class C2GS_Beauty_Finals_Ready_Req
	{
		private long _girlId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long girlId
		{
			get { return _girlId; }
			set { _girlId = value; }
		}
		private string _girlClothes;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"girlClothes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string girlClothes
		{
			get { return _girlClothes; }
			set { _girlClothes = value; }
		}
	}
}
