/*
 * Holds a protobuf-net message of two required integers, errorCode and AddRoleOil, both written on
 * every send.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	//GS2C_Add_Role_Oil_Res
	[Serializable, ProtoContract(Name="GS2C_Add_Role_Oil_Res")]
	public class GS2C_Add_Role_Oil_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return this._errorCode; }
			set { this._errorCode = value; }
		}

		/// <summary>
		/// TwosComplement is plain varint, so 100 takes one byte but any negative value takes ten
		/// bytes.
		/// </summary>
		private int _AddRoleOil;
		[ProtoMember(2, IsRequired = true, Name="AddRoleOil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int AddRoleOil
		{
			get { return this._AddRoleOil; }
			set { this._AddRoleOil = value; }
		}
	}
}
