/*
 * Holds the server's answer to a gift claim: a required error code and an optional text field,
 * under protobuf-net wire numbers 1 and 2.
 */
using System;

namespace rennotia
{
	/// <summary>
	/// Reply read by NetReceiver.ReceiveReceiveGift, which shows giftExplain as sent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Gift_Receive_Res")]
	public partial class Gift_Receive_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Starts as the empty string, not null, so a reply without field 2 still yields a usable
		/// string; a value equal to this default is not written.
		/// </summary>
		private string _giftExplain = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"giftExplain", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string giftExplain
		{
			get { return _giftExplain; }
			set { _giftExplain = value; }
		}
	}
}
