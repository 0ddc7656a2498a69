/*
 * Defines the protobuf-net contract for a girl-rename reply: an error code, the 64-bit id of the
 * renamed girl and her new name.
 */
using System;

namespace rennotia
{
	/// <summary>
	/// Reply read by NetReceiver.ReceiveRenamedGirlResponse, which renames the girl locally.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Update_Role_Girl_Name_Res")]
	public partial class GS2C_Update_Role_Girl_Name_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// A long id; 0 is the default and is not written, so a reply without tag 2 yields id 0.
		/// </summary>
		private long _roleGirlId = default(long);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long roleGirlId
		{
			get { return _roleGirlId; }
			set { _roleGirlId = value; }
		}
		/// <summary>
		/// Sent as length-prefixed UTF-8; the initializer also serves as the DefaultValue, so that
		/// value is not written.
		/// </summary>
		private string _roleGirlName = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roleGirlName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string roleGirlName
		{
			get { return _roleGirlName; }
			set { _roleGirlName = value; }
		}
	}
}
