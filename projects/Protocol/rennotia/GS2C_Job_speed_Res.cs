/*
 * Defines a protobuf-net reply with a required error code and two optional integers, jobType and
 * endTime, each left off the wire when 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="GS2C_Job_speed_Res")]
	public class GS2C_Job_speed_Res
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
		
		private int _jobType = 0;
		[ProtoMember(2, IsRequired=false, Name="jobType", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int jobType
		{
			get
			{
				return this._jobType;
			}
			set
			{
				this._jobType = value;
			}
		}
		
		private int _endTime = 0;
		/// <summary>
		/// endTime is a 32-bit int, while refreshTime in GS2C_Job_Refresh_Res is a long, so both
		/// sides must agree on this width.
		/// </summary>
		[ProtoMember(3, IsRequired=false, Name="endTime", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int endTime
		{
			get
			{
				return this._endTime;
			}
			set
			{
				this._endTime = value;
			}
		}
	}
}
