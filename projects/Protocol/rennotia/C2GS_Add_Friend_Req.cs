using System;

namespace rennotia
{
	/// <summary>
	/// Built by NetSender.RequestAddFriend(name, id); id is 0 when the friend is added by name
	/// only.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Add_Friend_Req")]
	public partial class C2GS_Add_Friend_Req
	{
		private string _roleName;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string roleName
		{
			get { return _roleName; }
			set { _roleName = value; }
		}
		private long _roleId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long roleId
		{
			get { return _roleId; }
			set { _roleId = value; }
		}
	}
}
