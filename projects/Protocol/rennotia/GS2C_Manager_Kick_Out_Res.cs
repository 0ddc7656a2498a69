/*
 * Defines a protobuf-net reply carrying only a required error code under tag 1, written even when
 * it is 0.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="GS2C_Manager_Kick_Out_Res")]
	public class GS2C_Manager_Kick_Out_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
		public int errorCode
		{
			get
			{
				return this._errorCode;
			}
			set
			{
				this._errorCode = value;
			}
		}
	}
}
