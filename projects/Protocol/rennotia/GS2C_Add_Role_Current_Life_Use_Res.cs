/*
 * Holds a protobuf-net message with a required errorCode and two optional integers that are
 * omitted from the encoding while they equal 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
	//GS2C_Add_Role_Current_Life_Use_Res
	[Serializable, ProtoContract(Name="GS2C_Add_Role_Current_Life_Use_Res")]
	public class GS2C_Add_Role_Current_Life_Use_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return this._errorCode; }
			set { this._errorCode = value; }
		}

		/// <summary>
		/// DefaultValue(0) must match the initializer. If the initializer became 1 but the
		/// attribute stayed 0, a sent 0 would be skipped and read back as 1.
		/// </summary>
		private int _freeAddNum = 0;
		[DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, Name="freeAddNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int freeAddNum
		{
			get { return this._freeAddNum; }
			set { this._freeAddNum = value; }
		}

		private int _consumeMoney = 0;
		[DefaultValue(0)]
		[ProtoMember(3, IsRequired = false, Name="consumeMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int consumeMoney
		{
			get { return this._consumeMoney; }
			set { this._consumeMoney = value; }
		}

	}
}
