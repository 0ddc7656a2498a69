/*
 * Defines the protobuf-net contract for a school-rename reply: an error code and the school name.
 */
using System;

namespace rennotia
{
	/// <summary>
	/// Reply read by NetReceiver.ReceiveUpdateSchoolName.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Update_Role_School_Name_Res")]
	public partial class GS2C_Update_Role_School_Name_Res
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
		/// Sent as length-prefixed UTF-8; when it equals its DefaultValue, the value is skipped on
		/// write and restored on read.
		/// </summary>
		private string _schoolName = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"schoolName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string schoolName
		{
			get { return _schoolName; }
			set { _schoolName = value; }
		}
	}
}
