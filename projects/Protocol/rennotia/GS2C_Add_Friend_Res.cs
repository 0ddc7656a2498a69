/*
 * Holds a protobuf-net message with one required integer, errorCode, which is written even when 0,
 * so the encoded message is never empty.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	//GS2C_Add_Friend_Res
	[Serializable, ProtoContract(Name="GS2C_Add_Friend_Res")]
	public class GS2C_Add_Friend_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return this._errorCode; }
			set { this._errorCode = value; }
		}
	}
}
