/*
 * Defines a protobuf-net reply with a required error code and three optional integer fields, each
 * written only when it differs from its default of 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="GS2C_Job_Res")]
	public class GS2C_Job_Res
	{
		private int _errorCode;
		/// <summary>
		/// IsRequired makes protobuf-net write errorCode even when it is 0, unlike the optional
		/// fields below.
		/// </summary>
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
		
		private int _job_Id = 0;
		[ProtoMember(2, IsRequired=false, Name="job_Id", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int job_Id
		{
			get
			{
				return this._job_Id;
			}
			set
			{
				this._job_Id = value;
			}
		}
		
		private int _job_Time = 0;
		/// <summary>
		/// TwosComplement writes a plain varint, so a negative value costs ten bytes on the wire.
		/// </summary>
		[ProtoMember(3, IsRequired=false, Name="job_Time", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int job_Time
		{
			get
			{
				return this._job_Time;
			}
			set
			{
				this._job_Time = value;
			}
		}
		
		private int _needMoney = 0;
		[ProtoMember(4, IsRequired=false, Name="needMoney", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int needMoney
		{
			get
			{
				return this._needMoney;
			}
			set
			{
				this._needMoney = value;
			}
		}
	}
}
