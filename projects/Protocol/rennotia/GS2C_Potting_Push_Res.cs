using System;

namespace rennotia
{
	/// <summary>
	/// Reply read by NetReceiver.ReceivePottingPushRes, which checks errorCode only; listed in
	/// MySerialize8.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Potting_Push_Res")]
	public partial class GS2C_Potting_Push_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
	}
}
