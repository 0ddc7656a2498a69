/*
 * Holds a protobuf-net message with a required errorCode and two optional integers,
 * Arena_Battle_Num and Cost_Feat, each omitted from the encoding while it is 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
	//GS2C_Arena_Add_Battle_Num_Res
	[Serializable, ProtoContract(Name="GS2C_Arena_Add_Battle_Num_Res")]
	public class GS2C_Arena_Add_Battle_Num_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return this._errorCode; }
			set { this._errorCode = value; }
		}

		/// <summary>
		/// An omitted field and an explicit 0 read back the same, so a receiver cannot tell whether
		/// the sender set this to 0 or left it unset.
		/// </summary>
		private int _Arena_Battle_Num = 0;
		[DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, Name="Arena_Battle_Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Arena_Battle_Num
		{
			get { return this._Arena_Battle_Num; }
			set { this._Arena_Battle_Num = value; }
		}

		private int _Cost_Feat = 0;
		[DefaultValue(0)]
		[ProtoMember(3, IsRequired = false, Name="Cost_Feat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Cost_Feat
		{
			get { return this._Cost_Feat; }
			set { this._Cost_Feat = value; }
		}
	}
}
