using System;

namespace rennotia
{
	/// <summary>
	/// Built by NetSender.RequestAddShipBlood(addType); NetReceiver sends 0 for a free repair.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Add_Role_Current_Life_Req")]
	public partial class C2GS_Add_Role_Current_Life_Req
	{
		private int _addType;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"addType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int addType
		{
			get { return _addType; }
			set { _addType = value; }
		}
	}
}
