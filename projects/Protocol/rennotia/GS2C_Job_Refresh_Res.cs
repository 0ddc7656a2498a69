/*
 * Defines a protobuf-net reply holding a required error code, two optional numbers that default to
 * zero, and a repeated list of Job_Items elements.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="GS2C_Job_Refresh_Res")]
	public class GS2C_Job_Refresh_Res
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
		
		private long _refreshTime = 0L;
		/// <summary>
		/// Optional with DefaultValue 0: when the value is 0 the field is left off the wire, and a
		/// reader that gets no tag 2 keeps the initializer's 0, so a sent 0 and an absent field
		/// look the same.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="refreshTime", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
		public long refreshTime
		{
			get
			{
				return this._refreshTime;
			}
			set
			{
				this._refreshTime = value;
			}
		}
		
		private int _refreshMoney = 0;
		[ProtoMember(3, IsRequired=false, Name="refreshMoney", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int refreshMoney
		{
			get
			{
				return this._refreshMoney;
			}
			set
			{
				this._refreshMoney = value;
			}
		}
		private readonly global::System.Collections.Generic.List<Job_Items> _choice = new global::System.Collections.Generic.List<Job_Items>();
		[ProtoMember(4, Name="choice", DataFormat=DataFormat.Default)]
		public global::System.Collections.Generic.List<Job_Items> choice
		{
			get
			{
				return this._choice;
			}
		}
	}
}
