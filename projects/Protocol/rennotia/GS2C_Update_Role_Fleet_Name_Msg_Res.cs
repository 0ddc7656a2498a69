/*
 * Defines the protobuf-net contract for a reply giving an error code and a rename cost.
 */
using System;

namespace rennotia
{
	/// <summary>
	/// Reply read by NetReceiver.ReceiveModifyNameCost, which casts needIngot to int.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Update_Role_Fleet_Name_Msg_Res")]
	public partial class GS2C_Update_Role_Fleet_Name_Msg_Res
	{
		/// <summary>
		/// Required, so it is written even when 0.
		/// </summary>
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Carried as a 64-bit varint with DefaultValue 0, so a cost of 0 is not sent and reads
		/// back as 0.
		/// </summary>
		private long _needIngot = default(long);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"needIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long needIngot
		{
			get { return _needIngot; }
			set { _needIngot = value; }
		}
	}
}
