/*
 * Holds a protobuf-net message with a required errorCode and two optional integers, buyNum and
 * battleNum, each dropped from the wire when 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
	//GS2C_Arena_Buy_Battle_Num_Res
	[Serializable, ProtoContract(Name="GS2C_Arena_Buy_Battle_Num_Res")]
	public class GS2C_Arena_Buy_Battle_Num_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return this._errorCode; }
			set { this._errorCode = value; }
		}

		/// <summary>
		/// Fields 2 and 3 are set independently, and nothing here relates buyNum to battleNum. The
		/// deserializer fills them by field number, so their order in the stream does not matter.
		/// </summary>
		private int _buyNum = 0;
		[DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, Name="buyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int buyNum
		{
			get { return this._buyNum; }
			set { this._buyNum = value; }
		}

		private int _battleNum = 0;
		[DefaultValue(0)]
		[ProtoMember(3, IsRequired = false, Name="battleNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int battleNum
		{
			get { return this._battleNum; }
			set { this._battleNum = value; }
		}
	}
}
