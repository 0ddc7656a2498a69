/*
 * Carries a required error code plus optional technologyTypeId and technologyDegree ints as a
 * protobuf-net message. errorCode is always written, while the two ints are left out when 0 and
 * read back as 0 when absent.
 */
using System;

namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Manager_Technology_Complete_Res")]
	public partial class GS2C_Manager_Technology_Complete_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _technologyTypeId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"technologyTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int technologyTypeId
		{
			get { return _technologyTypeId; }
			set { _technologyTypeId = value; }
		}
		/// <summary>
		/// Encoded as a varint under tag 3, so a negative degree would take ten bytes.
		/// </summary>
		private int _technologyDegree = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"technologyDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int technologyDegree
		{
			get { return _technologyDegree; }
			set { _technologyDegree = value; }
		}

	}
}
