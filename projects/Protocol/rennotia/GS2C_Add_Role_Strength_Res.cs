/*
 * Holds a protobuf-net message of two required integers, errorCode and addRoleStrength, written on
 * every send even when 0.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	//GS2C_Add_Role_Strength_Res
	[Serializable, ProtoContract(Name="GS2C_Add_Role_Strength_Res")]
	public class GS2C_Add_Role_Strength_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return this._errorCode; }
			set { this._errorCode = value; }
		}

		/// <summary>
		/// Its wire identity is field number 2, so renaming the property leaves the encoding
		/// unchanged, but renumbering it does not.
		/// </summary>
		private int _addRoleStrength;
		[ProtoMember(2, IsRequired = true, Name="addRoleStrength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int addRoleStrength
		{
			get { return this._addRoleStrength; }
			set { this._addRoleStrength = value; }
		}
	}
}
